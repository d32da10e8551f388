/*
 * Event data carrying a hook code plus wParam and lParam as public fields.
 */
using System;

namespace Microsoft.Win32
{
    public class HookEventArgs : EventArgs
    {
        public int HookCode;
        public IntPtr wParam;
        public IntPtr lParam;
    }
}
