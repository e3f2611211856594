/*
 * Base class for controllers: the constructor stores the application context and asks the
 * context's view factory for a TView, which is exposed as View.
 */
using Textus.Views;

namespace Textus.Controllers
{
    abstract class Controller<TView> where TView : IView
    {
        protected Controller(IApplication context)
        {
            Context = context;
            View = context.ViewFactory.CreateItem<TView>();
        }

        public virtual void Initialize() { }

        protected IApplication Context { get; private set; }
        public TView View { get; private set; }
    }
}
