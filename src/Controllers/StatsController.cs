using System;
using Textus.Analysis;
using Textus.Models;
using Textus.Views;

namespace Textus.Controllers
{
    /// <summary>
    /// Controls the statistics panel: the text figures and the keywords list.
    /// </summary>
    internal class StatsController : ModelController<IStatsView, IStatsModel>
    {
        public StatsController(IApplication context)
            : base(context)
        {
            TextStats = new TextStatsController(context);
            Keywords = new KeywordsController(context);
        }

        public override void Initialize()
        {
            ((IHostView<ITextStatsView>)View).Host(TextStats.View);
            ((IHostView<IKeywordsView>)View).Host(Keywords.View);

            Model.DataAssigned += Model_DataAssigned;
            // The view raises this once at start too, with the keywords view's first state.
            View.KeywordsVisibleChanged +=
                (object sender, EventArgs<bool> e) =>
                {
                    Keywords.SetVisible(e.Item);
                };

            TextStats.Initialize();
            Keywords.Initialize();
        }

        void Model_DataAssigned(object sender, EventArgs e)
        {
            TextStats.DisplayStats(Model.AnalysisResult);
            Keywords.DisplayStats(Model.AnalysisResult);
        }

        /// <summary>
        /// Sets the result of the last analysis, which displays it.
        /// </summary>
        public AnalysisResult LastResult
        {
            set { Model.AnalysisResult = value; }
        }

        TextStatsController TextStats { get; set; }
        public KeywordsController Keywords { get; private set; }
    }
}
