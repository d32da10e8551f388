/*
 * Replaces the built-in captions, menu texts, tooltips and prompts of several Infragistics control
 * libraries with strings from InternalMessages. Each Load method targets one library's
 * ResourceCustomizer and sets a fixed list of keys, each to one message. Each method has its own
 * static flag, which it checks first and sets only after every string is applied, so later calls
 * do nothing. The methods share no other state and can be called in any order.
 * LoadUltraWinExplorerBarResources sets nothing.
 */
using System.Windows.Forms;
using Jalnora.FrameworkDE.Resources;
using Infragistics.Shared;

namespace Jalnora.FrameworkDE.Resources
{
	/// <summary>
	/// Static holder of one-time resource overrides; the flags at the end of the class record which
	/// groups have been applied.
	/// </summary>
	public static class InfragisticsResources
	{
		/// <summary>
		/// Overrides the toolbar manager's customize and reset captions and the quick-customize
		/// tooltips.
		/// </summary>
		public static void LoadUltraToolbarManagerResources()
		{
			// The flag is set only after the last SetCustomizedString below, so if one of them
			// throws, the flag stays false and the next call applies the whole group again.
			if (!m_UltraToolbarManagerResourcesLoad)
			{
				// Each library exposes its own Customizer, so keys set here only affect
				// UltraWinToolbars and must match that library's resource names exactly.
				ResourceCustomizer rc = Infragistics.Win.UltraWinToolbars.Resources.Customizer;
				rc.SetCustomizedString("AddRemoveButtons", InternalMessages.UltraToolbarManager_AddRemoveButtons);
				rc.SetCustomizedString("LockToolbars", InternalMessages.UltraToolbarManager_LockToolbars);
				rc.SetCustomizedString("QuickCustomizeToolKeyTip", InternalMessages.QuickCustomizeToolKeyTip);
				rc.SetCustomizedString("QuickCustomizeToolTip2000", InternalMessages.QuickCustomizeToolTip2000);
				rc.SetCustomizedString("QuickCustomizeToolTipXP", InternalMessages.QuickCustomizeToolTipXP);
				rc.SetCustomizedString("ResetToolbar", InternalMessages.UltraToolbarManager_ResetToolbar);
				m_UltraToolbarManagerResourcesLoad = true;
			}
		}
		/// <summary>
		/// Overrides the tabbed MDI context menu items for closing, maximizing, cancelling and
		/// moving tabs between groups.
		/// </summary>
		public static void LoadUltraWinTabbedMdiResources()
		{
			if (!m_UltraWinTabbedMdiResourcesLoad)
			{
				// The customizer from the UltraWinTabbedMdi library; its keys are separate from
				// the toolbar keys above.
				ResourceCustomizer rc = Infragistics.Win.UltraWinTabbedMdi.Resources.Customizer;
				rc.SetCustomizedString("MenuItemCancel", InternalMessages.Infragistics_TabbedMdi_MenuItemCancel);
				rc.SetCustomizedString("MenuItemClose", InternalMessages.Infragistics_TabbedMdi_MenuItemClose);
				rc.SetCustomizedString("MenuItemMaximize", InternalMessages.Infragistics_TabbedMdi_MenuItemMaximize);
				rc.SetCustomizedString("MenuItemMoveToNextGroup", InternalMessages.Infragistics_TabbedMdi_MenuItemMoveToNextGroup);
				rc.SetCustomizedString("MenuItemMoveToPreviousGroup", InternalMessages.Infragistics_TabbedMdi_MenuItemMoveToPreviousGroup);
				rc.SetCustomizedString("MenuItemNewHorizontalGroup", InternalMessages.Infragistics_TabbedMdi_MenuItemNewHorizontalGroup);
				rc.SetCustomizedString("MenuItemNewVerticalGroup", InternalMessages.Infragistics_TabbedMdi_MenuItemNewVerticalGroup);
				m_UltraWinTabbedMdiResourcesLoad = true;
			}
		}
		/// <summary>
		/// Overrides the dock manager's pane context menu entries and the tooltips of each pane
		/// caption button.
		/// </summary>
		public static void LoadUltraWinDockManagerResources()
		{
			if (!m_UltraWinDockManagerResourcesLoad)
			{
				// The customizer from the UltraWinDock library; twelve keys are set before the
				// flag is raised.
				ResourceCustomizer rc = Infragistics.Win.UltraWinDock.Resources.Customizer;
				rc.SetCustomizedString("ContextMenuAutoHide", InternalMessages.Infragistics_DockManager_ContextMenuAutoHide);
				rc.SetCustomizedString("ContextMenuDockable", InternalMessages.Infragistics_DockManager_ContextMenuDockable);
				rc.SetCustomizedString("ContextMenuFloating", InternalMessages.Infragistics_DockManager_ContextMenuFloating);
				rc.SetCustomizedString("ContextMenuHide", InternalMessages.Infragistics_DockManager_ContextMenuHide);
				rc.SetCustomizedString("PaneButtonToolTipClose", InternalMessages.Infragistics_DockManager_PaneButtonToolTipClose);
				rc.SetCustomizedString("PaneButtonToolTipMaximize", InternalMessages.Infragistics_DockManager_PaneButtonToolTipMaximize);
				rc.SetCustomizedString("PaneButtonToolTipMenu", InternalMessages.Infragistics_DockManager_PaneButtonToolTipMenu);
				rc.SetCustomizedString("PaneButtonToolTipMinimize", InternalMessages.Infragistics_DockManager_PaneButtonToolTipMinimize);
				rc.SetCustomizedString("PaneButtonToolTipPin", InternalMessages.Infragistics_DockManager_PaneButtonToolTipPin);
				rc.SetCustomizedString("PaneButtonToolTipRestoreDown", InternalMessages.Infragistics_DockManager_PaneButtonToolTipRestoreDown);
				rc.SetCustomizedString("PaneButtonToolTipRestoreUp", InternalMessages.Infragistics_DockManager_PaneButtonToolTipRestoreUp);
				rc.SetCustomizedString("PaneButtonToolTipUnpin", InternalMessages.Infragistics_DockManager_PaneButtonToolTipUnpin);
				m_UltraWinDockManagerResourcesLoad = true;
			}
		}

