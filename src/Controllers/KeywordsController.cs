using System;
using System.Collections.Generic;
using System.Linq;
using Textus.Analysis;
using Textus.Models;
using Textus.Views;

namespace Textus.Controllers
{
  /// <summary>
  /// A controller for the side panel displaying word stats.
  /// </summary>
  internal class KeywordsController : ModelController<IKeywordsView, IKeywordsModel>
  {
    private string toBeSelected;
    private bool isVisible;

    /// <summary>
    /// Raised to request that the word stats be refreshed and displayed.
    /// </summary>
    public event EventHandler RefreshStatsRequested;

    /// <summary>
    /// Raised when a word has been selected.
    /// </summary>
    public event EventHandler<EventArgs<IEnumerable<string>>> WordsToHighlightSelected;

    private void RaiseWordsToHighlighSelected(EventArgs<IEnumerable<string>> e)
    {
      if (WordsToHighlightSelected != null) {
        WordsToHighlightSelected(this, e);
      }
    }

    private void RaiseKeywordSelected()
    {
      if (WordsToHighlightSelected != null) {
        WordsToHighlightSelected(this, new EventArgs<IEnumerable<string>>(View.WordsToHighlight));
      }
    }

    public KeywordsController(IApplication context)
      : base(context)
    { }

    public override void Initialize()
    {
      View.KeywordAdded += View_KeywordAdded;
      View.KeywordRemoved += View_KeywordRemoved;
      View.WordsToHighlighSelected += View_WordsToHighlighSelected;
    }

    /// <summary>
    /// Displays the specified analysis result.
    /// </summary>
    /// <param name="result">The result.</param>
    public void DisplayStats(AnalysisResult result)
    {
      // Counts only words that pass the filters, so percentages are relative to the filtered
      // total.
      var wordCount = (decimal)result.WordCountApplyFilters;
      Model.Words = result.FilteredWords;

      View.BeginUpdate();
      View.Clear();
      int numberOfWords;
      WordData wordData;
      foreach (var word in result.FilteredWords) {
        // A chained keyword spans several words, so each match covers that many words of the
        // total.
        numberOfWords = word.Key.Split(' ').Length;
        wordData = new WordData();
        wordData.MatchCount = word.Value;
        wordData.MatchPercentage = wordCount == 0
          ? 0.0M
          : (word.Value / wordCount) * numberOfWords;
        View.AddItem(word.Key, wordData);
      }

      foreach (var keyword in Model.Keywords) {
        View.SetIsKeyword(keyword, true);
      }
      View.EndUpdate();

      // Set when a special keyword was added; selected only after the refreshed list contains it,
      // then cleared so later refreshes keep the user's selection.
      if (toBeSelected != null) {
        View.SelectItem(toBeSelected);
        toBeSelected = null;
      }
    }

    public void SetVisible(bool visible)
    {
      isVisible = visible;
      // Hiding the panel sends null so that highlighting is cleared in the text.
      var wordsToHighlight = visible ? View.WordsToHighlight : null;
      RaiseWordsToHighlighSelected(new EventArgs<IEnumerable<string>>(wordsToHighlight));
    }

    /// <summary>
    /// Handles the event raised when a keyword has been added to the analysis.
    /// </summary>
    /// <param name="sender">The event raiser.</param>
    /// <param name="e">The data of the event.</param>
    private void View_KeywordAdded(object sender, EventArgs<string> e)
    {
      // Normalized so it matches the lowercase keys of the word list.
      var keyword = e.Item.ToLowerInvariant().Trim();
      if (Model.MakeKeyword(keyword, true)) {
        if (!Model.Words.ContainsKey(keyword)) {
          // Special keywords need a new analysis to get their counts; the selection and keyword
          // mark are applied when the stats are shown again.
          if (Keyword.IsSpecial(keyword)) {
            toBeSelected = keyword;
            if (RefreshStatsRequested != null) {
              RefreshStatsRequested(this, EventArgs.Empty);
            }
            return;
          } else {
            // A plain word absent from the text is listed with empty data so it can be marked and
            // selected.
            View.AddItem(keyword, new WordData());
          }
        }
        View.SetIsKeyword(keyword, true);
        View.SelectItem(keyword);
      }
    }

    /// <summary>
    /// Handles the event raised when a keyword has been removed from the analysis.
    /// </summary>
    /// <param name="sender">The event raiser.</param>
    /// <param name="e">The data of the event.</param>
    private void View_KeywordRemoved(object sender, EventArgs<string> e)
    {
      var keyword = e.Item;
      if (Model.MakeKeyword(keyword, false)) {
        // A word that still occurs in the text stays listed and only loses its keyword mark;
        // otherwise it existed only as a keyword and is removed.
        if (Model.Words.ContainsKey(keyword)) {
          View.SetIsKeyword(keyword, false);
          View.SelectItem(keyword);
        } else {
          View.RemoveItem(keyword);
          View.SelectFirstItem();
        }
      }
    }

    private void View_WordsToHighlighSelected(object sender, EventArgs<IEnumerable<string>> e)
    {
      // Selections made while the panel is hidden must not change highlighting.
      if (!isVisible) {
        return;
      }

      RaiseWordsToHighlighSelected(e);
    }
  }
}
