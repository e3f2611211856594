namespace Textus.Views.WinForms {
	partial class EditorControl {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.inputTextPanel = new System.Windows.Forms.Panel();
			this.marginPanel = new System.Windows.Forms.Panel();
			this.optionsPanel = new System.Windows.Forms.Panel();
			this.fontButton = new Textus.Views.WinForms.FlatPictureButton();
			this.zoomOutButton = new Textus.Views.WinForms.FlatPictureButton();
			this.zoomInButton = new Textus.Views.WinForms.FlatPictureButton();
			this.grayWordsCheckBox = new System.Windows.Forms.CheckBox();
			this.grayPunctuationCheckBox = new System.Windows.Forms.CheckBox();
			this.inputTextBox = new Textus.AdvancedRichTextBox();
			this.fireTextChangedTimer = new System.Windows.Forms.Timer(this.components);
			this.fontContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.arialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tahomaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timesNewRomanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verdanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inputTextPanel.SuspendLayout();
			this.marginPanel.SuspendLayout();
			this.optionsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fontButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomOutButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomInButton)).BeginInit();
			this.fontContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// inputTextPanel
			// 
			this.inputTextPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.inputTextPanel.BackColor = System.Drawing.Color.White;
			this.inputTextPanel.Controls.Add(this.marginPanel);
			this.inputTextPanel.Location = new System.Drawing.Point(0, 0);
			this.inputTextPanel.Name = "inputTextPanel";
			this.inputTextPanel.Padding = new System.Windows.Forms.Padding(1);
			this.inputTextPanel.Size = new System.Drawing.Size(568, 376);
			this.inputTextPanel.TabIndex = 4;
			// 
			// marginPanel
			// 
			this.marginPanel.BackColor = System.Drawing.Color.White;
			this.marginPanel.Controls.Add(this.optionsPanel);
			this.marginPanel.Controls.Add(this.inputTextBox);
			this.marginPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.marginPanel.Location = new System.Drawing.Point(1, 1);
			this.marginPanel.Name = "marginPanel";
			this.marginPanel.Padding = new System.Windows.Forms.Padding(20, 45, 10, 20);
			this.marginPanel.Size = new System.Drawing.Size(566, 374);
			this.marginPanel.TabIndex = 0;
			// 
			// optionsPanel
			// 
			this.optionsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.optionsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.optionsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.optionsPanel.Controls.Add(this.fontButton);
			this.optionsPanel.Controls.Add(this.zoomOutButton);
			this.optionsPanel.Controls.Add(this.zoomInButton);
			this.optionsPanel.Controls.Add(this.grayWordsCheckBox);
			this.optionsPanel.Controls.Add(this.grayPunctuationCheckBox);
			this.optionsPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.optionsPanel.Location = new System.Drawing.Point(3, 3);
			this.optionsPanel.Name = "optionsPanel";
			this.optionsPanel.Size = new System.Drawing.Size(559, 30);
			this.optionsPanel.TabIndex = 13;
			this.optionsPanel.Click += new System.EventHandler(this.optionsPanel_Click);
			// 
			// fontButton
			// 
			this.fontButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fontButton.Image = global::Textus.Properties.Resources.FontIcon;
			this.fontButton.Location = new System.Drawing.Point(477, 3);
			this.fontButton.Name = "fontButton";
			this.fontButton.Size = new System.Drawing.Size(20, 20);
			this.fontButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.fontButton.TabIndex = 4;
			this.fontButton.TabStop = false;
			this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
			// 
			// zoomOutButton
			// 
			this.zoomOutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.zoomOutButton.Image = global::Textus.Properties.Resources.ZoomOutIcon;
			this.zoomOutButton.Location = new System.Drawing.Point(529, 3);
			this.zoomOutButton.Name = "zoomOutButton";
			this.zoomOutButton.Size = new System.Drawing.Size(20, 20);
			this.zoomOutButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.zoomOutButton.TabIndex = 3;
			this.zoomOutButton.TabStop = false;
			this.zoomOutButton.ButtonDown += new System.EventHandler(this.zoomOutButton_MouseDown);
			// 
			// zoomInButton
			// 
			this.zoomInButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.zoomInButton.Image = global::Textus.Properties.Resources.ZoomInIcon;
			this.zoomInButton.Location = new System.Drawing.Point(503, 3);
			this.zoomInButton.Name = "zoomInButton";
			this.zoomInButton.Size = new System.Drawing.Size(20, 20);
			this.zoomInButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.zoomInButton.TabIndex = 2;
			this.zoomInButton.TabStop = false;
			this.zoomInButton.ButtonDown += new System.EventHandler(this.zoomInButton_MouseDown);
			// 
			// grayWordsCheckBox
			// 
			this.grayWordsCheckBox.AutoSize = true;
			this.grayWordsCheckBox.Checked = global::Textus.Properties.Settings.Default.HighlightIgnoredWords;
			this.grayWordsCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.grayWordsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Textus.Properties.Settings.Default, "HighlightIgnoredWords", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.grayWordsCheckBox.Location = new System.Drawing.Point(16, 6);
			this.grayWordsCheckBox.Name = "grayWordsCheckBox";
			this.grayWordsCheckBox.Size = new System.Drawing.Size(146, 17);
			this.grayWordsCheckBox.TabIndex = 0;
			this.grayWordsCheckBox.Text = "Приглушить &стоп-слова";
			this.grayWordsCheckBox.UseVisualStyleBackColor = true;
			// 
			// grayPunctuationCheckBox
			// 
			this.grayPunctuationCheckBox.AutoSize = true;
			this.grayPunctuationCheckBox.Checked = global::Textus.Properties.Settings.Default.HighlightPunctuation;
			this.grayPunctuationCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.grayPunctuationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Textus.Properties.Settings.Default, "HighlightPunctuation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.grayPunctuationCheckBox.Location = new System.Drawing.Point(179, 6);
			this.grayPunctuationCheckBox.Name = "grayPunctuationCheckBox";
			this.grayPunctuationCheckBox.Size = new System.Drawing.Size(183, 17);
			this.grayPunctuationCheckBox.TabIndex = 1;
			this.grayPunctuationCheckBox.Text = "Приглушить &знаки препинания";
			this.grayPunctuationCheckBox.UseVisualStyleBackColor = true;
			// 
			// inputTextBox
			// 
			this.inputTextBox.AcceptsTab = true;
			this.inputTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.inputTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Font", global::Textus.Properties.Settings.Default, "EditorFont", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.inputTextBox.DetectUrls = false;
			this.inputTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.inputTextBox.Font = global::Textus.Properties.Settings.Default.EditorFont;
			this.inputTextBox.Location = new System.Drawing.Point(20, 45);
			this.inputTextBox.Name = "inputTextBox";
			this.inputTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.inputTextBox.SelectionAlignment = Textus.AdvancedRichTextBox.TextAlign.Justify;
			this.inputTextBox.ShortcutsEnabled = false;
			this.inputTextBox.Size = new System.Drawing.Size(536, 309);
			this.inputTextBox.TabIndex = 0;
			this.inputTextBox.Text = "";
			this.inputTextBox.TextChanged += new System.EventHandler(this.inputTextBox_TextChanged);
			// 
			// fireTextChangedTimer
			// 
			this.fireTextChangedTimer.Interval = 700;
			this.fireTextChangedTimer.Tick += new System.EventHandler(this.fireTextChangedTimer_Tick);
			// 
			// fontContextMenu
			// 
			this.fontContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arialToolStripMenuItem,
            this.tahomaToolStripMenuItem,
            this.timesNewRomanToolStripMenuItem,
            this.verdanaToolStripMenuItem});
			this.fontContextMenu.Name = "fontContextMenu";
			this.fontContextMenu.ShowCheckMargin = true;
			this.fontContextMenu.ShowImageMargin = false;
			this.fontContextMenu.Size = new System.Drawing.Size(163, 92);
			// 
			// arialToolStripMenuItem
			// 
			this.arialToolStripMenuItem.CheckOnClick = true;
			this.arialToolStripMenuItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.arialToolStripMenuItem.Name = "arialToolStripMenuItem";
			this.arialToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.arialToolStripMenuItem.Text = "Arial";
			// 
			// tahomaToolStripMenuItem
			// 
			this.tahomaToolStripMenuItem.Name = "tahomaToolStripMenuItem";
			this.tahomaToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.tahomaToolStripMenuItem.Text = "Tahoma";
			// 
			// timesNewRomanToolStripMenuItem
			// 
			this.timesNewRomanToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.timesNewRomanToolStripMenuItem.Name = "timesNewRomanToolStripMenuItem";
			this.timesNewRomanToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.timesNewRomanToolStripMenuItem.Text = "Times New Roman";
			// 
			// verdanaToolStripMenuItem
			// 
			this.verdanaToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.verdanaToolStripMenuItem.Name = "verdanaToolStripMenuItem";
			this.verdanaToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.verdanaToolStripMenuItem.Text = "Verdana";
			// 
			// EditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.inputTextPanel);
			this.Name = "EditorControl";
			this.Size = new System.Drawing.Size(568, 376);
			this.Load += new System.EventHandler(this.EditorControl_Load);
			this.inputTextPanel.ResumeLayout(false);
			this.marginPanel.ResumeLayout(false);
			this.optionsPanel.ResumeLayout(false);
			this.optionsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fontButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomOutButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomInButton)).EndInit();
			this.fontContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		private System.Windows.Forms.Panel inputTextPanel;
		private System.Windows.Forms.Timer fireTextChangedTimer;
		private System.Windows.Forms.Panel marginPanel;
		private AdvancedRichTextBox inputTextBox;
		private System.Windows.Forms.CheckBox grayPunctuationCheckBox;
		private System.Windows.Forms.CheckBox grayWordsCheckBox;
		private System.Windows.Forms.Panel optionsPanel;
		private Textus.Views.WinForms.FlatPictureButton zoomInButton;
		private Textus.Views.WinForms.FlatPictureButton zoomOutButton;
		private Textus.Views.WinForms.FlatPictureButton fontButton;
		private System.Windows.Forms.ContextMenuStrip fontContextMenu;
		private System.Windows.Forms.ToolStripMenuItem arialToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tahomaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem timesNewRomanToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verdanaToolStripMenuItem;


	}
}
