using System;
using System.Collections.Generic;
using System.Linq;

namespace Textus.Models.Objects
{
    /// <summary>
    /// Easy manipulation of sets of keywords
    /// </summary>
    internal class KeywordsObject : IKeywordsModel
    {
        // keywords to filter by
        private List<string> keywords = new List<string>();
        // read keywords' occurences
        private Dictionary<string, int> words = new Dictionary<string, int>();

        /// <summary>
        /// Toggles if word should be a keyword.
        /// </summary>
        /// <param name="word">The word to make/un-make keyword of.</param>
        /// <param name="doMake">if set to <c>true</c> keyword should be set; if set to <c>false</c> keyword should be unset.</param>
        /// <returns><c>true</c> if toggle was successful; <c>false</c> if nothing was needed to toggle (i.e. keyword was already/wasn't a keyword)</returns>
        public bool MakeKeyword(string word, bool doMake)
        {
            if (!doMake && keywords.Contains(word)) 
            {
                keywords.Remove(word);
                // Entries with no occurrences, or special keywords, are dropped from the counts
                // when unmade; an ordinary word that did occur keeps its count.
                if (words.ContainsKey(word) && (words[word] == 0 || Keyword.IsSpecial(word))) { Words.Remove(word); }
            }
            else if (doMake && !keywords.Contains(word)) { keywords.Add(word); }
            // nothing was done; return false
            else { return false; }

            // Reached only when the list actually changed.
            return true;
        }

        #region IKeywordsModel Members

        /// <summary>
        /// Gets the keywords.
        /// </summary>
        /// <value>
        /// The keywords.
        /// </value>
        public IEnumerable<string> Keywords
        {
            get { return keywords; }
        }

        /// <summary>
        /// Gets or sets the word count of keywords.
        /// </summary>
        /// <value>
        /// The words.
        /// </value>
        public Dictionary<string, int> Words
        {
            get { return words; }
            set { words = value; }
        }

        #endregion

        public void Dispose()
        {
        }
    }
}
