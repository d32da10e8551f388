// Stand-in for Infragistics.Win.UltraWinScrollBar.ScrollBarLook (Infragistics4.Win.dll): the look of a control's
// scroll bars.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { Default, Standard, Office2007, Office2010, Office2013 }

    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
        public Appearance Appearance { get; } = new Appearance();
    }
}
