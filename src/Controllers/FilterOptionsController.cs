using System;
using Textus.Models;
using Textus.Views;

namespace Textus.Controllers
{
    /// <summary>
    /// Controls the "options" panel
    /// </summary>
    internal class FilterOptionsController : ModelController<IFilterOptionsView, IFilterOptionsModel>
    {
        /// <summary>
        /// Occurs when filter options have been changed
        /// </summary>
        public event EventHandler FilterOptionsChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterOptionsController"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public FilterOptionsController(IApplication context)
            : base(context)
        {
        }

        public override void Initialize()
        {
            View.UserOptionsChanged += new EventHandler(View_UserOptionsChanged);
            // The model is filled once at start-up so it holds the view's values before any change
            // event.
            UpdateModel();
        }

        void View_UserOptionsChanged(object sender, EventArgs e)
        {
            UpdateModel();
            // The model is updated first, so listeners see the new option values when they handle
            // the event.
            if (FilterOptionsChanged != null) { FilterOptionsChanged(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Updates the model with the current values in the view.
        /// </summary>
        private void UpdateModel()
        {
            Model.SkipNumbers = View.SkipNumbers;
            Model.SkipShortWords = View.SkipShortWords;
            Model.MinWordLength = View.MinWordLength;
            Model.SkipStopWords = View.SkipStopWords;
        }

    }
}
