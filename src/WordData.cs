/*
 * Per-word statistics: match count and match percentage.
 */
namespace Textus
{
    struct WordData
    {
        public int MatchCount { get; set; }
        public decimal MatchPercentage { get; set; }
    }
}
