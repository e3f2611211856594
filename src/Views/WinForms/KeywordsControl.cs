/*
 * Shows a table of words, each with its match count, density and a keyword flag, and turns clicks,
 * menu items and the text box into KeywordAdded, KeywordRemoved and WordsToHighlighSelected events
 * instead of changing keyword state itself. The caller fills and changes rows through AddItem,
 * RemoveItem and SetIsKeyword. Bulk changes go between BeginUpdate and EndUpdate, and the filter
 * checkbox and menu actions use the same save-and-restore pair. The pair records the selected
 * words and the scroll offset of the first one, then reselects them by word once the rows have
 * changed. While that pair is open, ignore_selection_changed holds back selection handling, which
 * then runs once at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Textus.Properties;
using Point = System.Drawing.Point;

namespace Textus.Views.WinForms
{
    partial class KeywordsControl : UserControl, IKeywordsView
    {
        /// <summary>
        /// Backs the grid through its DefaultView, so grid row order follows the view's sort and
        /// filter, not the order in which rows were added.
        /// </summary>
        private readonly DataTable table = new DataTable();
        /// <summary>
        /// Non-keyword rows get this 1x1 image instead of DBNull, and SetIsKeyword puts it back
        /// when a word stops being a keyword.
        /// </summary>
        private readonly Image emptyBitmap = new Bitmap(1, 1);
        /// <summary>
        /// Words selected when SaveSelectedRows ran. Null means there was no selection, and
        /// TryRestoreSelectedRows then selects the first row instead.
        /// </summary>
        private List<string> savedSelectedWords;
        /// <summary>
        /// Distance from the top of the visible area at which the first restored row is placed. It
        /// is set together with savedSelectedWords, so its Value is safe to read whenever that list
        /// is non-null.
        /// </summary>
        private int? savedFirstRowOffset = null;
        /// <summary>
        /// True from SaveSelectedRows until TryRestoreSelectedRows. While it is set, grid
        /// SelectionChanged events and SetIsKeyword skip the button refresh, because the restore
        /// does it once at the end.
        /// </summary>
        private bool ignore_selection_changed = false;

        public KeywordsControl()
        {
            InitializeComponent();

            // Toggling highlighting raises the highlight event again, with either the selected
            // words or an empty list.
            highlightCheckBox.CheckedChanged += delegate { UpdateSelectedKeyword(); };

            // создаем таблицу
            var keywordColumn = new DataColumn("Word", typeof(string)) { Caption = "Слово (фраза)", Unique = true };
            // The column order matters: the renaming loop below assumes the grid generated its
            // columns in this same order.
            var dataColumns = new[]
			{
				new DataColumn("Icon", typeof(Image)) { Caption = string.Empty },
				keywordColumn,
				new DataColumn("Matches", typeof(int)) { Caption = "Повторов" },
				new DataColumn("Percentage", typeof(decimal)) { Caption = "Плотность" },
				new DataColumn("IsKeyword", typeof(bool))
			};

            table.Columns.AddRange(dataColumns);
            // Word is the primary key, so adding a row whose word is already present throws a
            // ConstraintException.
            table.PrimaryKey = new[] { keywordColumn };
            // Rows with the most matches come first. On equal counts, keywords come before other
            // words, and then words sort alphabetically.
            table.DefaultView.Sort = "Matches DESC, IsKeyword DESC, Word ASC";
            // Mono's grid binds again and regenerates its columns when its handle is created, so
            // the handle is made before the columns are bound and set up below.
            var gridHandle = dataGrid.Handle;
            dataGrid.DataSource = table;

            // Mono's grid makes a text column for the table's Image column, so an image column
            // takes its place to show the keyword icon.
            if (!(dataGrid.Columns[0] is DataGridViewImageColumn))
            {
                dataGrid.Columns.RemoveAt(0);
                dataGrid.Columns.Insert(0, new DataGridViewImageColumn { DataPropertyName = "Icon" });
            }

            // Gives each grid column its table column's name, so later code can look columns up by
            // "Icon", "Word", "Percentage" or "IsKeyword".
            for (int i = 0; i < dataColumns.Length; i++)
            {
                dataGrid.Columns[i].HeaderText = dataColumns[i].Caption;
                dataGrid.Columns[i].Name = dataColumns[i].ColumnName;
            }

            // Hidden, but IsKeywordRow and dataGrid_CellFormatting still read its cell value.
            dataGrid.Columns["IsKeyword"].Visible = false;

            dataGrid.Columns["Icon"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGrid.Columns["Icon"].MinimumWidth = 16;
            dataGrid.Columns["Icon"].Width = 24;
            dataGrid.Columns["Icon"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Percentage holds a fraction, so 0.0523 is shown as 5.23 % (the exact form depends on
            // culture).
            dataGrid.Columns["Percentage"].DefaultCellStyle.Format = "P2";

            // No row is selected yet, so both menu items are hidden and the remove button is
            // disabled.
            RefreshCanAddRemove();
        }

        #region Events

        public event EventHandler<EventArgs<string>> KeywordAdded;
        public event EventHandler<EventArgs<string>> KeywordRemoved;
        public event EventHandler<EventArgs<IEnumerable<string>>> WordsToHighlighSelected;

        private void RaiseKeywordAdded(string word)
        {
            if (KeywordAdded != null)
                KeywordAdded(this, new EventArgs<string>(word));
        }

        private void RaiseKeywordRemoved(string word)
        {
            if (KeywordRemoved != null)
                KeywordRemoved(this, new EventArgs<string>(word));
        }

        /// <summary>
        /// Returns early while the control is hidden, so a hidden panel never pushes highlighting.
        /// </summary>
        private void RaiseWordsToHighlighSelected(IEnumerable<string> words)
        {
            if (!Visible)
                return;

            if (WordsToHighlighSelected != null)
                WordsToHighlighSelected(this, new EventArgs<IEnumerable<string>>(words));
        }

        #endregion

        #region IKeywordsView members

        /// <summary>
        /// Only the rows are removed; the columns, sort order and row filter stay as they are.
        /// </summary>
        public void Clear()
        {
            table.Rows.Clear();
        }

        /// <summary>
        /// Every new row starts as a non-keyword with the blank icon. SetIsKeyword must be called
        /// to mark a row as a keyword.
        /// </summary>
        public void AddItem(string word, WordData data)
        {
            table.Rows.Add(new object[] { emptyBitmap, word, data.MatchCount, data.MatchPercentage, false });
        }

        /// <summary>
        /// Must be paired with EndUpdate. SaveSelectedRows sets ignore_selection_changed, and only
        /// TryRestoreSelectedRows clears it. BeginLoadData turns off notifications and constraint
        /// checks while the rows load.
        /// </summary>
        public void BeginUpdate()
        {
            SaveSelectedRows();
            dataGrid.SuspendLayout();
            table.BeginLoadData();
        }

        /// <summary>
        /// EndLoadData checks constraints again, then the selection is restored by word and
        /// AfterSelectionChanged runs once.
        /// </summary>
        public void EndUpdate()
        {
            table.EndLoadData();
            TryRestoreSelectedRows();
            dataGrid.ResumeLayout();
        }

        public void RemoveItem(string word)
        {
            table.Rows.Remove(FindRow(word));
        }

        /// <summary>
        /// The word must already be in the table, because the row found is dereferenced without a
        /// check. Indirect keywords get a different icon from plain ones.
        /// </summary>
        public void SetIsKeyword(string word, bool isKeyword)
        {
            var row = FindRow(word);
            row["Icon"] = GetKeyImage(word, isKeyword);
            row["IsKeyword"] = isKeyword;

            if (!ignore_selection_changed)
                RefreshCanAddRemove();
        }

        /// <summary>
        /// Replaces the current selection with this row and centres it. If the word is missing or
        /// hidden by the filter, FindGridRow returns null and nothing changes.
        /// </summary>
        public void SelectItem(string item)
        {
            var dataRow = FindRow(item);
            var row = FindGridRow(dataRow);
            if (row != null)
            {
                SelectRow(row, null);
                dataGrid.InvalidateRow(row.Index);
            }
        }

        /// <summary>
        /// The top row of the sorted view is selected with offset 0, which scrolls the grid to the
        /// top.
        /// </summary>
        public void SelectFirstItem()
        {
            if (dataGrid.Rows.GetRowCount(DataGridViewElementStates.Visible) > 0)
                SelectRow(dataGrid.Rows[0], 0);
        }

        #endregion

        #region Save & restore selection within events

        private void SaveSelectedRows()
        {
            ignore_selection_changed = true;

            savedSelectedWords = new List<string>();
            savedSelectedWords.AddRange(SelectedWords);

            var firstRow = FirstSelectedRow;
            if (firstRow != null)
            {
                // DisplayedRowCount(false) counts only rows that are fully visible.
                int displayedRowCount = dataGrid.DisplayedRowCount(false);
                int firstDisplayedRowIndex = dataGrid.FirstDisplayedScrollingRowIndex;
                int lastDisplayedRowIndex = firstDisplayedRowIndex + displayedRowCount;
                int firstRowIndex = FindGridRow(firstRow).Index;
                // The offset is the row's distance from the top of the visible area. Example: 10
                // rows shown from index 40 with the selected row at 45 gives offset 5; a row
                // outside 40..49 gets 10 / 2 = 5 and lands mid-view.
                if (firstRowIndex < firstDisplayedRowIndex || firstRowIndex >= lastDisplayedRowIndex)
                    // ячейка была не видна, держим ее по центру видимой области
                    savedFirstRowOffset = displayedRowCount / 2;
                else // ячейка была видна, держим ее в той же самой позиции относительно верха
                    savedFirstRowOffset = firstRowIndex - firstDisplayedRowIndex;
            }
            else
            {
                savedFirstRowOffset = null;
                savedSelectedWords = null;
            }
        }

        /// <summary>
        /// The first saved word is placed at the saved offset. If that word is gone, the first
        /// saved word that is still visible is centred instead.
        /// </summary>
        private void TryRestoreSelectedRows()
        {
            if (savedSelectedWords != null)
            {
                // выбираем ячейки и перемещаем область видимости так, чтобы первая ячейка была на той же
                // позиции, что и раньше
                bool is_first = true;
                // Once a row has been scrolled into place, later rows are added to the selection
                // without clearing it.
                bool is_displayed_row_restored = false;

                // выделяем все сохраненные ячейки
                foreach (var word in savedSelectedWords)
                {
                    var dataRow = FindRow(word);
                    if (dataRow != null)
                    {
                        var row = FindGridRow(dataRow);
                        if (row != null)
                        {
                            // выделяем ячейку
                            row.Selected = true;

                            // SelectRow clears the selection, so it runs only for the first row
                            // placed, and earlier selections are not lost.
                            if (is_first)
                            {
                                SelectRow(row, savedFirstRowOffset.Value);
                                is_displayed_row_restored = true;
                            }

                            if (!is_displayed_row_restored)
                            {
                                SelectRow(row, null);
                                is_displayed_row_restored = true;
                            }
                        }
                        else
                        {
                            // если ячейка не нашлась, то это может быть в случае, если она
                            // перестала видна из-за фильтра, поэтому не помещаем
                            // ячейку в центр видимой области, если она была первой
                            is_first = false;
                        }
                    }

                    // Only the first entry in the list may use the saved offset, even when that
                    // entry was not found.
                    is_first = false;
                }

                // None of the saved words is still visible, so the selection falls back to the top
                // row.
                if (!is_displayed_row_restored)
                    SelectFirstItem();
            }
            else
            {
                SelectFirstItem();
            }

            // AfterSelectionChanged runs here because the grid's own SelectionChanged events were
            // ignored while the flag was set.
            savedSelectedWords = null;
            savedFirstRowOffset = null;
            ignore_selection_changed = false;
            AfterSelectionChanged();
        }

        #endregion

        /// <summary>
        /// Only the menu items and the remove button are toggled. The add button stays enabled
        /// because it can also add the text typed in the box. The loop stops as soon as both kinds
        /// of row are found.
        /// </summary>
        private void RefreshCanAddRemove()
        {
            bool addable = false;
            bool removable = false;

            foreach (DataGridViewRow row in dataGrid.SelectedRows)
            {
                if (IsKeywordRow(row))
                    removable = true;
                else
                    addable = true;

                if (addable && removable)
                    break;
            }

            addKeywordMenuItem.Visible = addable;
            removeKeywordMenuItem.Visible = removable;
            removeKeywordButton.Enabled = removable;
        }

        private void UpdateSelectedKeyword()
        {
            RaiseWordsToHighlighSelected(WordsToHighlight);
        }

        #region DataTable helpers

        private DataRow FindRow(string word)
        {
            // Single quotes are doubled for the filter expression, so l'eau becomes 'Word =
            // 'l''eau''. A null word is searched for as an empty string.
            DataRow[] rows = table.Select("Word = '" + (word ?? string.Empty).Replace("'", "''") + "'");

            if (rows.Length > 0)
                return rows[0];
            else
                return null;
        }

        /// <summary>
        /// DataBoundItem is the DataRowView the grid row is bound to, and its Row is the DataTable
        /// row behind it.
        /// </summary>
        private DataRow GetRow(DataGridViewRow gridRow)
        {
            return ((DataRowView)gridRow.DataBoundItem).Row;
        }

        /// <summary>
        /// Scans the grid rows one by one. Rows hidden by the filter are not in the grid, so this
        /// returns null for them and for a null dataRow.
        /// </summary>
        private DataGridViewRow FindGridRow(DataRow dataRow)
        {
            foreach (DataGridViewRow row in dataGrid.Rows)
                if (GetRow(row) == dataRow)
                    return row;
            return null;
        }

        private string GetRowWord(DataRow row)
        {
            if (row == null)
                return null;
            return (string)row["Word"];
        }

        #endregion

        private Image GetKeyImage(string word, bool isKeyword)
        {
            if (!isKeyword)
                return emptyBitmap;
            else if (!Keyword.IsIndirect(word))
                return Resources.KeywordIcon;
            else
                return Resources.IndirectKeywordIcon;
        }

        private bool IsKeywordRow(DataGridViewRow row)
        {
            return (bool)row.Cells["IsKeyword"].Value;
        }

        /// <summary>
        /// Lazy: it reads the grid's selection only when enumerated. That is why SaveSelectedRows
        /// copies it into a list before the selection changes.
        /// </summary>
        private IEnumerable<string> SelectedWords
        {
            get
            {
                foreach (var row in SelectedRows)
                    yield return GetRowWord(row);
            }
        }

        /// <summary>
        /// With an offset, row 45 and offset 5 scroll to row 40. Without one, the row is centred:
        /// with 10 rows shown, 45 - 5 gives 40. Near the top the index is clamped to 0, so row 3
        /// with offset 5 gives 0.
        /// </summary>
        private void SelectRow(DataGridViewRow row, int? displayOffset)
        {
            dataGrid.ClearSelection();
            row.Selected = true;
            dataGrid.FirstDisplayedScrollingRowIndex = displayOffset.HasValue
                ? Math.Max(row.Index - displayOffset.Value, 0)
                : Math.Max(row.Index - dataGrid.DisplayedRowCount(false) / 2, 0);
            RefreshCanAddRemove();
        }

        /// <summary>
        /// The rows are copied first, so the action is never run while enumerating the grid's live
        /// SelectedRows. The events it raises can lead to callbacks into this view.
        /// </summary>
        private void EachSelected(Action<DataRow> action)
        {
            SaveSelectedRows();

            var rows = new List<DataRow>();
            foreach (DataGridViewRow row in dataGrid.SelectedRows)
                rows.Add(GetRow(row));

            foreach (var row in rows)
                action(row);

            TryRestoreSelectedRows();
        }

        private void RemoveSelectedRowsFromKeywords()
        {
            EachSelected(row => RaiseKeywordRemoved(GetRowWord(row)));
        }

        private void AddSelectedRowsToKeywords()
        {
            EachSelected(row => RaiseKeywordAdded(GetRowWord(row)));
        }

        #region Events

        /// <summary>
        /// The grid starts with no selection and scrolled to the top.
        /// </summary>
        private void KeywordsControl_Load(object sender, EventArgs e)
        {
            dataGrid.ClearSelection();
            if (dataGrid.Rows.Count > 0)
                dataGrid.FirstDisplayedScrollingRowIndex = 0;
        }

        /// <summary>
        /// The parent form's AcceptButton is set here and is not reset when the text box loses
        /// focus.
        /// </summary>
        private void keywordTextBox_Enter(object sender, EventArgs e)
        {
            // устанавливаем кнопку Добавить как текущую, так чтобы она срабатывала по Enter
            if (this.ParentForm != null)
                this.ParentForm.AcceptButton = addKeywordButton;
        }

        /// <summary>
        /// Right-clicking an unselected row replaces the selection with that row. Right-clicking a
        /// row already selected keeps a multi-row selection, so the menu acts on all of them.
        /// Clicks outside the rows give -1 and show no menu.
        /// </summary>
        private void dataGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int index = dataGrid.HitTest(e.X, e.Y).RowIndex;
                if (index == -1)
                    return;

                var menuRow = dataGrid.Rows[index];
                if (!menuRow.Selected)
                    dataGrid.ClearSelection();

                menuRow.Selected = true;

                contextMenu.Show(dataGrid, e.X, e.Y);
            }
        }

        private void addKeywordMenuItem_Click(object sender, EventArgs e)
        {
            AddSelectedRowsToKeywords();
        }

        private void removeKeywordMenuItem_Click(object sender, EventArgs e)
        {
            RemoveSelectedRowsFromKeywords();
        }

        private void removeKeywordButton_Click(object sender, EventArgs e)
        {
            RemoveSelectedRowsFromKeywords();
        }

        /// <summary>
        /// An empty box adds the selected rows. Otherwise the text is lowercased and trimmed. Text
        /// of only spaces passes the first check, so the box is cleared and nothing is raised.
        /// </summary>
        private void addKeywordButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(keywordTextBox.Text))
            {
                AddSelectedRowsToKeywords();
            }
            else
            {
                string word = keywordTextBox.Text.ToLowerInvariant().Trim();
                keywordTextBox.Clear();

                if (word == string.Empty)
                    return;

                RaiseKeywordAdded(word);
            }
        }

        /// <summary>
        /// Switching the filter hides or shows rows. Save and restore keep the selection by word,
        /// and words hidden by the filter are skipped.
        /// </summary>
        private void showOnlyKeywordsCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            SaveSelectedRows();
            bool filter = showOnlyKeywordsCheckbox.Checked;
            table.DefaultView.RowFilter = filter ? "IsKeyword = true" : string.Empty;
            dataGrid.Columns["Word"].HeaderText = filter ? "Ключ" : "Слово (фраза)";
            TryRestoreSelectedRows();
        }

        /// <summary>
        /// Keyword rows get a pale yellow background and their own selection color. Other rows keep
        /// the grid's default style.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var row = dataGrid.Rows[e.RowIndex];
            var isKeyword = (bool)row.Cells["IsKeyword"].Value;

            if (isKeyword)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 225);
                e.CellStyle.ForeColor = Color.Black;
                e.CellStyle.SelectionBackColor = Color.FromArgb(122, 150, 223);
                e.CellStyle.SelectionForeColor = Color.White;
            }
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (!ignore_selection_changed)
                AfterSelectionChanged();
        }

        /// <summary>
        /// Updates the add and remove controls first, then raises the highlight event for the new
        /// selection.
        /// </summary>
        private void AfterSelectionChanged()
        {
            RefreshCanAddRemove();
            UpdateSelectedKeyword();
        }

        #endregion

        #region Properties

        public bool ShowOnlyKeywords
        {
            get { return showOnlyKeywordsCheckbox.Checked; }
        }

        /// <summary>
        /// Returns an empty array when highlighting is off. Otherwise it returns the lazy
        /// SelectedWords sequence, which is read when the listener enumerates it.
        /// </summary>
        public IEnumerable<string> WordsToHighlight
        {
            get
            {
                if (!highlightCheckBox.Checked)
                    return new string[] { };
                else
                    return SelectedWords;
            }
        }

        /// <summary>
        /// Null unless exactly one row is selected.
        /// </summary>
        private string SelectedWord
        {
            get { return GetRowWord(SelectedRow); }
        }

        /// <summary>
        /// The first entry of the grid's SelectedRows collection, or null when nothing is selected.
        /// </summary>
        private DataRow FirstSelectedRow
        {
            get
            {
                int rowCount = dataGrid.Rows.GetRowCount(DataGridViewElementStates.Selected);
                return rowCount > 0 ? GetRow(dataGrid.SelectedRows[0]) : null;
            }
        }

        private DataRow SelectedRow
        {
            get
            {
                int rowCount = dataGrid.Rows.GetRowCount(DataGridViewElementStates.Selected);
                // Unlike FirstSelectedRow, this returns null when two or more rows are selected.
                return rowCount == 1 ? GetRow(dataGrid.SelectedRows[0]) : null;
            }
        }

        private IEnumerable<DataRow> SelectedRows
        {
            get
            {
                foreach (DataGridViewRow row in dataGrid.SelectedRows)
                    yield return GetRow(row);
            }
        }

        #endregion
    }
}
