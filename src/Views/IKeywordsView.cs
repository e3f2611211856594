/*
 * Keyword list view contract. Its events carry a single word when a keyword is added or removed,
 * and a set of words when words to highlight are selected. Items are added with their data,
 * flagged as keywords, selected or removed by their word string, and BeginUpdate/EndUpdate bracket
 * batches of changes.
 */
using System;
using System.Collections.Generic;

namespace Textus.Views
{
    internal interface IKeywordsView : IView
    {
        event EventHandler<EventArgs<string>> KeywordAdded;
        event EventHandler<EventArgs<string>> KeywordRemoved;
        event EventHandler<EventArgs<IEnumerable<string>>> WordsToHighlighSelected;
        void Clear();
        void AddItem(string word, WordData data);
        void SetIsKeyword(string word, bool isKeyword);
        void SelectItem(string word);
        void SelectFirstItem();
        void RemoveItem(string word);
        void BeginUpdate();
        void EndUpdate();
        bool ShowOnlyKeywords { get; }
        IEnumerable<string> WordsToHighlight { get; }
    }
}
