namespace Textus.Views.WinForms
{
    partial class KeywordsControl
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addKeywordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeKeywordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keywordTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.removeKeywordButton = new System.Windows.Forms.Button();
            this.addKeywordButton = new System.Windows.Forms.Button();
            this.showOnlyKeywordsCheckbox = new System.Windows.Forms.CheckBox();
            this.dataGrid = new MyDataGridView();
            this.highlightCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addKeywordMenuItem,
            this.removeKeywordMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(190, 48);
            // 
            // addKeywordMenuItem
            // 
            this.addKeywordMenuItem.Image = global::Textus.Properties.Resources.AddKeywordIcon;
            this.addKeywordMenuItem.Name = "addKeywordMenuItem";
            this.addKeywordMenuItem.Size = new System.Drawing.Size(189, 22);
            this.addKeywordMenuItem.Text = "&Добавить в ключевые";
            this.addKeywordMenuItem.Click += new System.EventHandler(this.addKeywordMenuItem_Click);
            // 
            // removeKeywordMenuItem
            // 
            this.removeKeywordMenuItem.Image = global::Textus.Properties.Resources.RemoveKeywordIcon;
            this.removeKeywordMenuItem.Name = "removeKeywordMenuItem";
            this.removeKeywordMenuItem.Size = new System.Drawing.Size(189, 22);
            this.removeKeywordMenuItem.Text = "&Убрать из ключевых";
            this.removeKeywordMenuItem.Click += new System.EventHandler(this.removeKeywordMenuItem_Click);
            // 
            // keywordTextBox
            // 
            this.keywordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.keywordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.keywordTextBox.Location = new System.Drawing.Point(0, 229);
            this.keywordTextBox.Name = "keywordTextBox";
            this.keywordTextBox.Size = new System.Drawing.Size(169, 22);
            this.keywordTextBox.TabIndex = 1;
            this.toolTip.SetToolTip(this.keywordTextBox, "Введите ключевое слово или фразу");
            this.keywordTextBox.Enter += new System.EventHandler(this.keywordTextBox_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(6, 312);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(251, 35);
            this.label7.TabIndex = 68;
            this.label7.Text = "С помощью правой кнопки мыши вы можете выбрать любое слово в качестве ключевого.";
            // 
            // removeKeywordButton
            // 
            this.removeKeywordButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removeKeywordButton.Image = global::Textus.Properties.Resources.RemoveKeywordIcon;
            this.removeKeywordButton.Location = new System.Drawing.Point(216, 227);
            this.removeKeywordButton.Name = "removeKeywordButton";
            this.removeKeywordButton.Size = new System.Drawing.Size(35, 27);
            this.removeKeywordButton.TabIndex = 3;
            this.removeKeywordButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.removeKeywordButton, "Удалить ключевое слово или фразу");
            this.removeKeywordButton.UseVisualStyleBackColor = true;
            this.removeKeywordButton.Click += new System.EventHandler(this.removeKeywordButton_Click);
            // 
            // addKeywordButton
            // 
            this.addKeywordButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addKeywordButton.Image = global::Textus.Properties.Resources.AddKeywordIcon;
            this.addKeywordButton.Location = new System.Drawing.Point(175, 227);
            this.addKeywordButton.Name = "addKeywordButton";
            this.addKeywordButton.Size = new System.Drawing.Size(35, 27);
            this.addKeywordButton.TabIndex = 2;
            this.addKeywordButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.addKeywordButton, "Добавить ключевое слово или фразу");
            this.addKeywordButton.UseVisualStyleBackColor = true;
            this.addKeywordButton.Click += new System.EventHandler(this.addKeywordButton_Click);
            // 
            // showOnlyKeywordsCheckbox
            // 
            this.showOnlyKeywordsCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showOnlyKeywordsCheckbox.AutoSize = true;
            this.showOnlyKeywordsCheckbox.Location = new System.Drawing.Point(6, 284);
            this.showOnlyKeywordsCheckbox.Name = "showOnlyKeywordsCheckbox";
            this.showOnlyKeywordsCheckbox.Size = new System.Drawing.Size(200, 17);
            this.showOnlyKeywordsCheckbox.TabIndex = 5;
            this.showOnlyKeywordsCheckbox.Text = "Показать только клю&чевые слова";
            this.showOnlyKeywordsCheckbox.UseVisualStyleBackColor = true;
            this.showOnlyKeywordsCheckbox.CheckedChanged += new System.EventHandler(this.showOnlyKeywordsCheckbox_CheckedChanged);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToOrderColumns = true;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            defaultCellStyle.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = defaultCellStyle;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowHeadersWidth = 4;
            this.dataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.ShowEditingIcon = false;
            this.dataGrid.ShowRowErrors = false;
            this.dataGrid.Size = new System.Drawing.Size(257, 223);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseDown);
            this.dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            // 
            // highlightCheckBox
            // 
            this.highlightCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.highlightCheckBox.AutoSize = true;
            this.highlightCheckBox.Checked = global::Textus.Properties.Settings.Default.HighlightSelectedWord;
            this.highlightCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.highlightCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Textus.Properties.Settings.Default, "HighlightSelectedWord", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.highlightCheckBox.Location = new System.Drawing.Point(6, 261);
            this.highlightCheckBox.Name = "highlightCheckBox";
            this.highlightCheckBox.Size = new System.Drawing.Size(255, 17);
            this.highlightCheckBox.TabIndex = 4;
            this.highlightCheckBox.Text = "Подсв&ечивать выбранное слово в редакторе";
            this.highlightCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.label1.Location = new System.Drawing.Point(6, 347);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(251, 47);
            this.label1.TabIndex = 69;
            this.label1.Text = "Для поиска непрямых вхождений слов при вводе используйте дефисы (например, «яблочн- сок-»).";
            // 
            // KeywordsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.removeKeywordButton);
            this.Controls.Add(this.highlightCheckBox);
            this.Controls.Add(this.keywordTextBox);
            this.Controls.Add(this.showOnlyKeywordsCheckbox);
            this.Controls.Add(this.addKeywordButton);
            this.Controls.Add(this.label7);
            this.Name = "KeywordsControl";
            this.Size = new System.Drawing.Size(257, 409);
            this.Load += new System.EventHandler(this.KeywordsControl_Load);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox keywordTextBox;
        private System.Windows.Forms.Button addKeywordButton;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem addKeywordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeKeywordMenuItem;
        private System.Windows.Forms.CheckBox showOnlyKeywordsCheckbox;
        private System.Windows.Forms.Label label7;
        private MyDataGridView dataGrid;
        private System.Windows.Forms.Button removeKeywordButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox highlightCheckBox;
        private System.Windows.Forms.Label label1;
    }
}
