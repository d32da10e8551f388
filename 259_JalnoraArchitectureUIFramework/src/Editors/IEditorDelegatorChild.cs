using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// Interface for controls that need to know whether an editor is focused.
	/// EditorSelectionChanged event of IEditorDelegator is not launched when
	/// click is performed on the same editor. But, in these cases, some operations
	/// may be needed to assure that definitions and errors are updated.
	/// </summary>
	public interface IEditorDelegatorChild
	{
		/// <summary>
		/// Occurs when editor focus changed.
		/// </summary>
		event EventHandler EditorFocusChanged;
	}
}
