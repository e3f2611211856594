/*
 * Base for analyzers that test items against a list of filters; an item passes only when every
 * filter accepts it.
 */
using System;
using System.Collections.Generic;
using Textus.Analysis.Filters;

namespace Textus.Analysis.Analyzers
{
    abstract class FilteringAnalyzerBase<T> : IDisposable
    {
        IEnumerable<IFilter<T>> filters;

        protected FilteringAnalyzerBase(params IFilter<T>[] filters)
        {
            this.filters = filters;
        }

        /// <summary>
        /// Filters run in the given order and evaluation stops at the first one that rejects; with
        /// an empty filter list every item passes.
        /// </summary>
        protected bool Matches(T item)
        {
            bool matchesFilters = true;

            foreach (var filter in filters)
            {
                matchesFilters &= filter.Matches(item);

                if (!matchesFilters) break;
            }

            return matchesFilters;
        }

        public virtual void Dispose()
        {
            filters = null;
        }
    }
}
