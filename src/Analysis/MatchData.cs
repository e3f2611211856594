using System.Collections.Generic;

namespace Textus.Analysis
{
    /// <summary>
    /// A collection of data regarding where in text a match occurred
    /// </summary>
    internal class MatchData
    {
        /// <summary>
        /// Gets or sets the filtered matches.
        /// </summary>
        /// <value>
        /// The filtered matches.
        /// </value>
        public Dictionary<string, List<int>> FilteredMatches { get; set; }

        /// <summary>
        /// Gets or sets the chained matches.
        /// </summary>
        /// <value>
        /// The chained matches.
        /// </value>
        public Dictionary<string, List<WordPosition>> ChainedMatches { get; set; }

        /// <summary>
        /// Gets or sets the ignored matches.
        /// </summary>
        /// <value>
        /// The ignored matches.
        /// </value>
        public List<WordPosition> IgnoredMatches { get; set; }
        /// <summary>
        /// Gets or sets the ignored char matches.
        /// </summary>
        /// <value>
        /// The ignored char matches.
        /// </value>
        public List<int> IgnoredCharMatches { get; set; }
    }
}
