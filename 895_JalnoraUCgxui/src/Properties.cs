/*
 * Defines, as compile-time string constants, the property keys and allowed property values for
 * eight controls, with one nested class per control inside Properties. The ClassName constants at
 * the top hold the names of those nested classes as strings. Inside each control class, one const
 * string per property gives its key. Where a property has a fixed set of values, its key is
 * followed by an _Enum, whose members carry the value strings through EnumerationValueAttribute,
 * and by a _Values class that repeats the same strings as constants. Nothing here holds state or
 * runs code; every member is a const, an enum or a nested type.
 */
using Jalnora.Common;

namespace Jalnora.UC.gxui
{
/// <summary>
/// Has no members of its own other than constants and nested types, so callers reach everything
/// through a path such as Properties.gxui_Grid.Width. Creating an instance gains nothing, since
/// there are no instance members. The nested classes are plain classes, not static ones, but they
/// too contain only consts and types.
/// </summary>
public class Properties
{
/// <summary>
/// Each of the eight ClassName strings equals the name of one nested class declared below. For
/// example, nameof(Properties.gxui_Grid) produces the same text as gxui_GridClassName. Renaming a
/// nested class therefore needs the matching constant changed by hand, because the compiler does
/// not link the two.
/// </summary>
public const string gxui_ContainerClassName = "gxui_Container";
/// <summary>
/// These are const fields, so C# copies their values into every assembly that references them at
/// compile time. If one of these strings changes, the assemblies that use it keep the old text
/// until they are rebuilt. The same holds for every key and value constant in this file.
/// </summary>
public const string gxui_GridClassName = "gxui_Grid";
public const string gxui_LayoutClassName = "gxui_Layout";
public const string gxui_PanelClassName = "gxui_Panel";
public const string gxui_SplashClassName = "gxui_Splash";
public const string gxui_TabPanelClassName = "gxui_TabPanel";
public const string gxui_ToolbarClassName = "gxui_Toolbar";
public const string gxui_TreeviewClassName = "gxui_Treeview";
    /// <summary>
    /// The Container key set is the smallest here. It has four keys and no _Enum or _Values
    /// companions, so this class puts no limit on the strings stored under Cls, Height, Visible or
    /// Width.
    /// </summary>
    public class gxui_Container
    {
        /// <summary>
        /// "Cls" is declared as a key in seven of the eight control classes; gxui_Toolbar is the
        /// one without it. All these constants are equal strings, so a lookup keyed only by "Cls"
        /// cannot tell which control class the key came from.
        /// </summary>
        public const string Cls = "Cls";
        public const string Height = "Height";
        public const string Visible = "Visible";
        public const string Width = "Width";
    }
    /// <summary>
    /// The Grid keys are listed alphabetically by identifier, ignoring case. Each property with a
    /// fixed value set is followed at once by its _Enum and its _Values class. A new enumerated
    /// property needs all three pieces added together to keep that layout. A key without companions
    /// has no value set recorded here.
    /// </summary>
    public class gxui_Grid
    {
        /// <summary>
        /// Most keys share this three-part pattern: the key constant, then an enum whose members
        /// are tagged with value strings, then a class of string constants holding the same
        /// strings. AddSearchField is the first of the Grid's true/false properties to use it.
        /// </summary>
        public const string AddSearchField = "AddSearchField";
                /// <summary>
                /// The members are declared False then True, so C# gives them the underlying
                /// numbers 0 and 1, and default(AddSearchField_Enum) is False. Reordering the
                /// members swaps those numbers but leaves the attribute strings as they are. Every
                /// true/false enum in this file uses this same order, so the same holds for all of
                /// them.
                /// </summary>
                public enum AddSearchField_Enum
                    {
                        /// <summary>
                        /// The attribute argument is a literal, not a reference to
                        /// AddSearchField_Values.False, so the enum and the values class each keep
                        /// their own copy of the text. Changing one without the other lets them
                        /// differ silently.
                        /// </summary>
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        /// <summary>
        /// The _Values class repeats the attribute strings as plain constants, for code that
        /// handles the raw text rather than the enum. The enum member name and its string differ in
        /// case: AddSearchField_Enum.True.ToString() returns "True", while the constant below is
        /// "true". A case-sensitive comparison of those two fails.
        /// </summary>
        public class AddSearchField_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// AfterPageText and AfterText are two separate keys. Like the other keys in this class
        /// whose names end in Text or Msg, they have no _Enum or _Values companion, so any string
        /// stored under them is outside what this file constrains.
        /// </summary>
        public const string AfterPageText = "AfterPageText";
        public const string AfterText = "AfterText";
        public const string AnimateCollapse = "AnimateCollapse";
                public enum AnimateCollapse_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AnimateCollapse_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// gxui_Panel and gxui_TabPanel declare their own AutoHeight_Enum. Because each is nested
        /// in a different class, they are separate types. A gxui_Grid.AutoHeight_Enum value cannot
        /// be assigned to the Panel's enum without a cast, even though both tag False and True with
        /// the same strings.
        /// </summary>
        public const string AutoHeight = "AutoHeight";
                public enum AutoHeight_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoHeight_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// AutoReloadFilters is one of several filter-related Grid keys; the others include
        /// FiltersCls, FiltersMode, FiltersStateId, FiltersText, LocalFilters, ShowFiltersMenu and
        /// UseFilters. Only some of them carry enumerated values. FiltersCls, FiltersStateId and
        /// FiltersText are plain keys.
        /// </summary>
        public const string AutoReloadFilters = "AutoReloadFilters";
                public enum AutoReloadFilters_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoReloadFilters_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// AutoSizeColumns has an enumerated true/false value, while MinColumnWidth further down is
        /// a plain key. Related keys do not always share the same companions, so check each key's
        /// own declarations before assuming a value set.
        /// </summary>
        public const string AutoSizeColumns = "AutoSizeColumns";
                public enum AutoSizeColumns_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoSizeColumns_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string AutoWidth = "AutoWidth";
                public enum AutoWidth_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoWidth_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string BeforePageText = "BeforePageText";
        public const string BeforeText = "BeforeText";
        /// <summary>
        /// ButtonPressedId is also declared in gxui_Panel and gxui_Toolbar with the same string,
        /// and none of the three has companions. Moving a constant between classes keeps its text,
        /// but the path that callers use to reach it changes.
        /// </summary>
        public const string ButtonPressedId = "ButtonPressedId";
        public const string Cls = "Cls";
        public const string Collapsible = "Collapsible";
                public enum Collapsible_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Collapsible_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// ColumnModel, Data, DataStoreParms and DataStoreURL are plain keys with no value sets.
        /// DataStoreParms is spelled as written, and that spelling is the exact text of the key.
        /// </summary>
        public const string ColumnModel = "ColumnModel";
        public const string Data = "Data";
        public const string DataStoreParms = "DataStoreParms";
        public const string DataStoreURL = "DataStoreURL";
        /// <summary>
        /// The DefaultResizable and DefaultSortable keys each carry their own true/false enum. They
        /// are separate from Resizable further down, which has its own Resizable_Enum with
        /// identical strings.
        /// </summary>
        public const string DefaultResizable = "DefaultResizable";
                public enum DefaultResizable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class DefaultResizable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string DefaultSortable = "DefaultSortable";
                public enum DefaultSortable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class DefaultSortable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// The identifier and the string differ here: the constant is named DefaultSortDir, but its
        /// value is "DefaultSortDirection", and its enum and values class use the shorter name as a
        /// prefix. Anything that matches keys by text sees only the longer value, never the
        /// identifier.
        /// </summary>
        public const string DefaultSortDir = "DefaultSortDirection";
                /// <summary>
                /// Unlike the true/false enums, these strings are upper-case, "ASC" and "DESC". Asc
                /// is declared first, so an unassigned DefaultSortDir_Enum field holds Asc (0).
                /// Passing DefaultSortDir_Enum.Desc.ToString() yields "Desc", which does not match
                /// the "DESC" constant in case.
                /// </summary>
                public enum DefaultSortDir_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("ASC")]
                        Asc,
                        [Jalnora.Common.EnumerationValueAttribute("DESC")]
                        Desc,
                    }
        public class DefaultSortDir_Values
        {
            public const string Asc = "ASC";
            public const string Desc = "DESC";
        }
        /// <summary>
        /// DefaultSortField is a plain key with no value set. A sort direction goes under the
        /// DefaultSortDirection key declared just above, which is a separate key.
        /// </summary>
        public const string DefaultSortField = "DefaultSortField";
        public const string DisplayInfo = "DisplayInfo";
                public enum DisplayInfo_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class DisplayInfo_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// DisplayMsg, EditFieldValue and EmptyMsg carry no value sets. EditFieldValue is also
        /// declared in gxui_Panel and gxui_Toolbar, with the same string in all three.
        /// </summary>
        public const string DisplayMsg = "DisplayMsg";
        public const string EditFieldValue = "EditFieldValue";
        public const string EmptyMsg = "EmptyMsg";
        public const string EnableColumnHide = "EnableColumnHide";
                public enum EnableColumnHide_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EnableColumnHide_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EnableColumnMove = "EnableColumnMove";
                public enum EnableColumnMove_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EnableColumnMove_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EnableDragDrop = "EnableDragDrop";
                public enum EnableDragDrop_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EnableDragDrop_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string FiltersCls = "FiltersCls";
        /// <summary>
        /// FiltersMode's two values are lower-case words, "menu" and "panel". Menu is declared
        /// first, so it is the enum's default value. Its strings are distinct from the key names
        /// gxui_PanelClassName and gxui_Panel, even though the word "panel" appears in both.
        /// </summary>
        public const string FiltersMode = "FiltersMode";
                public enum FiltersMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("menu")]
                        Menu,
                        [Jalnora.Common.EnumerationValueAttribute("panel")]
                        Panel,
                    }
        public class FiltersMode_Values
        {
            public const string Menu = "menu";
            public const string Panel = "panel";
        }
        /// <summary>
        /// FiltersStateId and StateId (below) are two different keys with no relation in this file.
        /// Storing a value under one does not set the other.
        /// </summary>
        public const string FiltersStateId = "FiltersStateId";
        public const string FiltersText = "FiltersText";
        public const string FirstText = "FirstText";
        public const string ForceFit = "ForceFit";
                public enum ForceFit_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class ForceFit_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string Frame = "Frame";
                public enum Frame_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Frame_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// GroupField and GroupTemplate are plain keys, while Grouping and HideGroupedField each
        /// carry a true/false value set. They sit apart in alphabetical order, so GroupTemplate
        /// lands after Grouping_Values.
        /// </summary>
        public const string GroupField = "GroupField";
        public const string Grouping = "Grouping";
                public enum Grouping_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Grouping_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string GroupTemplate = "GroupTemplate";
        public const string Handles = "Handles";
        public const string Height = "Height";
        public const string HideGroupedField = "HideGroupedField";
                public enum HideGroupedField_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class HideGroupedField_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// IconCls, Identifier, LastText and LoadExceptionError have no companions. IconCls also
        /// appears in gxui_Panel and gxui_Treeview with the same string.
        /// </summary>
        public const string IconCls = "IconCls";
        public const string Identifier = "Identifier";
        public const string LastText = "LastText";
        public const string LoadExceptionError = "LoadExceptionError";
        /// <summary>
        /// LoadingIndicator has a true/false enum, while LoadingMsg just after it is a plain key.
        /// The two are listed next to each other only because of their alphabetical position.
        /// </summary>
        public const string LoadingIndicator = "LoadingIndicator";
                public enum LoadingIndicator_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class LoadingIndicator_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string LoadingMsg = "LoadingMsg";
        public const string LocalFilters = "LocalFilters";
                public enum LocalFilters_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class LocalFilters_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// LockSelections follows the standard False-then-True order. Its default enum value is
        /// therefore False, which is also the case for each other two-member true/false enum in
        /// this class.
        /// </summary>
        public const string LockSelections = "LockSelections";
                public enum LockSelections_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class LockSelections_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Holds the key string "MaxHeight". gxui_Panel declares the same string under the
        /// identifier MaxHeight. The text is what any consumer of the key receives.
        /// </summary>
        public const string MaxHeigt = "MaxHeight";
        public const string MaxWidth = "MaxWidth";
        /// <summary>
        /// MinColumnWidth, MinHeight, MinWidth and MaxWidth are plain keys. No numeric range or
        /// unit is recorded for them here, so any bounds they have are set outside this file.
        /// </summary>
        public const string MinColumnWidth = "MinColumnWidth";
        public const string MinHeight = "MinHeight";
        public const string MinWidth = "MinWidth";
        /// <summary>
        /// NextText, NoText and OnText are plain text keys. NoText and YesText, at the end of this
        /// class, are separate constants with no link between them here.
        /// </summary>
        public const string NextText = "NextText";
        public const string NoText = "NoText";
        public const string OnText = "OnText";
        /// <summary>
        /// PageSize has no value set, while Paging below carries a true/false enum. Supplying one
        /// key does not supply the other, since these constants are only names.
        /// </summary>
        public const string PageSize = "PageSize";
        public const string Paging = "Paging";
                public enum Paging_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Paging_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Pinned also appears in gxui_Panel with its own Pinned_Enum. The two enums are separate
        /// nested types with identical member names and strings.
        /// </summary>
        public const string Pinned = "Pinned";
                public enum Pinned_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Pinned_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// PreviousText, Record and RefreshText are plain keys. Record is also the only key in this
        /// class named after a single record rather than a collection, but nothing here gives it
        /// special handling.
        /// </summary>
        public const string PreviousText = "PreviousText";
        public const string Record = "Record";
        public const string RefreshText = "RefreshText";
        /// <summary>
        /// RemoteSort uses the standard true/false pattern. Declaring False first makes
        /// RemoteSort_Enum.False equal to 0, which is what a field of this type holds before
        /// assignment.
        /// </summary>
        public const string RemoteSort = "RemoteSort";
                public enum RemoteSort_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class RemoteSort_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string Resizable = "Resizable";
                public enum Resizable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Resizable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Root is a plain key in the Grid. It is unrelated to the Root-prefixed keys of
        /// gxui_Treeview, which are separate constants with different strings.
        /// </summary>
        public const string Root = "Root";
        /// <summary>
        /// SearchFieldAutoRefresh has no _Enum, unlike AddSearchField. So no fixed set of values is
        /// recorded for it here, even though its name reads like a switch. The timeout and width
        /// keys beside it are also plain.
        /// </summary>
        public const string SearchFieldAutoRefresh = "SearchFieldAutoRefresh";
        public const string SearchFieldAutoRefreshTimeout = "SearchFieldAutoRefreshTimeout";
        public const string SearchFieldWidth = "SearchFieldWidth";
        /// <summary>
        /// SelectedRowData is a plain key. It is distinct from the SelectedNodeData key of
        /// gxui_Treeview, because the strings differ.
        /// </summary>
        public const string SelectedRowData = "SelectedRowData";
        /// <summary>
        /// This is the Grid's only four-value enumerated property. Its strings are full PascalCase
        /// names rather than short lower-case words, so code that compares them must match case
        /// exactly.
        /// </summary>
        public const string SelectionModel = "SelectionModel";
                /// <summary>
                /// Member names are shorter than their strings. For example, Row carries
                /// "RowSelectionModel", and Row.ToString() gives just "Row". Checkbox is declared
                /// first, so an unassigned SelectionModel_Enum field holds Checkbox, not Row.
                /// </summary>
                public enum SelectionModel_Enum
                    {
                        /// <summary>
                        /// The member is spelled Checkbox, but its string is
                        /// "CheckBoxSelectionModel" with a capital B. The same holds for
                        /// SmartCheckbox and "SmartCheckBoxSelectionModel". A text match built from
                        /// the member name will differ in case.
                        /// </summary>
                        [Jalnora.Common.EnumerationValueAttribute("CheckBoxSelectionModel")]
                        Checkbox,
                        [Jalnora.Common.EnumerationValueAttribute("RadioSelectionModel")]
                        Radio,
                        [Jalnora.Common.EnumerationValueAttribute("RowSelectionModel")]
                        Row,
                        [Jalnora.Common.EnumerationValueAttribute("SmartCheckBoxSelectionModel")]
                        SmartCheckbox,
                    }
        /// <summary>
        /// These four constants must match the four attribute strings above letter for letter.
        /// Adding a selection model means adding both a tagged enum member and a constant here.
        /// </summary>
        public class SelectionModel_Values
        {
            public const string Checkbox = "CheckBoxSelectionModel";
            public const string Radio = "RadioSelectionModel";
            public const string Row = "RowSelectionModel";
            public const string SmartCheckbox = "SmartCheckBoxSelectionModel";
        }
        /// <summary>
        /// ShowFiltersMenu has a true/false value set. It is separate from FiltersMode's "menu"
        /// value, which is a value of another key, not this key.
        /// </summary>
        public const string ShowFiltersMenu = "ShowFiltersMenu";
                public enum ShowFiltersMenu_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class ShowFiltersMenu_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// SingleSelect carries true/false strings. No other key in this class is checked against
        /// it here, so a conflicting SelectionModel value is not rejected by anything in this file.
        /// </summary>
        public const string SingleSelect = "SingleSelect";
                public enum SingleSelect_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SingleSelect_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Stateful and StateId appear together in gxui_Grid, gxui_Layout, gxui_Panel and
        /// gxui_Treeview. Each class has its own Stateful_Enum type with the same two strings.
        /// </summary>
        public const string Stateful = "Stateful";
                public enum Stateful_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Stateful_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string StateId = "StateId";
        /// <summary>
        /// StripeRows, TrackMouseOver and Wrap follow the same two-member pattern as the other
        /// true/false keys. In each case the member named True carries the lower-case string
        /// "true".
        /// </summary>
        public const string StripeRows = "StripeRows";
                public enum StripeRows_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class StripeRows_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Title, ToolbarData and Total are plain keys. ToolbarData and UseToolbar also appear in
        /// gxui_Panel with the same strings.
        /// </summary>
        public const string Title = "Title";
        public const string ToolbarData = "ToolbarData";
        public const string Total = "Total";
        public const string TrackMouseOver = "TrackMouseOver";
                public enum TrackMouseOver_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class TrackMouseOver_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// UseFilters and UseToolbar each carry a true/false enum. Toggling one has no bearing on
        /// the other here, because these are only independent names.
        /// </summary>
        public const string UseFilters = "UseFilters";
                public enum UseFilters_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class UseFilters_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string UseToolbar = "UseToolbar";
                public enum UseToolbar_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class UseToolbar_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Width has no companions. Every control class in this file declares a "Width" key except
        /// gxui_Layout's regions, which use prefixed names such as WestWidth alongside the Layout's
        /// own Width.
        /// </summary>
        public const string Width = "Width";
        public const string Wrap = "Wrap";
                public enum Wrap_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Wrap_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// YesText is the last Grid key, in keeping with the alphabetical order. A new key whose
        /// name sorts after it would be placed below.
        /// </summary>
        public const string YesText = "YesText";
    }
    /// <summary>
    /// The Layout keys are mostly grouped by a region prefix: Center, East, North, South and West.
    /// Each region repeats the same set of suffixes, with value sets on the same suffixes. Cls,
    /// Height, Nested, Stateful, StateId and Width are the only unprefixed keys, and they fall
    /// between the region blocks by alphabetical order.
    /// </summary>
    public class gxui_Layout
    {
        /// <summary>
        /// Each region block has the suffixes Animate, AutoHide, AutoScroll, Border, Collapsed,
        /// CollapsedMargins, CollapseMode, Collapsible, DragDropMode, Duration, Floatable, Hidden,
        /// Layout, Margins, Split, Title and TitleBar, plus size keys. Adding a suffix to one
        /// region without the others breaks that symmetry.
        /// </summary>
        public const string CenterAnimate = "CenterAnimate";
                public enum CenterAnimate_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterAnimate_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string CenterAutoHide = "CenterAutoHide";
                public enum CenterAutoHide_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterAutoHide_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string CenterAutoScroll = "CenterAutoScroll";
                public enum CenterAutoScroll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterAutoScroll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// CenterBorder is a plain key, as is the Border key of every region. gxui_Treeview's
        /// Border, by contrast, carries a true/false enum, and gxui_Panel's and gxui_TabPanel's do
        /// not.
        /// </summary>
        public const string CenterBorder = "CenterBorder";
        public const string CenterCollapsed = "CenterCollapsed";
                public enum CenterCollapsed_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterCollapsed_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// CenterCollapsedMargins and CenterMargins are two distinct plain keys. Neither has a
        /// value set or format recorded here.
        /// </summary>
        public const string CenterCollapsedMargins = "CenterCollapsedMargins";
        public const string CenterCollapseMode = "CenterCollapseMode";
                /// <summary>
                /// Normal carries the literal text "undefined", not an absent value. A consumer
                /// that receives Normal through its attribute gets the nine-character word. Mini is
                /// declared first, so default(CenterCollapseMode_Enum) is Mini.
                /// </summary>
                public enum CenterCollapseMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("mini")]
                        Mini,
                        [Jalnora.Common.EnumerationValueAttribute("undefined")]
                        Normal,
                    }
        /// <summary>
        /// Normal = "undefined" here matches the attribute on the enum member above. Checking a
        /// received value against null or an empty string will not detect this case; only a
        /// comparison with the text works.
        /// </summary>
        public class CenterCollapseMode_Values
        {
            public const string Mini = "mini";
            public const string Normal = "undefined";
        }
        public const string CenterCollapsible = "CenterCollapsible";
                public enum CenterCollapsible_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterCollapsible_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string CenterDragDropMode = "CenterDragDropMode";
                /// <summary>
                /// This enum has three members instead of two. Disabled is first and is therefore
                /// the default value (0), followed by Floating (1) and Portal (2). The same three
                /// strings repeat for every region.
                /// </summary>
                public enum CenterDragDropMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("disabled")]
                        Disabled,
                        [Jalnora.Common.EnumerationValueAttribute("floating")]
                        Floating,
                        [Jalnora.Common.EnumerationValueAttribute("portal")]
                        Portal,
                    }
        public class CenterDragDropMode_Values
        {
            public const string Disabled = "disabled";
            public const string Floating = "floating";
            public const string Portal = "portal";
        }
        /// <summary>
        /// CenterDuration is a plain key, so no unit or range is fixed for it here, whereas
        /// CenterAnimate, just above, has a true/false set.
        /// </summary>
        public const string CenterDuration = "CenterDuration";
        public const string CenterFloatable = "CenterFloatable";
                public enum CenterFloatable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterFloatable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string CenterHidden = "CenterHidden";
                public enum CenterHidden_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterHidden_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// This set holds the two strings "default" and "fit", the same as
        /// gxui_Panel.Layout_Values. gxui_TabPanel.Layout_Values has six strings, so not every
        /// "Layout" key accepts the same values.
        /// </summary>
        public const string CenterLayout = "CenterLayout";
                public enum CenterLayout_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("default")]
                        Default,
                        [Jalnora.Common.EnumerationValueAttribute("fit")]
                        Fit,
                    }
        public class CenterLayout_Values
        {
            public const string Default = "default";
            public const string Fit = "fit";
        }
        public const string CenterMargins = "CenterMargins";
        /// <summary>
        /// Center, East and West use Width, MaxWidth and MinWidth keys. North and South use Height,
        /// MaxHeight and MinHeight instead, so a size key for one region cannot be built by
        /// swapping prefixes alone.
        /// </summary>
        public const string CenterMaxWidth = "CenterMaxWidth";
        public const string CenterMinWidth = "CenterMinWidth";
        public const string CenterSplit = "CenterSplit";
                public enum CenterSplit_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterSplit_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// CenterTitle is a plain key, while CenterTitleBar carries a true/false set. Each region
        /// repeats this pair, with Title first by alphabetical order.
        /// </summary>
        public const string CenterTitle = "CenterTitle";
        public const string CenterTitleBar = "CenterTitleBar";
                public enum CenterTitleBar_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class CenterTitleBar_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string CenterWidth = "CenterWidth";
        /// <summary>
        /// Cls sits between the Center and East blocks only because of alphabetical order; it is
        /// not part of either region's keys.
        /// </summary>
        public const string Cls = "Cls";
        /// <summary>
        /// The East block repeats the Center block suffix for suffix, each with a distinct string
        /// such as "EastAnimate". Its enums are separate types from the Center ones.
        /// </summary>
        public const string EastAnimate = "EastAnimate";
                public enum EastAnimate_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastAnimate_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EastAutoHide = "EastAutoHide";
                public enum EastAutoHide_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastAutoHide_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EastAutoScroll = "EastAutoScroll";
                public enum EastAutoScroll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastAutoScroll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EastBorder = "EastBorder";
        public const string EastCollapsed = "EastCollapsed";
                public enum EastCollapsed_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastCollapsed_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EastCollapsedMargins = "EastCollapsedMargins";
        public const string EastCollapseMode = "EastCollapseMode";
                /// <summary>
                /// As for the Center region, Normal here carries the text "undefined" and Mini is
                /// the default. Each region's CollapseMode_Enum is its own type, so values do not
                /// convert between regions without a cast.
                /// </summary>
                public enum EastCollapseMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("mini")]
                        Mini,
                        [Jalnora.Common.EnumerationValueAttribute("undefined")]
                        Normal,
                    }
        public class EastCollapseMode_Values
        {
            public const string Mini = "mini";
            public const string Normal = "undefined";
        }
        public const string EastCollapsible = "EastCollapsible";
                public enum EastCollapsible_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastCollapsible_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EastDragDropMode = "EastDragDropMode";
                public enum EastDragDropMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("disabled")]
                        Disabled,
                        [Jalnora.Common.EnumerationValueAttribute("floating")]
                        Floating,
                        [Jalnora.Common.EnumerationValueAttribute("portal")]
                        Portal,
                    }
        public class EastDragDropMode_Values
        {
            public const string Disabled = "disabled";
            public const string Floating = "floating";
            public const string Portal = "portal";
        }
        public const string EastDuration = "EastDuration";
        public const string EastFloatable = "EastFloatable";
                public enum EastFloatable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastFloatable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EastHidden = "EastHidden";
                public enum EastHidden_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastHidden_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EastLayout = "EastLayout";
                public enum EastLayout_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("default")]
                        Default,
                        [Jalnora.Common.EnumerationValueAttribute("fit")]
                        Fit,
                    }
        public class EastLayout_Values
        {
            public const string Default = "default";
            public const string Fit = "fit";
        }
        public const string EastMargins = "EastMargins";
        public const string EastMaxWidth = "EastMaxWidth";
        public const string EastMinWidth = "EastMinWidth";
        public const string EastSplit = "EastSplit";
                public enum EastSplit_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastSplit_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EastTitle = "EastTitle";
        public const string EastTitleBar = "EastTitleBar";
                public enum EastTitleBar_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EastTitleBar_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// EastWidth ends the East block. Its size keys are EastWidth, EastMaxWidth and
        /// EastMinWidth, as for Center, and there is no EastHeight.
        /// </summary>
        public const string EastWidth = "EastWidth";
        /// <summary>
        /// Height is unprefixed and lies outside the region blocks. It is distinct from NorthHeight
        /// and SouthHeight, which belong to their regions.
        /// </summary>
        public const string Height = "Height";
        /// <summary>
        /// Nested is the only unprefixed Layout key besides Stateful to carry an enum. Its default
        /// value, like the others, is False.
        /// </summary>
        public const string Nested = "Nested";
                public enum Nested_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Nested_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// The North block uses the same suffixes as the others, but with Height-based size keys.
        /// Alphabetical order places NorthHeight between NorthFloatable and NorthHidden.
        /// </summary>
        public const string NorthAnimate = "NorthAnimate";
                public enum NorthAnimate_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthAnimate_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string NorthAutoHide = "NorthAutoHide";
                public enum NorthAutoHide_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthAutoHide_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string NorthAutoScroll = "NorthAutoScroll";
                public enum NorthAutoScroll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthAutoScroll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string NorthBorder = "NorthBorder";
        public const string NorthCollapsed = "NorthCollapsed";
                public enum NorthCollapsed_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthCollapsed_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string NorthCollapsedMargins = "NorthCollapsedMargins";
        public const string NorthCollapseMode = "NorthCollapseMode";
                public enum NorthCollapseMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("mini")]
                        Mini,
                        [Jalnora.Common.EnumerationValueAttribute("undefined")]
                        Normal,
                    }
        public class NorthCollapseMode_Values
        {
            public const string Mini = "mini";
            public const string Normal = "undefined";
        }
        public const string NorthCollapsible = "NorthCollapsible";
                public enum NorthCollapsible_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthCollapsible_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string NorthDragDropMode = "NorthDragDropMode";
                public enum NorthDragDropMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("disabled")]
                        Disabled,
                        [Jalnora.Common.EnumerationValueAttribute("floating")]
                        Floating,
                        [Jalnora.Common.EnumerationValueAttribute("portal")]
                        Portal,
                    }
        public class NorthDragDropMode_Values
        {
            public const string Disabled = "disabled";
            public const string Floating = "floating";
            public const string Portal = "portal";
        }
        public const string NorthDuration = "NorthDuration";
        public const string NorthFloatable = "NorthFloatable";
                public enum NorthFloatable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthFloatable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// NorthHeight has no value set. Its bounds, NorthMaxHeight and NorthMinHeight, are
        /// separate plain keys further down.
        /// </summary>
        public const string NorthHeight = "NorthHeight";
        public const string NorthHidden = "NorthHidden";
                public enum NorthHidden_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthHidden_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string NorthLayout = "NorthLayout";
                public enum NorthLayout_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("default")]
                        Default,
                        [Jalnora.Common.EnumerationValueAttribute("fit")]
                        Fit,
                    }
        public class NorthLayout_Values
        {
            public const string Default = "default";
            public const string Fit = "fit";
        }
        public const string NorthMargins = "NorthMargins";
        public const string NorthMaxHeight = "NorthMaxHeight";
        public const string NorthMinHeight = "NorthMinHeight";
        public const string NorthSplit = "NorthSplit";
                public enum NorthSplit_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthSplit_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string NorthTitle = "NorthTitle";
        public const string NorthTitleBar = "NorthTitleBar";
                public enum NorthTitleBar_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NorthTitleBar_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// The South block mirrors North, using Height-based sizes, with every key string prefixed
        /// "South".
        /// </summary>
        public const string SouthAnimate = "SouthAnimate";
                public enum SouthAnimate_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthAnimate_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string SouthAutoHide = "SouthAutoHide";
                public enum SouthAutoHide_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthAutoHide_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string SouthAutoScroll = "SouthAutoScroll";
                public enum SouthAutoScroll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthAutoScroll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string SouthBorder = "SouthBorder";
        public const string SouthCollapsed = "SouthCollapsed";
                public enum SouthCollapsed_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthCollapsed_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string SouthCollapsedMargins = "SouthCollapsedMargins";
        public const string SouthCollapseMode = "SouthCollapseMode";
                public enum SouthCollapseMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("mini")]
                        Mini,
                        [Jalnora.Common.EnumerationValueAttribute("undefined")]
                        Normal,
                    }
        public class SouthCollapseMode_Values
        {
            public const string Mini = "mini";
            public const string Normal = "undefined";
        }
        public const string SouthCollapsible = "SouthCollapsible";
                public enum SouthCollapsible_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthCollapsible_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string SouthDragDropMode = "SouthDragDropMode";
                public enum SouthDragDropMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("disabled")]
                        Disabled,
                        [Jalnora.Common.EnumerationValueAttribute("floating")]
                        Floating,
                        [Jalnora.Common.EnumerationValueAttribute("portal")]
                        Portal,
                    }
        public class SouthDragDropMode_Values
        {
            public const string Disabled = "disabled";
            public const string Floating = "floating";
            public const string Portal = "portal";
        }
        public const string SouthDuration = "SouthDuration";
        public const string SouthFloatable = "SouthFloatable";
                public enum SouthFloatable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthFloatable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// SouthHeight sits between SouthFloatable and SouthHidden, as NorthHeight does in its
        /// block.
        /// </summary>
        public const string SouthHeight = "SouthHeight";
        public const string SouthHidden = "SouthHidden";
                public enum SouthHidden_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthHidden_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string SouthLayout = "SouthLayout";
                public enum SouthLayout_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("default")]
                        Default,
                        [Jalnora.Common.EnumerationValueAttribute("fit")]
                        Fit,
                    }
        public class SouthLayout_Values
        {
            public const string Default = "default";
            public const string Fit = "fit";
        }
        public const string SouthMargins = "SouthMargins";
        public const string SouthMaxHeight = "SouthMaxHeight";
        public const string SouthMinHeight = "SouthMinHeight";
        public const string SouthSplit = "SouthSplit";
                public enum SouthSplit_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthSplit_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string SouthTitle = "SouthTitle";
        public const string SouthTitleBar = "SouthTitleBar";
                public enum SouthTitleBar_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class SouthTitleBar_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Stateful and StateId fall between the South and West blocks only by alphabetical order.
        /// They are Layout-wide keys, not tied to a region.
        /// </summary>
        public const string Stateful = "Stateful";
                public enum Stateful_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Stateful_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string StateId = "StateId";
        /// <summary>
        /// The West block mirrors Center and East, with Width-based sizes. It is the last region
        /// block, followed only by the unprefixed Width.
        /// </summary>
        public const string WestAnimate = "WestAnimate";
                public enum WestAnimate_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestAnimate_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string WestAutoHide = "WestAutoHide";
                public enum WestAutoHide_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestAutoHide_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string WestAutoScroll = "WestAutoScroll";
                public enum WestAutoScroll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestAutoScroll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string WestBorder = "WestBorder";
        public const string WestCollapsed = "WestCollapsed";
                public enum WestCollapsed_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestCollapsed_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string WestCollapsedMargins = "WestCollapsedMargins";
        public const string WestCollapseMode = "WestCollapseMode";
                /// <summary>
                /// Here as well Normal maps to "undefined" and Mini is the enum's default value.
                /// </summary>
                public enum WestCollapseMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("mini")]
                        Mini,
                        [Jalnora.Common.EnumerationValueAttribute("undefined")]
                        Normal,
                    }
        public class WestCollapseMode_Values
        {
            public const string Mini = "mini";
            public const string Normal = "undefined";
        }
        public const string WestCollapsible = "WestCollapsible";
                public enum WestCollapsible_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestCollapsible_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string WestDragDropMode = "WestDragDropMode";
                public enum WestDragDropMode_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("disabled")]
                        Disabled,
                        [Jalnora.Common.EnumerationValueAttribute("floating")]
                        Floating,
                        [Jalnora.Common.EnumerationValueAttribute("portal")]
                        Portal,
                    }
        public class WestDragDropMode_Values
        {
            public const string Disabled = "disabled";
            public const string Floating = "floating";
            public const string Portal = "portal";
        }
        public const string WestDuration = "WestDuration";
        public const string WestFloatable = "WestFloatable";
                public enum WestFloatable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestFloatable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string WestHidden = "WestHidden";
                public enum WestHidden_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestHidden_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string WestLayout = "WestLayout";
                public enum WestLayout_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("default")]
                        Default,
                        [Jalnora.Common.EnumerationValueAttribute("fit")]
                        Fit,
                    }
        public class WestLayout_Values
        {
            public const string Default = "default";
            public const string Fit = "fit";
        }
        public const string WestMargins = "WestMargins";
        public const string WestMaxWidth = "WestMaxWidth";
        public const string WestMinWidth = "WestMinWidth";
        public const string WestSplit = "WestSplit";
                public enum WestSplit_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestSplit_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string WestTitle = "WestTitle";
        public const string WestTitleBar = "WestTitleBar";
                public enum WestTitleBar_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class WestTitleBar_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// WestWidth and the unprefixed Width that follows are different strings. Setting one does
        /// not set the other.
        /// </summary>
        public const string WestWidth = "WestWidth";
        public const string Width = "Width";
    }
    /// <summary>
    /// The Panel keys combine keys found in other classes, such as Stateful, StateId, ToolbarData
    /// and UseToolbar, with several of its own. Its enums are separate types from the identically
    /// named ones in gxui_Grid and gxui_TabPanel.
    /// </summary>
    public class gxui_Panel
    {
        /// <summary>
        /// AddToParentGxUIControl is declared in gxui_Panel, gxui_TabPanel and gxui_Treeview,
        /// always as a plain key with no value set.
        /// </summary>
        public const string AddToParentGxUIControl = "AddToParentGxUIControl";
        public const string AnimateCollapse = "AnimateCollapse";
                public enum AnimateCollapse_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AnimateCollapse_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string AutoHeight = "AutoHeight";
                public enum AutoHeight_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoHeight_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string AutoWidth = "AutoWidth";
                public enum AutoWidth_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoWidth_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Border in Panel is a plain key, unlike gxui_Treeview's Border, which has a true/false
        /// enum.
        /// </summary>
        public const string Border = "Border";
        public const string ButtonPressedId = "ButtonPressedId";
        public const string Cls = "Cls";
        /// <summary>
        /// Collapsed and Collapsible are separate keys, each with its own true/false enum. Nothing
        /// here ties one to the other.
        /// </summary>
        public const string Collapsed = "Collapsed";
                public enum Collapsed_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Collapsed_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string Collapsible = "Collapsible";
                public enum Collapsible_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Collapsible_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Draggable carries a true/false value set. It is unrelated to EnableDragDrop, which is
        /// declared in gxui_Grid and gxui_Treeview.
        /// </summary>
        public const string Draggable = "Draggable";
                public enum Draggable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Draggable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string EditFieldValue = "EditFieldValue";
        public const string Frame = "Frame";
                public enum Frame_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Frame_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string Handles = "Handles";
        public const string Height = "Height";
        public const string IconCls = "IconCls";
        public const string Layout = "Layout";
                /// <summary>
                /// The Panel's Layout enum has two members, Default (the default, 0) and Fit. It
                /// differs from gxui_TabPanel.Layout_Enum, where Default is the fourth member and
                /// Absolute is first.
                /// </summary>
                public enum Layout_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("default")]
                        Default,
                        [Jalnora.Common.EnumerationValueAttribute("fit")]
                        Fit,
                    }
        public class Layout_Values
        {
            public const string Default = "default";
            public const string Fit = "fit";
        }
        /// <summary>
        /// MaxHeight, MaxWidth, MinHeight and MinWidth are plain keys. This class's MaxHeight has
        /// the same string as gxui_Grid's MaxHeigt constant.
        /// </summary>
        public const string MaxHeight = "MaxHeight";
        public const string MaxWidth = "MaxWidth";
        public const string MinHeight = "MinHeight";
        public const string MinWidth = "MinWidth";
        /// <summary>
        /// Modal and ShowAsWindow are plain keys without value sets, while Pinned, between them,
        /// carries a true/false enum.
        /// </summary>
        public const string Modal = "Modal";
        public const string Pinned = "Pinned";
                public enum Pinned_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Pinned_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Refresh is a plain key that appears only in gxui_Panel.
        /// </summary>
        public const string Refresh = "Refresh";
        public const string Resizable = "Resizable";
                public enum Resizable_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Resizable_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string ShowAsWindow = "ShowAsWindow";
        public const string Stateful = "Stateful";
                public enum Stateful_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Stateful_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string StateId = "StateId";
        public const string Title = "Title";
        public const string ToolbarData = "ToolbarData";
        public const string UseToolbar = "UseToolbar";
                public enum UseToolbar_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class UseToolbar_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Visible and Width close the Panel keys. Visible also appears in gxui_Container, again
        /// with no value set.
        /// </summary>
        public const string Visible = "Visible";
        public const string Width = "Width";
    }
    /// <summary>
    /// The Splash keys are six plain keys, none with an enum, so this file fixes no values for
    /// Duration, Image or Message.
    /// </summary>
    public class gxui_Splash
    {
        public const string Cls = "Cls";
        public const string Duration = "Duration";
        public const string Height = "Height";
        public const string Image = "Image";
        public const string Message = "Message";
        public const string Width = "Width";
    }
    /// <summary>
    /// TabPanel has the widest Layout value set in this file. Its other keys are mostly plain, with
    /// enumerated values only for AutoHeight, AutoWidth, EnableTabScroll, Layout and TabPosition.
    /// </summary>
    public class gxui_TabPanel
    {
        /// <summary>
        /// ActiveTabId is a plain key. It is listed before AddToParentGxUIControl because of
        /// alphabetical order.
        /// </summary>
        public const string ActiveTabId = "ActiveTabId";
        public const string AddToParentGxUIControl = "AddToParentGxUIControl";
        public const string AutoHeight = "AutoHeight";
                public enum AutoHeight_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoHeight_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string AutoWidth = "AutoWidth";
                public enum AutoWidth_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoWidth_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string Border = "Border";
        /// <summary>
        /// CancelEvent and ClosedTabId are plain keys with no value sets.
        /// </summary>
        public const string CancelEvent = "CancelEvent";
        public const string ClosedTabId = "ClosedTabId";
        public const string Cls = "Cls";
        /// <summary>
        /// DesignTimeTabs and RunTimeTabs are two separate plain keys. Nothing here merges or
        /// compares them.
        /// </summary>
        public const string DesignTimeTabs = "DesignTimeTabs";
        public const string EnableTabScroll = "EnableTabScroll";
                public enum EnableTabScroll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EnableTabScroll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// HandleUniqueId is a plain key that appears only in gxui_TabPanel.
        /// </summary>
        public const string HandleUniqueId = "HandleUniqueId";
        public const string Height = "Height";
        public const string Layout = "Layout";
                /// <summary>
                /// There are six members, in order Absolute (0), Anchor, Border, Default, Fit and
                /// Table (5). An unassigned field of this type therefore holds Absolute, not
                /// Default, which differs from gxui_Panel's Layout enum.
                /// </summary>
                public enum Layout_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("absolute")]
                        Absolute,
                        [Jalnora.Common.EnumerationValueAttribute("anchor")]
                        Anchor,
                        [Jalnora.Common.EnumerationValueAttribute("border")]
                        Border,
                        [Jalnora.Common.EnumerationValueAttribute("default")]
                        Default,
                        [Jalnora.Common.EnumerationValueAttribute("fit")]
                        Fit,
                        [Jalnora.Common.EnumerationValueAttribute("table")]
                        Table,
                    }
        /// <summary>
        /// These six constants mirror the attribute strings above. The four strings "absolute",
        /// "anchor", "border" and "table" are found only in this Layout set.
        /// </summary>
        public class Layout_Values
        {
            public const string Absolute = "absolute";
            public const string Anchor = "anchor";
            public const string Border = "border";
            public const string Default = "default";
            public const string Fit = "fit";
            public const string Table = "table";
        }
        /// <summary>
        /// MinTabWidth, RunTimeTabs, RunTimeWebComponent and TabCls are plain keys.
        /// </summary>
        public const string MinTabWidth = "MinTabWidth";
        public const string RunTimeTabs = "RunTimeTabs";
        public const string RunTimeWebComponent = "RunTimeWebComponent";
        public const string TabCls = "TabCls";
        public const string TabPosition = "TabPosition";
                /// <summary>
                /// Bottom is declared before Top, so the enum's default value is Bottom (0), not
                /// Top.
                /// </summary>
                public enum TabPosition_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("bottom")]
                        Bottom,
                        [Jalnora.Common.EnumerationValueAttribute("top")]
                        Top,
                    }
        public class TabPosition_Values
        {
            public const string Bottom = "bottom";
            public const string Top = "top";
        }
        public const string Width = "Width";
    }
    /// <summary>
    /// The Toolbar key set has five plain keys and, alone among the eight classes, no Cls key.
    /// </summary>
    public class gxui_Toolbar
    {
        public const string ButtonPressedId = "ButtonPressedId";
        public const string Data = "Data";
        public const string EditFieldValue = "EditFieldValue";
        public const string Height = "Height";
        public const string Width = "Width";
    }
    /// <summary>
    /// The Treeview keys form the second-largest set. They mix true/false enums with many plain
    /// keys, some of which are related by prefix: Drop*, Root*, Selected* and the checked/unchecked
    /// node pair.
    /// </summary>
    public class gxui_Treeview
    {
        public const string AddToParentGxUIControl = "AddToParentGxUIControl";
        public const string Animate = "Animate";
                public enum Animate_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Animate_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string AppendOnly = "AppendOnly";
                public enum AppendOnly_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AppendOnly_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string AutoScroll = "AutoScroll";
                public enum AutoScroll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class AutoScroll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Border here carries a true/false enum, unlike the plain Border keys of gxui_Panel,
        /// gxui_TabPanel and the Layout regions.
        /// </summary>
        public const string Border = "Border";
                public enum Border_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Border_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// CheckedNodes and UncheckedNodes (near the end) are separate plain keys. Children is also
        /// a plain key.
        /// </summary>
        public const string CheckedNodes = "CheckedNodes";
        public const string Children = "Children";
        public const string Cls = "Cls";
        /// <summary>
        /// DisableBranchEvents has a true/false set with the standard False-first order.
        /// </summary>
        public const string DisableBranchEvents = "DisableBranchEvents";
                public enum DisableBranchEvents_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class DisableBranchEvents_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// DragDropGroup and the five Drop-prefixed keys are plain keys. Only EnableDragDrop,
        /// below, carries a value set among the drag-related keys.
        /// </summary>
        public const string DragDropGroup = "DragDropGroup";
        public const string DropAllowed = "DropAllowed";
        public const string DropData = "DropData";
        public const string DropNode = "DropNode";
        public const string DropPoint = "DropPoint";
        public const string DropTarget = "DropTarget";
        /// <summary>
        /// Editable and EnableCheckbox have no enums, while EnableDragDrop, right after them, does.
        /// Key names alone do not show which keys carry value sets.
        /// </summary>
        public const string Editable = "Editable";
        public const string EnableCheckbox = "EnableCheckbox";
        public const string EnableDragDrop = "EnableDragDrop";
                public enum EnableDragDrop_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class EnableDragDrop_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// ExpandAll and ExpandRoot are separate true/false keys, each with its own enum type.
        /// </summary>
        public const string ExpandAll = "ExpandAll";
                public enum ExpandAll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class ExpandAll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string ExpandRoot = "ExpandRoot";
                public enum ExpandRoot_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class ExpandRoot_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string Frame = "Frame";
                public enum Frame_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Frame_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string Height = "Height";
        public const string IconCls = "IconCls";
        /// <summary>
        /// LazyLoading carries a true/false set, and LoaderURL, below it, is a plain key.
        /// </summary>
        public const string LazyLoading = "LazyLoading";
                public enum LazyLoading_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class LazyLoading_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string LoaderURL = "LoaderURL";
        /// <summary>
        /// Multiselection and NodeEditText are plain keys. Multiselection has no enum, unlike the
        /// Grid's SingleSelect.
        /// </summary>
        public const string Multiselection = "Multiselection";
        public const string NodeEditText = "NodeEditText";
        public const string NotifyContext = "NotifyContext";
                /// <summary>
                /// NotifyContext has a true/false enum, while NotifyDataType, which follows, is
                /// plain.
                /// </summary>
                public enum NotifyContext_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class NotifyContext_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string NotifyDataType = "NotifyDataType";
        /// <summary>
        /// Of the six Root-prefixed keys, only RootVisible has a value set. RootCls, RootIcon,
        /// RootIconCls, RootId and RootText are plain.
        /// </summary>
        public const string RootCls = "RootCls";
        public const string RootIcon = "RootIcon";
        public const string RootIconCls = "RootIconCls";
        public const string RootId = "RootId";
        public const string RootText = "RootText";
        public const string RootVisible = "RootVisible";
                public enum RootVisible_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class RootVisible_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Scroll and AutoScroll are different keys, each with its own true/false enum.
        /// </summary>
        public const string Scroll = "Scroll";
                public enum Scroll_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Scroll_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// The five Selected-prefixed keys are all plain; none has a value set here.
        /// </summary>
        public const string SelectedIcon = "SelectedIcon";
        public const string SelectedNode = "SelectedNode";
        public const string SelectedNodeChecked = "SelectedNodeChecked";
        public const string SelectedNodeData = "SelectedNodeData";
        public const string SelectedText = "SelectedText";
        public const string ShowLines = "ShowLines";
                public enum ShowLines_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class ShowLines_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Sort has a true/false set, so it takes only those two strings, unlike the Grid's sort
        /// keys, which use direction strings or field names.
        /// </summary>
        public const string Sort = "Sort";
                public enum Sort_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Sort_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        /// <summary>
        /// Stateful follows the same pattern as in gxui_Grid, gxui_Layout and gxui_Panel, with a
        /// separate enum type of the same name.
        /// </summary>
        public const string Stateful = "Stateful";
                public enum Stateful_Enum
                    {
                        [Jalnora.Common.EnumerationValueAttribute("false")]
                        False,
                        [Jalnora.Common.EnumerationValueAttribute("true")]
                        True,
                    }
        public class Stateful_Values
        {
            public const string False = "false";
            public const string True = "true";
        }
        public const string StateId = "StateId";
        public const string Title = "Title";
        public const string UncheckedNodes = "UncheckedNodes";
        /// <summary>
        /// Width is the last Treeview key, following the alphabetical order kept throughout this
        /// class.
        /// </summary>
        public const string Width = "Width";
    }
}
}
