/*
 * Lays out a responsive table in which each row keeps its own cells, placed left to right. Layout
 * asks GetAutoSize for each row's natural size, spreads the container's spare height over the rows
 * and each row's spare width over its cells. It then records row bottoms in m_Rows and each row's
 * cell right edges in m_Columns. GetCellRectangle, GetCellPositionAt, GetRows and GetColumns read
 * those edges, so they reflect the last Layout pass. ApplyRowColumnChanges adjusts the responsive
 * sizes from the tracked row and cell changes before the base class applies them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ResponsiveLayoutEngine : TableLayoutEngine
	{
		/// <summary>
		/// Bottom y of each row after the last Layout; null before the first pass.
		/// </summary>
		List<int> m_Rows;
		/// <summary>
		/// Per row, the right x edge of each cell after the last Layout.
		/// </summary>
		List<List<int>> m_Columns;

		public ResponsiveLayoutEngine()
			: base()
		{
			this.TrackRowColumnChanges();
		}

		//security margins
		protected virtual Rectangle GetMargins(bool firstRow, bool lastRow, bool firstColumn, bool lastColumn)
		{
			// Rectangle.Right and Bottom are X + Width and Y + Height, so callers read 10 on all
			// four sides: each cell takes 20 extra pixels across and 20 down.
			return new Rectangle(10, 10, 0, 0);
		}

		public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
		{
			Control parent = container as Control;
			SynchronizeControls(parent);

			m_Columns = new List<List<int>>();
			m_Rows = new List<int>();
			Rectangle rect = parent.DisplayRectangle;
			Point pt = rect.Location;

			List<Size> rowSizes = new List<Size>();
			Size preferredSize = GetAutoSize(container, rowSizes);

			int extraHeight = rect.Height - preferredSize.Height;
			for (int i = 0; i < rowSizes.Count; i++)
			{
				// Splits the spare height evenly and gives any remainder to later rows: 10 extra
				// over 3 rows gives 3, 3 and 4; a negative spare shrinks the rows the same way.
				int delta = extraHeight / (rowSizes.Count - i);
				extraHeight -= delta;
				rowSizes[i] = new Size(rowSizes[i].Width, rowSizes[i].Height + delta);
			}

			for (int rowIndex = 0; rowIndex < m_Matrix.Count; rowIndex++)
			{
				m_Columns.Add(new List<int>());
				Size sizeRow = rowSizes[rowIndex];
				List<Control> row = m_Matrix[rowIndex];

				int extraWidth = rect.Width - sizeRow.Width;

				for (int cellIndex = 0; cellIndex < row.Count; cellIndex++)
				{
					Control ctl = row[cellIndex];
					// Same split for spare width across the cells of this row, including empty
					// ones.
					int delta = extraWidth / (row.Count - cellIndex);
					extraWidth -= delta;
					if (ctl != null)
					{
						Rectangle margins = GetMargins(rowIndex == 0, rowIndex == m_Matrix.Count - 1, cellIndex == 0, cellIndex == row.Count - 1);
						// With 20 px of side margins this keeps cells at least 30 px wide,
						// matching the width GetAutoSize counted.
						int minControlWidth = Math.Max(ctl.GetPreferredSize(rect.Size).Width, 30 - margins.Left - margins.Right);
						pt.Offset(margins.Left, margins.Top);
						ctl.Location = pt;
						ctl.Size = new Size(minControlWidth + delta, sizeRow.Height - margins.Top - margins.Bottom);
						// Advances past the control and its right margin and returns to the row's
						// top line for the next cell.
						pt.Offset(ctl.Width + margins.Right, -margins.Top);
					}
					else
						pt.X += 30 + delta;
					m_Columns[rowIndex].Add(pt.X);
				}
				pt.X = rect.X;
				pt.Y += sizeRow.Height;
				m_Rows.Add(pt.Y);
			}

			parent.Invalidate();
			return true;
		}

		protected override System.Drawing.Rectangle GetCellRectangle(Control parent, int col, int row)
		{
			// Rows and columns outside the recorded range extend to the container edge: with
			// m_Rows [40, 90], row 1 spans y 40 to 90 and row 2 spans 90 to the parent height.
			int y1 = row <= 0 || row - 1 >= m_Rows.Count ? 0 : m_Rows[row - 1];
			int y2 = row < 0 || row >= m_Rows.Count ? parent.Height : m_Rows[row];
			List<int> lstColumns = row < 0 || row >= m_Rows.Count ? null : m_Columns[row];
			int x1 = lstColumns == null || col <= 0 || col - 1 >= lstColumns.Count ? 0 : lstColumns[col - 1];
			int x2 = lstColumns == null || col < 0 || col >= lstColumns.Count ? parent.Width : lstColumns[col];
			return new System.Drawing.Rectangle(x1, y1, x2 - x1, y2 - y1);
		}

		public override bool IndependentRows { get { return true; } }
		protected override bool PreferVertical { get { return false; } }
		public IEnumerable<int> GetRows() { return m_Rows ?? Enumerable.Empty<int>(); }
		public IEnumerable<int> GetColumns(int nRow) { return m_Columns != null && nRow < m_Columns.Count ? m_Columns[nRow] : Enumerable.Empty<int>(); }

		public override TableLayoutPanelCellPosition GetCellPositionAt(System.Drawing.Point pt)
		{
			int row = 0;
			// Before any Layout, or below the last row, this falls through to column 0 of the next
			// row index, e.g. (0, 0) when nothing is laid out.
			if (m_Rows != null && m_Columns != null)
			{
				foreach (int height in m_Rows)
				{
					// Takes the first row whose bottom lies below the point, then the first cell
					// in it whose right edge lies beyond the point.
					if (pt.Y < height)//gotit
					{
						int column = 0;
						foreach (int width in m_Columns[row])
						{
							if (pt.X < width)//gotit
								return new TableLayoutPanelCellPosition(column, row);
							column++;
						}
						return new TableLayoutPanelCellPosition(column, row);//same row, next column (virtual, maybe insert position)
					}
					row++;
				}
			}
			//same column, next row (virtual, maybe insert position)
			return new TableLayoutPanelCellPosition(0, row);
		}

		public override Size GetAutoSize(object container)
		{
			return GetAutoSize(container, null);
		}

		public Size GetAutoSize(object container, IList<Size> rowSizes)
		{
			Rectangle rect = (container as Control).DisplayRectangle;

			int maxwidth = 0, totalHeight = 0;

			for (int row = 0; row < m_Matrix.Count; row++)
			{
				int rowLength = 0;
				// Rows are at least 30 px tall, and empty cells count 30 px wide.
				int rowHeight = 30;
				List<Control> array = m_Matrix[row];
				for (int i = 0; i < array.Count; i++)
				{
					Control ctl = array[i];
					if (ctl == null)
						rowLength += 30;
					else
					{
						Rectangle margins = GetMargins(row == 0, row == m_Matrix.Count - 1, i == 0, i == array.Count - 1);
						Size size = ctl.GetPreferredSize(rect.Size);
						size.Width += margins.Left + margins.Right;
						size.Height += margins.Top + margins.Bottom;
						if (size.Height > rowHeight)
							rowHeight = size.Height;
						// Margins are already added here, so a control is counted at no less than
						// 30 px.
						rowLength += Math.Max(size.Width, 30);
					}
				}
				if (rowSizes != null)
					rowSizes.Add(new Size(rowLength, rowHeight));
				if (rowLength > maxwidth)
					maxwidth = rowLength;
				totalHeight += rowHeight;
			}
			// Even an empty table reports 30 by 30.
			return new Size(Math.Max(maxwidth, 30), Math.Max(totalHeight, 30));
		}

		public override void ApplyRowColumnChanges(PatternInstanceElement table)
		{
			// Adjusts the responsive sizes first; the base class then applies the same changes.
			PatternTableHelper.InsertDeleteFromResponsiveSizes(table, m_InsertRowIndices, m_InsertCellIndices, m_RemoveRowIndices, m_RemoveCellIndices, m_MoveRowIndices, m_MoveCellIndices);
			base.ApplyRowColumnChanges(table);
		}
	}
}
