namespace Jalnora.Common.Helpers.Interop
{
	/// <summary>
	/// Window message numbers (winuser.h; WM_REDO is the edit controls' EM_REDO).
	/// </summary>
	public enum WindowsMessages
	{
		WM_KEYDOWN = 0x0100,
		WM_CUT = 0x0300,
		WM_COPY = 0x0301,
		WM_PASTE = 0x0302,
		WM_UNDO = 0x0304,
		WM_REDO = 0x0454
	}
}
