/*
 * ListView that, after normal message handling, raises a Scroll event for vertical scroll bar
 * messages and a MouseWheel event for wheel messages.
 */
using System.Windows.Forms;

namespace RenteVel
{
	internal class ScrollingListView : ListView
	{
		#region User events

		public event ScrollEventHandler Scroll;

		#endregion

		#region Const

		const int WM_VSCROLL = 0x115;
		const int WM_MOUSEWHEEL = 0x20A;

		#endregion

		#region Protected methods

		protected virtual void OnScroll(ScrollEventArgs e)
		{
			Scroll?.Invoke(this, e);
		}

		#endregion

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			switch (m.Msg)
			{
				case WM_VSCROLL:
					// The low 16 bits of WParam carry the scroll request code; the new position is
					// passed as 0.
					OnScroll(new ScrollEventArgs((ScrollEventType)(m.WParam.ToInt32() & 65535), 0));
					break;
				case WM_MOUSEWHEEL:
					OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
					break;
			}
		}
	}
}
