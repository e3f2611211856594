using System;
using System.Windows.Forms;

namespace Textus.Views.WinForms
{
    /// <summary>
    /// The statistics panel: the text figures above the keywords list, which can be hidden.
    /// </summary>
    partial class StatsControl : UserControl, IStatsView
    {
        public StatsControl()
        {
            InitializeComponent();
        }

        public event EventHandler<EventArgs<bool>> KeywordsVisibleChanged;

        private void RaiseKeywordsVisibleChanged()
        {
            if (KeywordsVisibleChanged != null)
                KeywordsVisibleChanged(this, new EventArgs<bool>(keywordsVisibleCheckBox.Checked));
        }

        #region IStatsView members

        public void Host(ITextStatsView childView)
        {
            textStatsPanel.HostFilled(childView);
        }

        public void Host(IKeywordsView childView)
        {
            keywordsPanel.HostFilled(childView);
        }

        #endregion

        private void StatsControl_Load(object sender, EventArgs e)
        {
            // The keywords view's first state is told once it is shown.
            RaiseKeywordsVisibleChanged();
        }

        private void keywordsVisibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            keywordsPanel.Visible = keywordsVisibleCheckBox.Checked;
            RaiseKeywordsVisibleChanged();
        }
    }
}
