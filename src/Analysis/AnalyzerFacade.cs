/*
 * Builds word filters from the caller's filter options, always adds a whitespace character filter,
 * and runs a TextAnalyzer over the given text to return its result.
 */
using Textus.Analysis.Analyzers;
using Textus.Analysis.Filters;
using Textus.Models;
using System.Collections.Generic;

namespace Textus.Analysis
{
    static class AnalyzerFacade
    {
        public static AnalysisResult Analyze(string text, IFilterOptionsModel filterOptions, IEnumerable<string> keywords)
        {
            var textReader = new TextReader();

            var wordFilters = new List<IFilter<string>>();
            if (filterOptions.SkipShortWords)
                wordFilters.Add(new WordLengthFilter(filterOptions.MinWordLength));
            if (filterOptions.SkipStopWords)
                wordFilters.Add(new StopWordFilter());
            if (filterOptions.SkipNumbers)
                wordFilters.Add(new NumericFilter());

            var charFilters = new List<IFilter<char>>();
            charFilters.Add(new WhitespaceFilter());

            using (var textAnalyzer = new TextAnalyzer(textReader, keywords, wordFilters.ToArray(), charFilters.ToArray()))
            {
                // ReadText runs only after the analyzer has been built around the same reader, and
                // Result is read inside the using block, before the analyzer is disposed.
                textReader.ReadText(text);
                return textAnalyzer.Result;
            }
        }
    }
}
