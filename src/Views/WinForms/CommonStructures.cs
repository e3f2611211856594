using System.Windows.Forms;

namespace Textus.Views.WinForms
{
    /// <summary>
    /// Single-parameter function delegate declared locally, used instead of a framework Func.
    /// </summary>
    delegate TResult Function<T, TResult>(T param);

    static class HostExtensions
    {
        /// <summary>
        /// Places a child view, which is a control, so that it fills the host control.
        /// </summary>
        public static void HostFilled(this Control host, IView childView)
        {
            var child = (Control)childView;
            child.Dock = DockStyle.Fill;
            host.Controls.Add(child);
        }
    }
}
