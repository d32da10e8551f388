using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// Interface for controls that contains child editor UI Controls.
	/// </summary>
	public interface IEditorDelegator : IEditorDelegatorChild
	{
        /// <summary>
        /// Gets the editor.
        /// </summary>
        /// <param name="interfaceRequired">The required interface type or null.</param>
        /// <returns>the IEditor implementation or any other interface required</returns>
		object GetEditor(Type interfaceRequired);

		/// <summary>
		/// Occurs when editor selection changed.
		/// </summary>
		event EventHandler EditorSelectionChanged;
	}
}
