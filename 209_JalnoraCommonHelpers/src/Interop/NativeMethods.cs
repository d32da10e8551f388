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
