/*
 * Adapts the environment's menu component to the menu service interfaces. Most members forward
 * directly to CoreBase.Environment.Menu, and the ShowContextMenu overloads differ only in passing
 * an active item index or key and context data. The constructor re-raises the component's close
 * event as AfterMenuCloseup. IsMainMenuPopupOpen reads the toolbar manager's PopupControls
 * property by name through a compiled expression kept in a static field.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using System.Linq.Expressions;
using Infragistics.Win.UltraWinToolbars;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.FrameworkDE;

namespace Jalnora.Core.UI.Services
{
	public class MenuService : AbstractService, IMenuService, IGxService, IMenuServiceExtra
	{
		public MenuService()
		{
			// Subscribes once per instance, so each time the menu closes, AfterMenuCloseup is
			// raised from this service.
			CoreBase.Environment.Menu.AfterMenuClose += Menu_AfterMenuClose;
		}

		void Menu_AfterMenuClose(object sender, EventArgs e)
		{
			if (AfterMenuCloseup != null)
			{
				// Handlers receive null rather than EventArgs.Empty, so they must not use e.
				AfterMenuCloseup(this, null);
			}
		}

		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SMenuService;
			}
		}

		/// <summary>
		/// Dispatched after (this.IsContextMenuOpen() is false)
		/// </summary>
		public event EventHandler AfterMenuCloseup;
		#region IMenuService Members

		public void ShowContextMenu(Guid packageId, string menuId, Point screenPoint)
		{
			// With no context data, the call forwards null and sets no active item.
			ShowContextMenu(packageId, menuId, screenPoint, null);
		}

		public void ShowContextMenu(int activeItemIndex, Guid packageId, string menuId, Point screenPoint)
		{
			// The active item index is passed straight through, so its valid range is whatever the
			// menu component accepts.
			CoreBase.Environment.Menu.ShowContextMenu(packageId, menuId, screenPoint, null, activeItemIndex);
		}

		public void ShowContextMenu(string activeItemKey, Guid packageId, string menuId, Point screenPoint)
		{
			CoreBase.Environment.Menu.ShowContextMenu(packageId, menuId, screenPoint, null, activeItemKey);
		}

		public void ShowContextMenu(Guid packageId, string menuId, Point screenPoint, object contextData)
		{
			CoreBase.Environment.Menu.ShowContextMenu(packageId, menuId, screenPoint, contextData);
		}

		public void ShowContextMenu(int activeItemIndex, Guid packageId, string menuId, Point screenPoint, object contextData)
		{
			CoreBase.Environment.Menu.ShowContextMenu(packageId, menuId, screenPoint, contextData, activeItemIndex);
		}

		public void ShowContextMenu(string activeItemKey, Guid packageId, string menuId, Point screenPoint, object contextData)
		{
			CoreBase.Environment.Menu.ShowContextMenu(packageId, menuId, screenPoint, contextData, activeItemKey);
		}

		public void CloseContextMenu()
		{
			CoreBase.Environment.Menu.CloseContextMenu();
		}

		/// <summary>
		/// See <see cref="IMenuService"/> for more information
		/// </summary>
		public IMenuItem GetMenuItem(Guid packageId, string menuId)
		{
			return CoreBase.Environment.Menu.GetMenuItem(packageId, menuId);
		}

		/// <summary>
		/// See <see cref="IMenuService"/> for more information.
		/// The returned IMenuList reflects *a* drop down menu (not the toolbar button).
		/// </summary>
		public IMenuList GetMenuItemContext(Guid packageId, string menuId)
		{
			return CoreBase.Environment.Menu.GetMenuItemContext(packageId, menuId);
		}


		/// <summary>
		/// See <see cref="IMenuService"/> for more information
		/// </summary>
		public IMenuList RecentsToolbar
		{
			get { throw new NotImplementedException(); }
		}

		public void UpdateDynamic(Guid packageId, string menuId)
		{
			CoreBase.Environment.Menu.UpdateDynamic(packageId, menuId);
		}

		/// <summary>
		/// See <see cref="IMenuService"/> for more information
		/// </summary>
		public IMenuList AddToolBar(Guid packageId, string name, int maxItems)
		{
			return CoreBase.Environment.Menu.AddToolbar(packageId, name, maxItems);
		}

		#endregion

		#region IMenuServiceExtra Members

		public bool IsContextMenuOpen()
		{
			return CoreBase.Environment.Menu.IsContextMenuOpen;
		}

		public bool IsMainMenuPopupOpen()
		{
			// Returns false when the main window is not an MdiMainWindow or has no toolbar
			// manager.
			MdiMainWindow mw = UIServices.Environment.MainWindow as MdiMainWindow;
			if (mw != null)
			{
				ToolBarManager tbm = mw.ToolBarManager;
				if (tbm != default(ToolBarManager))
				{
					// The property accessor is compiled only on the first call, and later calls
					// just invoke the cached delegate.
					if (m_MainMenuPopupControlsPropertyResolver == null)
					{
						var toolBarManager = Expression.Parameter(tbm.GetType(), "ToolBarManager");
						m_MainMenuPopupControlsPropertyResolver = Expression.Lambda<Func<ToolBarManager, object>>(Expression.Property(toolBarManager, "PopupControls"), toolBarManager).Compile();
					}
					if (m_MainMenuPopupControlsPropertyResolver != null)
					{
						// The popup list is open when it has any entries. With one submenu dropped
						// down, Count is 1 and the result is true.
						return ((List<PopupControlBase>)m_MainMenuPopupControlsPropertyResolver(
																tbm)).Count > 0;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Static, so every instance shares the accessor built on the first call.
		/// </summary>
		private static Func<Jalnora.FrameworkDE.ToolBarManager, object> m_MainMenuPopupControlsPropertyResolver;

		#endregion
	}
}
