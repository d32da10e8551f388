// Stand-in for System.Drawing.IconLib.RGBQUAD of IconLib.dll: one Win32 colour table entry.
using System.Runtime.InteropServices;

namespace System.Drawing.IconLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RGBQUAD
	{
		public byte rgbBlue;
		public byte rgbGreen;
		public byte rgbRed;
		public byte rgbReserved;
	}
}
