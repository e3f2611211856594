/*
 * Declares the application contract: a run entry point, factories for views and for models, and
 * the main controller.
 */
using Textus.Controllers;
using Textus.Views;
using Textus.Models;

namespace Textus
{
    internal interface IApplication
    {
        void Run();
        IFactory<IView> ViewFactory { get; }
        IFactory<IModel> ModelFactory { get; }
        TextusController Textus { get; }
    }
}
