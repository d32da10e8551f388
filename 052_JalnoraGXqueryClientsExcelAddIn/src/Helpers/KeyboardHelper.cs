/*
 * Reports whether a key is currently pressed by testing the high bit (32768) of the Win32
 * GetKeyState result.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
    internal class KeyboardHelper
    {
        public static bool IsKeyDown(Keys keys)
        {
            return ((KeyboardHelper.GetKeyState((int)keys) & 32768) == 32768);
        }

        [DllImport("user32.dll")]
        private static extern short GetKeyState(int nVirtKey);
    }
}
