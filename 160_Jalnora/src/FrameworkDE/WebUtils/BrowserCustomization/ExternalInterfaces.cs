/*
 * Sequential, 4-byte-packed structs laid out like the Win32 POINT and RECT, for passing
 * coordinates to native code.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Jalnora.FrameworkDE.WebUtils.BrowserCustomization
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagPOINT
	{
		public int x;
		public int y;
	}

	/// <summary>
	/// Holds the four edges as integer coordinates, in left, top, right, bottom order.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagRECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}
}
