/*
 * Controller for a text statistics view, which shows an analysis result by assigning it to the
 * view's AnalysisResult property.
 */
using Textus.Analysis;
using Textus.Views;

namespace Textus.Controllers
{
    class TextStatsController : Controller<ITextStatsView>
    {
        public TextStatsController(IApplication context)
            : base(context)
        { }

        public void DisplayStats(AnalysisResult result)
        {
            View.AnalysisResult = result;
        }
    }
}
