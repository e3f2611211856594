/*
 * Declares a disposable analyzer contract that exposes one result of a generic type.
 */
using System;

namespace Textus.Analysis.Analyzers
{
    internal interface IAnalyzer<TResult> : IDisposable
    {
        TResult Result { get; }
    }
}
