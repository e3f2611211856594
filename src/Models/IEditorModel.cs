/*
 * Declares an editor model that holds text which can be read and written.
 */
namespace Textus.Models
{
    internal interface IEditorModel : IModel
    {
        string Text { get;  set; }
    }
}
