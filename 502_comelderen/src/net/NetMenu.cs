/*
 * Wraps a WinForms MenuItem behind the IMenu interface, exposing its text, enabled and checked
 * state, child items and removal by index. The first constructor builds a clickable item that
 * notifies a single action listener on Click, and toggles its check mark when created checked. The
 * second builds a container menu whose listener, once added, is notified when its submenu pops up.
 * Either way the listener receives a NetActionEvent carrying this menu's name.
 */
using System;
using System.Windows.Forms;

using com.elderen.uifactory;

namespace com.elderen.net
{
	public class NetMenu : com.elderen.uifactory.IMenu
	{		
		private MenuItem menu;
		private string name;

		private com.elderen.uifactory.IActionListener actionListener;
		private bool hasActionListener;


		/// <summary>
		/// Click handlers run in subscription order, so for a checked item the check mark flips
		/// before menu_click notifies the listener. Setting hasActionListener here stops
		/// addActionListener from subscribing a second time.
		/// </summary>
		public NetMenu(string caption, string name, string shortcut, int modifier, bool ischecked, bool enabled, bool separator, int keyCode)
		{
			this.name = name;
			menu=new MenuItem();
			setText(caption);
			
			if (ischecked)
			{
				menu.Checked = true;
				menu.Click += new EventHandler(checkmenu_click);
			}

			menu.Enabled = enabled;

			menu.Click += new EventHandler(menu_click);
			hasActionListener = true;
		}

		public void addSeparator()
		{
			MenuItem mi = new MenuItem();
			mi.Text = "-";
			// WinForms draws a child item whose text is "-" as a separator line.
			menu.MenuItems.Add(mi);
		}

		private void checkmenu_click(Object source, EventArgs e)
		{
			menu.Checked = !menu.Checked;
		}

		public NetMenu(string caption, string name, string shortcut, int modifier, bool enabled)
		{
			this.name = name;
			menu=new MenuItem();
			menu.Text=caption;
			menu.Enabled = enabled;
		}

		public com.elderen.uifactory.IMenuItem add(com.elderen.uifactory.IMenuItem menuItem)
		{
			// The item's peer must be a WinForms MenuItem or the cast throws; the same wrapper is
			// returned to the caller.
			menu.MenuItems.Add((MenuItem) menuItem.getUIPeer());
			return menuItem;
		}
		

		public string getName()
		{
			return name;
		}

		public object getUIPeer()
		{
			return menu;
		}

		/// <summary>
		/// Only one listener is kept, so a later call replaces the earlier one. For menus from the
		/// second constructor the first call hooks Popup, so the listener fires when the submenu
		/// opens.
		/// </summary>
		public void addActionListener(com.elderen.uifactory.IActionListener actionListener)
		{
			this.actionListener = actionListener;
			if (!hasActionListener)
			{
				hasActionListener = true;
				menu.Popup += new EventHandler(menu_click);
			}
		}

		private void menu_click(Object source, EventArgs e)
		{
			actionListener.actionPerformed(new NetActionEvent(this, 0, name)); 
		}

		public void setVisible(bool visible)
		{
		} 

		public bool getVisible()
		{
			return true;
		} 

		public void setText(string text)
		{
			menu.Text = text;
		} 

		public string getText()
		{
			return menu.Text;
		}

		public string getCaption()
		{
			return menu.Text;
		}

		public void setCaption(string text)
		{
			menu.Text = text;
		} 

		public void setGXVisible(int value)
		{
		} 

		public byte getGXVisible()
		{
			return (byte)1;
		} 

		public void setGXEnabled(int value)
		{
			// Any nonzero value enables the item; for example 2 enables it, and getGXEnabled then
			// returns 1.
			menu.Enabled = !(value==0);
		} 

		public byte getGXEnabled()
		{
			if (!menu.Enabled)
				return 0;
			return 1;
		} 

		public void setGXChecked(int value)
		{
			menu.Checked = !(value==0);
		} 

		public byte getGXChecked()
		{
			if (!menu.Checked)
				return 0;
			return 1;
		} 

		public int getMenuItemCount()
		{
			return menu.MenuItems.Count;
		} 

		public void removeMenuItem(int index)
		{
			// An index outside the range is ignored without an error.
			try
			{
                menu.MenuItems.RemoveAt(index);
			}
			catch (Exception)
			{
			}
		}
	}
}
