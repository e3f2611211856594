using System;
using System.Collections.Generic;
using System.Linq;
using Textus.Analysis.Filters;

namespace Textus.Analysis.Analyzers
{
    /// <summary>
    /// Reads text and analyzes it with various analyzers
    /// </summary>
    internal class TextAnalyzer : WordAnalyzerBase, IAnalyzer<AnalysisResult>
    {
        // analyzers
        private TextReader reader;
        private CharCountAnalyzer charAnalyzer;
        private WordCountAnalyzer wordAnalyzer;
        private KeywordsAnalyzer keywordAnalyzer;

        // match data
        private Dictionary<string, List<int>> filteredMatches = new Dictionary<string, List<int>>();
        private List<WordPosition> ignoredMatches = new List<WordPosition>();
        private List<int> ignoredCharMatches = new List<int>();

        /// <summary>
        /// Initializes a new instance of the <see cref="TextAnalyzer"/> class.
        /// </summary>
        /// <param name="reader">The reader with which to read the text.</param>
        /// <param name="keywords">The keywords to analyze.</param>
        /// <param name="wordFilters">The word filters.</param>
        /// <param name="charFilters">The char filters.</param>
        public TextAnalyzer(TextReader reader, IEnumerable<string> keywords, IFilter<string>[] wordFilters, IFilter<char>[] charFilters)
            : base(reader, wordFilters)
        {
            this.reader = reader;
            reader.IgnoredChar += new EventHandler<EventArgs<char>>(reader_IgnoredChar);
            charAnalyzer = new CharCountAnalyzer(reader, charFilters);
            wordAnalyzer = new WordCountAnalyzer(reader, wordFilters);
            keywordAnalyzer = new KeywordsAnalyzer(reader, keywords, wordFilters);
        }

        protected override void HandleWord(string word, bool matchesFilters)
        {
            // Words are raised with the reader one past their last character; the span from the
            // word's start covers any soft hyphens that the word itself leaves out.
            int pos = reader.WordStartPosition;
            int len = reader.CurrentPosition - pos;
            if (matchesFilters) { AddMatch(word, pos); }
            else { ignoredMatches.Add(new WordPosition { Position = pos, Length = len }); }
        }

        void reader_IgnoredChar(object sender, EventArgs<char> e)
        {
            // Whitespace is excluded so only punctuation and other visible separators are recorded
            // for highlighting.
            if (Char.IsWhiteSpace(e.Item)) { return; }
            ignoredCharMatches.Add(reader.CurrentPosition);
        }
        
        /// <summary>
        /// Registers a match for a word.
        /// </summary>
        /// <param name="word">The word.</param>
        /// <param name="pos">The pos.</param>
        private void AddMatch(string word, int pos)
        {
            // create match collection if needed
            if (!filteredMatches.ContainsKey(word))
            {
                var list = new List<int>();
                filteredMatches.Add(word, list);
                list.Add(pos);
            }
            else
            {
                filteredMatches[word].Add(pos);
            }
        }

        /// <summary>
        /// Calculates the sickness.
        /// </summary>
        /// <param name="words">The words.</param>
        /// <returns></returns>
        private static double CalculateSickness(Dictionary<string, int> words)
        {
            // Fewer than two distinct words gives a score of zero, whatever their counts.
            if (words.Count < 2) { return 0.0; }

            // get largest count; sickness is high if largest count is high
            int largest = 0;
            foreach (var word in words.Values) { if (word > largest) { largest = word; } }
            // Counts below 7 are raised to 7, so any text with two or more words scores at least
            // about 2.65; a largest count of 16 gives 4.
            if (largest < 7) { largest = 7; }

            return Math.Sqrt(largest);
        }

        #region IDisposable Members

        public override void Dispose()
        {
            // Child analyzers are disposed before the base class so their own cleanup runs first.
            charAnalyzer.Dispose();
            wordAnalyzer.Dispose();
            keywordAnalyzer.Dispose();
            base.Dispose();
        }

        #endregion

        #region IAnalyzer<AnalysisResult> Members

        /// <summary>
        /// Gets the result of the analysis.
        /// </summary>
        public AnalysisResult Result
        {
            get
            {
                // Every read builds a new result but shares the same match collections, so later
                // analysis on this instance changes earlier results.
                return new AnalysisResult
                {
                    CharCountSkipSpaces = charAnalyzer.FilteredResult,
                    CharCountWithSpaces = charAnalyzer.Result,
                    WordCountIgnoreFilters = wordAnalyzer.Result,
                    WordCountApplyFilters = wordAnalyzer.FilteredResult,
                    Words = keywordAnalyzer.Result,
                    FilteredWords = keywordAnalyzer.FilteredResult,
                    SicknessIgnoreFilters = CalculateSickness(keywordAnalyzer.Result),
                    SicknessApplyFilters = CalculateSickness(keywordAnalyzer.FilteredResult),
                    Matches = new MatchData
                    {
                        FilteredMatches = filteredMatches,
                        IgnoredMatches = ignoredMatches,
                        ChainedMatches = keywordAnalyzer.ChainKeywordMatches,
                        IgnoredCharMatches = ignoredCharMatches
                    }
                };
            }
        }

        #endregion

    }
}
