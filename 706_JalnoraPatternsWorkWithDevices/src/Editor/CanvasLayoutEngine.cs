/*
 * Places each child of a canvas at a position and size read from its parent cell's userLeft,
 * userTop, userWidth, userHeight, userRight and userBottom styles, given in pixels or as a
 * percentage of the canvas. Layout applies these values, GetAutoSize estimates the smallest canvas
 * that fits every child, and the drop methods treat the whole canvas as one target. The
 * table-style ILayoutEngine members describe a canvas with no rows or columns, answering cell
 * (0,0), zero counts or true and changing nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Drawing;
using Jalnora.Common.Helpers;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class CanvasLayoutEngine : LayoutEngine,  Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls.Table.ILayoutEngine, IDragLayoutEngine
	{
		public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
		{
			Control ctrl = container as Control;
			foreach (Control c in ctrl.Controls)
			{
				// Only children tagged with a pattern element that has a parent are moved; the
				// parent is the cell that carries the position styles, and other children keep
				// their location and size.
				PatternInstanceElement elem = c.Tag as PatternInstanceElement;
				if (elem != null && elem.Parent != null)
				{
					PatternInstanceElement cell = elem.Parent;
					c.Location = new Point(GetPositionX(cell, ctrl.Width), GetPositionY(cell, ctrl.Height));
					c.Size = new Size(GetPositionWidth(cell, ctrl.Width), GetPositionHeight(cell, ctrl.Height));
				}
			}
			// Invalidate repaints the canvas after its children move, and returning true asks the
			// parent container to lay itself out again.
			ctrl.Invalidate();
			return true;
		}

		public static int GetPositionX(PatternInstanceElement cell, int canvasWidth)
		{
			return GetPositionValue(cell, "userLeft", "userWidth", "userRight", canvasWidth);
		}

		public static int GetPositionY(PatternInstanceElement cell, int canvasHeight)
		{
			return GetPositionValue(cell, "userTop", "userHeight", "userBottom", canvasHeight);
		}

		public static int GetPositionWidth(PatternInstanceElement cell, int canvasWidth)
		{
			return GetPositionValue(cell, "userWidth", "userLeft", "userRight", canvasWidth);
		}

		public static int GetPositionHeight(PatternInstanceElement cell, int canvasHeight)
		{
			return GetPositionValue(cell, "userHeight", "userTop", "userBottom", canvasHeight);
		}

		/// <summary>
		/// A pixel value is returned rounded; a percentage applies to the total left after
		/// subtracting the two other pixel-valued styles on the same axis, and any other unit
		/// yields 0. For example, with a 400 pixel canvas, userLeft 10%, userWidth 100 px and
		/// userRight 20 px, the X position is round((400 - 100 - 20) * 10 / 100) = 28.
		/// </summary>
		private static int GetPositionValue(PatternInstanceElement elem, string nameMain, string nameOther1, string nameOther2, decimal total)
		{
			ElementStyle style = elem.Attributes.GetPropertyValue<ElementStyle>(nameMain);
			if (style.Unit == ElementStyleUnit.Pixel)
				return (int) Math.Round(style.Value);
			else if (style.Unit == ElementStyleUnit.Percent)
			{
				ElementStyle padding1 = elem.Attributes.GetPropertyValue<ElementStyle>(nameOther1);
				ElementStyle padding2 = elem.Attributes.GetPropertyValue<ElementStyle>(nameOther2);
				if (padding1.Unit == ElementStyleUnit.Pixel)
					total -= padding1.Value;
				if (padding2.Unit == ElementStyleUnit.Pixel)
					total -= padding2.Value;
				return (int) Math.Round(total * style.Value / 100);
			}
			return 0;
		}

		public Size GetAutoSize(object container)
		{
			Control control = container as Control;
			Rectangle rect = control.DisplayRectangle;
			// 30x30 is the floor for the result, even when the canvas has no children.
			Size maxSize = new Size(30, 30);

			foreach (Control c in control.Controls)
			{
				Size cSize = c.GetPreferredSize(rect.Size);

				PatternInstanceElement elem = c.Tag as PatternInstanceElement;
				if (elem != null && elem.Parent != null)
				{
					cSize.Width = GetSize(cSize.Width, elem.Parent, "userWidth", "userLeft", "userRight");
					cSize.Height = GetSize(cSize.Height, elem.Parent, "userHeight", "userTop", "userBottom");
				}

				if (cSize.Width > maxSize.Width) maxSize.Width = cSize.Width;
				if (cSize.Height > maxSize.Height) maxSize.Height = cSize.Height;
			}
			return maxSize;
		}

		/// <summary>
		/// Widens a child's preferred extent to the canvas extent it needs: a percentage width
		/// scales it up by 100 / percent, a larger pixel width replaces it, and pixel offsets on
		/// both sides are added. For example, a 50 pixel child at 25% with a 10 pixel left offset
		/// needs 50 * 100 / 25 + 10 = 210.
		/// </summary>
		private int GetSize(int controlWidth, PatternInstanceElement elem, string propWidth, string propLeft, string propRight)
		{
			int w = controlWidth;
			ElementStyle width = elem.Attributes.GetPropertyValue<ElementStyle>(propWidth);
			if (width != null)
			{
				if (width.Unit == ElementStyleUnit.Percent)
					w = (int) ((controlWidth * 100) / width.Value);
				else if (width.Unit == ElementStyleUnit.Pixel && width.Value > controlWidth)
					w = (int) width.Value;
			}
			ElementStyle left = elem.Attributes.GetPropertyValue<ElementStyle>(propLeft);
			if (left != null && left.Unit == ElementStyleUnit.Pixel)
				w += (int) left.Value;

			ElementStyle right = elem.Attributes.GetPropertyValue<ElementStyle>(propRight);
			if (right != null && right.Unit == ElementStyleUnit.Pixel)
				w += (int)right.Value;
			return w;
		}

		#region ILayoutEngine Members


		public TableLayoutPanelCellPosition GetCellPositionAt(Point pt)
		{
			return new TableLayoutPanelCellPosition(0, 0);
		}

		public TableLayoutPanelCellPosition CellPosition(Control c)
		{
			return new TableLayoutPanelCellPosition(0, 0);
		}

		public void SetRowColumnCount(PatternInstanceElement table)
		{
		}

		public int GetColumnCount()
		{
			return 0;
		}

		public int GetRowCount()
		{
			return 0;
		}

		public bool SameControls(Control parent)
		{
			return true;
		}

		public void Insert(Control control, int col, int row)
		{
		}

		public void InsertRow(int row)
		{
		}

		public void InsertColumn(int col)
		{
		}

		public void InsertCell(TableLayoutPanelCellPosition pos)
		{
		}

		public void ClearAt(TableLayoutPanelCellPosition pos)
		{
		}

		public void MoveRow(int oldRow, int newRow)
		{
		}

		public void MoveColumn(int oldColumn, int newColumn)
		{
		}

		public void MoveCell(int rowIndex, int oldColumn, int newColumn)
		{
		}

		public int GetRowCellCount(int column)
		{
			return 0;
		}

		public int GetColumnCellCount(int row)
		{
			return 0;
		}

		public void ApplyRowColumnChanges(PatternInstanceElement table)
		{
		}

		public bool IndependentRows
		{
			get { return false; }
		}

		public bool RemoveRowIfEmpty(TableLayoutPanelCellPosition pos)
		{
			return true;
		}

		public bool RemoveColumnIfEmpty(TableLayoutPanelCellPosition pos)
		{
			return true;
		}
		#endregion

		#region IDragLayoutEngine Members

		public Rectangle GetDropCellRectangle(object container, Point pt, IEnumerable<Control> dragControls)
		{
			Control ctrl = container as Control;
			// Any point on the canvas drops into the same target covering the whole control, and
			// GetDropPosition returns a default InsertPosition whatever the point.
			return new Rectangle(0, 0, ctrl.Width, ctrl.Height);
		}

		public InsertPosition GetDropPosition(object container, Point pt, IEnumerable<Control> dragControls)
		{
			return new InsertPosition();
		}
		#endregion
	}
}
