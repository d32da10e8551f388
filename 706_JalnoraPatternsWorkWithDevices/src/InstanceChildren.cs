/*
 * Defines, as string constants in nested static classes, the names of child entries, with one
 * class per kind of parent. Values often match other class names in lowerCamel form. For example,
 * Level holds "list" and "detail" beside the List and Detail classes, and Layout holds "table"
 * beside LayoutTable, whose "row" leads to LayoutTableRow and its "cell". The classes have no
 * state or methods. Several values equal keys in InstanceAttributes, such as "attribute" and
 * "breakBy", so a key's text does not reveal which set it belongs to.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
    public static class InstanceChildren
    {
        /// <summary>
        /// BreakBy, FilterSearch and Order each have one child key, "attribute". That is the same
        /// text InstanceAttributes uses for its Attribute keys.
        /// </summary>
        public static class BreakBy
        {
            public const string Attribute = "attribute";
        }

        /// <summary>
        /// Detail, List, Panel and Section all have "layout" and "gridData". Only Detail adds
        /// "sections", and the Sections class in turn holds the single key "section".
        /// </summary>
        public static class Detail
        {
            public const string Layout = "layout";
            public const string GridData = "gridData";
            public const string Sections = "sections";
        }

        public static class FilterAttributes
        {
            public const string FilterAttribute = "filterAttribute";
        }

        public static class FilterSearch
        {
            public const string Attribute = "attribute";
        }

        /// <summary>
        /// GridData's "orders" corresponds to the Orders class, which holds "order", and Order
        /// holds "attribute". "breakBy" equals InstanceAttributes.FilterSearch.BreakBy.
        /// </summary>
        public static class GridData
        {
            public const string Orders = "orders";
            public const string BreakBy = "breakBy";
            public const string Search = "search";
            public const string Advanced = "advanced";
        }

        /// <summary>
        /// Instance has two children, "notifications" and "level", and only "level" has a class of
        /// its own here.
        /// </summary>
        public static class Instance
        {
            public const string Notifications = "notifications";
            public const string Level = "level";
        }

        /// <summary>
        /// Layout's "actionGroups" leads to LayoutActionGroups ("actionGroup"), and from there to
        /// LayoutActionGroup, whose single key is "item".
        /// </summary>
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

        public static class LayoutActionGroupItem
        {
            public const string Action = "action";
            /// <summary>
            /// "actionGroup" here is camel-cased, while LayoutBaseCellItem, LayoutSectionItem and
            /// LayoutTableCell use "actiongroup" in all lowercase. The two are different strings.
            /// </summary>
            public const string ActionGroup = "actionGroup";
            public const string Data = "data";
            public const string Search = "search";
            public const string Textblock = "textblock";
            public const string Image = "image";
            public const string Ucw = "ucw";
        }

        public static class LayoutActionGroups
        {
            public const string ActionGroup = "actionGroup";
        }

        /// <summary>
        /// LayoutBaseCellItem, LayoutSectionItem and LayoutTableCell declare the same 23 keys, with
        /// identical values and in identical order. A new key in one of them is absent from the
        /// other two until it is added there too.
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
        /// LayoutGrid, LayoutGroup, LayoutTabItem, LayoutUCItem and LayoutUCWebItem each hold only
        /// "table". That is the same text as Layout.Table and the Table keys of the three
        /// cell-level classes.
        /// </summary>
        public static class LayoutGrid
        {
            public const string Table = "table";
        }

        public static class LayoutGroup
        {
            public const string Table = "table";
        }

        /// <summary>
        /// LayoutNamedTable and LayoutTable both use "row" for their child, and LayoutTableRow uses
        /// "cell".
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

        /// <summary>
        /// LayoutSimpleGrid, LayoutTab, LayoutSection, LayoutActionBar and LayoutActionGroup all
        /// use the same child key, "item".
        /// </summary>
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
        /// Level's "list" and "detail" match the List and Detail classes below and in
        /// InstanceAttributes.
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

        public static class Sections
        {
            public const string Section = "section";
        }
    }
}
