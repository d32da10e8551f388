/*
 * Converts WinForms mouse information into IMouseEvent, keeping coordinates in the source
 * control's client space together with copies passed through NetFrame.unscaleWidth and
 * NetFrame.unscaleHeight. One constructor takes the positions straight from MouseEventArgs. The
 * other, for events without coordinates, reads the current cursor position and takes a click count
 * supplied by the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.elderen.uifactory
{
	public class NetMouseEvent : IMouseEvent
	{
		private MouseEventArgs mevent;
		private int x;
		private int y;
		private int usx;
		private int usy;
		EventArgs eventArgs;

		private Object source;

		int clicks;
		bool consumed;

		public NetMouseEvent(object source, EventArgs e, int clicks)
		{
			this.clicks = clicks;
			this.eventArgs = e;
			this.source = source;
            
			// A null source leaves all coordinates at zero.
			Control sourceControl = (Control)source;
			if (sourceControl != null)
			{
				// Control.MousePosition is in screen coordinates; RectangleToClient maps it into
				// the source control's client area.
				Rectangle rectangle = sourceControl.RectangleToClient(new Rectangle(Control.MousePosition.X, Control.MousePosition.Y, 1, 1));
				x = rectangle.X;
				y = rectangle.Y;
				usx = NetFrame.unscaleWidth(x);
				usy = NetFrame.unscaleHeight(y);
			}
		}

		public NetMouseEvent(object source, MouseEventArgs e)
		{
			this.mevent = e;
			this.source = source;
			x = e.X;
			y = e.Y;
			
			usx = NetFrame.unscaleWidth(x);
			usy = NetFrame.unscaleHeight(y);
		}

		public object getSource()
		{
			return source;
		}

		public void consume()
		{
			consumed = true;
		}

		public bool isConsumed()
		{
			return consumed;
		}

		public int getY()
		{
			return y;
		}

		public int getX()
		{
			return x;
		}

		public int getUnscaledY()
		{
			return usy;
		}

		public int getUnscaledX()
		{
			return usx;
		}

		/// <summary>
		/// Only the scaled coordinate changes; the unscaled copy keeps the value set by the
		/// constructor.
		/// </summary>
		public void setY(int ny)
		{
			y=ny;
		}

		public void setX(int nx)
		{
			x=nx;
		}

		public bool isPopupTrigger()
		{
			return false;
		}

		public int getClickCount()
		{
			// isPopupTrigger is always false here, so this returns clicks, which stays 0 for
			// events built from MouseEventArgs.
			if (!isPopupTrigger())
				return clicks;
			return 0;
		}

		public string toString()
		{
			return "MouseEvent "+mevent+ " Event: "+ eventArgs + " this "+this.GetHashCode();

		}
	}
}
