/*
 * Lays out a SimpleGrid as a caption label on top with a single row of column controls below it.
 * The engine also answers the hit-testing questions the drag-and-drop designer asks. Layout and
 * GetAutoSize both assume Controls[0] is the label. Hit-testing maps a point to a column index,
 * and GetDrop turns that index into a thin vertical drop bar and an InsertPosition. A column index
 * of -1 means the end of the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Layout;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class SimpleGridLayoutEngine : LayoutEngine, IDragLayoutEngine
	{
		private const int TEXT_MARGIN = 10;

		public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
		{
			SimpleGrid tb = container as SimpleGrid;
			Label label = tb.Controls[0] as Label;
			Rectangle rect = tb.DisplayRectangle;
			Point origin;
			int autoWidth;
			origin = rect.Location;
			origin.Offset(0, label.Bottom);
			Size autoSize = GetAutoSize(container);
			// Extra width is the grid width minus the natural size, and it is shared out among the
			// columns below.
			autoWidth = tb.Width - autoSize.Width;
			label.Size = label.GetPreferredSize(rect.Size);
			int columnCount = tb.ColumnControls.Count();
			foreach (Layout.Controls.AttributeControl c in tb.ColumnControls)
			{
				// The post-decrement divides the remaining extra by the columns still left, so
				// rounding leftovers go to the last column. For example, 10 extra pixels over 3
				// columns gives 3, 3 and 4.
				int newWidthForLastColumn = autoWidth / columnCount--;
				autoWidth -= newWidthForLastColumn;

				origin.Offset(c.Margin.Left, c.Margin.Top);
				c.Location = origin;
				// Every column is stretched to fill the height under the label, minus its vertical
				// margins.
				c.Size = new Size(c.GetPreferredSize(rect.Size).Width + newWidthForLastColumn, tb.Height - label.Bottom - c.Margin.Top - c.Margin.Bottom);
				// Moves to the next column's left edge and undoes the top margin, so each column's
				// own margin is applied from the same baseline.
				origin.Offset(c.Width + c.Margin.Right, -c.Margin.Top);
			}
			tb.Invalidate();
			return true;
		}

		public Size GetAutoSize(object container)
		{
			SimpleGrid tb = container as SimpleGrid;
			Label label = tb.Controls[0] as Label;
			Rectangle rect = tb.DisplayRectangle;

			// The width is never less than the label's preferred width plus a scaled text margin
			// on each side. With TEXT_MARGIN 10 unscaled and a 60px label, that is 80.
			int minWidth = ScreenDPI.ScaleWidth(TEXT_MARGIN) * 2 + label.GetPreferredSize(rect.Size).Width;

			// Rows are at least 30 scaled pixels high, or as tall as the tallest column including
			// its margins. The label height is then added on top.
			int maxHeight = ScreenDPI.ScaleHeight(30);
			int sumWidth = 0;
			foreach (Control c in tb.ColumnControls)
			{
				Size s = c.GetPreferredSize(rect.Size);
				s.Width += c.Margin.Left + c.Margin.Right;
				s.Height += c.Margin.Top + c.Margin.Bottom;

				sumWidth += s.Width;
				int h = s.Height;
				if (h > maxHeight)
					maxHeight = h;
			}
			if (minWidth > sumWidth)
				sumWidth = minWidth;
			maxHeight = maxHeight + label.Bottom;
			return new Size(sumWidth, maxHeight);
		}

		public TableLayoutPanelCellPosition GetCellPositionAt(object container, Point pt)
		{
			SimpleGrid tb = container as SimpleGrid;
			Label label = tb.Controls[0] as Label;

			// Points on the label, or right of the last column's right margin, fall through to a
			// null control, which maps to column -1.
			if (pt.Y >= label.Bottom)
			{
				foreach (Control c in tb.ColumnControls)
					if (pt.X <= c.Right + c.Margin.Right)
						return CellPosition(container, c);
			}
			return CellPosition(container, null);
		}

		public TableLayoutPanelCellPosition CellPosition(object container, Control c)
		{
			SimpleGrid tb = container as SimpleGrid;
			int pos = c == null ? 0 : tb.Controls.IndexOf(c);	// colocar la etiqueta en 0
			// Because the label is child 0, a column's child index minus one gives its column. A
			// null control gives 0 - 1 = -1, and so does a control not found in Controls.
			return new TableLayoutPanelCellPosition(pos == -1 ? -1 : pos - 1, 0);	// posiciones de cells en el tablelayoutpanelcellposition es 0,0 para la primera, etc
		}

		private Rectangle GetDrop(object container, Point pt, IEnumerable<Control> dragControls, InsertPosition pos)
		{
			// The drop bar width here is the raw TEXT_MARGIN, not DPI-scaled.
			int offset = TEXT_MARGIN;
			SimpleGrid grid = container as SimpleGrid;
			Label label = grid.Controls[0] as Label;
			int position = GetCellPositionAt(container, pt).Column;
			Control c = null;
			if (position >= 0)
			{
				c = grid.ColumnControls.ElementAtOrDefault(position);
			}
			// If no column is under the point, the drop appends after the last column. An empty
			// grid highlights the whole area under the label; otherwise a bar is drawn at the
			// right edge.
			if (c == null)
			{
				int colCount = grid.ColumnControls.Count();
				if (pos != null)
					pos.Set(colCount, 0, InsertOption.AddCell);
				if (colCount == 0)
					return new Rectangle(0, label.Bottom, grid.Width, grid.Height - label.Bottom);
				else
					return new Rectangle(grid.Width - offset, label.Bottom, offset, grid.Height - label.Bottom);
			}
			// A point in the left half of a column inserts before it. For example, with Left=100
			// and Width=60, X=120 is at or left of 130, so the drop goes before; X=140 goes after.
			if (pt.X <= c.Left + c.Width / 2)
			{
				if (pos != null)
					pos.Set(position, 0, InsertOption.AddCell);
				// The bar is centred on the gap left of the column and clamped so it never starts
				// before x=0.
				return new Rectangle(Math.Max(0, c.Left - c.Margin.Left - offset / 2), label.Bottom, offset, grid.Height - label.Bottom);
			}
			else
			{
				if (pos != null)
					pos.Set(position + 1, 0, InsertOption.AddCell);
				// The bar is clamped so it never extends past the grid's right edge.
				return new Rectangle(Math.Min(grid.Width - offset, c.Right + c.Margin.Right - offset / 2), label.Bottom, offset, grid.Height - label.Bottom);
			}
		}

		public Rectangle GetDropCellRectangle(object container, Point pt, IEnumerable<Control> dragControls)
		{
			// Passing no InsertPosition computes only the rectangle for drawing feedback.
			return GetDrop(container, pt, dragControls, null);
		}

		public InsertPosition GetDropPosition(object container, Point pt, IEnumerable<Control> dragControls)
		{
			InsertPosition dropPoint = new InsertPosition();
			GetDrop(container, pt, dragControls, dropPoint);
			return dropPoint;
		}
	}
}
