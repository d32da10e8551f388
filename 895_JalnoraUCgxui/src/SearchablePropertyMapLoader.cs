/*
 * Builds a lookup from lower-case property names to mixed-case ones, for example "visible" to
 * "Visible". GetMapping creates a new Dictionary<string, string> on each call, adds every pair
 * with Add, and returns it without keeping any state. Most keys are their value with every letter
 * lowered. "defaultsortdir", however, maps to the longer "DefaultSortDirection".
 */
using System.Collections.Generic;

namespace Jalnora.UC.gxui
{
    public class SearchablePropertyMapLoader
    {
        /// <summary>
        /// The result is newly allocated on each call, so callers may change it freely. The default
        /// comparer is ordinal and case-sensitive, so a caller holding "Visible" must lower it to
        /// "visible" before looking it up here.
        /// </summary>
        protected internal Dictionary<string, string> GetMapping()
        {
			// Add throws ArgumentException if a key repeats, for example a second
			// map.Add("visible", ...). Values, on the other hand, may repeat without error.
			Dictionary<string, string> map = new Dictionary<string,string>();
                map.Add("visible", "Visible");
                map.Add("addsearchfield", "AddSearchField");
                map.Add("animatecollapse", "AnimateCollapse");
                map.Add("autoheight", "AutoHeight");
                map.Add("autoreloadfilters", "AutoReloadFilters");
                map.Add("autosizecolumns", "AutoSizeColumns");
                map.Add("autowidth", "AutoWidth");
                map.Add("collapsible", "Collapsible");
                map.Add("defaultresizable", "DefaultResizable");
                map.Add("defaultsortable", "DefaultSortable");
                // This pair does not follow the lowering rule: the key "defaultsortdir" maps to
                // "DefaultSortDirection", not to "DefaultSortDir".
                map.Add("defaultsortdir", "DefaultSortDirection");
                map.Add("displayinfo", "DisplayInfo");
                map.Add("enablecolumnhide", "EnableColumnHide");
                map.Add("enablecolumnmove", "EnableColumnMove");
                map.Add("enabledragdrop", "EnableDragDrop");
                map.Add("filtersmode", "FiltersMode");
                map.Add("forcefit", "ForceFit");
                map.Add("frame", "Frame");
                map.Add("grouping", "Grouping");
                map.Add("hidegroupedfield", "HideGroupedField");
                map.Add("loadingindicator", "LoadingIndicator");
                map.Add("localfilters", "LocalFilters");
                map.Add("lockselections", "LockSelections");
                map.Add("paging", "Paging");
                map.Add("pinned", "Pinned");
                map.Add("remotesort", "RemoteSort");
                map.Add("resizable", "Resizable");
                map.Add("searchfieldautorefresh", "SearchFieldAutoRefresh");
                map.Add("selectionmodel", "SelectionModel");
                map.Add("showfiltersmenu", "ShowFiltersMenu");
                map.Add("singleselect", "SingleSelect");
                map.Add("stateful", "Stateful");
                map.Add("striperows", "StripeRows");
                map.Add("trackmouseover", "TrackMouseOver");
                map.Add("usefilters", "UseFilters");
                map.Add("usetoolbar", "UseToolbar");
                map.Add("wrap", "Wrap");
                // The Center, East, North, South and West blocks each repeat the same thirteen
                // lower-cased suffixes, from "animate" through "titlebar", with "nested" placed
                // between the East and North blocks.
                map.Add("centeranimate", "CenterAnimate");
                map.Add("centerautohide", "CenterAutoHide");
                map.Add("centerautoscroll", "CenterAutoScroll");
                map.Add("centerborder", "CenterBorder");
                map.Add("centercollapsed", "CenterCollapsed");
                map.Add("centercollapsemode", "CenterCollapseMode");
                map.Add("centercollapsible", "CenterCollapsible");
                map.Add("centerdragdropmode", "CenterDragDropMode");
                map.Add("centerfloatable", "CenterFloatable");
                map.Add("centerhidden", "CenterHidden");
                map.Add("centerlayout", "CenterLayout");
                map.Add("centersplit", "CenterSplit");
                map.Add("centertitlebar", "CenterTitleBar");
                map.Add("eastanimate", "EastAnimate");
                map.Add("eastautohide", "EastAutoHide");
                map.Add("eastautoscroll", "EastAutoScroll");
                map.Add("eastborder", "EastBorder");
                map.Add("eastcollapsed", "EastCollapsed");
                map.Add("eastcollapsemode", "EastCollapseMode");
                map.Add("eastcollapsible", "EastCollapsible");
                map.Add("eastdragdropmode", "EastDragDropMode");
                map.Add("eastfloatable", "EastFloatable");
                map.Add("easthidden", "EastHidden");
                map.Add("eastlayout", "EastLayout");
                map.Add("eastsplit", "EastSplit");
                map.Add("easttitlebar", "EastTitleBar");
                map.Add("nested", "Nested");
                map.Add("northanimate", "NorthAnimate");
                map.Add("northautohide", "NorthAutoHide");
                map.Add("northautoscroll", "NorthAutoScroll");
                map.Add("northborder", "NorthBorder");
                map.Add("northcollapsed", "NorthCollapsed");
                map.Add("northcollapsemode", "NorthCollapseMode");
                map.Add("northcollapsible", "NorthCollapsible");
                map.Add("northdragdropmode", "NorthDragDropMode");
                map.Add("northfloatable", "NorthFloatable");
                map.Add("northhidden", "NorthHidden");
                map.Add("northlayout", "NorthLayout");
                map.Add("northsplit", "NorthSplit");
                map.Add("northtitlebar", "NorthTitleBar");
                map.Add("southanimate", "SouthAnimate");
                map.Add("southautohide", "SouthAutoHide");
                map.Add("southautoscroll", "SouthAutoScroll");
                map.Add("southborder", "SouthBorder");
                map.Add("southcollapsed", "SouthCollapsed");
                map.Add("southcollapsemode", "SouthCollapseMode");
                map.Add("southcollapsible", "SouthCollapsible");
                map.Add("southdragdropmode", "SouthDragDropMode");
                map.Add("southfloatable", "SouthFloatable");
                map.Add("southhidden", "SouthHidden");
                map.Add("southlayout", "SouthLayout");
                map.Add("southsplit", "SouthSplit");
                map.Add("southtitlebar", "SouthTitleBar");
                map.Add("westanimate", "WestAnimate");
                map.Add("westautohide", "WestAutoHide");
                map.Add("westautoscroll", "WestAutoScroll");
                map.Add("westborder", "WestBorder");
                map.Add("westcollapsed", "WestCollapsed");
                map.Add("westcollapsemode", "WestCollapseMode");
                map.Add("westcollapsible", "WestCollapsible");
                map.Add("westdragdropmode", "WestDragDropMode");
                map.Add("westfloatable", "WestFloatable");
                map.Add("westhidden", "WestHidden");
                map.Add("westlayout", "WestLayout");
                map.Add("westsplit", "WestSplit");
                map.Add("westtitlebar", "WestTitleBar");
                // Every letter is lowered, including the run "GxUI", so the key is
                // "addtoparentgxuicontrol".
                map.Add("addtoparentgxuicontrol", "AddToParentGxUIControl");
                map.Add("border", "Border");
                map.Add("collapsed", "Collapsed");
                map.Add("draggable", "Draggable");
                map.Add("layout", "Layout");
                map.Add("modal", "Modal");
                map.Add("refresh", "Refresh");
                map.Add("showaswindow", "ShowAsWindow");
                map.Add("cancelevent", "CancelEvent");
                map.Add("enabletabscroll", "EnableTabScroll");
                map.Add("handleuniqueid", "HandleUniqueId");
                map.Add("tabposition", "TabPosition");
                map.Add("animate", "Animate");
                map.Add("appendonly", "AppendOnly");
                map.Add("autoscroll", "AutoScroll");
                map.Add("disablebranchevents", "DisableBranchEvents");
                map.Add("dropallowed", "DropAllowed");
                map.Add("editable", "Editable");
                map.Add("enablecheckbox", "EnableCheckbox");
                map.Add("expandall", "ExpandAll");
                map.Add("expandroot", "ExpandRoot");
                map.Add("lazyloading", "LazyLoading");
                // The value "Multiselection" keeps its lower-case "s", so lowering it gives back
                // exactly this key.
                map.Add("multiselection", "Multiselection");
                map.Add("notifycontext", "NotifyContext");
                map.Add("rootvisible", "RootVisible");
                map.Add("scroll", "Scroll");
                map.Add("selectednodechecked", "SelectedNodeChecked");
                map.Add("showlines", "ShowLines");
                map.Add("sort", "Sort");
				// The map is returned without being cached, so every call rebuilds all pairs.
				return map;
        } 
    }
}
