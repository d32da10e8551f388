// Stand-in for Infragistics.Win.UltraWinScrollBar.ScrollBarLook and its thumb and button elements (Infragistics4.Win.dll):
// the look of a control's scroll bars.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { Default, Standard, Office2007, Office2010, Office2013 }

    public class ScrollThumbUIElement : UIElement
    {
        public ScrollThumbUIElement(UIElement parent, System.Drawing.Rectangle rect) : base(parent, rect, parent != null ? parent.Control : null, null) { }
    }

    public class ScrollButtonUIElement : UIElement
    {
        public ScrollButtonUIElement(UIElement parent, System.Drawing.Rectangle rect) : base(parent, rect, parent != null ? parent.Control : null, null) { }
    }

    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }
}
