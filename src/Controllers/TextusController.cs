/*
 * Top-level controller that creates the stats, editor and filter-options sub-controllers and hosts
 * their views in its own view. It recomputes the analysis whenever the editor text changes, the
 * filter options change or the keywords panel asks for a refresh. Each refresh sends the editor
 * text, the filter options model and the keyword list to AnalyzerFacade.Analyze, then passes the
 * result to the editor as match data and to the stats controller. Unhandled exceptions reported by
 * the view are appended to Errors.log together with their inner exceptions, and the user is
 * offered a restart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Textus.Analysis;
using Textus.Views;
using Textus.Views.WinForms;

namespace Textus.Controllers
{
    class TextusController : Controller<ITextusView>
    {
        /// <summary>
        /// The log path is next to the executing assembly, not in the current working directory.
        /// </summary>
        readonly string errorFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Errors.log");

        public TextusController(IApplication context) : base(context)
        {
            // The sub-controllers are only constructed here; Initialize wires their events and
            // initializes them later.
            Stats       = new StatsController(Context);
            Editor      = new EditorController(Context);
            FilterOptions = new FilterOptionsController(Context);
        }

        public void Run()
        {
            View.RunDialog();
        }

        public override void Initialize()
        {
            View.UnhandledException += View_UnhandledException;

            ((IHostView<IStatsView>)View).Host(Stats.View);
            ((IHostView<IEditorView>)View).Host(Editor.View);
            ((IHostView<IFilterOptionsView>)View).Host(FilterOptions.View);

            Editor.EditorTextChanged +=
                (object sender, EventArgs e) =>
                {
                    RefreshStats();
                };

            FilterOptions.FilterOptionsChanged +=
                (object sender, EventArgs e) =>
                {
                    RefreshStats();
                };

            Stats.Keywords.RefreshStatsRequested +=
                (object sender, EventArgs e) =>
                {
                    RefreshStats();
                };

            Stats.Keywords.WordsToHighlightSelected += Keywords_WordsToHighlighSelected;

            // The sub-controllers are initialized after the handlers are attached, so change
            // events they raise during setup already reach RefreshStats.
            Stats.Initialize();
            Editor.Initialize();
            FilterOptions.Initialize();

            // One explicit refresh so the stats match the starting text before the first edit.
            RefreshStats();
        }

        void View_UnhandledException(object sender, EventArgs<Exception> e)
        {
            Report(e.Item);

            if (View.AskToRestart())
            {
                View.RestartApplication();
            }
        }

        /// <summary>
        /// Writes one block per exception, then recurses down the InnerException chain; only after
        /// the innermost one does it append three newlines to separate this report from the next.
        /// </summary>
        void Report(Exception ex)
        {
            string finalMessage =
                 string.Format
                 (
                     "**** {0} occured ****{3}Message: {1}{3}Stack Trace: {2}{3}",
                     ex.GetType().FullName,
                     ex.Message,
                     ex.StackTrace,
                     Environment.NewLine
                 );

            File.AppendAllText(errorFile, finalMessage);

            if (ex.InnerException != null)
            {
                Report(ex.InnerException);
            }
            else
            {
                File.AppendAllText(errorFile, string.Format("{0}{0}{0}", Environment.NewLine));
            }
        }

        void RefreshStats()
        {
            AnalysisResult result =
                AnalyzerFacade.Analyze
                (
                    Editor.Model.Text,
                    FilterOptions.Model,
                    Stats.Keywords.Model.Keywords
                );

            // The editor receives the match data, and setting LastResult hands the whole result to
            // the stats side.
            Editor.SetMatchesData(result.Matches);
            Stats.LastResult = result;
        }

        void Keywords_WordsToHighlighSelected(object sender, EventArgs<IEnumerable<string>> e)
        {
            Editor.Highlight(e.Item);
        }

        StatsController Stats { get; set; }
        EditorController Editor { get; set; }
        FilterOptionsController FilterOptions { get; set; }
    }
}
