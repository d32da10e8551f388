// Stand-in for the enumerations of Infragistics.Win (Infragistics4.Win.dll, Infragistics Windows Forms suite).
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded4 }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsVista }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    [System.Flags]
    public enum DrawPhase
    {
        None = 0, BeforeDrawElement = 1, BeforeDrawBackColor = 2, AfterDrawBackColor = 4, BeforeDrawBorders = 0x20, AfterDrawBorders = 0x40,
        BeforeDrawTheme = 0x80, AfterDrawTheme = 0x100, BeforeDrawForeground = 0x200, AfterDrawForeground = 0x400, BeforeDrawFocus = 0x800, AfterDrawElement = 0x1000,
        BeforeDrawImage = 0x2000, AfterDrawImage = 0x4000
    }
    [System.Flags]
    public enum UIElementButtonState { None = 0, MouseDown = 1, MouseOver = 2, Selected = 4, StateButtonDown = 8 }
    public enum HAlign { Default, Left, Center, Right }
    public enum BackHatchStyle { Default, None }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum ValueListSortStyle { None, Ascending, Descending }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum ToolTipImage { Default, None, Error, Info, Warning, Custom }
    public enum ToolTipDisplayStyle { Default, Standard, BalloonTip, Office2007 }
}
