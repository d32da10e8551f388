/*
 * Closes a docking pane after letting its tool window react. If the pane's first child control is
 * an AbstractToolWindow, it gets OnClose first. When RemoveOnClose is set, it is also removed from
 * the environment before the base close runs.
 */
using System;
using Infragistics.Win.UltraWinDock;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE
{
	public class GxDockableControlPane: DockableControlPane
	{
		public GxDockableControlPane(string key, string text, Control control)
			: base(key, text, control)
		{		 
		}

		public override void Close(bool closeChildPane)
		{
			if (Element != null && Element.Control != null && Element.Control.Controls.Count > 0)
			{
				AbstractToolWindow tw = Element.Control.Controls[0] as AbstractToolWindow;
				if (tw != null)
				{
					tw.OnClose();
					if (tw.RemoveOnClose)
						MdiMainWindow.Environment.RemoveToolWindow(tw);
				}
			}
			base.Close(closeChildPane);
		}

	}
}
