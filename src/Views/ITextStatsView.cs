/*
 * Declares a text stats view whose only member is a write-only, nullable analysis result.
 */
using Textus.Analysis;

namespace Textus.Views
{
    internal interface ITextStatsView: IView
    {
        AnalysisResult? AnalysisResult { set; }
    }
}
