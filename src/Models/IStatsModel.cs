/*
 * Declares a stats model that holds a settable analysis result and exposes a DataAssigned event.
 */
using System;
using Textus.Analysis;

namespace Textus.Models
{
    internal interface IStatsModel : IModel
    {
        event EventHandler DataAssigned;
        AnalysisResult AnalysisResult { get; set; }
    }
}
