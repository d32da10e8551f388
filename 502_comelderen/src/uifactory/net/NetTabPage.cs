/*
 * Adapts a WinForms TabPage to ITabPage. The constructor parents the GXPanel's NetPanel peer to
 * the page and copies the tab control's colours. setVisible adds the page to or removes it from
 * the owning control's TabPages.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace com.elderen.uifactory.net
{
	public class NetTabPage : ITabPage
	{
		NetTabControl tabControl;
		TabPage page;
		int visible;
		public NetTabPage(ITabControl tab, com.elderen.ui.GXPanel panel, String title, int w, int h)
		{
			visible = 1; 
			tabControl = (NetTabControl)tab;
			page = new TabPage();
			page.Text = title;
			NetPanel p = (NetPanel)panel.getIPanel().getUIPeer();
			p.setBounds(0, 0, w, h);
			p.setIBackground(tab.getIBackground());
			p.setIForeground(tab.getIForeground());
			page.BackColor = Color.FromArgb(tab.getIBackground());
			page.ForeColor = Color.FromArgb(tab.getIForeground());
			p.Parent = page;
		}
		/// <summary>
		/// A page starts at 1. A nonzero change appends the TabPage at the end of the tabs, and 0
		/// removes it by index.
		/// </summary>
		public void setVisible(int visible)
		{
			if (this.visible != visible)
			{
				if (visible != 0)
				{
					tabControl.TabPages.Add(page);
				}
				else
				{
					tabControl.TabPages.RemoveAt(tabControl.TabPages.IndexOf(page));
				}
			}
			this.visible = visible;
		}
		public int getVisible()
		{
			return visible;
		}
		public void setTitle(String title)
		{
			page.Text = title;
		}
		public String getTitle()
		{
			return page.Text;
		}
		public object getUIPeer()
		{
			return page;
		}
	}
}
