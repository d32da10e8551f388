/*
 * Puts the base popup menu on the parent control's Windows Forms ContextMenu. Items are added as
 * their MenuItem peers, found by exact caption and removed by position. When the parent is a
 * TextBox, the standard edit entries are built on construction, and the Popup event calls
 * menuShown to refresh them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MenuItem = System.Windows.Forms.MenuItem;
using com.elderen.ui;
using com.elderen.uifactory;

namespace com.elderen.net
{
	public class NetPopupMenu : PopupMenu
	{
		private ContextMenu menu;
		/// <summary>
		/// Maps each added MenuItem peer to its item name; adding the same peer twice makes
		/// Hashtable.Add throw ArgumentException.
		/// </summary>
		Hashtable items = new Hashtable();
		public NetPopupMenu(com.elderen.uifactory.IComponent parent) : base (parent)
		{
			Control ctrl = (Control) parent;

			// An existing ContextMenu is reused, so several popup menus built on one control share
			// one item list.
			if ( ctrl.ContextMenu == null )
				ctrl.ContextMenu = new ContextMenu();
			menu = ctrl.ContextMenu;
			
			if (parent is TextBox)
			{
				// Runs only after menu is assigned, because the overridden add and addSeparator
				// write into it.
				addDefaultItems();
				menu.Popup += new EventHandler(menu_click);
			}
		}

		private void menu_click(object source, System.EventArgs e)
		{
			menuShown();
		}

		public override void addSeparator()
		{
			MenuItem md = new MenuItem();
			md.Text = "-";
			menu.MenuItems.Add( md) ;
		}
		
		public override IMenuItem add( IMenuItem menuItem )
		{
			MenuItem mi = (MenuItem) menuItem.getUIPeer();
			items.Add( mi, menuItem.getName() );
			menu.MenuItems.Add( mi );
			return menuItem;
		}

		/// <summary>
		/// Captions are compared case-sensitively; -1 comes back when no item matches.
		/// </summary>
		public override int getIndex(string action)
		{
			int numItems = menu.MenuItems.Count;
			for (int i=0; i<numItems; i++)
			{
				String text = menu.MenuItems[i].Text;
				if ( text != null && text.Equals(action))
				{
					return i;
				}
			}
			return -1;
		}
		public override MenuItem getItem(int index)
		{
			return menu.MenuItems[index];
		}
		#region Properties

		public override object getUIPeer()
		{
			return menu;
		}
		public override int getMenuItemCount()
		{
			return menu.MenuItems.Count;
		}
		public override void removeMenuItem(int index)
		{
			// Out-of-range indexes return without change, including the -1 that getIndex gives for
			// an unknown caption. Any exception raised by the removal is swallowed.
			if (index < 0 || index >= getMenuItemCount())
				return;
			try
			{
				MenuItem mi = menu.MenuItems[index];
				if (mi != null)
				{
					items.Remove(mi);
					menu.MenuItems.RemoveAt(index);
				}
			}
			catch (Exception exc)
			{
			}
		}
		#endregion
	}
}
