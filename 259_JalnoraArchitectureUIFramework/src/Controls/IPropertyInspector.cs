namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// Propery inspector interface
	/// </summary>
	public interface IPropertyInspector : IToolWindow
    {
		/// <summary>
		/// Gets or sets the selected object.
		/// </summary>
		object SelectedObject { get; set; }

        /// <summary>
        /// Gets or sets the selected objects.
        /// </summary>
        object[] SelectedObjects { get; set; }

        /// <summary>
        /// Occurs when [selected objects modified].
        /// </summary>
        event System.EventHandler SelectedObjectsModified;

        /// <summary>
        /// Clears this instance.
        /// </summary>
        void Clear();

        /// <summary>
        /// Gets a value indicating whether this <see cref="IPropertyInspector"/> is visible.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
        bool Visible { get; }

        /// <summary>
        /// Writes the error.
        /// </summary>
        /// <param name="message">The message.</param>
        void WriteError(string message);
        /// <summary>
        /// Writes the warning.
        /// </summary>
        /// <param name="message">The message.</param>
        void WriteWarning(string message);
        /// <summary>
        /// Writes the message.
        /// </summary>
        /// <param name="message">The message.</param>
        void WriteMessage(string message);
    }
}
