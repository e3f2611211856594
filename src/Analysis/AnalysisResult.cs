/*
 * Value type bundling one text analysis: character counts with and without spaces, word counts and
 * frequency maps with and without filters, two sickness scores and match data.
 */
using System.Collections.Generic;

namespace Textus.Analysis
{
    struct AnalysisResult
    {
        public int CharCountWithSpaces { get; set; }
        public int CharCountSkipSpaces { get; set; }
        public int WordCountApplyFilters { get; set; }
        public int WordCountIgnoreFilters { get; set; }

        public Dictionary<string, int> Words { get; set; }
        public Dictionary<string, int> FilteredWords { get; set; }

        public double SicknessIgnoreFilters { get; set; }
        public double SicknessApplyFilters { get; set; }

        public MatchData Matches { get; set; }
    }
}
