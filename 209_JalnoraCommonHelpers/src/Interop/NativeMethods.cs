using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalnora.Common.Helpers.Interop
{
	/// <summary>
	/// The window calls the product makes on the focused control and the keyboard state.
	/// </summary>
	public static class NativeMethods
	{
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		[DllImport("user32.dll")]
		public static extern IntPtr GetFocus();

		[DllImport("user32.dll")]
		public static extern IntPtr SetFocus(IntPtr hWnd);

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		private struct SHFILEINFO
		{
			public IntPtr hIcon;
			public int iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		}

		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

		[DllImport("user32.dll")]
		private static extern bool DestroyIcon(IntPtr hIcon);

		/// <summary>
		/// The icon the shell shows for files of an extension (".xml"), large or small; null when
		/// the shell gives none.
		/// </summary>
		public static System.Drawing.Icon GetIcon(string extension, bool large)
		{
			const uint FILE_ATTRIBUTE_NORMAL = 0x80, SHGFI_ICON = 0x100, SHGFI_SMALLICON = 0x1, SHGFI_USEFILEATTRIBUTES = 0x10;
			SHFILEINFO info = new SHFILEINFO();
			uint flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | (large ? 0 : SHGFI_SMALLICON);
			SHGetFileInfo(extension, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), flags);
			if (info.hIcon == IntPtr.Zero)
				return null;
			System.Drawing.Icon icon = (System.Drawing.Icon)System.Drawing.Icon.FromHandle(info.hIcon).Clone();
			DestroyIcon(info.hIcon);
			return icon;
		}

		/// <summary>
		/// True while a Control key is held down.
		/// </summary>
		public static bool ControlKeyPressed
		{
			get { return (Control.ModifierKeys & Keys.Control) == Keys.Control; }
		}

		/// <summary>
		/// True when one of this program's windows is the active window.
		/// </summary>
		public static bool ApplicationIsActivated()
		{
			return Form.ActiveForm != null;
		}
	}
}
