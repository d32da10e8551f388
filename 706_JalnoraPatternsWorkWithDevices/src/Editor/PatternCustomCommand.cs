/*
 * Names the custom commands for device filters, orders and callbacks, and for layout operations:
 * refresh, add, drag, create, inserting several item kinds, outliner drop and stencil updates.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public enum PatternCustomCommand
	{
		DeviceChangeFilters,
		DeviceChangeOrders,
		DeviceCallbackExec,
		LayoutRefreshData,
		LayoutAddAction,
		LayoutDragAction,
		CreateLayout,
		LayoutInsertActionItem,
		LayoutInsertDataItem,
		LayoutInsertGridItem,
		LayoutInsertSimpleGridItem,
		LayoutInsertFactoryItem,
		LayoutInsertActionGroup,
		LayoutOutlinerDrop,
		LayoutUpdateStencil,
		LayoutInsertStencilBySelectDialog,
	}
}
