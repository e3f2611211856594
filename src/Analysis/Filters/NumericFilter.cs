/*
 * Filter that passes only words not starting with a digit.
 */
namespace Textus.Analysis.Filters
{
    class NumericFilter : IFilter<string>
    {
        public bool Matches(string word)
        {
            // For example, "3rd" fails and "third" passes.
            return !char.IsDigit(word, 0);
        }
    }
}
