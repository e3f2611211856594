namespace Textus.Views.WinForms
{
    partial class TextusForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.editorPanel = new System.Windows.Forms.Panel();
            this.sidePanel = new System.Windows.Forms.Panel();
            this.statsPanel = new System.Windows.Forms.Panel();
            this.filterOptionsPanel = new System.Windows.Forms.Panel();
            this.sidePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // editorPanel
            // 
            this.editorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorPanel.Location = new System.Drawing.Point(0, 0);
            this.editorPanel.Name = "editorPanel";
            this.editorPanel.Padding = new System.Windows.Forms.Padding(6);
            this.editorPanel.Size = new System.Drawing.Size(618, 681);
            this.editorPanel.TabIndex = 0;
            // 
            // sidePanel
            // 
            this.sidePanel.Controls.Add(this.statsPanel);
            this.sidePanel.Controls.Add(this.filterOptionsPanel);
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanel.Location = new System.Drawing.Point(618, 0);
            this.sidePanel.Name = "sidePanel";
            this.sidePanel.Padding = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.sidePanel.Size = new System.Drawing.Size(266, 681);
            this.sidePanel.TabIndex = 1;
            // 
            // statsPanel
            // 
            this.statsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statsPanel.Location = new System.Drawing.Point(0, 6);
            this.statsPanel.Name = "statsPanel";
            this.statsPanel.Size = new System.Drawing.Size(260, 574);
            this.statsPanel.TabIndex = 0;
            // 
            // filterOptionsPanel
            // 
            this.filterOptionsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterOptionsPanel.Location = new System.Drawing.Point(0, 580);
            this.filterOptionsPanel.Name = "filterOptionsPanel";
            this.filterOptionsPanel.Size = new System.Drawing.Size(260, 95);
            this.filterOptionsPanel.TabIndex = 1;
            // 
            // TextusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 681);
            this.Controls.Add(this.editorPanel);
            this.Controls.Add(this.sidePanel);
            this.MinimumSize = new System.Drawing.Size(700, 600);
            this.Name = "TextusForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Textus";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TextusForm_FormClosed);
            this.sidePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel editorPanel;
        private System.Windows.Forms.Panel sidePanel;
        private System.Windows.Forms.Panel statsPanel;
        private System.Windows.Forms.Panel filterOptionsPanel;
    }
}
