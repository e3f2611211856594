/*
 * Declares a view that hosts a child view, where the child type must itself be a view.
 */
namespace Textus.Views
{
    interface IHostView<TChildView> : IView
        where TChildView : IView
    {
        void Host(TChildView childView);   
    }
}
