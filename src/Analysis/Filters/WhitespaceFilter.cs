namespace Textus.Analysis.Filters
{
    /// <summary>
    /// Keeps every character that is not white space: spaces, tabs and line breaks are left out.
    /// </summary>
    class WhitespaceFilter : IFilter<char>
    {
        public bool Matches(char c)
        {
            return !char.IsWhiteSpace(c);
        }
    }
}
