using System;
using System.Windows.Forms;

namespace Textus.Views.WinForms
{
    /// <summary>
    /// The filter options: which words the analysis leaves out.
    /// </summary>
    partial class FilterOptionsControl : UserControl, IFilterOptionsView
    {
        public FilterOptionsControl()
        {
            InitializeComponent();
        }

        public event EventHandler UserOptionsChanged;

        private void option_Changed(object sender, EventArgs e)
        {
            // The minimum length can be set only while short words are skipped.
            minWordLengthUpDown.Enabled = skipShortWordsCheckBox.Checked;

            if (UserOptionsChanged != null)
                UserOptionsChanged(this, EventArgs.Empty);
        }

        #region IFilterOptionsView members

        public bool SkipNumbers
        {
            get { return skipNumbersCheckBox.Checked; }
        }

        public bool SkipShortWords
        {
            get { return skipShortWordsCheckBox.Checked; }
        }

        public bool SkipStopWords
        {
            get { return skipStopWordsCheckBox.Checked; }
        }

        public int MinWordLength
        {
            get { return (int)minWordLengthUpDown.Value; }
        }

        #endregion
    }
}
