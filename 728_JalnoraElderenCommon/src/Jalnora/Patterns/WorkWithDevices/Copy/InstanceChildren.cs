/*
 * Holds the names of nested elements, one static group per parent kind, named like the groups of
 * InstanceAttributes. Read as a parent-to-child map, Level holds "list" and "detail", Detail holds
 * "layout", "gridData" and "sections", and Layout holds "table", "actionBar" and "actionGroups".
 * Tables hold "row", rows hold "cell", and a cell holds one of 23 item names. All members are
 * const strings, and BreakBy.Attribute takes its value from InstanceAttributes.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices.Copy
{
	/// <summary>
	/// Most groups hold one to four names, while LayoutBaseCellItem, LayoutSectionItem and
	/// LayoutTableCell hold 23 each.
	/// </summary>
	public static class InstanceChildren
	{
		public static class BreakBy
		{
			/// <summary>
			/// Defined through InstanceAttributes.BreakByAttribute.Attribute rather than a literal,
			/// so the two always hold the same value, "attribute".
			/// </summary>
			public const string Attribute = InstanceAttributes.BreakByAttribute.Attribute;

		}
		public static class Detail
		{
			public const string Layout = "layout";
			public const string GridData = "gridData";
			public const string Sections = "sections";

		}
		public static class FilterAttributes
		{
			/// <summary>
			/// The value is singular while the group name is plural, in line with Orders holding
			/// "order" and Sections holding "section".
			/// </summary>
			public const string FilterAttribute="filterAttribute";

		}
		public static class FilterSearch
		{
			/// <summary>
			/// A literal "attribute", equal in value to BreakBy.Attribute but not linked to it, so
			/// each must be changed on its own.
			/// </summary>
			public const string Attribute="attribute";

		}
		public static class GridData
		{
			/// <summary>
			/// "orders" and "breakBy" pair with the Orders and BreakBy groups of this class. Search
			/// and Advanced have no group of their own here.
			/// </summary>
			public const string Orders = "orders";
			public const string BreakBy = "breakBy";
			public const string Search = "search";
			public const string Advanced = "advanced";

		}
		public static class Instance
		{
			public const string Notifications = "notifications";
			public const string Level = "level";

		}
		public static class Layout
		{
			public const string Table = "table";
			public const string ActionBar = "actionBar";
			public const string ActionGroups = "actionGroups";

		}
		public static class LayoutActionBar
		{
			public const string Item = "item";

		}
		public static class LayoutActionGroup
		{
			public const string Item = "item";

		}
		/// <summary>
		/// Six of these seven names also appear in the 23-name lists below. The seventh,
		/// "actionGroup", is camel case where those lists use "actiongroup".
		/// </summary>
		public static class LayoutActionGroupItem
		{
			public const string Action = "action";
			public const string ActionGroup = "actionGroup";
			public const string Data = "data";
			public const string Search = "search";
			public const string Textblock = "textblock";
			public const string Image = "image";
			public const string Ucw = "ucw";

		}
		public static class LayoutActionGroups
		{
			/// <summary>
			/// Matches the camel-case spelling of LayoutActionGroupItem.ActionGroup rather than the
			/// lower-case "actiongroup" of the cell lists.
			/// </summary>
			public const string ActionGroup = "actionGroup";

		}
		/// <summary>
		/// Same 23 names and values as LayoutSectionItem and LayoutTableCell. The three are
		/// independent copies, so a new item kind has to be added to each.
		/// </summary>
		public static class LayoutBaseCellItem
		{
			public const string Table = "table";
			public const string Grid = "grid";
			public const string Tab = "tab";
			public const string Group = "group";
			public const string Data = "data";
			public const string Uc = "uc";
			public const string Ucw = "ucw";
			public const string Action = "action";
			public const string Textblock = "textblock";
			public const string Image = "image";
			public const string Search = "search";
			public const string OneContent = "oneContent";
			public const string AllContent = "allContent";
			public const string Component = "component";
			public const string Html = "html";
			/// <summary>
			/// "actiongroup", "simplegrid" and every name after it are all lower case, unlike
			/// "oneContent" and "allContent" above.
			/// </summary>
			public const string Actiongroup = "actiongroup";
			public const string Simplegrid = "simplegrid";
			public const string Errorviewer = "errorviewer";
			public const string Contentholder = "contentholder";
			public const string Embeddedpage = "embeddedpage";
			public const string Hyperlink = "hyperlink";
			public const string Horizontalrule = "horizontalrule";
			public const string Section = "section";

		}
		public static class LayoutGrid
		{
			public const string Table = "table";

		}
		public static class LayoutGroup
		{
			public const string Table = "table";

		}
		/// <summary>
		/// LayoutNamedTable and LayoutTable both name their entries "row", and LayoutTableRow names
		/// its entries "cell".
		/// </summary>
		public static class LayoutNamedTable
		{
			public const string Row = "row";

		}
		public static class LayoutSection
		{
			public const string Item = "item";

		}
		public static class LayoutSectionItem
		{
			public const string Table = "table";
			public const string Grid = "grid";
			public const string Tab = "tab";
			public const string Group = "group";
			public const string Data = "data";
			public const string Uc = "uc";
			public const string Ucw = "ucw";
			public const string Action = "action";
			public const string Textblock = "textblock";
			public const string Image = "image";
			public const string Search = "search";
			public const string OneContent = "oneContent";
			public const string AllContent = "allContent";
			public const string Component = "component";
			public const string Html = "html";
			public const string Actiongroup = "actiongroup";
			public const string Simplegrid = "simplegrid";
			public const string Errorviewer = "errorviewer";
			public const string Contentholder = "contentholder";
			public const string Embeddedpage = "embeddedpage";
			public const string Hyperlink = "hyperlink";
			public const string Horizontalrule = "horizontalrule";
			public const string Section = "section";

		}
		public static class LayoutSimpleGrid
		{
			public const string Item = "item";

		}
		public static class LayoutTab
		{
			public const string Item = "item";

		}
		public static class LayoutTabItem
		{
			public const string Table = "table";

		}
		public static class LayoutTable
		{
			public const string Row = "row";

		}
		public static class LayoutTableCell
		{
			public const string Table = "table";
			public const string Grid = "grid";
			public const string Tab = "tab";
			public const string Group = "group";
			public const string Data = "data";
			public const string Uc = "uc";
			public const string Ucw = "ucw";
			public const string Action = "action";
			public const string Textblock = "textblock";
			public const string Image = "image";
			public const string Search = "search";
			public const string OneContent = "oneContent";
			public const string AllContent = "allContent";
			public const string Component = "component";
			public const string Html = "html";
			public const string Actiongroup = "actiongroup";
			public const string Simplegrid = "simplegrid";
			public const string Errorviewer = "errorviewer";
			public const string Contentholder = "contentholder";
			public const string Embeddedpage = "embeddedpage";
			public const string Hyperlink = "hyperlink";
			public const string Horizontalrule = "horizontalrule";
			public const string Section = "section";

		}
		/// <summary>
		/// Ends the table chain: table to row to cell, with the cell's item names in
		/// LayoutTableCell.
		/// </summary>
		public static class LayoutTableRow
		{
			public const string Cell = "cell";

		}
		public static class LayoutUCItem
		{
			public const string Table = "table";

		}
		public static class LayoutUCWebItem
		{
			public const string Table = "table";

		}
		/// <summary>
		/// "list" and "detail" match the List and Detail groups, which in turn list "layout" and
		/// "gridData".
		/// </summary>
		public static class Level
		{
			public const string List = "list";
			public const string Detail = "detail";

		}
		public static class List
		{
			public const string Layout = "layout";
			public const string GridData = "gridData";

		}
		public static class Order
		{
			public const string Attribute = "attribute";

		}
		/// <summary>
		/// Plural parent, singular child; Order then lists "attribute".
		/// </summary>
		public static class Orders
		{
			public const string Order = "order";

		}
		public static class Panel
		{
			public const string Layout = "layout";
			public const string GridData = "gridData";

		}
		public static class Section
		{
			public const string Layout = "layout";
			public const string GridData = "gridData";

		}
		/// <summary>
		/// Each "section" entry corresponds to the Section group, which lists the same "layout" and
		/// "gridData" names as List, Panel and Detail.
		/// </summary>
		public static class Sections
		{
			public const string Section = "section";

		}
	}
}
