/*
 * Wraps a new panel, placed at the given bounds, in a GXPanel and keeps the page's colors. The
 * constructor registers the page with the tab control, which assigns the page number that
 * setCaption uses later. A caption is applied only when that number does not exceed the control's
 * page count.
 */
using System;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public  class GXTabPage
	{
		private GXPanel panel;
		private int fore;
		private int back;
		
		public GXTabPage(GXTabControl tabControl, System.String title, int x, int y, int w, int h, int back, int fore, int border, int style)
		{
			this.fore = fore;
			this.back = back;
			IPanel p = UIFactory.getPanel();
			p.setBounds(x, y, w, h);
			panel = new GXPanel(p, x, y, w, h);
			tabControl.addTabPage(this, title, w, h);
		}

		public int getIForeground()
		{
			return fore;
		}

		public int getIBackground()
		{
			return back;
		}
		
		public  void  setActive()
		{
		}
		
		public  GXPanel getGXPanel()
		{
			return panel;
		}
		
		public  void  setCaption(System.String caption)
		{
			GXPanel panel = getGXPanel();
			int tabPage = panel.getTabPage();
			if (tabPage <= panel.getTabControl().getPageCount())
				panel.getTabControl().getPage(tabPage).setTitle(caption);
		}
	}
}
