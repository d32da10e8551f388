/*
 * Declares the menu service. It shows and closes context menus at a screen point, located by
 * package Guid and menu id. It also looks up menu items and lists, adds toolbars and refreshes
 * dynamic menus.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface IMenuService: IGxService
	{
		void ShowContextMenu(System.Guid packageId, string menuId, Point screenPoint);
		/// <summary>
		/// These overloads differ only in how the initially active item is given (none, by index or
		/// by key) and whether a contextData object is passed along.
		/// </summary>
		void ShowContextMenu(int activeItemIndex, System.Guid packageId, string menuId, Point screenPoint);
		void ShowContextMenu(string activeItemKey, System.Guid packageId, string menuId, Point screenPoint);
		void ShowContextMenu(System.Guid packageId, string menuId, Point screenPoint, object contextData);
		void ShowContextMenu(int activeItemIndex, System.Guid packageId, string menuId, Point screenPoint, object contextData);
		void ShowContextMenu(string activeItemKey, System.Guid packageId, string menuId, Point screenPoint, object contextData);
        void CloseContextMenu();
		IMenuItem GetMenuItem(System.Guid packageId, string menuId);
		IMenuList GetMenuItemContext(System.Guid packageId, string menuId);
		IMenuList AddToolBar(System.Guid packageId, string name, int maxItems);
		IMenuList RecentsToolbar{get;}
		void UpdateDynamic(System.Guid packageId, string menuId);
	}

}
