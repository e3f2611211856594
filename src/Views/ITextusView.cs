/*
 * Declares the main view that hosts the editor, stats and filter-options views, reports unhandled
 * exceptions through an event, and offers dialog and restart operations.
 */
using System;

namespace Textus.Views
{
    internal interface ITextusView : IHostView<IEditorView>,
        IHostView<IStatsView>, IHostView<IFilterOptionsView>, IView
    {
        event EventHandler<EventArgs<Exception>> UnhandledException;
        void RunDialog();
        void RestartApplication();
        bool AskToRestart();
    }
}
