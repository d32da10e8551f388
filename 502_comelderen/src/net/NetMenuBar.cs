/*
 * A WinForms MainMenu that serves as the IMenuBar and as its own UI peer, attaching each added
 * menu's MenuItem peer as a top-level entry.
 */
using System;
using System.Windows.Forms;

namespace com.elderen.net
{
	public class NetMenuBar : MainMenu, com.elderen.uifactory.IMenuBar
	{
		public NetMenuBar(): base()
		{
		}

		public void dispose()
		{
		}

		public int getClientHeight()
		{
			return 0;
		}

		public com.elderen.uifactory.IMenu add(com.elderen.uifactory.IMenu menu)
        {
            // When ClientPreferences.IsSmartPhone is set, only the first two menus are attached;
            // later ones are still returned but never shown.
            if (ClientPreferences.IsSmartPhone)
            {
                if (this.MenuItems.Count < 2)
			        this.MenuItems.Add((MenuItem) menu.getUIPeer());
            }
            else
            {
                this.MenuItems.Add((MenuItem) menu.getUIPeer());
            }
			return menu;
		}

		public object getUIPeer()
		{
			return this;
		}
	}
}
