/*
 * Main window that places the editor, statistics and filter-option views into the panels built in
 * InitializeComponent, then runs the WinForms message loop. While the loop runs, exceptions that
 * reach it go to UnhandledException subscribers, who can ask the user to restart. Closing the form
 * saves the settings.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Textus.Properties;

namespace Textus.Views.WinForms
{
    /// <summary>
    /// The main window: the editor, with the statistics panel and the filter options beside it.
    /// </summary>
    partial class TextusForm : Form, ITextusView
    {
        public TextusForm()
        {
            InitializeComponent();
        }

        public event EventHandler<EventArgs<Exception>> UnhandledException;

        #region ITextusView members

        public void Host(IEditorView childView)
        {
            editorPanel.HostFilled(childView);
        }

        public void Host(IStatsView childView)
        {
            statsPanel.HostFilled(childView);
        }

        /// <summary>
        /// Filter options sit in the 95-pixel strip docked at the bottom of the side panel, under
        /// the statistics.
        /// </summary>
        public void Host(IFilterOptionsView childView)
        {
            filterOptionsPanel.HostFilled(childView);
        }

        public void RunDialog()
        {
            // Inside namespace Textus, Application is Textus.Application.
            System.Windows.Forms.Application.ThreadException += Application_ThreadException;
            // ThreadException is a static event, so the finally block detaches the handler even
            // when Run throws, and the event stops holding this form once the loop ends.
            try
            {
                System.Windows.Forms.Application.Run(this);
            }
            finally
            {
                System.Windows.Forms.Application.ThreadException -= Application_ThreadException;
            }
        }

        public bool AskToRestart()
        {
            // Returns true only when the user picks Yes; the box is owned by this form and uses
            // its title as caption.
            return MessageBox.Show(
                this,
                "В программе произошла ошибка, её описание записано в файл Errors.log.\nПерезапустить программу?",
                Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Error) == DialogResult.Yes;
        }

        public void RestartApplication()
        {
            System.Windows.Forms.Application.Restart();
        }

        #endregion

        void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // With a handler attached, WinForms shows no error dialog of its own; with no
            // subscriber here nothing more happens.
            if (UnhandledException != null)
                UnhandledException(this, new EventArgs<Exception>(e.Exception));
        }

        private void TextusForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The editor writes its font and options bar into the settings while the form closes.
            Settings.Default.Save();
        }
    }
}
