using System.Runtime.InteropServices;

namespace System.Drawing.IconLib
{
	/// <summary>
	/// A bitmap header structure with its colors, also is the basic data structure to deal with
	/// icons.
	/// </summary>
	[Author("Doe, Jane")]
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	internal struct BITMAPINFO
	{
		/// <summary>
		/// The 256-entry colour table is marshalled inline. SizeConst fixes its length, so the
		/// array must hold exactly 256 entries.
		/// </summary>
		public BITMAPINFOHEADER icHeader;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
		public RGBQUAD[] icColors;
	};

	[Author("Doe, Jane")]
	internal enum HeaderSignatures
	{
		/// <summary>
		/// These are the two-byte header signatures, stored as little-endian values.
		/// </summary>
		IMAGE_DOS_SIGNATURE = 0x5A4D,
		IMAGE_OS2_SIGNATURE = 0x454E,
		IMAGE_NT_SIGNATURE = 0x4550
	}
}
