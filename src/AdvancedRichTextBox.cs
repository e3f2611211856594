using System;
using System.Windows.Forms;

namespace Textus
{
    /// <summary>
    /// A RichTextBox that formats text in batches without raising its change events, and that
    /// takes a justified paragraph alignment.
    /// </summary>
    public class AdvancedRichTextBox : RichTextBox
    {
        /// <summary>
        /// Paragraph alignment; Justify is shown left-aligned, as RichTextBox has no justified
        /// paragraphs of its own.
        /// </summary>
        public enum TextAlign
        {
            Left,
            Right,
            Center,
            Justify
        }

        private int updateDepth;
        private int savedSelectionStart;
        private int savedSelectionLength;

        /// <summary>
        /// Starts a batch of formatting; TextChanged and SelectionChanged are not raised until the
        /// matching EndUpdate. Batches nest.
        /// </summary>
        /// <param name="keepSelection">if set to <c>true</c> the selection is saved, so that
        /// EndUpdate can bring it back.</param>
        public void BeginUpdate(bool keepSelection)
        {
            if (updateDepth++ == 0)
            {
                SuspendLayout();
            }

            if (keepSelection)
            {
                savedSelectionStart = SelectionStart;
                savedSelectionLength = SelectionLength;
            }
        }

        /// <summary>
        /// Ends a batch of formatting.
        /// </summary>
        /// <param name="restoreSelection">if set to <c>true</c> the selection saved by BeginUpdate
        /// is selected again.</param>
        public void EndUpdate(bool restoreSelection)
        {
            if (restoreSelection)
            {
                Select(savedSelectionStart, savedSelectionLength);
            }

            if (--updateDepth == 0)
            {
                ResumeLayout();
                Invalidate();
            }
        }

        public new TextAlign SelectionAlignment
        {
            get { return (TextAlign)base.SelectionAlignment; }
            set { base.SelectionAlignment = value == TextAlign.Justify ? HorizontalAlignment.Left : (HorizontalAlignment)value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (updateDepth == 0) { base.OnTextChanged(e); }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (updateDepth == 0) { base.OnSelectionChanged(e); }
        }
    }
}
