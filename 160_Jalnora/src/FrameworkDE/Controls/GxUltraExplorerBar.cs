using System.Windows.Forms;
using System.Reflection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Reflection;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;

namespace Jalnora.FrameworkDE.Controls
{
    /// <summary>
    /// Explorer bar that also scrolls with the wheel when it does not have focus.
    /// </summary>
    public class GxUltraExplorerBar : UltraExplorerBar
    {
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Only applied without focus, so a focused bar is left to base handling.
            if (!this.Focused)
            {
                HandleExplorerBarMouseWheel(this, e);
            }
        }

        private void HandleExplorerBarMouseWheel(object sender, MouseEventArgs e)
        {
            // windows mouse wheel - moves 3 lines per click
            // resulting in delta = 120
            int linesToScroll = (e.Delta / 120) * SystemInformation.MouseWheelScrollLines * -1;

            // ... but we want to scroll 15 pixels per line
            int pixelsToScroll = linesToScroll * 15;

            //Must use reflection as the Infragistics version of ExplorerBar has a bug
            MethodInfo method_info = sender?.GetType()?.GetMethod("ResetScrollbarMetrics", BindingFlags.Instance | BindingFlags.NonPublic);
            method_info?.Invoke(sender, null);

            // Example: delta -120 with 3 lines scrolls +45 px. Integer division makes any delta
            // below 120 scroll nothing.
            int scrollPosition = Accessor.GetPropValue<int>(sender, "ScrollPosition") + pixelsToScroll;
            Accessor.SetPropValue(sender, "ScrollPosition", scrollPosition);

            // Lets hover state follow content that moved under the pointer.
            this.ControlUIElement.ValidateLastElementEntered();
        }
    }
}
