using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Textus.Views.WinForms
{
	/// <summary>
	/// A simple extension of the DataGridView class that allows easier suspension of layout operations
	/// </summary>
	public class MyDataGridView : DataGridView
	{
        #region Unmanaged code
        [DllImport("user32", CharSet = CharSet.Auto)]
        private extern static
             int SendMessage(HandleRef hWnd, int msg, int wParam, int lParam);

        private const int WM_SETREDRAW = 0x000B;
        private const int EM_SETEVENTMASK = (0x0400 + 49);
        #endregion

        private IContainer components;
        private int oldEventMask;

		protected override void Dispose( bool disposing )
		{
            if (disposing && components != null){components.Dispose();}
			base.Dispose( disposing );
        }

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="MyDataGridView"/> class.
        /// </summary>
		public MyDataGridView()
		{
			InitializeComponent();
            // Double buffering reduces flicker when many rows change during analysis.
            DoubleBuffered = true;
		}

        /// <summary>
        /// Does the same as base method, but also stops layout for better performance.
        /// </summary>
        public new void SuspendLayout()
        {
            base.SuspendLayout();
            // The previous event mask is kept so ResumeLayout can restore it; calls must be paired
            // and not nested, since a second SuspendLayout overwrites the saved mask.
            oldEventMask = SendMessage(new HandleRef(this, Handle),EM_SETEVENTMASK,0,0);
            SendMessage(new HandleRef(this, Handle), WM_SETREDRAW, 0, 0);
        }

        /// <summary>
        /// Does the same as base method, but also restarts layout.
        /// </summary>
        public new void ResumeLayout()
        {
            // Redraw is turned back on before the base layout resumes, so the final layout pass is
            // painted.
            SendMessage(new HandleRef(this, Handle), WM_SETREDRAW, 1, 0);
            SendMessage(new HandleRef(this, Handle), EM_SETEVENTMASK, 0, oldEventMask);
            base.ResumeLayout();
        }
    }
}
