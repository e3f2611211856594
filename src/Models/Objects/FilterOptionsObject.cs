namespace Textus.Models.Objects
{
    /// <summary>
    /// Holds the filter options that the analysis applies.
    /// </summary>
    internal class FilterOptionsObject : IFilterOptionsModel
    {
        #region IFilterOptionsModel Members

        public bool SkipNumbers { get; set; }
        public bool SkipShortWords { get; set; }
        public bool SkipStopWords { get; set; }
        public int MinWordLength { get; set; }

        #endregion

        public void Dispose()
        {
        }
    }
}
