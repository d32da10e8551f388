/*
 * Plain structs whose field order follows the Win32 CURSORINFO and ICONINFO layouts, for passing
 * to native cursor and icon calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;

namespace Jalnora.Packages.ThemesEditor.UI.Dialogs
{
    internal struct CURSORINFO
    {
        public int cbSize;
        public int flags;
        public IntPtr hCursor;
        public POINT ptScreenPos;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct IconInfo
    {
        /// <summary>
        /// A C# bool marshals as a four-byte Win32 BOOL by default, matching this field.
        /// </summary>
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }
}
