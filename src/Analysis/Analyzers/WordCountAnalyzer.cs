/*
 * Counts each word the base analyzer passes to HandleWord, tallying filter matches separately;
 * Result gives the total and FilteredResult the matching count.
 */
using System.IO;
using Textus.Analysis.Filters;

namespace Textus.Analysis.Analyzers
{
  internal class WordCountAnalyzer : WordAnalyzerBase, IFilteringAnalyzer<int> {
    int wordCount = 0;
    int filteredWordCount = 0;

    public WordCountAnalyzer(TextReader reader, params IFilter<string>[] filters)
        : base(reader, filters) {
    }

    protected override void HandleWord(string word, bool matchesFilters) {
      if (matchesFilters) {
        filteredWordCount += 1;
      }
      // Every word counts toward the total whether it matches or not, so FilteredResult never
      // exceeds Result.
      wordCount += 1;
    }

    public int Result {
      get { return wordCount; }
    }

    public int FilteredResult {
      get { return filteredWordCount; }
    }
  }
}
