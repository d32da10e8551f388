/*
 * Draws report lines in the dash style of the owning line control, and limits how lines can be
 * resized in the designer. The brick converts the line width from the control's Dpi to 300. It
 * then draws through the middle of its rectangle for horizontal and vertical lines, or corner to
 * corner for slants. Non-continuous styles get a custom dash pattern. The designer removes the
 * resize handles that would stretch a horizontal or vertical line across its thickness.
 */
using System;
using System.Text;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing;
using Jalnora.Common.Helpers.GDI;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Entities.ReportLayout;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.UI.Common.Drawing;
using Jalnora.Elderen.Common.Properties;
using DevExpress.XtraPrinting;

namespace Jalnora.Packages.ReportEditor.Controls
{
    internal class GraphicsLineBrick : LineBrick
	{
		public GraphicsLineBrick(IBrickOwner brickOwner)
			: base(brickOwner)
		{
		}

        /// <summary>
        /// Reads Dpi and BorderStyle from the owner, so the owner must be a GxReportLine.
        /// </summary>
        protected override void Draw(IGraphics gr, RectangleF rect, RectangleF parentRect)
        {
			GxReportLine line = BrickOwner as GxReportLine;
			// The pen width is converted from the control's Dpi to 300 so that it is in the same
			// units as the drawing rectangle.
			float width = GraphicsUnitConverter.Convert(LineWidth, line.Dpi, 300f);
			using (Pen p = new Pen(ForeColor, width))
			{
				if (line.BorderStyle != RPT_LINE.BorderStyle_Enum.Continuous)
				{
					p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
					p.DashPattern = DashPattern((int)line.BorderStyle);
				}
                if (LineDirection == LineDirection.Horizontal)
                {
                    // Centering the line in the rectangle keeps a thick pen from spilling equally
                    // past either edge of a thin band.
                    float y = rect.Y + rect.Height / 2.0f;
                    gr.DrawLine(p, rect.X, y, rect.X + rect.Width, y);
                }
                else if (LineDirection == LineDirection.Vertical)
                {
                    float x = rect.X + rect.Width / 2.0f;
                    gr.DrawLine(p, x, rect.Y, x, rect.Y + rect.Height);
                }
                else if (LineDirection == LineDirection.Slant)
                {
                    // Slant runs from bottom-left to top-right; BackSlant runs from top-left to
                    // bottom-right.
                    gr.DrawLine(p, rect.X, rect.Y + rect.Height, rect.X + rect.Width, rect.Y);
                }
                else if (LineDirection == LineDirection.BackSlant)
                {
                    gr.DrawLine(p, rect.X, rect.Y, rect.X + rect.Width, rect.Y + rect.Height);
                }
            }
        }

		/// <summary>
		/// Pen dash entries are multiples of the pen width, so a Dashed line of width 2 draws
		/// 8-unit dashes with 4-unit gaps. Styles not listed get a single entry of 1.
		/// </summary>
		public static float[] DashPattern(int borderStyle)
		{
			switch (borderStyle)
			{
				case (int)RPT_LINE.BorderStyle_Enum.Dotted: return new float[] { 1, 2 };
				case (int)RPT_LINE.BorderStyle_Enum.Dashed: return new float[] { 4, 2 };
				case (int)RPT_LINE.BorderStyle_Enum.DashDotted: return new float[] { 6, 2 };
				case (int)RPT_LINE.BorderStyle_Enum.DashDotDash: return new float[] { 6, 2, 1, 2 };
			}
			return new float[] { 1 };
		}
    }

	public class GxReportLineDesigner : XRLineDesigner
	{
		/// <summary>
		/// Horizontal lines lose their top and bottom handles and vertical lines lose their left
		/// and right ones; slanted lines keep the base rules unchanged.
		/// </summary>
		protected override SelectionRules GetSelectionRulesCore()
		{
			SelectionRules selectionRules = base.GetSelectionRulesCore();
			XRLine xrLine = XRControl as XRLine;
			if (xrLine != null)
			{
				if (xrLine.LineDirection == LineDirection.Horizontal)
				{
					selectionRules &= ~(SelectionRules.TopSizeable | SelectionRules.BottomSizeable);
				}
				else if (xrLine.LineDirection == LineDirection.Vertical)
				{
					selectionRules &= ~(SelectionRules.LeftSizeable | SelectionRules.RightSizeable);
				}
			}
			return selectionRules;
		}


	}
}
