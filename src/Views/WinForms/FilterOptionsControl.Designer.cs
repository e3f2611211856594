namespace Textus.Views.WinForms
{
    partial class FilterOptionsControl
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
            this.optionsGroupBox = new System.Windows.Forms.GroupBox();
            this.skipNumbersCheckBox = new System.Windows.Forms.CheckBox();
            this.skipShortWordsCheckBox = new System.Windows.Forms.CheckBox();
            this.minWordLengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.skipStopWordsCheckBox = new System.Windows.Forms.CheckBox();
            this.optionsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minWordLengthUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // optionsGroupBox
            // 
            this.optionsGroupBox.Controls.Add(this.skipNumbersCheckBox);
            this.optionsGroupBox.Controls.Add(this.skipShortWordsCheckBox);
            this.optionsGroupBox.Controls.Add(this.minWordLengthUpDown);
            this.optionsGroupBox.Controls.Add(this.skipStopWordsCheckBox);
            this.optionsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.optionsGroupBox.Name = "optionsGroupBox";
            this.optionsGroupBox.Size = new System.Drawing.Size(257, 95);
            this.optionsGroupBox.TabIndex = 0;
            this.optionsGroupBox.TabStop = false;
            this.optionsGroupBox.Text = "Фильтры";
            // 
            // skipNumbersCheckBox
            // 
            this.skipNumbersCheckBox.AutoSize = true;
            this.skipNumbersCheckBox.Checked = true;
            this.skipNumbersCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skipNumbersCheckBox.Location = new System.Drawing.Point(6, 19);
            this.skipNumbersCheckBox.Name = "skipNumbersCheckBox";
            this.skipNumbersCheckBox.Size = new System.Drawing.Size(118, 17);
            this.skipNumbersCheckBox.TabIndex = 0;
            this.skipNumbersCheckBox.Text = "Пропускать чис&ла";
            this.skipNumbersCheckBox.UseVisualStyleBackColor = true;
            this.skipNumbersCheckBox.CheckedChanged += new System.EventHandler(this.option_Changed);
            // 
            // skipShortWordsCheckBox
            // 
            this.skipShortWordsCheckBox.AutoSize = true;
            this.skipShortWordsCheckBox.Location = new System.Drawing.Point(6, 43);
            this.skipShortWordsCheckBox.Name = "skipShortWordsCheckBox";
            this.skipShortWordsCheckBox.Size = new System.Drawing.Size(160, 17);
            this.skipShortWordsCheckBox.TabIndex = 1;
            this.skipShortWordsCheckBox.Text = "Пропускать слова &короче";
            this.skipShortWordsCheckBox.UseVisualStyleBackColor = true;
            this.skipShortWordsCheckBox.CheckedChanged += new System.EventHandler(this.option_Changed);
            // 
            // minWordLengthUpDown
            // 
            this.minWordLengthUpDown.Enabled = false;
            this.minWordLengthUpDown.Location = new System.Drawing.Point(190, 41);
            this.minWordLengthUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.minWordLengthUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minWordLengthUpDown.Name = "minWordLengthUpDown";
            this.minWordLengthUpDown.Size = new System.Drawing.Size(45, 20);
            this.minWordLengthUpDown.TabIndex = 2;
            this.minWordLengthUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.minWordLengthUpDown.ValueChanged += new System.EventHandler(this.option_Changed);
            // 
            // skipStopWordsCheckBox
            // 
            this.skipStopWordsCheckBox.AutoSize = true;
            this.skipStopWordsCheckBox.Checked = true;
            this.skipStopWordsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skipStopWordsCheckBox.Location = new System.Drawing.Point(6, 67);
            this.skipStopWordsCheckBox.Name = "skipStopWordsCheckBox";
            this.skipStopWordsCheckBox.Size = new System.Drawing.Size(148, 17);
            this.skipStopWordsCheckBox.TabIndex = 3;
            this.skipStopWordsCheckBox.Text = "Пропускать с&топ-слова";
            this.skipStopWordsCheckBox.UseVisualStyleBackColor = true;
            this.skipStopWordsCheckBox.CheckedChanged += new System.EventHandler(this.option_Changed);
            // 
            // FilterOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.optionsGroupBox);
            this.Name = "FilterOptionsControl";
            this.Size = new System.Drawing.Size(257, 95);
            this.optionsGroupBox.ResumeLayout(false);
            this.optionsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minWordLengthUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox optionsGroupBox;
        private System.Windows.Forms.CheckBox skipNumbersCheckBox;
        private System.Windows.Forms.CheckBox skipShortWordsCheckBox;
        private System.Windows.Forms.NumericUpDown minWordLengthUpDown;
        private System.Windows.Forms.CheckBox skipStopWordsCheckBox;
    }
}
