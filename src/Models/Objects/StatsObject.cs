/*
 * Stats model that holds the latest analysis result and raises DataAssigned every time a result is
 * set.
 */
using System;

namespace Textus.Models.Objects
{
    class StatsObject : IStatsModel
    {
        Analysis.AnalysisResult analysisResult;

        public event EventHandler DataAssigned;

        public Analysis.AnalysisResult AnalysisResult
        {
            get { return analysisResult; }
            set
            {
                // The event fires on every assignment, even when the new value equals the old one.
                analysisResult = value;

                if (DataAssigned != null)
                {
                    DataAssigned(this, EventArgs.Empty);
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
