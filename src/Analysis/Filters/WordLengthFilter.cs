namespace Textus.Analysis.Filters
{
  /// <summary>
  /// A <see cref="IFilter{T}"/> over words based on their lengths.
  /// </summary>
  internal class WordLengthFilter : IFilter<string> {
    int minLength;

    /// <summary>
    /// Initializes a new instance of the <see cref="WordLengthFilter"/> class.
    /// </summary>
    public WordLengthFilter(int minLength) {
      // Zero or a negative length makes every word match, including the empty string.
      this.minLength = minLength;
    }

    /// <summary>
    /// Determines whether the specified word is longer or equal to a certain length.
    /// </summary>
    public bool Matches(string word) {
      // Inclusive bound: with minLength 4, "word" matches and "the" does not.
      return word.Length >= minLength;
    }
  }
}
