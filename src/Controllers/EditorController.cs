using System;
using System.Collections.Generic;
using Textus.Analysis;
using Textus.Models;
using Textus.Views;

namespace Textus.Controllers
{
    /// <summary>
    /// Controls the editor: hands the typed text on and paints the analysis into it.
    /// </summary>
    internal class EditorController : ModelController<IEditorView, IEditorModel>
    {
        private MatchData matches;
        private IEnumerable<string> wordsToHighlight;

        /// <summary>
        /// Occurs when the user has changed the text and paused.
        /// </summary>
        public event EventHandler EditorTextChanged;

        public EditorController(IApplication context)
            : base(context)
        {
        }

        public override void Initialize()
        {
            View.UserTextChanged += View_UserTextChanged;
            View.GrayingOptionsChanged += (object sender, EventArgs e) => Repaint();
        }

        /// <summary>
        /// Keeps where the words of the analysed text are, and paints them.
        /// </summary>
        public void SetMatchesData(MatchData matchData)
        {
            matches = matchData;
            Repaint();
        }

        /// <summary>
        /// Highlights the specified words at each of their occurrences; null highlights none.
        /// </summary>
        public void Highlight(IEnumerable<string> words)
        {
            wordsToHighlight = words;
            Repaint();
        }

        void View_UserTextChanged(object sender, EventArgs e)
        {
            // The model takes the text first, so listeners analyse what the user typed.
            Model.Text = View.InputText;
            if (EditorTextChanged != null) { EditorTextChanged(this, EventArgs.Empty); }
        }

        private void Repaint()
        {
            if (matches == null) { return; }

            int position = View.CurrentPosition;
            View.BeginUpdate();
            View.ClearHighlighting();

            if (View.GrayIgnoredWords)
            {
                foreach (var match in matches.IgnoredMatches) { View.Gray(match.Position, match.Length); }
            }

            if (View.GrayPunctuation)
            {
                foreach (var pos in matches.IgnoredCharMatches) { View.Gray(pos, 1); }
            }

            if (wordsToHighlight != null)
            {
                foreach (var word in wordsToHighlight)
                {
                    List<int> positions;
                    if (matches.FilteredMatches.TryGetValue(word, out positions))
                    {
                        foreach (var pos in positions) { View.Highlight(pos, word.Length); }
                    }

                    // Chained and indirect keywords have their own positions and lengths.
                    List<WordPosition> chainPositions;
                    if (matches.ChainedMatches.TryGetValue(word, out chainPositions))
                    {
                        foreach (var match in chainPositions) { View.Highlight(match.Position, match.Length); }
                    }
                }
            }

            // The caret goes back where it was, so typing is not disturbed.
            View.Select(position, 0);
            View.EndUpdate();
        }
    }
}
