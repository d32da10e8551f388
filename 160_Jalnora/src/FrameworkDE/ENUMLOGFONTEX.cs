using System.Runtime.InteropServices;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// The Win32 ENUMLOGFONTEX structure that EnumFontFamiliesEx hands to its callback for each
	/// font face.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	internal struct ENUMLOGFONTEX
	{
		public LOGFONT elfLogFont;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string elfFullName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string elfStyle;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string elfScript;
	}
}
