/*
 * Emits the report layout facts for an object: grid or screen metrics and a scale factor, a
 * points-per-inch fact, then the page size and margins. Text mode and the page values come from
 * the object's layout part, and an object without one is treated as graphic mode on default A4
 * portrait.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using static Jalnora.Elderen.Common.Properties;

namespace Jalnora.Specifier.Helper.ToProlog
{
	/// <summary>
	/// Specifier for the Layout.
	/// </summary>
	internal class LayoutSpecifier
	{
		/// <summary>
		/// Writes the Prolog fact for the report layout.
		/// </summary>
		/// <param name="kbObject">The printblock where parsing for reportinfo</param>
		public static void AssertLayoutInfo(KBObject kbObject)
		{
			bool textMode = false;
			LayoutPart layoutPart = kbObject.Parts.Get<LayoutPart>();
			// A missing part or layout leaves textMode false.
			if (layoutPart != null && layoutPart.Layout!=null)
			{
				textMode = layoutPart.Layout.IsTextMode;
			}
			// Text mode uses the text grid size and scale 1; graphic mode asserts a fixed screen
			// metric and scale 24.
			if (textMode)
			{
				Global.Prolog.Assert(String.Format("text_width_unit({0}). my_text_metric(gxtextgrid, {1}).", ReportLayout.TextGridSize.Width, ReportLayout.TextGridSize.Height));
				Global.Prolog.Assert("set_scale_factor(gxreport,1). % Factor 1 in txtmode does not scale");
			}
			else
			{
				Global.Prolog.Assert("screen_metric(gxscreen,[gxres(1024), gxscreensize(13.333333, 10), labelmode(normal), extents_accuracy(low), texthighmax(0.35)]).");
				Global.Prolog.Assert("set_scale_factor(gxreport,24).");
			}
			// Text mode reports dots per inch; graphic mode reports spec units per inch.
			if (textMode)
			{
				Global.Prolog.Assert(AssertLines.ppi_i(ReportUnits.DotsPerInch.Width, ReportUnits.DotsPerInch.Height));
			}
			else
			{
				Global.Prolog.Assert(AssertLines.ppi_i(ReportUnits.SpecUnitsPerInch.Width, ReportUnits.SpecUnitsPerInch.Height));
			}
			AssertPageSize(kbObject);
		}

		private static void AssertPageSize(KBObject kbObject)
		{
			int usePrinterSettings = 0;
			int paperSize = (int)RPT_LAYOUT.PaperSize_Enum.A4;
			string customPaperName = RPT_LAYOUT.PaperSize_Enum.A4.ToString();
			// Default paper size in twips, used only when no layout exists.
			int paperWidth = 11906;
			int paperHeight = 16838;
			int paperLeftMargin = 0;
			int paperTopMargin = 0;
			int paperRightMargin = 0;
			int paperBottomMargin = 0;
			int paperOrientation = 1;
			LayoutPart layoutPart = kbObject.Parts.Get<LayoutPart>();
			// With a layout, the paper name is cleared and width, height and right margin are
			// converted to twips; left, top and bottom margins stay 0 either way.
			if (layoutPart != null && layoutPart.Layout != null)
			{
				ReportLayout layout = layoutPart.Layout;
				usePrinterSettings = layout.UsePrinterSettings ? 1 : 0;
				paperSize = (int)layout.PaperSize;
				customPaperName = String.Empty;
				paperWidth = ReportUnits.ReportToTwips(layout.PaperWidth);
				paperHeight = ReportUnits.ReportToTwips(layout.PaperHeight);
				paperRightMargin = ReportUnits.ReportToTwips(layout.RightMargin);
				// 1 means portrait; any other orientation becomes 0.
				paperOrientation = layout.PaperOrientation == RPT_LAYOUT.PaperOrientation_Enum.Portrait ? 1 : 0;
			}
			Global.Prolog.Assert(String.Format("tty_page_size({0}, {1}, {2}). gx_page_size({3}, {4}, {5}, {6}, {7}, {8}, {9}).",
												usePrinterSettings,
												paperSize,
												PrologFormat.ToString(customPaperName),
												paperWidth,
												paperHeight,
												paperLeftMargin,
												paperTopMargin,
												paperRightMargin,
												paperBottomMargin,
												paperOrientation));
		}
	}
}
