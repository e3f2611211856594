/*
 * Declares a word list view for adding words, clearing them and reading the selection, with a
 * selection-change event.
 */
using System;

namespace Textus.Views
{
    interface IWordListView : IView
    {
        event EventHandler SelectedItemChanged;
        void AddItem(string word);
        void Clear();
        string SelectedItem { get; }
    }
}
