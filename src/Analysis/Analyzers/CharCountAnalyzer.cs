using System;
using Textus.Analysis.Filters;

namespace Textus.Analysis.Analyzers
{
    /// <summary>
    /// Analyzes the total char count of text
    /// </summary>
    internal class CharCountAnalyzer : FilteringAnalyzerBase<char>, IFilteringAnalyzer<int>
    {
        private int charCount;
        private int filteredCharCount;

        public CharCountAnalyzer(TextReader reader, params IFilter<char>[] filters)
            : base(filters)
        {
            reader.ReadChar += new EventHandler<EventArgs<char>>(reader_ReadChar);
        }

        /// <summary>
        /// Handles the ReadChar event of the reader control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Textus.EventArgs{System.Char}"/> instance containing the event data.</param>
        void reader_ReadChar(object sender, EventArgs<char> e)
        {
            // Newlines are left out of both counts, so a CRLF line break still counts its carriage
            // return.
            if (e.Item == '\n') { return; }
            // The filtered count only ever grows with the total, so FilteredResult never exceeds
            // Result.
            if (Matches(e.Item)) { filteredCharCount++; }
            charCount++;
        }

        #region IFilteringAnalyzer<int> Members

        /// <summary>
        /// Gets the result of the analysis.
        /// </summary>
        public int Result
        {
            get { return charCount; }
        }

        /// <summary>
        /// Gets the filtered result of the analysis, i.e. analysis while applying filters.
        /// </summary>
        public int FilteredResult
        {
            get { return filteredCharCount; }
        } 
        #endregion
    }
}
