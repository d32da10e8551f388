// Stand-in for System.Drawing.IconLib.BITMAPINFOHEADER of IconLib.dll: the Win32 DIB header, as
// an icon image stores it.
using System.Runtime.InteropServices;

namespace System.Drawing.IconLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct BITMAPINFOHEADER
	{
		public uint biSize;
		public int biWidth;
		public int biHeight;
		public ushort biPlanes;
		public ushort biBitCount;
		public uint biCompression;
		public uint biSizeImage;
		public int biXPelsPerMeter;
		public int biYPelsPerMeter;
		public uint biClrUsed;
		public uint biClrImportant;
	}
}
