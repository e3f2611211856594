/*
 * Entry point that creates the application and runs it on an STA thread, as WinForms requires.
 */
using System;
using System.Windows.Forms;
using Textus;

namespace Textus
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            IApplication app = new Application();

            app.Run();
        }
    }
}
