/*
 * Declares a stats view that hosts text-stats and keywords child views and raises a bool-carrying
 * visibility change event.
 */
using System;
using Textus.Models;

namespace Textus.Views
{
    internal interface IStatsView : IHostView<ITextStatsView>, IHostView<IKeywordsView>, IView
    {
        event EventHandler<EventArgs<bool>> KeywordsVisibleChanged;
    }
}
