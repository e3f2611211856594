/*
 * Declares settable filter options for skipping numbers, short words and stop words, plus a
 * minimum word length.
 */
namespace Textus.Models
{
    internal interface IFilterOptionsModel : IModel
    {
        bool SkipNumbers { get; set; }
        bool SkipShortWords { get; set; }
        bool SkipStopWords { get; set; }
        int MinWordLength { get; set; }
    }
}
