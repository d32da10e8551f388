namespace Jalnora.Common.Helpers.Interop
{
	/// <summary>
	/// Virtual key codes (winuser.h).
	/// </summary>
	public enum KeyCodes
	{
		VK_DELETE = 0x2E
	}
}
