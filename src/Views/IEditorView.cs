/*
 * Editor view contract with events for user text edits and for changes to graying options.
 * Highlight, Gray and Select each take a position and a length to mark a span, and
 * BeginUpdate/EndUpdate bracket batches of these calls.
 */
using System;

namespace Textus.Views
{
    internal interface IEditorView : IView
    {
        event EventHandler UserTextChanged;
        event EventHandler GrayingOptionsChanged;
        void BeginUpdate();
        void EndUpdate();
        void Highlight(int pos, int length);
        void Gray(int pos, int length);
        void Select(int pos, int length);
        void ClearHighlighting();
        string InputText { get; set; }
        int CurrentPosition { get; }
        bool GrayPunctuation { get; }
        bool GrayIgnoredWords { get; }
    }
}