		/// <summary>
		/// InternalMessages holds no captions for the explorer bar, so its built-in ones stay.
		/// </summary>
		public static void LoadUltraWinExplorerBarResources()
		{
		}

		/// <summary>
		/// Overrides the shared Infragistics.Win tab manager strings for the close, scroll and tab
		/// list buttons.
		/// </summary>
		public static void LoadWinResources()
		{
			if (!m_WinResourcesLoad)
			{
				// The base Infragistics.Win customizer, not one of a specific control library.
				ResourceCustomizer rc = Infragistics.Win.Resources.Customizer;
				rc.SetCustomizedString("TabManagerCloseButton", InternalMessages.Infragistics_TabManagerCloseButton);
				rc.SetCustomizedString("TabManagerScrollFirst", InternalMessages.Infragistics_TabManagerScrollFirst);
				rc.SetCustomizedString("TabManagerScrollLast", InternalMessages.Infragistics_TabManagerScrollLast);
				rc.SetCustomizedString("TabManagerScrollNext", InternalMessages.Infragistics_TabManagerScrollNext);
				rc.SetCustomizedString("TabManagerScrollNextPage", InternalMessages.Infragistics_TabManagerScrollNextPage);
				rc.SetCustomizedString("TabManagerScrollPrevious", InternalMessages.Infragistics_TabManagerScrollPrevious);
				rc.SetCustomizedString("TabManagerScrollPreviousPage", InternalMessages.Infragistics_TabManagerScrollPreviousPage);
				rc.SetCustomizedString("TabManagerTabListButton", InternalMessages.Infragistics_TabManagerTabListButton);
				m_WinResourcesLoad = true;
			}
		}

