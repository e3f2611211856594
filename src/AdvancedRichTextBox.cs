using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Textus
{
    /// <summary>
    /// A RichTextBox that formats text in batches without raising its change events or painting,
    /// and that takes a justified paragraph alignment (left-aligned under Mono, whose rich text box
    /// has no paragraph formats).
    /// </summary>
    public class AdvancedRichTextBox : RichTextBox
    {
        #region Unmanaged code
        [DllImport("user32", CharSet = CharSet.Auto)]
        private extern static
             int SendMessage(HandleRef hWnd, int msg, int wParam, int lParam);

        [DllImport("user32", CharSet = CharSet.Auto)]
        private extern static
             int SendMessage(HandleRef hWnd, int msg, int wParam, ref PARAFORMAT lParam);

        [StructLayout(LayoutKind.Sequential)]
        private struct PARAFORMAT
        {
            public int cbSize;
            public int dwMask;
            public short wNumbering;
            public short wReserved;
            public int dxStartIndent;
            public int dxRightIndent;
            public int dxOffset;
            public short wAlignment;
            public short cTabCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public int[] rgxTabs;
        }

        private const int WM_SETREDRAW = 0x000B;
        private const int EM_SETPARAFORMAT = (0x0400 + 71);
        private const int EM_SETTYPOGRAPHYOPTIONS = (0x0400 + 202);
        private const int TO_ADVANCEDTYPOGRAPHY = 1;
        private const int PFM_ALIGNMENT = 0x0008;
        private const short PFA_JUSTIFY = 4;
        #endregion

        /// <summary>
        /// Paragraph alignment; Justify is sent to the rich edit control as PFA_JUSTIFY. Under
        /// Mono, whose rich text box has no paragraph formats, a justified paragraph shows
        /// left-aligned.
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
        /// Starts a batch of formatting; TextChanged and SelectionChanged are not raised, and the
        /// box is not painted, until the matching EndUpdate. Batches nest.
        /// </summary>
        /// <param name="keepSelection">if set to <c>true</c> the selection is saved, so that
        /// EndUpdate can bring it back.</param>
        public void BeginUpdate(bool keepSelection)
        {
            if (updateDepth++ == 0)
            {
                SuspendLayout();
                // A box without a window (not made yet, or disposed while its form closes) has
                // nothing to paint.
                if (IsHandleCreated) { SendMessage(new HandleRef(this, Handle), WM_SETREDRAW, 0, 0); }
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
                if (IsHandleCreated) { SendMessage(new HandleRef(this, Handle), WM_SETREDRAW, 1, 0); }
                Invalidate();
            }
        }

        public new TextAlign SelectionAlignment
        {
            get { return (TextAlign)base.SelectionAlignment; }
            set
            {
                if (value != TextAlign.Justify)
                {
                    base.SelectionAlignment = (HorizontalAlignment)value;
                    return;
                }

                SendMessage(new HandleRef(this, Handle), EM_SETTYPOGRAPHYOPTIONS, TO_ADVANCEDTYPOGRAPHY, TO_ADVANCEDTYPOGRAPHY);
                var format = new PARAFORMAT();
                format.cbSize = Marshal.SizeOf(typeof(PARAFORMAT));
                format.dwMask = PFM_ALIGNMENT;
                format.wAlignment = PFA_JUSTIFY;
                SendMessage(new HandleRef(this, Handle), EM_SETPARAFORMAT, 0, ref format);
            }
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
