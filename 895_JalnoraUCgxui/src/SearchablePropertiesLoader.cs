/*
 * Builds a table that lists, for each property name, the exact string values that property may
 * take. A single method does all the work. It creates a new Dictionary, adds each key with an
 * empty List, then appends that key's values through the indexer in a fixed order, and returns the
 * whole table. Nothing is kept between calls, so every call rebuilds every key and list from
 * scratch. Keys are written in mixed case, and SearchablePropertyMapLoader supplies lower-case
 * keys whose values are names of this form.
 */
using System.Collections.Generic;

namespace Jalnora.UC.gxui
{
    /// <summary>
    /// The class has no fields and only the method below, so an instance can be created at any time
    /// and the method has no call-order requirement with other code.
    /// </summary>
    public class SearchablePropertiesLoader
    {
        /// <summary>
        /// Each call returns a newly allocated dictionary with newly allocated lists. A caller may
        /// add, remove or reorder entries without affecting what the next call returns. Keys use
        /// the default ordinal, case-sensitive comparer, so "Visible" is found and "visible" is
        /// not. Being protected internal, the method can be reached from this assembly or from
        /// subclasses.
        /// </summary>
        protected internal Dictionary<string, List<string>> GetSearchableProperties()
        {
			// Every key below is added with Dictionary.Add rather than the indexer setter. Reusing
			// a name already added in this method therefore throws ArgumentException when the
			// method runs, instead of quietly replacing the earlier list, so each new key needs a
			// name not used anywhere else here.
			Dictionary<string, List<string>> searchableProperties = new Dictionary<string,List<string>>();
                // Every entry follows the same two steps. Add stores an empty list under the key,
                // then the indexer fetches that same list so values can be appended. The indexer
                // must use exactly the string passed to Add, because a misspelled or differently
                // cased key there throws KeyNotFoundException.
                searchableProperties.Add("Visible", new List<string>());
                // A List keeps insertion order, so Visible ends up as ["True", "False"]. Most
                // other boolean entries are added the other way round; for example AddSearchField
                // becomes ["False", "True"]. This matters to any code that reads an element by its
                // position.
                searchableProperties["Visible"].Add("True");
				searchableProperties["Visible"].Add("False");
                // Boolean values are stored as "True" and "False" with a capital first letter, the
                // same text bool.ToString produces. Values are kept exactly as written, so a
                // case-sensitive comparison against them must use this casing.
                searchableProperties.Add("AddSearchField", new List<string>());
                searchableProperties["AddSearchField"].Add("False");
				searchableProperties["AddSearchField"].Add("True");
                searchableProperties.Add("AnimateCollapse", new List<string>());
                searchableProperties["AnimateCollapse"].Add("False");
				searchableProperties["AnimateCollapse"].Add("True");
                searchableProperties.Add("AutoHeight", new List<string>());
                searchableProperties["AutoHeight"].Add("False");
				searchableProperties["AutoHeight"].Add("True");
                searchableProperties.Add("AutoReloadFilters", new List<string>());
                searchableProperties["AutoReloadFilters"].Add("False");
				searchableProperties["AutoReloadFilters"].Add("True");
                searchableProperties.Add("AutoSizeColumns", new List<string>());
                searchableProperties["AutoSizeColumns"].Add("False");
				searchableProperties["AutoSizeColumns"].Add("True");
                searchableProperties.Add("AutoWidth", new List<string>());
                searchableProperties["AutoWidth"].Add("False");
				searchableProperties["AutoWidth"].Add("True");
                searchableProperties.Add("Collapsible", new List<string>());
                searchableProperties["Collapsible"].Add("False");
				searchableProperties["Collapsible"].Add("True");
                searchableProperties.Add("DefaultResizable", new List<string>());
                searchableProperties["DefaultResizable"].Add("False");
				searchableProperties["DefaultResizable"].Add("True");
                searchableProperties.Add("DefaultSortable", new List<string>());
                searchableProperties["DefaultSortable"].Add("False");
				searchableProperties["DefaultSortable"].Add("True");
                // DefaultSortDir is not a boolean. Its list is ["ASC", "DESC"], written in upper
                // case.
                searchableProperties.Add("DefaultSortDir", new List<string>());
                searchableProperties["DefaultSortDir"].Add("ASC");
				searchableProperties["DefaultSortDir"].Add("DESC");
                searchableProperties.Add("DisplayInfo", new List<string>());
                searchableProperties["DisplayInfo"].Add("False");
				searchableProperties["DisplayInfo"].Add("True");
                searchableProperties.Add("EnableColumnHide", new List<string>());
                searchableProperties["EnableColumnHide"].Add("False");
				searchableProperties["EnableColumnHide"].Add("True");
                searchableProperties.Add("EnableColumnMove", new List<string>());
                searchableProperties["EnableColumnMove"].Add("False");
				searchableProperties["EnableColumnMove"].Add("True");
                searchableProperties.Add("EnableDragDrop", new List<string>());
                searchableProperties["EnableDragDrop"].Add("False");
				searchableProperties["EnableDragDrop"].Add("True");
                // FiltersMode is another non-boolean entry, and its list is ["Menu", "Panel"] in
                // that order.
                searchableProperties.Add("FiltersMode", new List<string>());
                searchableProperties["FiltersMode"].Add("Menu");
				searchableProperties["FiltersMode"].Add("Panel");
                searchableProperties.Add("ForceFit", new List<string>());
                searchableProperties["ForceFit"].Add("False");
				searchableProperties["ForceFit"].Add("True");
                searchableProperties.Add("Frame", new List<string>());
                searchableProperties["Frame"].Add("False");
				searchableProperties["Frame"].Add("True");
                searchableProperties.Add("Grouping", new List<string>());
                searchableProperties["Grouping"].Add("False");
				searchableProperties["Grouping"].Add("True");
                searchableProperties.Add("HideGroupedField", new List<string>());
                searchableProperties["HideGroupedField"].Add("False");
				searchableProperties["HideGroupedField"].Add("True");
                searchableProperties.Add("LoadingIndicator", new List<string>());
                searchableProperties["LoadingIndicator"].Add("False");
				searchableProperties["LoadingIndicator"].Add("True");
                searchableProperties.Add("LocalFilters", new List<string>());
                searchableProperties["LocalFilters"].Add("False");
				searchableProperties["LocalFilters"].Add("True");
                searchableProperties.Add("LockSelections", new List<string>());
                searchableProperties["LockSelections"].Add("False");
				searchableProperties["LockSelections"].Add("True");
                searchableProperties.Add("Paging", new List<string>());
                searchableProperties["Paging"].Add("False");
				searchableProperties["Paging"].Add("True");
                searchableProperties.Add("Pinned", new List<string>());
                searchableProperties["Pinned"].Add("False");
				searchableProperties["Pinned"].Add("True");
                searchableProperties.Add("RemoteSort", new List<string>());
                searchableProperties["RemoteSort"].Add("False");
				searchableProperties["RemoteSort"].Add("True");
                searchableProperties.Add("Resizable", new List<string>());
                searchableProperties["Resizable"].Add("False");
				searchableProperties["Resizable"].Add("True");
                // SearchFieldAutoRefresh differs from its False-first neighbours and lists "True"
                // first.
                searchableProperties.Add("SearchFieldAutoRefresh", new List<string>());
                searchableProperties["SearchFieldAutoRefresh"].Add("True");
				searchableProperties["SearchFieldAutoRefresh"].Add("False");
                // SelectionModel has four values, more than any entry before it. The list ends up
                // as ["Checkbox", "Radio", "Row", "SmartCheckbox"].
                searchableProperties.Add("SelectionModel", new List<string>());
                searchableProperties["SelectionModel"].Add("Checkbox");
				searchableProperties["SelectionModel"].Add("Radio");
				searchableProperties["SelectionModel"].Add("Row");
				searchableProperties["SelectionModel"].Add("SmartCheckbox");
                searchableProperties.Add("ShowFiltersMenu", new List<string>());
                searchableProperties["ShowFiltersMenu"].Add("False");
				searchableProperties["ShowFiltersMenu"].Add("True");
                searchableProperties.Add("SingleSelect", new List<string>());
                searchableProperties["SingleSelect"].Add("False");
				searchableProperties["SingleSelect"].Add("True");
                searchableProperties.Add("Stateful", new List<string>());
                searchableProperties["Stateful"].Add("False");
				searchableProperties["Stateful"].Add("True");
                searchableProperties.Add("StripeRows", new List<string>());
                searchableProperties["StripeRows"].Add("False");
				searchableProperties["StripeRows"].Add("True");
                searchableProperties.Add("TrackMouseOver", new List<string>());
                searchableProperties["TrackMouseOver"].Add("False");
				searchableProperties["TrackMouseOver"].Add("True");
                searchableProperties.Add("UseFilters", new List<string>());
                searchableProperties["UseFilters"].Add("False");
				searchableProperties["UseFilters"].Add("True");
                searchableProperties.Add("UseToolbar", new List<string>());
                searchableProperties["UseToolbar"].Add("False");
				searchableProperties["UseToolbar"].Add("True");
                searchableProperties.Add("Wrap", new List<string>());
                searchableProperties["Wrap"].Add("False");
				searchableProperties["Wrap"].Add("True");
                // From here the keys come in five blocks, one for each prefix: Center, East,
                // North, South and West. Each block uses the same thirteen suffixes in the same
                // order: Animate, AutoHide, AutoScroll, Border, Collapsed, CollapseMode,
                // Collapsible, DragDropMode, Floatable, Hidden, Layout, Split, TitleBar. The
                // blocks share no code. An option added to one prefix exists only for that prefix
                // until it is typed out in the other four.
                searchableProperties.Add("CenterAnimate", new List<string>());
                searchableProperties["CenterAnimate"].Add("False");
				searchableProperties["CenterAnimate"].Add("True");
                searchableProperties.Add("CenterAutoHide", new List<string>());
                searchableProperties["CenterAutoHide"].Add("False");
				searchableProperties["CenterAutoHide"].Add("True");
                searchableProperties.Add("CenterAutoScroll", new List<string>());
                searchableProperties["CenterAutoScroll"].Add("False");
				searchableProperties["CenterAutoScroll"].Add("True");
                // In every prefix block, Border is the only boolean listed "True" first;
                // CenterBorder, for example, is ["True", "False"].
                searchableProperties.Add("CenterBorder", new List<string>());
                searchableProperties["CenterBorder"].Add("True");
				searchableProperties["CenterBorder"].Add("False");
                searchableProperties.Add("CenterCollapsed", new List<string>());
                searchableProperties["CenterCollapsed"].Add("False");
				searchableProperties["CenterCollapsed"].Add("True");
                // CollapseMode takes "Mini" or "Normal". Two entries further down, DragDropMode
                // takes three values, "Disabled", "Floating" and "Portal", in that order. The
                // per-prefix Layout takes only "Default" or "Fit", fewer than the six of the
                // unprefixed Layout entry below.
                searchableProperties.Add("CenterCollapseMode", new List<string>());
                searchableProperties["CenterCollapseMode"].Add("Mini");
				searchableProperties["CenterCollapseMode"].Add("Normal");
                searchableProperties.Add("CenterCollapsible", new List<string>());
                searchableProperties["CenterCollapsible"].Add("False");
				searchableProperties["CenterCollapsible"].Add("True");
                searchableProperties.Add("CenterDragDropMode", new List<string>());
                searchableProperties["CenterDragDropMode"].Add("Disabled");
				searchableProperties["CenterDragDropMode"].Add("Floating");
				searchableProperties["CenterDragDropMode"].Add("Portal");
                searchableProperties.Add("CenterFloatable", new List<string>());
                searchableProperties["CenterFloatable"].Add("False");
				searchableProperties["CenterFloatable"].Add("True");
                searchableProperties.Add("CenterHidden", new List<string>());
                searchableProperties["CenterHidden"].Add("False");
				searchableProperties["CenterHidden"].Add("True");
                searchableProperties.Add("CenterLayout", new List<string>());
                searchableProperties["CenterLayout"].Add("Default");
				searchableProperties["CenterLayout"].Add("Fit");
                searchableProperties.Add("CenterSplit", new List<string>());
                searchableProperties["CenterSplit"].Add("False");
				searchableProperties["CenterSplit"].Add("True");
                searchableProperties.Add("CenterTitleBar", new List<string>());
                searchableProperties["CenterTitleBar"].Add("False");
				searchableProperties["CenterTitleBar"].Add("True");
                // The East block repeats the Center block value for value, including the
                // True-first Border and the three-value DragDropMode.
                searchableProperties.Add("EastAnimate", new List<string>());
                searchableProperties["EastAnimate"].Add("False");
				searchableProperties["EastAnimate"].Add("True");
                searchableProperties.Add("EastAutoHide", new List<string>());
                searchableProperties["EastAutoHide"].Add("False");
				searchableProperties["EastAutoHide"].Add("True");
                searchableProperties.Add("EastAutoScroll", new List<string>());
                searchableProperties["EastAutoScroll"].Add("False");
				searchableProperties["EastAutoScroll"].Add("True");
                searchableProperties.Add("EastBorder", new List<string>());
                searchableProperties["EastBorder"].Add("True");
				searchableProperties["EastBorder"].Add("False");
                searchableProperties.Add("EastCollapsed", new List<string>());
                searchableProperties["EastCollapsed"].Add("False");
				searchableProperties["EastCollapsed"].Add("True");
                searchableProperties.Add("EastCollapseMode", new List<string>());
                searchableProperties["EastCollapseMode"].Add("Mini");
				searchableProperties["EastCollapseMode"].Add("Normal");
                searchableProperties.Add("EastCollapsible", new List<string>());
                searchableProperties["EastCollapsible"].Add("False");
				searchableProperties["EastCollapsible"].Add("True");
                searchableProperties.Add("EastDragDropMode", new List<string>());
                searchableProperties["EastDragDropMode"].Add("Disabled");
				searchableProperties["EastDragDropMode"].Add("Floating");
				searchableProperties["EastDragDropMode"].Add("Portal");
                searchableProperties.Add("EastFloatable", new List<string>());
                searchableProperties["EastFloatable"].Add("False");
				searchableProperties["EastFloatable"].Add("True");
                searchableProperties.Add("EastHidden", new List<string>());
                searchableProperties["EastHidden"].Add("False");
				searchableProperties["EastHidden"].Add("True");
                searchableProperties.Add("EastLayout", new List<string>());
                searchableProperties["EastLayout"].Add("Default");
				searchableProperties["EastLayout"].Add("Fit");
                searchableProperties.Add("EastSplit", new List<string>());
                searchableProperties["EastSplit"].Add("False");
				searchableProperties["EastSplit"].Add("True");
                searchableProperties.Add("EastTitleBar", new List<string>());
                searchableProperties["EastTitleBar"].Add("False");
				searchableProperties["EastTitleBar"].Add("True");
                // Nested is a single unprefixed boolean placed between the East and North blocks.
                // It is not one of the thirteen per-prefix suffixes, and no "CenterNested" or
                // similar key exists.
                searchableProperties.Add("Nested", new List<string>());
                searchableProperties["Nested"].Add("False");
				searchableProperties["Nested"].Add("True");
                // The North block again uses the same thirteen suffixes and the same value lists
                // as Center and East.
                searchableProperties.Add("NorthAnimate", new List<string>());
                searchableProperties["NorthAnimate"].Add("False");
				searchableProperties["NorthAnimate"].Add("True");
                searchableProperties.Add("NorthAutoHide", new List<string>());
                searchableProperties["NorthAutoHide"].Add("False");
				searchableProperties["NorthAutoHide"].Add("True");
                searchableProperties.Add("NorthAutoScroll", new List<string>());
                searchableProperties["NorthAutoScroll"].Add("False");
				searchableProperties["NorthAutoScroll"].Add("True");
                searchableProperties.Add("NorthBorder", new List<string>());
                searchableProperties["NorthBorder"].Add("True");
				searchableProperties["NorthBorder"].Add("False");
                searchableProperties.Add("NorthCollapsed", new List<string>());
                searchableProperties["NorthCollapsed"].Add("False");
				searchableProperties["NorthCollapsed"].Add("True");
                searchableProperties.Add("NorthCollapseMode", new List<string>());
                searchableProperties["NorthCollapseMode"].Add("Mini");
				searchableProperties["NorthCollapseMode"].Add("Normal");
                searchableProperties.Add("NorthCollapsible", new List<string>());
                searchableProperties["NorthCollapsible"].Add("False");
				searchableProperties["NorthCollapsible"].Add("True");
                searchableProperties.Add("NorthDragDropMode", new List<string>());
                searchableProperties["NorthDragDropMode"].Add("Disabled");
				searchableProperties["NorthDragDropMode"].Add("Floating");
				searchableProperties["NorthDragDropMode"].Add("Portal");
                searchableProperties.Add("NorthFloatable", new List<string>());
                searchableProperties["NorthFloatable"].Add("False");
				searchableProperties["NorthFloatable"].Add("True");
                searchableProperties.Add("NorthHidden", new List<string>());
                searchableProperties["NorthHidden"].Add("False");
				searchableProperties["NorthHidden"].Add("True");
                searchableProperties.Add("NorthLayout", new List<string>());
                searchableProperties["NorthLayout"].Add("Default");
				searchableProperties["NorthLayout"].Add("Fit");
                searchableProperties.Add("NorthSplit", new List<string>());
                searchableProperties["NorthSplit"].Add("False");
				searchableProperties["NorthSplit"].Add("True");
                searchableProperties.Add("NorthTitleBar", new List<string>());
                searchableProperties["NorthTitleBar"].Add("False");
				searchableProperties["NorthTitleBar"].Add("True");
                // The South block follows the same thirteen-suffix pattern, with identical value
                // lists.
                searchableProperties.Add("SouthAnimate", new List<string>());
                searchableProperties["SouthAnimate"].Add("False");
				searchableProperties["SouthAnimate"].Add("True");
                searchableProperties.Add("SouthAutoHide", new List<string>());
                searchableProperties["SouthAutoHide"].Add("False");
				searchableProperties["SouthAutoHide"].Add("True");
                searchableProperties.Add("SouthAutoScroll", new List<string>());
                searchableProperties["SouthAutoScroll"].Add("False");
				searchableProperties["SouthAutoScroll"].Add("True");
                searchableProperties.Add("SouthBorder", new List<string>());
                searchableProperties["SouthBorder"].Add("True");
				searchableProperties["SouthBorder"].Add("False");
                searchableProperties.Add("SouthCollapsed", new List<string>());
                searchableProperties["SouthCollapsed"].Add("False");
				searchableProperties["SouthCollapsed"].Add("True");
                searchableProperties.Add("SouthCollapseMode", new List<string>());
                searchableProperties["SouthCollapseMode"].Add("Mini");
				searchableProperties["SouthCollapseMode"].Add("Normal");
                searchableProperties.Add("SouthCollapsible", new List<string>());
                searchableProperties["SouthCollapsible"].Add("False");
				searchableProperties["SouthCollapsible"].Add("True");
                searchableProperties.Add("SouthDragDropMode", new List<string>());
                searchableProperties["SouthDragDropMode"].Add("Disabled");
				searchableProperties["SouthDragDropMode"].Add("Floating");
				searchableProperties["SouthDragDropMode"].Add("Portal");
                searchableProperties.Add("SouthFloatable", new List<string>());
                searchableProperties["SouthFloatable"].Add("False");
				searchableProperties["SouthFloatable"].Add("True");
                searchableProperties.Add("SouthHidden", new List<string>());
                searchableProperties["SouthHidden"].Add("False");
				searchableProperties["SouthHidden"].Add("True");
                searchableProperties.Add("SouthLayout", new List<string>());
                searchableProperties["SouthLayout"].Add("Default");
				searchableProperties["SouthLayout"].Add("Fit");
                searchableProperties.Add("SouthSplit", new List<string>());
                searchableProperties["SouthSplit"].Add("False");
				searchableProperties["SouthSplit"].Add("True");
                searchableProperties.Add("SouthTitleBar", new List<string>());
                searchableProperties["SouthTitleBar"].Add("False");
				searchableProperties["SouthTitleBar"].Add("True");
                // The West block is the last prefix block, with the same thirteen suffixes and
                // value lists. Unprefixed entries follow it.
                searchableProperties.Add("WestAnimate", new List<string>());
                searchableProperties["WestAnimate"].Add("False");
				searchableProperties["WestAnimate"].Add("True");
                searchableProperties.Add("WestAutoHide", new List<string>());
                searchableProperties["WestAutoHide"].Add("False");
				searchableProperties["WestAutoHide"].Add("True");
                searchableProperties.Add("WestAutoScroll", new List<string>());
                searchableProperties["WestAutoScroll"].Add("False");
				searchableProperties["WestAutoScroll"].Add("True");
                searchableProperties.Add("WestBorder", new List<string>());
                searchableProperties["WestBorder"].Add("True");
				searchableProperties["WestBorder"].Add("False");
                searchableProperties.Add("WestCollapsed", new List<string>());
                searchableProperties["WestCollapsed"].Add("False");
				searchableProperties["WestCollapsed"].Add("True");
                searchableProperties.Add("WestCollapseMode", new List<string>());
                searchableProperties["WestCollapseMode"].Add("Mini");
				searchableProperties["WestCollapseMode"].Add("Normal");
                searchableProperties.Add("WestCollapsible", new List<string>());
                searchableProperties["WestCollapsible"].Add("False");
				searchableProperties["WestCollapsible"].Add("True");
                searchableProperties.Add("WestDragDropMode", new List<string>());
                searchableProperties["WestDragDropMode"].Add("Disabled");
				searchableProperties["WestDragDropMode"].Add("Floating");
				searchableProperties["WestDragDropMode"].Add("Portal");
                searchableProperties.Add("WestFloatable", new List<string>());
                searchableProperties["WestFloatable"].Add("False");
				searchableProperties["WestFloatable"].Add("True");
                searchableProperties.Add("WestHidden", new List<string>());
                searchableProperties["WestHidden"].Add("False");
				searchableProperties["WestHidden"].Add("True");
                searchableProperties.Add("WestLayout", new List<string>());
                searchableProperties["WestLayout"].Add("Default");
				searchableProperties["WestLayout"].Add("Fit");
                searchableProperties.Add("WestSplit", new List<string>());
                searchableProperties["WestSplit"].Add("False");
				searchableProperties["WestSplit"].Add("True");
                searchableProperties.Add("WestTitleBar", new List<string>());
                searchableProperties["WestTitleBar"].Add("False");
				searchableProperties["WestTitleBar"].Add("True");
				// AddToParentGxUIControl and the Border entry below both list "True" first. This
				// unprefixed Border key is distinct from CenterBorder and the others, because keys
				// are matched as whole strings. The text "Border" also appears as a Layout value;
				// keys and values are stored separately, so that does not collide.
				searchableProperties.Add("AddToParentGxUIControl", new List<string>());
                searchableProperties["AddToParentGxUIControl"].Add("True");
				searchableProperties["AddToParentGxUIControl"].Add("False");
                searchableProperties.Add("Border", new List<string>());
                searchableProperties["Border"].Add("True");
				searchableProperties["Border"].Add("False");
                searchableProperties.Add("Collapsed", new List<string>());
                searchableProperties["Collapsed"].Add("False");
				searchableProperties["Collapsed"].Add("True");
                searchableProperties.Add("Draggable", new List<string>());
                searchableProperties["Draggable"].Add("False");
				searchableProperties["Draggable"].Add("True");
                // Layout ends up as ["Default", "Fit", "Absolute", "Anchor", "Border", "Table"],
                // the longest list in the table. Its first two values match the per-prefix Layout
                // lists, and the other four appear only here.
                searchableProperties.Add("Layout", new List<string>());
                searchableProperties["Layout"].Add("Default");
				searchableProperties["Layout"].Add("Fit");
				searchableProperties["Layout"].Add("Absolute");
				searchableProperties["Layout"].Add("Anchor");
				searchableProperties["Layout"].Add("Border");
				searchableProperties["Layout"].Add("Table");
                // Modal, Refresh, ShowAsWindow and CancelEvent each list "True" first, and
                // EnableTabScroll after them goes back to "False" first.
                searchableProperties.Add("Modal", new List<string>());
                searchableProperties["Modal"].Add("True");
				searchableProperties["Modal"].Add("False");
                searchableProperties.Add("Refresh", new List<string>());
                searchableProperties["Refresh"].Add("True");
				searchableProperties["Refresh"].Add("False");
                searchableProperties.Add("ShowAsWindow", new List<string>());
                searchableProperties["ShowAsWindow"].Add("True");
				searchableProperties["ShowAsWindow"].Add("False");
                searchableProperties.Add("CancelEvent", new List<string>());
                searchableProperties["CancelEvent"].Add("True");
				searchableProperties["CancelEvent"].Add("False");
                searchableProperties.Add("EnableTabScroll", new List<string>());
                searchableProperties["EnableTabScroll"].Add("False");
				searchableProperties["EnableTabScroll"].Add("True");
                searchableProperties.Add("HandleUniqueId", new List<string>());
                searchableProperties["HandleUniqueId"].Add("True");
				searchableProperties["HandleUniqueId"].Add("False");
                // TabPosition is the only entry whose values are all lower case: ["bottom",
                // "top"]. A case-sensitive comparison with "Top" would not match.
                searchableProperties.Add("TabPosition", new List<string>());
                searchableProperties["TabPosition"].Add("bottom");
				searchableProperties["TabPosition"].Add("top");
                // From Animate through Sort every entry is a boolean. DropAllowed, Editable,
                // EnableCheckbox, Multiselection and SelectedNodeChecked list "True" first, and
                // the rest list "False" first.
                searchableProperties.Add("Animate", new List<string>());
                searchableProperties["Animate"].Add("False");
				searchableProperties["Animate"].Add("True");
                searchableProperties.Add("AppendOnly", new List<string>());
                searchableProperties["AppendOnly"].Add("False");
				searchableProperties["AppendOnly"].Add("True");
                // The unprefixed AutoScroll is a separate key from CenterAutoScroll,
                // EastAutoScroll and the other prefixed forms, even though its values are the
                // same.
                searchableProperties.Add("AutoScroll", new List<string>());
                searchableProperties["AutoScroll"].Add("False");
				searchableProperties["AutoScroll"].Add("True");
                searchableProperties.Add("DisableBranchEvents", new List<string>());
                searchableProperties["DisableBranchEvents"].Add("False");
				searchableProperties["DisableBranchEvents"].Add("True");
                searchableProperties.Add("DropAllowed", new List<string>());
                searchableProperties["DropAllowed"].Add("True");
				searchableProperties["DropAllowed"].Add("False");
                searchableProperties.Add("Editable", new List<string>());
                searchableProperties["Editable"].Add("True");
				searchableProperties["Editable"].Add("False");
                searchableProperties.Add("EnableCheckbox", new List<string>());
                searchableProperties["EnableCheckbox"].Add("True");
				searchableProperties["EnableCheckbox"].Add("False");
                searchableProperties.Add("ExpandAll", new List<string>());
                searchableProperties["ExpandAll"].Add("False");
				searchableProperties["ExpandAll"].Add("True");
                searchableProperties.Add("ExpandRoot", new List<string>());
                searchableProperties["ExpandRoot"].Add("False");
				searchableProperties["ExpandRoot"].Add("True");
                searchableProperties.Add("LazyLoading", new List<string>());
                searchableProperties["LazyLoading"].Add("False");
				searchableProperties["LazyLoading"].Add("True");
                // Multiselection has a lower-case "s", unlike SingleSelect above. Since lookups
                // are case-sensitive, "MultiSelection" would not find this entry.
                searchableProperties.Add("Multiselection", new List<string>());
                searchableProperties["Multiselection"].Add("True");
				searchableProperties["Multiselection"].Add("False");
                searchableProperties.Add("NotifyContext", new List<string>());
                searchableProperties["NotifyContext"].Add("False");
				searchableProperties["NotifyContext"].Add("True");
                searchableProperties.Add("RootVisible", new List<string>());
                searchableProperties["RootVisible"].Add("False");
				searchableProperties["RootVisible"].Add("True");
                searchableProperties.Add("Scroll", new List<string>());
                searchableProperties["Scroll"].Add("False");
				searchableProperties["Scroll"].Add("True");
                searchableProperties.Add("SelectedNodeChecked", new List<string>());
                searchableProperties["SelectedNodeChecked"].Add("True");
				searchableProperties["SelectedNodeChecked"].Add("False");
                searchableProperties.Add("ShowLines", new List<string>());
                searchableProperties["ShowLines"].Add("False");
				searchableProperties["ShowLines"].Add("True");
                searchableProperties.Add("Sort", new List<string>());
                searchableProperties["Sort"].Add("False");
				searchableProperties["Sort"].Add("True");
				// The returned dictionary is the only reference to these lists, and nothing is
				// cached, so each call pays for a full rebuild.
				return searchableProperties;
        } 
    }
}
