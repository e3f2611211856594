/*
 * Picture box used as a flat button. Pressing it moves it one pixel down and to the right, and
 * releasing moves it back, which gives a pressed look. It raises its own ButtonDown event on press
 * and its own Click event on release.
 */
using System;
using System.Windows.Forms;

namespace Textus.Views.WinForms
{
    class FlatPictureButton : PictureBox
    {
        private System.ComponentModel.IContainer components = null;

        public FlatPictureButton()
        {
            InitializeComponent();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The offset is undone in OnMouseUp, so every press must be paired with a release for
            // the button to return to its original position.
            Left += 1;
            Top += 1;

            base.OnMouseDown(e);

            if (ButtonDown != null)
            {
                ButtonDown(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Left -= 1;
            Top -= 1;

            base.OnMouseUp(e);

            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
        public event EventHandler ButtonDown;
        /// <summary>
        /// Hides the inherited Click; handlers attached through this type fire on any mouse-button
        /// release.
        /// </summary>
        public new event EventHandler Click;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image stretches to fill the control's bounds.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
