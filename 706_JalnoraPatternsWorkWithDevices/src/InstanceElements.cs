/*
 * Holds the element-name constants for pattern instance trees. Each constant's value is exactly
 * its own identifier, which lets code refer to element names without repeating string literals.
 * Because these are const fields, the compiler copies their values into the calling assemblies, so
 * changing a value requires rebuilding every assembly that uses it.
 */
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Instance elements
	/// </summary>
	public static class InstanceElements
	{
		/// <summary>
		/// Top-level element names: instance, notifications, level, panel, list, detail, and
		/// sections with their section items.
		/// </summary>
		public const string Instance = "Instance";
		public const string Notifications = "Notifications";
		public const string Level = "Level";
		public const string Panel = "Panel";
		public const string List = "List";
		public const string Detail = "Detail";
		public const string Sections = "Sections";
		public const string Section = "Section";

		#region LayoutSD

		/// <summary>
		/// The LayoutSD names cover layout tables with rows and cells, named tables, grids and
		/// simple grids, tabs, groups, and leaf items such as data, action, image and text blocks.
		/// </summary>
		public const string Layout = "Layout";
		public const string LayoutBaseTableItem = "LayoutBaseTableItem";
		public const string LayoutTable = "LayoutTable";
		public const string LayoutTableRow = "LayoutTableRow";
		public const string LayoutBaseCellItem = "LayoutBaseCellItem";
		public const string LayoutTableCell = "LayoutTableCell";
		public const string LayoutNamedTable = "LayoutNamedTable";
		public const string LayoutGrid = "LayoutGrid";
		public const string LayoutSimpleGrid = "LayoutSimpleGrid";
		public const string LayoutSimpleGridItem = "LayoutSimpleGridItem";
		public const string LayoutTab = "LayoutTab";
		public const string LayoutTabItem = "LayoutTabItem";
		public const string LayoutGroup = "LayoutGroup";
		public const string LayoutOneContent = "LayoutOneContent";
		public const string LayoutAllContent = "LayoutAllContent";
		public const string LayoutComponent = "LayoutComponent";
		public const string LayoutHtml = "LayoutHtml";
		public const string LayoutErrorViewer = "LayoutErrorViewer";
		public const string LayoutContentPlaceHolder = "LayoutContentPlaceHolder";
		public const string LayoutEmbeddedPage = "LayoutEmbeddedPage";
		public const string LayoutHyperLink = "LayoutHyperLink";
		public const string LayoutHorizontalRule = "LayoutHorizontalRule";
		public const string LayoutActionGroupBlock = "LayoutActionGroupBlock";
		public const string LayoutDataItem = "LayoutDataItem";
		public const string LayoutUCItem = "LayoutUCItem";
		public const string LayoutUCWebItem = "LayoutUCWebItem";
		public const string LayoutSectionItem = "LayoutSectionItem";
		public const string LayoutSection = "LayoutSection";
		public const string LayoutActionItem = "LayoutActionItem";
		public const string LayoutImage = "LayoutImage";
		public const string LayoutTextblock = "LayoutTextblock";
		/// <summary>
		/// Action bar names follow the nesting of their identifiers: LayoutActionBar,
		/// LayoutActionGroups, LayoutActionGroup and LayoutActionGroupItem.
		/// </summary>
		public const string LayoutActionBar = "LayoutActionBar";
		public const string LayoutActionGroups = "LayoutActionGroups";
		public const string LayoutActionGroup = "LayoutActionGroup";
		public const string LayoutActionGroupItem = "LayoutActionGroupItem";
		public const string LayoutSearch = "LayoutSearch";
		/// <summary>
		/// Grid data and search names come in families sharing a stem, such as FilterAttributes,
		/// FilterAttribute and Orders, Order, OrderAttribute, or BreakBy and BreakByAttribute.
		/// </summary>
		public const string GridData = "GridData";
		public const string FilterSearch = "FilterSearch";
		public const string FilterSearchAttribute = "FilterSearchAttribute";
		public const string FilterAttributes = "FilterAttributes";
		public const string FilterAttribute = "FilterAttribute";
		public const string Orders = "Orders";
		public const string Order = "Order";
		public const string OrderAttribute = "OrderAttribute";
		public const string BreakBy = "BreakBy";
		public const string BreakByAttribute = "BreakByAttribute";

		#endregion
	}
}
