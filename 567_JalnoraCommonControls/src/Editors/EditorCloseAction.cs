namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// How the active cell editor is closed: posting its value, suspending it (an inserted item is
	/// kept), or cancelling it.
	/// </summary>
	public enum EditorCloseAction
	{
		PostEdit,
		SuspendEdit,
		CancelEdit
	}
}
