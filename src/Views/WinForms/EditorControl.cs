/*
 * Implements the editor view as a WinForms user control: a rich text box plus a collapsible
 * options strip with graying check boxes, zoom buttons and a font menu. Typing is debounced
 * through a timer before UserTextChanged is raised. A caller's BeginUpdate/EndUpdate pair mutes
 * that path, so its own coloring through Gray, Highlight and ClearHighlighting is not reported as
 * user input. Font and options-strip state are restored from settings on Load and written back
 * when the parent form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Textus.Properties;

namespace Textus.Views.WinForms {
	public partial class EditorControl: UserControl, IEditorView {
		/// <summary>
		/// Height of the options strip when collapsed; the expanded height of 30 is set in
		/// OptionsExpanded.
		/// </summary>
		const int CollapsedOptionsHeight = 10;

		public EditorControl() {
			InitializeComponent();

			inputTextPanel.BackColor = System.Windows.Forms.VisualStyles.VisualStyleInformation.TextControlBorder;
			this.grayPunctuationCheckBox.CheckedChanged += (sender, e) => this.RaiseGrayingOptionsChanged();
			this.grayWordsCheckBox.CheckedChanged += (sender, e) => this.RaiseGrayingOptionsChanged();
			this.RaiseGrayingOptionsChanged();
		}

		#region IEditorView implementation
		public event EventHandler UserTextChanged;

		public event EventHandler GrayingOptionsChanged;

		Color ignoreColor = Color.LightGray;
		Color normalColor = Color.Black;
		Color highlightColor = Color.Blue;

		bool options_expanded = true;
		/// <summary>
		/// True between BeginUpdate and EndUpdate; while set, inputTextBox_TextChanged does not
		/// start the timer.
		/// </summary>
		bool is_updating;

		/// <summary>
		/// Acts as a radio group: it clears every item's check, checks the clicked one, then
		/// applies that item's own font family at the editor's current size.
		/// </summary>
		private void fontMenuItem_Click(object sender, EventArgs e) {
			var item = (ToolStripMenuItem)sender;

			foreach (ToolStripMenuItem item2 in this.fontContextMenu.Items) {
				item2.Checked = false;
			}

			item.Checked = true;
			this.SetFontFamily(item.Font.FontFamily);
		}

		/// <summary>
		/// Pair with EndUpdate; text changes made in between never start the text-changed timer.
		/// </summary>
		public void BeginUpdate() {
			this.is_updating = true;
			this.inputTextBox.BeginUpdate(true);
		}

		public void EndUpdate() {
			this.inputTextBox.EndUpdate(true);
			this.is_updating = false;
		}

		public void Select(int pos, int length) {
			this.inputTextBox.Select(pos, length);
		}

		/// <summary>
		/// Coloring works through the selection, so it moves the caret; read CurrentPosition before
		/// calling Gray, Highlight or ClearHighlighting.
		/// </summary>
		public void Gray(int pos, int length) {
			this.Select(pos, length);
			this.inputTextBox.SelectionColor = this.ignoreColor;
		}

		public void Highlight(int pos, int length) {
			this.Select(pos, length);
			this.inputTextBox.SelectionColor = this.highlightColor;
		}

		public void ClearHighlighting() {
			this.inputTextBox.SelectAll();
			this.inputTextBox.SelectionColor = this.normalColor;
		}
		#endregion

		void RaiseGrayingOptionsChanged() {
			if (GrayingOptionsChanged != null)
				GrayingOptionsChanged(this, EventArgs.Empty);
		}

		void SetFontFamily(FontFamily family) {
			inputTextBox.Font = new Font(family, inputTextBox.Font.Size);
		}

		void inputTextBox_TextChanged(object sender, EventArgs e) {
			if (is_updating)
				return;

			this.fireTextChangedTimer.Stop();
			// Restarting the timer debounces typing, and the delay grows with text length up to
			// 1500 ms: 6500 characters give 6500/13+1 = 501 ms, and empty text gives 1 ms. This
			// replaces the designer's 700 ms interval.
			this.fireTextChangedTimer.Interval = Math.Min(1500, this.inputTextBox.Text.Length / 13 + 1);
			this.fireTextChangedTimer.Start();
		}

		void fireTextChangedTimer_Tick(object sender, EventArgs e) {
			// Stopping here makes each burst of typing raise UserTextChanged once.
			this.fireTextChangedTimer.Stop();
			var handler = this.UserTextChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		void optionsPanel_Click(object sender, System.EventArgs e) {
			this.OptionsExpanded = !this.options_expanded;
		}
		bool OptionsExpanded {
			get {
				return this.options_expanded;
			}
			// Collapse and expand mirror each other: collapse shifts Top down by 30/2 = 15 before
			// shrinking to 10, and expand grows back to 30 before shifting up by 15, so Top
			// returns to where it started. Swapping either order breaks that.
			set {
				if (this.options_expanded == value)
					return;

				this.SuspendLayout();
				this.options_expanded = value;
				if (this.options_expanded) {
					this.optionsPanel.Height = 30;
					this.optionsPanel.Top -= this.optionsPanel.Height / 2;
					this.marginPanel.Padding = new Padding(20, 45, 10, 20);
					foreach (Control c in this.optionsPanel.Controls) {
						c.Visible = true;
					}
				} else {
					foreach (Control c in this.optionsPanel.Controls) {
						c.Visible = false;
					}
					// Top padding drops from 45 to 30, so the text box takes the freed space.
					this.marginPanel.Padding = new Padding(20, 30, 10, 20);
					this.optionsPanel.Top += this.optionsPanel.Height / 2;
					this.optionsPanel.Height = CollapsedOptionsHeight;
				}
				this.ResumeLayout();
			}
		}

		#region Properies
		public string InputText {
			get { return this.inputTextBox.Text; }
			set { this.inputTextBox.Text = value; }
		}

		public int CurrentPosition {
			get { return this.inputTextBox.SelectionStart; }
		}

		public bool GrayPunctuation {
			get { return this.grayPunctuationCheckBox.Checked; }
		}

		public bool GrayIgnoredWords {
			get { return this.grayWordsCheckBox.Checked; }
		}
		#endregion


		private void zoomInButton_MouseDown(object sender, System.EventArgs e) {
			float old = this.inputTextBox.Font.Size;
			this.inputTextBox.Font = new Font(this.inputTextBox.Font.FontFamily, old + 1);
		}

		private void zoomOutButton_MouseDown(object sender, System.EventArgs e) {
			float old = this.inputTextBox.Font.Size;
			// Each click steps one point, and zooming out stops at 5 points.
			this.inputTextBox.Font = new Font(this.inputTextBox.Font.FontFamily, Math.Max(5, old - 1));
		}

		private void fontButton_Click(object sender, EventArgs e) {
			// Centers the menu horizontally on the cursor and lifts it by a fifth of its height.
			this.fontContextMenu.Show(
				Cursor.Position.X - this.fontContextMenu.Width / 2,
				Cursor.Position.Y - this.fontContextMenu.Height / 5
			);
		}

		private void EditorControl_Load(object sender, EventArgs e) {
			foreach (ToolStripMenuItem item in this.fontContextMenu.Items) {
				item.Click += new EventHandler(fontMenuItem_Click);
				// Items are matched to the saved font by family name only; none starts checked if
				// the saved family is not in the menu.
				if (item.Font.FontFamily.Name == Settings.Default.EditorFont.FontFamily.Name) {
					item.Checked = true;
				}
			}

			// ParentForm must already be set when Load runs; the closing handler writes the
			// current font and strip state back into Settings.Default.
			this.inputTextBox.Font = Settings.Default.EditorFont;
			this.OptionsExpanded = Settings.Default.ExpandEditorOptions;

			this.ParentForm.FormClosing += delegate {
				Settings.Default.EditorFont = this.inputTextBox.Font;
				Settings.Default.ExpandEditorOptions = this.OptionsExpanded;
			};
		}
	}
}
