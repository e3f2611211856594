/*
 * Extends the analyzer contract with a filtered result alongside the plain one.
 */
namespace Textus.Analysis.Analyzers
{
    internal interface IFilteringAnalyzer<TResult> : IAnalyzer<TResult>
    {
        TResult FilteredResult { get; }
    }
}
