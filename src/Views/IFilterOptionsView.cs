/*
 * Declares read-only counterparts of the filter option model's settings, plus an event raised when
 * the user changes them.
 */
using System;

namespace Textus.Views
{
    internal interface IFilterOptionsView : IView
    {
        event EventHandler UserOptionsChanged;
        bool SkipNumbers { get; }
        bool SkipShortWords { get; }
        bool SkipStopWords { get; }
        int MinWordLength { get; }
    }
}
