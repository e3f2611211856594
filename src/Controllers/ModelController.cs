/*
 * Adds a model to the base controller: after the base constructor creates the view, the context's
 * model factory creates the TModel held in Model.
 */
using Textus.Models;
using Textus.Views;

namespace Textus.Controllers
{
    class ModelController<TView, TModel> : Controller<TView>
        where TView : IView
        where TModel : IModel
    {
        public ModelController(IApplication context) :
            base(context)
        {
            Model = context.ModelFactory.CreateItem<TModel>();
        }

        public TModel Model { get; private set; }
    }
}
