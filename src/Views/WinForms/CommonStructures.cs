namespace Textus.Views.WinForms
{
    /// <summary>
    /// Single-parameter function delegate declared locally, used instead of a framework Func.
    /// </summary>
    delegate TResult Function<T, TResult>(T param);
}