		/// <summary>
		/// Overrides grid prompts, data error messages, delete confirmations and row filter items.
		/// </summary>
		public static void LoadWinGridResources()
		{
			if (!m_WinGridResourcesLoad)
			{
				// Unlike the other groups, the InternalMessages names used here have no underscore
				// after the Infragistics prefix.
				ResourceCustomizer rc = Infragistics.Win.UltraWinGrid.Resources.Customizer;
				rc.SetCustomizedString("AddNewBoxDefaultPrompt", InternalMessages.InfragisticsAddNewBoxDefaultPrompt);
				rc.SetCustomizedString("DataErrorCellUpdateDateNotInMinMaxRange", InternalMessages.InfragisticsDataErrorCellUpdateDateNotInMinMaxRange);
				rc.SetCustomizedString("DataErrorCellUpdateEmptyValueNotAllowed", InternalMessages.InfragisticsDataErrorCellUpdateEmptyValueNotAllowed);
				rc.SetCustomizedString("DataErrorCellUpdateInvalidDataValue", InternalMessages.InfragisticsDataErrorCellUpdateInvalidDataValue);
				rc.SetCustomizedString("DataErrorCellUpdateInvalidDateFormat", InternalMessages.InfragisticsDataErrorCellUpdateInvalidDateFormat);
				rc.SetCustomizedString("DataErrorCellUpdateUnableToConvert", InternalMessages.InfragisticsDataErrorCellUpdateUnableToConvert);
				rc.SetCustomizedString("DataErrorCellUpdateUnableToUpdateValue", InternalMessages.InfragisticsDataErrorCellUpdateUnableToUpdateValue);
				rc.SetCustomizedString("DataErrorDeleteRowUnableToDelete", InternalMessages.InfragisticsDataErrorDeleteRowUnableToDelete);
				rc.SetCustomizedString("DataErrorMessageTitle", InternalMessages.InfragisticsDataErrorMessageTitle);
				rc.SetCustomizedString("DataErrorRowAddMessage", InternalMessages.InfragisticsDataErrorRowAddMessage);
				rc.SetCustomizedString("DataErrorRowUpdateUnableToUpdateRow", InternalMessages.InfragisticsDataErrorRowUpdateUnableToUpdateRow);
				rc.SetCustomizedString("DeleteMultipleRowsPrompt", InternalMessages.InfragisticsDeleteMultipleRowsPrompt);
				rc.SetCustomizedString("DeleteRowsMessageTitle", InternalMessages.InfragisticsDeleteRowsMessageTitle);
				rc.SetCustomizedString("DeleteSingleRowPrompt", InternalMessages.InfragisticsDeleteSingleRowPrompt);
				rc.SetCustomizedString("GroupByBoxDefaultPrompt", InternalMessages.InfragisticsGroupByBoxDefaultPrompt);
				rc.SetCustomizedString("RowFilterDialogBlanksItem", InternalMessages.InfragisticsRowFilterDialogBlanksItem);
				rc.SetCustomizedString("RowFilterDialogEmptyTextItem", InternalMessages.InfragisticsRowFilterDialogEmptyTextItem);
				rc.SetCustomizedString("RowFilterDropDownAllItem", InternalMessages.InfragisticsRowFilterDropDownAllItem);
				rc.SetCustomizedString("RowFilterDropDownBlanksItem", InternalMessages.InfragisticsRowFilterDropDownBlanksItem);
				rc.SetCustomizedString("RowFilterDropDownCustomItem", InternalMessages.InfragisticsRowFilterDropDownCustomItem);
				// Raised only once all twenty grid strings are set.
				m_WinGridResourcesLoad = true;
			}
		}

		/// <summary>
		/// One flag per Load method, each starting false so the first call applies its strings.
		/// </summary>
		private static bool m_UltraToolbarManagerResourcesLoad = false;
		private static bool m_UltraWinTabbedMdiResourcesLoad = false;
		private static bool m_UltraWinDockManagerResourcesLoad = false;
		/// <summary>
		/// This flag and the next are public, unlike the three above, so other code can read them
		/// or clear them to make the next Load call apply the strings again.
		/// </summary>
		public static bool m_WinResourcesLoad = false;
		public static bool m_WinGridResourcesLoad = false;
	}
}
