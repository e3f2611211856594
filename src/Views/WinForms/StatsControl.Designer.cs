namespace Textus.Views.WinForms
{
    partial class StatsControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.textStatsPanel = new System.Windows.Forms.Panel();
            this.keywordsVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.keywordsPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // textStatsPanel
            // 
            this.textStatsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.textStatsPanel.Location = new System.Drawing.Point(0, 0);
            this.textStatsPanel.Name = "textStatsPanel";
            this.textStatsPanel.Size = new System.Drawing.Size(257, 131);
            this.textStatsPanel.TabIndex = 0;
            // 
            // keywordsVisibleCheckBox
            // 
            this.keywordsVisibleCheckBox.Checked = true;
            this.keywordsVisibleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.keywordsVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.keywordsVisibleCheckBox.Location = new System.Drawing.Point(0, 131);
            this.keywordsVisibleCheckBox.Name = "keywordsVisibleCheckBox";
            this.keywordsVisibleCheckBox.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.keywordsVisibleCheckBox.Size = new System.Drawing.Size(257, 24);
            this.keywordsVisibleCheckBox.TabIndex = 1;
            this.keywordsVisibleCheckBox.Text = "Сло&ва и ключевые слова";
            this.keywordsVisibleCheckBox.UseVisualStyleBackColor = true;
            this.keywordsVisibleCheckBox.CheckedChanged += new System.EventHandler(this.keywordsVisibleCheckBox_CheckedChanged);
            // 
            // keywordsPanel
            // 
            this.keywordsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keywordsPanel.Location = new System.Drawing.Point(0, 155);
            this.keywordsPanel.Name = "keywordsPanel";
            this.keywordsPanel.Size = new System.Drawing.Size(257, 409);
            this.keywordsPanel.TabIndex = 2;
            // 
            // StatsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.keywordsPanel);
            this.Controls.Add(this.keywordsVisibleCheckBox);
            this.Controls.Add(this.textStatsPanel);
            this.Name = "StatsControl";
            this.Size = new System.Drawing.Size(257, 564);
            this.Load += new System.EventHandler(this.StatsControl_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel textStatsPanel;
        private System.Windows.Forms.CheckBox keywordsVisibleCheckBox;
        private System.Windows.Forms.Panel keywordsPanel;
    }
}
