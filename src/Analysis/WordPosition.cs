namespace Textus.Analysis
{
    /// <summary>
    /// Holds word position.
    /// </summary>
    struct WordPosition
    {
        /// <summary>
        /// Character offset of the word within the analysed text.
        /// </summary>
        public int Position;
        public int Length;
    }
}
