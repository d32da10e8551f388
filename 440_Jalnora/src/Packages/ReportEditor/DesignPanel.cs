/*
 * A report design panel that adds Ctrl plus mouse-wheel zoom. It changes the zoom in 25 percent
 * steps, kept between 50 and 800 percent. Any other wheel input goes to the base panel.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UserDesigner;

namespace Jalnora.Packages.ReportEditor
{
	public class DesignPanel : XRDesignPanel
	{
		private ZoomService zoomService;

		/// <summary>
		/// Fetched on first use and cached; a null result is not cached, so the next call asks the
		/// service provider again.
		/// </summary>
		private ZoomService ZoomService
		{
			get
			{
				if (zoomService == null)
				{
					zoomService = (ZoomService)GetService(typeof(ZoomService));
				}
				return zoomService;
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			HandledMouseEventArgs args = e as HandledMouseEventArgs;
			// Only Ctrl on its own, with no mouse button held and a non-zero delta, zooms;
			// Ctrl+Shift or a plain wheel scrolls as usual.
			if (args != null && Control.ModifierKeys == Keys.Control && args.Button == MouseButtons.None && args.Delta != 0)
			{
				ZoomToNextStep(args.Delta);
				args.Handled = true;
			}
			else
			{
				base.OnMouseWheel(e);
			}
		}

		private void ZoomToNextStep(int detents)
		{
			if (ZoomService != null)
			{
				int current = ZoomService.ZoomFactorInPercents;
				// One wheel notch is 120 units and integer division drops partial notches. For
				// example, 240 at 100% gives 2 steps and 150%. A delta of 60 gives 0 steps, so the
				// zoom stays the same but the event is still marked handled.
				int stepsCount = detents / 120;
				int len = current + stepsCount * 25;
				len = System.Math.Min(len, 800);
				// The clamp means 60% minus one step (35%) becomes 50%, and 790% plus one step
				// becomes 800%.
				len = System.Math.Max(len, 50);
				ZoomService.ZoomFactor = (float)len / 100f;
			}
		}
	}
}
