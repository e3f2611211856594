/*
 * Declares a generic predicate that reports whether a single item matches.
 */
namespace Textus.Analysis.Filters
{
    interface IFilter<T>
    {
        bool Matches(T item);
    }
}
