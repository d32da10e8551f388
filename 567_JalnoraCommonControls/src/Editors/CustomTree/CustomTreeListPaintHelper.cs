/*
 * Custom-draws tree list column headers and marks each header event handled. It fills a rectangle
 * one pixel smaller than the header with hot-track or default colors from CustomTreeList, then
 * writes the caption and draws an outline. It then draws an outline triangle for the column's sort
 * order. Select images are skipped for nodes with no owning TreeList, and open/close buttons pass
 * straight to the base helper.
 */
using DevExpress.XtraTreeList.Painter;
using DevExpress.XtraTreeList;
using System.Drawing;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList.Navigation;
using DevExpress.XtraTreeList.Frames;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using System.Drawing.Drawing2D;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Common.Controls.Editors.CustomTree
{
	internal class CustomTreeListPaintHelper : TreeListPaintHelper
	{
		public override void DrawNodeSelectImage(CustomDrawNodeImagesEventArgs e)
		{
			if (e.Node.TreeList == null)
				return;

			base.DrawNodeSelectImage(e);
		}

		public override void DrawColumn(CustomDrawColumnHeaderEventArgs e)
		{
			Rectangle colBounds = e.ObjectArgs.Bounds;
			// GDI+ DrawRectangle covers width+1 by height+1 pixels. Asking for a 99x19 size from a
			// 100x20 header keeps the outline drawn later inside the header area.
			GdiHelper.ResizeAndReposition(ref colBounds, new Size(colBounds.Size.Width - 1, colBounds.Size.Height - 1), true, true);

			using (StringFormat sf = new StringFormat())
			{
				sf.Trimming = StringTrimming.EllipsisCharacter;
				sf.LineAlignment = StringAlignment.Center;
				sf.Alignment = StringAlignment.Near;

				// Hover colors are used only when the static PaintHotTrack switch is on and the
				// header is hot-tracked. The same brush is recolored black afterwards to draw the
				// caption.
				using (SolidBrush b = new SolidBrush(CustomTreeList.PaintHotTrack && e.HotTrack ? CustomTreeList.ColumnHeaderHoveredBackColor : CustomTreeList.ColumnHeaderDefaultBackColor))
				{
					e.Graphics.FillRectangle(b, colBounds);
					b.Color = Color.Black;

					// Headers of type Button get the filled background but no caption.
					if (e.ColumnType != HitInfoType.Button)
					{
						e.Graphics.DrawString(e.Caption, e.Column.AppearanceHeader.Font, b, e.CaptionRect, sf);
					}
				}
			}

			using (Pen p = new Pen(CustomTreeList.PaintHotTrack && e.HotTrack ? CustomTreeList.ColumnHeaderHoveredBorderColor : CustomTreeList.ColumnHeaderDefaultBorderColor))
			{
				e.Graphics.DrawRectangle(p, colBounds);
				p.Color = Color.Gray;

				// Anti-aliasing and high-quality pixel offset are set only for the sort triangle.
				// They are reset to their Default values afterwards.
				e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
				e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				e.SortShapeRect.Offset(-1, 0);

				// A null column or SortOrder.None draws nothing. For Ascending, a rect at (10,5)
				// sized 8x6 gives a closed upward triangle (10,11),(14,5),(18,11),(10,11).
				// Descending mirrors it pointing down.
				switch (e.Column?.SortOrder)
				{
					case System.Windows.Forms.SortOrder.Ascending :
						e.Graphics.DrawLines(p,
							new PointF[] 
							{
								new PointF(e.SortShapeRect.X, e.SortShapeRect.Y + e.SortShapeRect.Height),
								new PointF(e.SortShapeRect.X + e.SortShapeRect.Width / 2.0f, e.SortShapeRect.Y),
								new PointF(e.SortShapeRect.X + e.SortShapeRect.Width, e.SortShapeRect.Y + e.SortShapeRect.Height),
								new PointF(e.SortShapeRect.X, e.SortShapeRect.Y + e.SortShapeRect.Height),
							});
						break;

					case System.Windows.Forms.SortOrder.Descending:
						e.Graphics.DrawLines(p,
							new PointF[] 
							{
								new PointF(e.SortShapeRect.X, e.SortShapeRect.Y),
								new PointF(e.SortShapeRect.X + e.SortShapeRect.Width / 2.0f, e.SortShapeRect.Y + e.SortShapeRect.Height),
								new PointF(e.SortShapeRect.X + e.SortShapeRect.Width, e.SortShapeRect.Y),
								new PointF(e.SortShapeRect.X, e.SortShapeRect.Y),
							});
						break;
				}


				e.Graphics.SmoothingMode = SmoothingMode.Default;
				e.Graphics.PixelOffsetMode = PixelOffsetMode.Default;
			}

			// Marking the event handled keeps the base header painting from being applied on top
			// of this output.
			e.Handled = true;
			return;
		}

		public override void DrawOpenCloseButton(CustomDrawNodeButtonEventArgs e)
		{
			base.DrawOpenCloseButton(e);
		}
	}
}
