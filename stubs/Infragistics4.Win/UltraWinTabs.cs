// Stand-in for the tab enumerations and UI elements of Infragistics.Win.UltraWinTabs (Infragistics4.Win.dll): a tab
// item, its close button, and the tab area's scroll and list buttons.
using System.Drawing;

namespace Infragistics.Win.UltraWinTabs
{
    public class TabItemUIElement : UIElement
    {
        public TabItemUIElement(UIElement parent, Rectangle rect, object tabItem)
            : base(parent, rect, parent != null ? parent.Control : null, tabItem) { TabItem = tabItem; }

        /// <summary>The tab this element shows (an MdiTab, a pane's tab...).</summary>
        public object TabItem { get; private set; }
    }

    public class TabCloseButtonUIElement : ButtonUIElementBase
    {
        public TabCloseButtonUIElement(UIElement parent, Rectangle rect) : base(parent, rect, parent != null ? parent.Control : null, null) { }
    }

    public class TabScrollButtonUIElement : ButtonUIElementBase
    {
        public TabScrollButtonUIElement(UIElement parent, Rectangle rect) : base(parent, rect, parent != null ? parent.Control : null, null) { }
    }

    public class TabListButtonUIElement : ButtonUIElementBase
    {
        public TabListButtonUIElement(UIElement parent, Rectangle rect, TabManager tabManager) : base(parent, rect, parent != null ? parent.Control : null, null) { TabManager = tabManager; }

        public TabManager TabManager { get; private set; }
    }

    /// <summary>Lays out a control's tabs: the size left for the scroll buttons is empty when every tab fits.</summary>
    public class TabManager
    {
        public Size ScrollButtonAreaSize { get; set; }
    }

    public class TabButtonSeparatorUIElement : UIElement
    {
        public TabButtonSeparatorUIElement(UIElement parent, Rectangle rect) : base(parent, rect, parent != null ? parent.Control : null, null) { }
    }

    public class SpinScrollButtonUIElement : UIElement
    {
        public SpinScrollButtonUIElement(UIElement parent, Rectangle rect, System.Windows.Forms.ScrollButton direction) : base(parent, rect, parent != null ? parent.Control : null, null) { Direction = direction; }

        public System.Windows.Forms.ScrollButton Direction { get; private set; }
        public UIElementButtonState ButtonState { get; set; }
    }

    public enum TabCloseButtonLocation { Default, None, HeaderArea, Tab }
    public enum TabCloseButtonVisibility { Default, Always, WhenSelected, WhenSelectedOrHotTracked, Never }
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
}
