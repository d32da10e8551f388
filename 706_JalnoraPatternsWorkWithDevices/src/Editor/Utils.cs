/*
 * Small WinForms helpers: reading a type's toolbox bitmap, turning off and back on a control's
 * redrawing through WM_SETREDRAW, and mapping a ControlType to a standard WinForms type that
 * GetImage can take.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class Utils
	{
		/// <summary>
		/// Win32 WM_SETREDRAW; wParam 0 turns redrawing off and 1 turns it back on.
		/// </summary>
		private const int WM_SETREDRAW = 11;

		[DllImport("user32", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

		public static Image GetImage(Type type)
		{
			// The indexer yields null when the type has no ToolboxBitmapAttribute, so GetImage
			// returns null.
			ToolboxBitmapAttribute attribute = TypeDescriptor.GetAttributes(type)[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;
			if (attribute != null)
				return (Bitmap)attribute.GetImage(type);
			else
				return null;
		}

		/// <summary>
		/// Calls must be paired with ContinuePainting, or the control stays unpainted.
		/// </summary>
		public static void StopPainting(Control control)
		{
			SendMessage(control.Handle, WM_SETREDRAW, 0, IntPtr.Zero);
		}
		public static void ContinuePainting(Control control)
		{
			SendMessage(control.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
			// Invalidating children and then Update repaints at once what changed while redrawing
			// was off.
			control.Invalidate(true);
			control.Update();
		}

		public static Type TypeForImage(ControlType type)
		{
			switch (type)
			{
				case ControlType.Check:
					return typeof(CheckBox);
				case ControlType.Combo:
					return typeof(ComboBox);
				case ControlType.DateTimePicker:
					return typeof(DateTimePicker);
				case ControlType.Image:
					return typeof(PictureBox);
				case ControlType.Label:
					return typeof(Label);
				case ControlType.Prompt:
					return typeof(ContextMenuStrip);
				case ControlType.TextBox:
					return typeof(TextBox);
				case ControlType.TextArea:
					return typeof(DomainUpDown);
				default:
					return typeof(TextBox);
			}
		}
	}
}
