using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Textus.Analysis.Filters;

namespace Textus.Analysis.Analyzers
{
    /// <summary>
    /// Reads text and analyzes occurences of specified keywords
    /// </summary>
    internal class KeywordsAnalyzer : WordAnalyzerBase, IAnalyzer<Dictionary<string, int>>
    {
        private TextReader reader;
        // whole corpus
        private Dictionary<string, int> allWords = new Dictionary<string, int>();
        // filtered
        private Dictionary<string, int> filteredWords = new Dictionary<string, int>();

        // custom matches; these words cannot be included in the regular matches dictionaries above
        private List<KeywordChain> keywordChains = new List<KeywordChain>();
        private List<string> indirectPatterns = new List<string>();
        private Dictionary<string, List<WordPosition>> customMatches = new Dictionary<string, List<WordPosition>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="KeywordsAnalyzer"/> class.
        /// </summary>
        /// <param name="reader">The reader with which to read the text.</param>
        /// <param name="keywords">The keywords to analyze.</param>
        /// <param name="filters">The filters to apply.</param>
        public KeywordsAnalyzer(TextReader reader, IEnumerable<string> keywords, params IFilter<string>[] filters)
            : base(reader, filters)
        {
            this.reader = reader;
            foreach (string keyword in keywords)
            {
                // Duplicate keywords throw here, since Add rejects existing keys; each keyword
                // starts at zero so it appears in results even when absent.
                allWords.Add(keyword, 0);
                filteredWords.Add(keyword, 0);
                // Chained keywords are split on single spaces, so each part must be one word as
                // the reader produces it.
                if (Keyword.IsChained(keyword))
                {
                    // create chain
                    var chain = new KeywordChain(keyword.Split(' '), reader);
                    chain.ChainMatched += new EventHandler(chain_ChainMatched);
                    keywordChains.Add(chain);
                }
                else if (Keyword.IsIndirect(keyword))
                {
                    indirectPatterns.Add(keyword);
                }
            }

            
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Dispose()
        {
            // clear chains
            foreach (var chain in keywordChains) { chain.Clear(); }
            base.Dispose();
        }

        protected override void HandleWord(string word, bool matchesFilters)
        {
            // Every word is counted, not only keywords, so the result dictionaries hold the whole
            // text's word counts.
            IncrementValues(word, matchesFilters);

            foreach (var pattern in indirectPatterns)
            {
                // A prefix keyword counts under its own pattern text, in addition to the word's
                // own entry.
                if (IsIndirectMatch(word, pattern))
                {
                    IncrementValues(pattern, matchesFilters);
                    AddIndirectWordCustomMatch(pattern);
                }
            }

            // Every chain sees every word, so overlapping chains can match at the same place.
            foreach (var chain in keywordChains) { chain.Read(word); }
        }

        /// <summary>
        /// Increments the counters for a word.
        /// </summary>
        /// <param name="word">The word.</param>
        /// <param name="matchesFilters">if set to <c>true</c> [matches filters].</param>
        private void IncrementValues(string word, bool matchesFilters)
        {
            IncrementValue(allWords, word);
            if (matchesFilters) { IncrementValue(filteredWords, word); }
        }

        /// <summary>
        /// Increments the value.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="word">The word.</param>
        private static void IncrementValue(Dictionary<string, int> dictionary, string word)
        {
            if (dictionary.ContainsKey(word)) { dictionary[word]++; }
            else { dictionary.Add(word, 1); }
        }
                
        /// <summary>
        /// Adds an item to an item collection, creating one if necessary.
        /// </summary>
        private static void AddToInnerList<T>(Dictionary<string, List<T>> dictionary, string key, T item)
        {
            if (dictionary.ContainsKey(key))
            {
                // list already exists; just add
                dictionary[key].Add(item);
            }
            else
            {
                dictionary.Add(key, new List<T>() { item });
            }
        }

        /// <summary>
        /// Adds a word that matches an indirect filter or a chain, so that it can be highlighted
        /// </summary>
        private void AddIndirectWordCustomMatch(string pattern)
        {
            // Uses the reader's position while the word is being raised; calling this later would
            // give the wrong start.
            AddToInnerList(customMatches, pattern, new WordPosition { Position = reader.WordStartPosition, Length = reader.CurrentPosition - reader.WordStartPosition});
        }

        /// <summary>
        /// Adds a chain that matches an indirect filter or a chain, so that it can be highlighted
        /// </summary>
        private void AddChainCustomMatch(KeywordChain chain)
        {
            // The length spans from the first word's start to the end of the last, including the
            // separators in between.
            AddToInnerList(customMatches, chain.ToString(), new WordPosition { Position = chain.StartPosition, Length = chain.EndPosition - chain.StartPosition });
        }

        /// <summary>
        /// Determines if currently read word should start/continue keyword chain
        /// or be matched against custom word matches.
        /// </summary>
        /// <param name="word">The word.</param>
        /// <param name="pattern">The pattern.</param>
        private static bool IsMatch(string word, string pattern)
        {
            // A trailing hyphen marks a prefix pattern; anything else must match exactly and
            // case-sensitively.
            if (pattern.EndsWith("-")) { return IsIndirectMatch(word, pattern); }

            return word == pattern;
        }

        /// <summary>
        /// Determines whether the specifed word is an indirect match.
        /// </summary>
        /// <param name="word">The word.</param>
        /// <param name="pattern">The pattern.</param>
        /// <returns>
        ///   <c>true</c> if the specified word is a match; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsIndirectMatch(string word, string pattern)
        {
            // Drops the trailing marker character, so the pattern "run-" matches "run", "runs" and
            // "runner".
            return word.StartsWith(pattern.Substring(0, pattern.Length - 1));
        }

        void chain_ChainMatched(object sender, EventArgs e)
        {
            var chain = (KeywordChain)sender;
            AddChainCustomMatch(chain);

            // add to regular keywords
            string value = chain.ToString();
            // Chain matches are always counted in both dictionaries, regardless of the filters.
            IncrementValue(allWords, value);
            IncrementValue(filteredWords, value);
            chain.Reset();
        }

        #region IAnalyzer<Dictionary<string,int>> Members

        /// <summary>
        /// Gets the result of the analysis.
        /// </summary>
        public Dictionary<string, int> Result
        {
            get { return allWords; }
        }

        /// <summary>
        /// Gets the filtered result of the analysis, i.e. analysis while applying filters.
        /// </summary>
        public Dictionary<string, int> FilteredResult
        {
            get { return filteredWords; }
        }

        #endregion

        /// <summary>
        /// Gets the keyword matches that have custom matching, e.g. multi-word keywords or indirect filters.
        /// </summary>
        /// <value>
        /// The keyword chain matches.
        /// </value>
        public Dictionary<string, List<WordPosition>> ChainKeywordMatches
        {
            get { return customMatches; }
        }

        /// <summary>
        /// A lineary linked collection of words.
        /// </summary>
        private class KeywordChain : LinkedList<string>
        {
            private TextReader reader;

            public event EventHandler ChainMatched;

            /// <summary>
            /// Initializes a new instance of the <see cref="KeywordChain"/> class.
            /// </summary>
            /// <param name="words">The words.</param>
            public KeywordChain(IEnumerable<string> words, TextReader reader)
                : base(words)
            {
                this.reader = reader;
                Reset();
            }

            /// <summary>
            /// Reads the specified word and advances the chain if the word is its next part, otherwise starts over.
            /// </summary>
            /// <param name="word">The word.</param>
            public void Read(string word)
            {
                // check if word is match
                if (IsMatch(word, Current.Value))
                {
                    // The start is recorded only when the first part matches; later parts leave it
                    // as set.
                    if (Current == First) { StartPosition = reader.WordStartPosition; }
                    
                    if (Current == Last) // end of chain reached; chain match has occurred
                    {
                        EndPosition = reader.CurrentPosition;
                        // The handler reads StartPosition and EndPosition, so both are set before
                        // the event is raised.
                        ChainMatched(this, EventArgs.Empty);
                        
                        // start over
                        Reset();
                    }
                    // match found; await next
                    else
                    {
                        Current = Current.Next;
                    }
                }
                // no match found; go back to start
                else
                {
                    // A mismatch restarts from the first part without rechecking this word, so in
                    // "a a b" the chain "a b" still matches, but "x a b" with chain "a x" loses
                    // the overlap.
                    Reset();
                }
            }

            /// <summary>
            /// Resets this instance.
            /// </summary>
            public void Reset()
            {
                Current = First;
            }

            /// <summary>
            /// Gets the current node.
            /// </summary>
            /// <value>
            /// The current.
            /// </value>
            public LinkedListNode<string> Current { get; private set; }

            #region Hash code & equality

            public override int GetHashCode()
            {
                // Hash and equality follow the joined text, so two chains with the same words are
                // equal.
                return ToString().GetHashCode();
            }

            public override bool Equals(object obj)
            {
                KeywordChain c = obj as KeywordChain;
                if (c == null) { return false; }
                return ToString() == c.ToString();
            }

            #endregion
            
            /// <summary>
            /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
            /// </summary>
            /// <returns>
            /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
            /// </returns>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(Count * 10);
                var node = First;
                // Assumes at least one part; an empty chain has no First node.
                sb.Append(node.Value);
                while (node.Next != null)
                {
                    node = node.Next;
                    sb.Append(" ");
                    sb.Append(node.Value);
                }

                return sb.ToString();
            }

            public int StartPosition { get; private set; }

            public int EndPosition { get; private set; }
        }
    }
}
