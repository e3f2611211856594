namespace Textus.Views.WinForms
{
    partial class TextStatsControl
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
            this.statsGroupBox = new System.Windows.Forms.GroupBox();
            this.charCountWithSpacesCaptionLabel = new System.Windows.Forms.Label();
            this.charCountWithSpacesValueLabel = new System.Windows.Forms.Label();
            this.charCountSkipSpacesCaptionLabel = new System.Windows.Forms.Label();
            this.charCountSkipSpacesValueLabel = new System.Windows.Forms.Label();
            this.wordCountIgnoreFiltersCaptionLabel = new System.Windows.Forms.Label();
            this.wordCountIgnoreFiltersValueLabel = new System.Windows.Forms.Label();
            this.wordCountApplyFiltersCaptionLabel = new System.Windows.Forms.Label();
            this.wordCountApplyFiltersValueLabel = new System.Windows.Forms.Label();
            this.sicknessIgnoreFiltersCaptionLabel = new System.Windows.Forms.Label();
            this.sicknessIgnoreFiltersValueLabel = new System.Windows.Forms.Label();
            this.sicknessApplyFiltersCaptionLabel = new System.Windows.Forms.Label();
            this.sicknessApplyFiltersValueLabel = new System.Windows.Forms.Label();
            this.statsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // statsGroupBox
            // 
            this.statsGroupBox.Controls.Add(this.charCountWithSpacesCaptionLabel);
            this.statsGroupBox.Controls.Add(this.charCountWithSpacesValueLabel);
            this.statsGroupBox.Controls.Add(this.charCountSkipSpacesCaptionLabel);
            this.statsGroupBox.Controls.Add(this.charCountSkipSpacesValueLabel);
            this.statsGroupBox.Controls.Add(this.wordCountIgnoreFiltersCaptionLabel);
            this.statsGroupBox.Controls.Add(this.wordCountIgnoreFiltersValueLabel);
            this.statsGroupBox.Controls.Add(this.wordCountApplyFiltersCaptionLabel);
            this.statsGroupBox.Controls.Add(this.wordCountApplyFiltersValueLabel);
            this.statsGroupBox.Controls.Add(this.sicknessIgnoreFiltersCaptionLabel);
            this.statsGroupBox.Controls.Add(this.sicknessIgnoreFiltersValueLabel);
            this.statsGroupBox.Controls.Add(this.sicknessApplyFiltersCaptionLabel);
            this.statsGroupBox.Controls.Add(this.sicknessApplyFiltersValueLabel);
            this.statsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.statsGroupBox.Name = "statsGroupBox";
            this.statsGroupBox.Size = new System.Drawing.Size(257, 131);
            this.statsGroupBox.TabIndex = 0;
            this.statsGroupBox.TabStop = false;
            this.statsGroupBox.Text = "Статистика текста";
            // 
            // charCountWithSpacesCaptionLabel
            // 
            this.charCountWithSpacesCaptionLabel.AutoSize = true;
            this.charCountWithSpacesCaptionLabel.Location = new System.Drawing.Point(6, 19);
            this.charCountWithSpacesCaptionLabel.Name = "charCountWithSpacesCaptionLabel";
            this.charCountWithSpacesCaptionLabel.TabIndex = 0;
            this.charCountWithSpacesCaptionLabel.Text = "Символов с пробелами:";
            // 
            // charCountWithSpacesValueLabel
            // 
            this.charCountWithSpacesValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.charCountWithSpacesValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.charCountWithSpacesValueLabel.Location = new System.Drawing.Point(160, 19);
            this.charCountWithSpacesValueLabel.Name = "charCountWithSpacesValueLabel";
            this.charCountWithSpacesValueLabel.Size = new System.Drawing.Size(91, 13);
            this.charCountWithSpacesValueLabel.TabIndex = 1;
            this.charCountWithSpacesValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // charCountSkipSpacesCaptionLabel
            // 
            this.charCountSkipSpacesCaptionLabel.AutoSize = true;
            this.charCountSkipSpacesCaptionLabel.Location = new System.Drawing.Point(6, 37);
            this.charCountSkipSpacesCaptionLabel.Name = "charCountSkipSpacesCaptionLabel";
            this.charCountSkipSpacesCaptionLabel.TabIndex = 2;
            this.charCountSkipSpacesCaptionLabel.Text = "Символов без пробелов:";
            // 
            // charCountSkipSpacesValueLabel
            // 
            this.charCountSkipSpacesValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.charCountSkipSpacesValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.charCountSkipSpacesValueLabel.Location = new System.Drawing.Point(160, 37);
            this.charCountSkipSpacesValueLabel.Name = "charCountSkipSpacesValueLabel";
            this.charCountSkipSpacesValueLabel.Size = new System.Drawing.Size(91, 13);
            this.charCountSkipSpacesValueLabel.TabIndex = 3;
            this.charCountSkipSpacesValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wordCountIgnoreFiltersCaptionLabel
            // 
            this.wordCountIgnoreFiltersCaptionLabel.AutoSize = true;
            this.wordCountIgnoreFiltersCaptionLabel.Location = new System.Drawing.Point(6, 55);
            this.wordCountIgnoreFiltersCaptionLabel.Name = "wordCountIgnoreFiltersCaptionLabel";
            this.wordCountIgnoreFiltersCaptionLabel.TabIndex = 4;
            this.wordCountIgnoreFiltersCaptionLabel.Text = "Слов всего:";
            // 
            // wordCountIgnoreFiltersValueLabel
            // 
            this.wordCountIgnoreFiltersValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wordCountIgnoreFiltersValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.wordCountIgnoreFiltersValueLabel.Location = new System.Drawing.Point(160, 55);
            this.wordCountIgnoreFiltersValueLabel.Name = "wordCountIgnoreFiltersValueLabel";
            this.wordCountIgnoreFiltersValueLabel.Size = new System.Drawing.Size(91, 13);
            this.wordCountIgnoreFiltersValueLabel.TabIndex = 5;
            this.wordCountIgnoreFiltersValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wordCountApplyFiltersCaptionLabel
            // 
            this.wordCountApplyFiltersCaptionLabel.AutoSize = true;
            this.wordCountApplyFiltersCaptionLabel.Location = new System.Drawing.Point(6, 73);
            this.wordCountApplyFiltersCaptionLabel.Name = "wordCountApplyFiltersCaptionLabel";
            this.wordCountApplyFiltersCaptionLabel.TabIndex = 6;
            this.wordCountApplyFiltersCaptionLabel.Text = "Слов после фильтров:";
            // 
            // wordCountApplyFiltersValueLabel
            // 
            this.wordCountApplyFiltersValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wordCountApplyFiltersValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.wordCountApplyFiltersValueLabel.Location = new System.Drawing.Point(160, 73);
            this.wordCountApplyFiltersValueLabel.Name = "wordCountApplyFiltersValueLabel";
            this.wordCountApplyFiltersValueLabel.Size = new System.Drawing.Size(91, 13);
            this.wordCountApplyFiltersValueLabel.TabIndex = 7;
            this.wordCountApplyFiltersValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sicknessIgnoreFiltersCaptionLabel
            // 
            this.sicknessIgnoreFiltersCaptionLabel.AutoSize = true;
            this.sicknessIgnoreFiltersCaptionLabel.Location = new System.Drawing.Point(6, 91);
            this.sicknessIgnoreFiltersCaptionLabel.Name = "sicknessIgnoreFiltersCaptionLabel";
            this.sicknessIgnoreFiltersCaptionLabel.TabIndex = 8;
            this.sicknessIgnoreFiltersCaptionLabel.Text = "Тошнота без фильтров:";
            // 
            // sicknessIgnoreFiltersValueLabel
            // 
            this.sicknessIgnoreFiltersValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sicknessIgnoreFiltersValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sicknessIgnoreFiltersValueLabel.Location = new System.Drawing.Point(160, 91);
            this.sicknessIgnoreFiltersValueLabel.Name = "sicknessIgnoreFiltersValueLabel";
            this.sicknessIgnoreFiltersValueLabel.Size = new System.Drawing.Size(91, 13);
            this.sicknessIgnoreFiltersValueLabel.TabIndex = 9;
            this.sicknessIgnoreFiltersValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sicknessApplyFiltersCaptionLabel
            // 
            this.sicknessApplyFiltersCaptionLabel.AutoSize = true;
            this.sicknessApplyFiltersCaptionLabel.Location = new System.Drawing.Point(6, 109);
            this.sicknessApplyFiltersCaptionLabel.Name = "sicknessApplyFiltersCaptionLabel";
            this.sicknessApplyFiltersCaptionLabel.TabIndex = 10;
            this.sicknessApplyFiltersCaptionLabel.Text = "Тошнота с фильтрами:";
            // 
            // sicknessApplyFiltersValueLabel
            // 
            this.sicknessApplyFiltersValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sicknessApplyFiltersValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sicknessApplyFiltersValueLabel.Location = new System.Drawing.Point(160, 109);
            this.sicknessApplyFiltersValueLabel.Name = "sicknessApplyFiltersValueLabel";
            this.sicknessApplyFiltersValueLabel.Size = new System.Drawing.Size(91, 13);
            this.sicknessApplyFiltersValueLabel.TabIndex = 11;
            this.sicknessApplyFiltersValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextStatsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statsGroupBox);
            this.Name = "TextStatsControl";
            this.Size = new System.Drawing.Size(257, 131);
            this.statsGroupBox.ResumeLayout(false);
            this.statsGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox statsGroupBox;
        private System.Windows.Forms.Label charCountWithSpacesCaptionLabel;
        private System.Windows.Forms.Label charCountWithSpacesValueLabel;
        private System.Windows.Forms.Label charCountSkipSpacesCaptionLabel;
        private System.Windows.Forms.Label charCountSkipSpacesValueLabel;
        private System.Windows.Forms.Label wordCountIgnoreFiltersCaptionLabel;
        private System.Windows.Forms.Label wordCountIgnoreFiltersValueLabel;
        private System.Windows.Forms.Label wordCountApplyFiltersCaptionLabel;
        private System.Windows.Forms.Label wordCountApplyFiltersValueLabel;
        private System.Windows.Forms.Label sicknessIgnoreFiltersCaptionLabel;
        private System.Windows.Forms.Label sicknessIgnoreFiltersValueLabel;
        private System.Windows.Forms.Label sicknessApplyFiltersCaptionLabel;
        private System.Windows.Forms.Label sicknessApplyFiltersValueLabel;
    }
}
