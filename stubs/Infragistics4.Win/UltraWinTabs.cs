// Stand-in for the tab enumerations of Infragistics.Win.UltraWinTabs (Infragistics4.Win.dll).
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { Default, None, HeaderArea, Tab }
    public enum TabCloseButtonVisibility { Default, Always, WhenSelected, WhenSelectedOrHotTracked, Never }
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
}
