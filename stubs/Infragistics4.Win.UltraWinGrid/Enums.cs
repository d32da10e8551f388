// Stand-in for the enumerations of Infragistics.Win.UltraWinGrid (Infragistics4.Win.UltraWinGrid.dll).
namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowGroupMoving { Default, NotAllowed, WithinBand }
    public enum AllowMultiCellOperation { Default, None, Copy, Cut, Delete, Paste, Undo, Redo, All }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum GroupByBoxStyle { Full, Compact }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, Button, Image, TextBox }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum GroupByMode { Default, Value, Text, Date, Month, Year, OutlookDate }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum CardStyle { MergedLabels, StandardLabels, VariableHeight, Compact }
    public enum LabelPosition { Default, None, Left, Top, Right, Bottom, LabelOnly }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum SiblingRow { First, Last, Next, Previous }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum LoadStyle { PreloadRows, LoadOnDemand }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum HeaderCheckBoxVisibility { Default, Never, Always, WhenUsingCheckEditor }
}
