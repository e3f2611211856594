/*
 * Base for word analyzers: it subscribes to the reader's ReadWord event, lowercases each word,
 * runs it through the filters and passes both to HandleWord.
 */
using System;
using Textus.Analysis.Filters;

namespace Textus.Analysis.Analyzers
{
    abstract class WordAnalyzerBase : FilteringAnalyzerBase<string>
    {
        protected WordAnalyzerBase(TextReader reader, params IFilter<string>[] filters)
            : base(filters)
        {
            reader.ReadWord += reader_ReadWord;
        }

        void reader_ReadWord(object sender, EventArgs<string> e)
        {
            // Invariant lowercasing means filters and subclasses see "The" and "the" as one word.
            string word = e.Item.ToLowerInvariant();
            HandleWord(word, Matches(word));
        }

        protected abstract void HandleWord(string word, bool matchesFilters);
    }
}
