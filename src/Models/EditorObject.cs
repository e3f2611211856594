namespace Textus.Models
{
    /// <summary>
    /// Contains/manipulates text being edited
    /// </summary>
    internal class EditorObject : IEditorModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditorObject"/> class.
        /// </summary>
        public EditorObject()
        {
            // Starts empty rather than null, so readers of Text need no null check.
            Text = string.Empty;
        }

        #region IEditorModel Members

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text { get; set; }

        #endregion

        public void Dispose()
        {
        }
    }
}
