using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using System.Linq;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// Provides methods to link the Pattern instance element tree and the control acting as a table.
	/// </summary>
	public class PatternTableHelper : object
	{
		/// <summary>
		/// Determines if the pattern element, in the model, is a valid container.
		/// </summary>
		/// <param name="table">Pattern instance of the (Layout) table element. It may actually be an inner (Layout)Section element.</param>
		/// <returns>True if this is a valid container which supports adding and removing elements.</returns>
		public static bool IsValidContainer(PatternInstanceElement table)
		{
            return LayoutReferenceHelper.IsTableElement(table) || table.Type == "LayoutSection";
		}

		/// <summary>
		/// Returns a cell in the pattern instance tree which has no content elements.
		/// </summary>
		/// <param name="factory">Pattern element factory.</param>
		/// <param name="table">Pattern instance of the (Layout) table element. It may actually be an inner (Layout)Section element.</param>
		/// <param name="pos">Position of the cell to be created </param>
		/// <returns>Pattern instance of a table cell to be created.</returns>
		public static PatternInstanceElement GetFreePatternCell(IPatternElementFactory factory, PatternInstanceElement table, InsertPosition pos)
		{
			if (table.Type == "LayoutSection")
			{
				PatternInstanceElement element = factory.AddNewElement(table, "item");
				table.Children.MoveElement(element, pos.Row);
				return element;
			}

			// Only tabular tables are laid out by spans; in other tables a cell's column is its
			// index in the row, so no occupancy matrix is built for them.
			bool isTabularTable = table.Attributes.GetPropertyValue<string>("tableType") == "Tabular";
			if (pos.AddColumn)
			{
				InsertColumn(factory, table, pos.Column);
			}
			if (pos.AddRow)
			{
				InsertRow(factory, table, pos.Row);
			}

			IList<IList<bool>> occupiedMatrix = (isTabularTable ? new List<IList<bool>>(): null);
			for (int row = 0; row < table.Children.Count; row++)
			{
				if (isTabularTable)
				{
					OccupiedMatrix_NewRow(occupiedMatrix);
				}
				PatternInstanceElement rowEl = table.Children[row];
				for (int col = 0; col < rowEl.Children.Count; col++)
				{
					PatternInstanceElement cell = rowEl.Children[col];
					int colSpan = cell.Attributes.GetPropertyValue<int>("colSpan");
					int rowSpan = cell.Attributes.GetPropertyValue<int>("rowSpan");
					int actualCol = (isTabularTable ?
						OccupiedMatrix_NextColumn(occupiedMatrix, colSpan, rowSpan) :
						col);
					// The first cell whose span reaches the target row and column is taken; if it
					// holds content, an empty cell is put in front of it so existing content is
					// never overwritten.
					if (row + rowSpan > pos.Row && actualCol + colSpan > pos.Column)
					{
						if (cell.Children.Count > 0)
						{
							cell = InsertPatternCell(factory, cell);
						}
						return cell;
					}
				}
				// Rows after the target row cannot cover it, so the scan stops there.
				if (row == pos.Row) break;
			}

			// A negative row is treated as row 0, and rows are appended until the target row
			// exists.
			int index = Math.Max(0, pos.Row);
			while (table.Children.Count <= index)
			{
				factory.AddNewElement(table, "row");
				if (isTabularTable)
				{
					OccupiedMatrix_NewRow(occupiedMatrix);
				}
			}
			PatternInstanceElement row1 = table.Children[index];

			int newColumn;
			PatternInstanceElement result;
			// Appends cells to the target row until one lands at or past the requested column, so
			// at least one cell is always added.
			do {
				result = factory.AddNewElement(row1, "cell");
				newColumn = (isTabularTable ?
					OccupiedMatrix_NextColumn(occupiedMatrix, 1, 1) :
					result.Index);
			}
			while (newColumn < pos.Column);
			return result;
		}

		/// <summary>
		/// Returns whether a row and column pair is available.
		/// </summary>
		/// <param name="table">Pattern instance of the (Layout) table element.</param>
		/// <param name="pos">Position of the cell to be created </param>
		/// <returns>True if the given row and col are available for insertion</returns>
		public static bool IsFreePatternCell(PatternInstanceElement table, InsertPosition pos)
		{
			if (table != null && LayoutReferenceHelper.IsTableElement(table))
			{
				IList<IList<bool>> occupiedMatrix = new List<IList<bool>>();
				for (int row = 0; row < table.Children.Count; row++)
				{
					OccupiedMatrix_NewRow(occupiedMatrix);
					PatternInstanceElement rowEl = table.Children[row];
					for (int col = 0; col < rowEl.Children.Count; col++)
					{
						PatternInstanceElement element = rowEl.Children[col];
						int colSpan = element.Attributes.GetPropertyValue<int>("colSpan");
						int rowSpan = element.Attributes.GetPropertyValue<int>("rowSpan");
						int actualCol = OccupiedMatrix_NextColumn(occupiedMatrix, colSpan, rowSpan);
						// Only a cell spanning over the target decides the answer; a position no
						// cell reaches counts as free.
						if (row + rowSpan > pos.Row && actualCol + colSpan > pos.Column)
						{
							return (element.Children.Count == 0);
						}
					}
					if (row == pos.Row) break;
				}
			}
			return true;		// target cell is not occupied!!
		}

		/// <summary>
		/// Inserts cell at specified index position.
		/// </summary>
		/// <param name="factory">Pattern element factory.</param>
		/// <param name="oldCell">Pattern instance of the (Layout) cell.</param>
		public static PatternInstanceElement InsertPatternCell(IPatternElementFactory factory, PatternInstanceElement oldCell)
		{
			PatternInstanceElement row = oldCell.Parent;
			// The factory appends the cell, so it is taken out and reinserted at the old cell's
			// index, which pushes the old cell one place right.
			PatternInstanceElement newCell = factory.AddNewElement(row, "cell");   //Inserts cell blank
			row.Children.Remove(newCell);
			row.Children.Insert(oldCell.Index, newCell);
			InsertDeleteFromResponsiveSizes(row.Parent, null, new TableLayoutPanelCellPosition[]{ new TableLayoutPanelCellPosition(newCell.Index, row.Index) }, null, null, null, null);
			return newCell;
		}

		/// <summary>
		/// Inserts a row in a table. If the insert row index is less the current row count then a row is inserted
		/// in that position, allowing elements to move down. Otherwise a suficient number of rows are appended.
		/// </summary>
		/// <param name="factory">Pattern element factory.</param>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		/// <param name="insertRowIndex">Zero based index of row to be inserted.</param>
		public static void InsertRow(IPatternElementFactory factory, PatternInstanceElement table, int insertRowIndex)
		{
			// An index inside the table inserts one row there and shifts responsive sizes; an
			// index past the end only appends rows, which leaves responsive sizes alone.
			if (insertRowIndex < table.Children.Count)
			{
				PatternInstanceElement newRow = factory.AddNewElement(table, "row"); //Adds row to table
				table.Children.Remove(newRow);
				table.Children.Insert(insertRowIndex, newRow);
				InsertDeleteFromResponsiveSizes(table, Enumerable.Repeat(insertRowIndex, 1), null, null, null, null, null);
			}
			else
			{
				while (insertRowIndex >= table.Children.Count)
				{
					factory.AddNewElement(table, "row");
				}
			}
			// Cells in rows above the insert whose row span reaches across it grow by one, so they
			// keep covering the same rows. Example: a cell in row 0 with rowSpan 3 and an insert
			// at row 2 becomes rowSpan 4.
			for (int row = 0; row < insertRowIndex; row++)
			{
				foreach (PatternInstanceElement cell in table.Children[row].Children)
				{
					int rowSpan = cell.Attributes.GetPropertyValue<int>("rowSpan");
					if (row + rowSpan > insertRowIndex)
					{
						cell.Attributes.SetPropertyValue("rowSpan", rowSpan + 1);
					}
				}
			}
		}

		/// <summary>
		/// Inserts a column in a Layout
		/// </summary>
		/// <param name="factory">Pattern element factory.</param>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		/// <param name="insertColumnIndex">Zero based index of column to be inserted.</param>
		public static void InsertColumn(IPatternElementFactory factory, PatternInstanceElement table, int insertColumnIndex)
		{
			// Add cells to preceding rows if necessary.
			if (table.Children.Count == 0)
			{
				factory.AddNewElement(table, "row");
			}
			if (table.Children.TrueForAll(r => r.Children.Count == 0))
			{
				factory.AddNewElement(table.Children[0], "cell");
			}
			// Find the row which already goes past this column
			PatternInstanceElement maxRow = null;
			int maxSoFar = 0;
			IList<IList<bool>> occupiedMatrix = new List<IList<bool>>();
			for (int row = 0; row < table.Children.Count; row++)
			{
				OccupiedMatrix_NewRow(occupiedMatrix);
				PatternInstanceElement rowEl = table.Children[row];
				int newCellFlag = 0;
				for (int col = 0; col < rowEl.Children.Count; col++)
				{
					PatternInstanceElement cell = rowEl.Children[col];
					int colSpan = cell.Attributes.GetPropertyValue<int>("colSpan");
					int rowSpan = cell.Attributes.GetPropertyValue<int>("rowSpan");
					// Only the column is read here; spans are recorded further down, once it is
					// known the cell is kept as is, since a new cell placed in front of it changes
					// what occupies this column.
					int actualCol = OccupiedMatrix_NextColumnOnly(occupiedMatrix);
					if (actualCol > insertColumnIndex)
					{
						break;
					}
					else if (actualCol == insertColumnIndex)
					{
						// Insert a new cell here.
						PatternInstanceElement newCell = factory.AddNewElement(rowEl, "cell");
						rowEl.Children.MoveElement(newCell, col);
						newCellFlag = 1;
						break;
					}
					OccupiedMatrix_NextColumnSpans(occupiedMatrix, colSpan, rowSpan, actualCol);
					// A cell that starts before the new column but covers it is widened by one
					// rather than split. Example: a cell at column 1 with colSpan 2 and an insert
					// at column 2 gets colSpan 3.
					if (actualCol + colSpan > insertColumnIndex)
					{
						cell.Attributes.SetPropertyValue("colSpan", colSpan + 1);
						newCellFlag = 1;
						break;
					}
				}

				// Find the row with maximum number of ends.
				if (occupiedMatrix[0].Count + newCellFlag > maxSoFar)
				{
					maxSoFar = occupiedMatrix[0].Count + newCellFlag;
					maxRow = rowEl;
				}
			}

			// Add cells to the end of the row to make up to insertColumnIndex column
			if (maxRow != null)
			{
				// Pads the widest row with cells until it reaches past insertColumnIndex. Example:
				// maxSoFar 3 and insertColumnIndex 4 adds two cells.
				while (maxSoFar++ <= insertColumnIndex)
				{
					factory.AddNewElement(maxRow, "cell");
				}
			}

			if (!table.Attributes.IsPropertyDefault("columnsStyle"))
			{
				TableStyleCollection columnStyles = table.Attributes.GetPropertyValue<TableStyleCollection>("columnsStyle");
				// The new column gets 100 divided by the number of percentage columns, in integer
				// division and before the insert. Example: three percentage columns give 33, not
				// 33.33; no percentage columns gives 100.
				ElementStyle style = new ElementStyle { Unit = ElementStyleUnit.Percentage, Value = (decimal)(100 / Math.Max(1, columnStyles.Styles.Count(s => s.Unit == ElementStyleUnit.Percentage))) };
				if (insertColumnIndex < columnStyles.Styles.Count)
					columnStyles.Styles.Insert(insertColumnIndex, style);
				else
					columnStyles.Styles.Add(style);
				table.Attributes.SetPropertyValue("columnsStyle", columnStyles);
			}
		}

		/// <summary>
		/// The row must already exist unless the table has no rows at all; an empty row first gets
		/// one cell, so the row ends up with at least two cells.
		/// </summary>
		public static void InsertResponsiveCell(IPatternElementFactory factory, PatternInstanceElement table, int row, int column)
		{
			if (table.Children.Count == 0)
				factory.AddNewElement(table, "row");

			PatternInstanceElement rowEl = table.Children[row];
			if (rowEl.Children.Count == 0)
				factory.AddNewElement(rowEl, "cell");

			PatternInstanceElement newCell = factory.AddNewElement(rowEl, "cell");
			rowEl.Children.Remove(newCell);
			rowEl.Children.Insert(column, newCell);
			InsertDeleteFromResponsiveSizes(table, null, new TableLayoutPanelCellPosition[]{ new TableLayoutPanelCellPosition(newCell.Index, row) }, null, null, null, null);
		}

		internal static void InsertDeleteFromResponsiveSizes(PatternInstanceElement table, IEnumerable<int> insertRowIndices, IEnumerable<TableLayoutPanelCellPosition> insertCellIndices, IEnumerable<int> removeRowIndices, IEnumerable<TableLayoutPanelCellPosition> removeCellIndices, IEnumerable<KeyValuePair<int,int>> moveRowIndices, IList<KeyValuePair<int,KeyValuePair<int,int>>> moveCellIndices)
		{
			// Edits are made on a clone and written back only when at least one change was listed,
			// so the property setter runs once and only on change.
			ResponsiveSizes responsiveSizes = table.Attributes.GetPropertyValue<ResponsiveSizes>("responsiveSizes");
			if (responsiveSizes != null)
			{
				ResponsiveSizes responsiveSizesCopy = responsiveSizes.Clone();
				bool changed = false;
				// Edits are applied in a fixed order: row inserts, cell inserts, row deletes, cell
				// deletes, row moves, cell moves. Callers' indices must fit the state after the
				// previous groups.
				if (insertRowIndices != null)
					foreach (int index in insertRowIndices)
					{
						changed = true;
						responsiveSizesCopy.InsertRow(index);
					}
				if (insertCellIndices != null)
					foreach (TableLayoutPanelCellPosition index in insertCellIndices)
					{
						changed = true;
						responsiveSizesCopy.InsertCell(index);
					}
				if (removeRowIndices != null)
					foreach (int index in removeRowIndices)
					{
						changed = true;
						responsiveSizesCopy.DeleteRow(index);
					}
				if (removeCellIndices != null)
					foreach (TableLayoutPanelCellPosition index in removeCellIndices)
					{
						changed = true;
						responsiveSizesCopy.DeleteCell(index);
					}
				if (moveRowIndices != null)
					foreach (KeyValuePair<int,int> index in moveRowIndices)
					{
						changed = true;
						responsiveSizesCopy.MoveRow(index.Key, index.Value);
					}
				if (moveCellIndices != null)
					foreach (KeyValuePair<int,KeyValuePair<int,int>> index in moveCellIndices)
					{
						changed = true;
						responsiveSizesCopy.MoveCell(index.Key, index.Value.Key, index.Value.Value);
					}
				if (changed)
					table.Attributes.SetPropertyValue("responsiveSizes", responsiveSizesCopy);
			}
		}
		
		internal static void InsertDeleteFromTabularSizes(PatternInstanceElement table, IEnumerable<int> insertRowIndices, IEnumerable<int> insertColumnIndices, IEnumerable<int> removeRowIndices, IEnumerable<int> removeColumnIndices, IEnumerable<KeyValuePair<int,int>> moveRowIndices, IEnumerable<KeyValuePair<int,int>> moveColumnIndices)
		{
			// switching rows is easy, the split fractions are stored on the children
			if (moveRowIndices != null)
			{
				foreach (KeyValuePair<int,int> move in moveRowIndices)
				{
					MoveTabularRow(table, move.Key, move.Value);
				}
			}
			// columns are a bit more complicated and are only managed at the table level
			if ((insertColumnIndices != null && insertColumnIndices.Any()) ||
			    (removeColumnIndices != null && removeColumnIndices.Any()) ||
			    (moveColumnIndices != null && moveColumnIndices.Any()))
			{
				if (!table.Attributes.IsPropertyDefault("columnsStyle"))
				{
					TableStyleCollection currentStyles = table.Attributes.GetPropertyValue<TableStyleCollection>("columnsStyle");
					TableStyleCollection styles = currentStyles.Clone();
					// Removals run before inserts and moves, so insert and move indices refer to
					// the list after removals. The share of each inserted column is also computed
					// after removals.
					if (removeColumnIndices != null) {
						foreach (int removeIndex in removeColumnIndices)
						{
							styles.Delete(removeIndex);
						}
					}
					if (insertColumnIndices != null)
					{
						ElementStyle insertStyle = new ElementStyle { Unit = ElementStyleUnit.Percentage, Value = (decimal)(100 / Math.Max(1, styles.Styles.Count(s => s.Unit == ElementStyleUnit.Percentage))) };
						foreach (int insertIndex in insertColumnIndices)
						{
							if (insertIndex < styles.Styles.Count)
								styles.Styles.Insert(insertIndex, insertStyle);
							else
								styles.Styles.Add(insertStyle);
						}
					}
					if (moveColumnIndices != null)
					{
						foreach (var move in moveColumnIndices)
						{
							styles.Move(move.Key, move.Value);
						}
					}

					table.Attributes.SetPropertyValue("columnsStyle", styles);
				}
			}
		}

		/// <summary>
		/// Row heights are rotated between the rows from oldRow to newRow, as if the row at oldRow
		/// were moved to newRow and the others shifted by one. Out of range or equal indices do
		/// nothing.
		/// </summary>
		private static void MoveTabularRow(PatternInstanceElement table, int oldRow, int newRow)
		{
			if (oldRow >= 0 && newRow >= 0 &&
			    oldRow < table.Children.Count && newRow < table.Children.Count &&
			    oldRow != newRow)
			{
				if (oldRow > newRow)
				{
					ElementStyle stye = table.Children[oldRow].Attributes.GetPropertyValue<ElementStyle>("rowHeight");
					for (int row = oldRow; row > newRow; row--)
					{
						ElementStyle lowerStyle = table.Children[row-1].Attributes.GetPropertyValue<ElementStyle>("rowHeight");
						table.Children[row].Attributes.SetPropertyValue("rowHeight", lowerStyle);
					}
					table.Children[newRow].Attributes.SetPropertyValue("rowHeight", stye);
				}
				else
				{
					ElementStyle style = table.Children[oldRow].Attributes.GetPropertyValue<ElementStyle>("rowHeight");
					for (int row = oldRow; row < newRow; row++)
					{
						ElementStyle higherStyle = table.Children[row+1].Attributes.GetPropertyValue<ElementStyle>("rowHeight");
						table.Children[row].Attributes.SetPropertyValue("rowHeight", higherStyle);
					}
					table.Children[newRow].Attributes.SetPropertyValue("rowHeight", style);
				}
				
			}
		}

		/// <summary>
		/// Deletes a row in a table
		/// </summary>
		/// <param name="factory">Pattern element factory.</param>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		/// <param name="deleteRowIndex">Zero based index of row to be deleted.</param>
		public static void DeleteRow(IPatternElementFactory factory, PatternInstanceElement table, int deleteRowIndex)
		{
			// An index past the end removes nothing; spans are still trimmed as if the first
			// missing row were deleted.
			if (table.Children.Count > deleteRowIndex)
			{
				table.Children.RemoveElement(table.Children[deleteRowIndex]);  //Deletes row from table
				InsertDeleteFromResponsiveSizes(table, null, null, Enumerable.Repeat(deleteRowIndex, 1), null, null, null);
			}
			else
			{
				deleteRowIndex = table.Children.Count;
			}
			// Cells above the deleted row whose span reaches it shrink by one. Example: a cell in
			// row 1 with rowSpan 3 and row 2 deleted becomes rowSpan 2.
			for (int row = 0; row < deleteRowIndex; row++)
			{
				foreach (PatternInstanceElement cell in table.Children[row].Children)
				{
					int rowSpan = cell.Attributes.GetPropertyValue<int>("rowSpan");
					if (row + rowSpan > deleteRowIndex)
					{
						cell.Attributes.SetPropertyValue("rowSpan", rowSpan - 1);
					}
				}
			}
		}

		/// <summary>
		/// Deletes a column in a table.
		/// </summary>
		/// <param name="factory">Pattern element factory.</param>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		/// <param name="insertColumnIndex">Zero based index of column to be deleted.</param>
		public static void DeleteColumn(IPatternElementFactory factory, PatternInstanceElement table, int insertColumnIndex)
		{
			IList<IList<bool>> occupiedMatrix = new List<IList<bool>>();
			for (int row = 0; row < table.Children.Count; row++)
			{
				OccupiedMatrix_NewRow(occupiedMatrix);
				PatternInstanceElement rowEl = table.Children[row];
				for (int col = 0; col < rowEl.Children.Count; col++)
				{
					PatternInstanceElement el = rowEl.Children[col];
					int colSpan = el.Attributes.GetPropertyValue<int>("colSpan");
					int rowSpan = el.Attributes.GetPropertyValue<int>("rowSpan");
					int actualCol = OccupiedMatrix_NextColumn(occupiedMatrix, colSpan, rowSpan);
					if (actualCol > insertColumnIndex)
					{
						break;
					}
					// The cell covering the column loses it: a single-column cell is removed, a
					// wider one shrinks by one. Each row changes at most one cell.
					if (actualCol + colSpan > insertColumnIndex)
					{
						if (colSpan == 1)
						{
							rowEl.Children.RemoveElement(el);
							break;
						}
						el.Attributes.SetPropertyValue("colSpan", colSpan - 1);
						break;
					}
				}
			}

			if (!table.Attributes.IsPropertyDefault("columnsStyle"))
			{
				TableStyleCollection columnStyles = table.Attributes.GetPropertyValue<TableStyleCollection>("columnsStyle");
				if (insertColumnIndex < columnStyles.Styles.Count)
				{
					columnStyles.Styles.RemoveAt(insertColumnIndex);
					table.Attributes.SetPropertyValue("columnsStyle", columnStyles);
				}
			}
		}

		public static void DeleteResponsiveCell(IPatternElementFactory factory, PatternInstanceElement table, int row, int column)
		{
			PatternInstanceElement rowEl = table.Children[row];
			rowEl.Children.RemoveElement(rowEl.Children[column]);
			InsertDeleteFromResponsiveSizes(table, null, null, null, new TableLayoutPanelCellPosition[]{ new TableLayoutPanelCellPosition(column,row) }, null, null);
		}

		/// <summary>
		/// Retrieves and returns the number of rows in a (Layout) table.
		/// </summary>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		/// <returns>The number of rows in this (Layout) table.</returns>
		public static int GetRowCount(PatternInstanceElement table)
		{
			// Counts every row element, even an empty one, plus any span that reaches past the
			// last one. Example: two rows where row 1 has rowSpan 3 give 4.
			int maxx = 0;
			for (int iRow = 0; iRow < table.Children.Count; iRow++)
			{
				if (maxx < iRow+1)
					maxx = iRow+1;
				foreach (PatternInstanceElement el in table.Children[iRow].Children)
				{
					int rowSpan = el.Attributes.GetPropertyValue<int>("rowSpan");
					if (maxx < iRow + rowSpan)
						maxx = iRow + rowSpan;
				}
			}
			return maxx;
		}

		/// <summary>
		/// Retrieves and returns the number of columns in a (Layout) table.
		/// </summary>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		/// <returns>The number of columns in this (Layout) table.</returns>
		public static int GetColumnCount(PatternInstanceElement table)
		{
			int maxx = 0;
			IList<IList<bool>> occupiedMatrix = new List<IList<bool>>();
			for (int row = 0; row < table.Children.Count; row++)
			{
				OccupiedMatrix_NewRow(occupiedMatrix);
				foreach (PatternInstanceElement el in table.Children[row].Children)
				{
					int colSpan = el.Attributes.GetPropertyValue<int>("colSpan");
					int rowSpan = el.Attributes.GetPropertyValue<int>("rowSpan");
					OccupiedMatrix_NextColumn(occupiedMatrix, colSpan, rowSpan);
				}
				// occupiedMatrix[0] is the current row, so its length is that row's width
				// including spans from rows above.
				if (maxx < occupiedMatrix[0].Count)
				{
					maxx = occupiedMatrix[0].Count;
				}
			}
			return maxx;
		}

		/// <summary>
		/// The matrix is a sliding window whose index 0 is always the row being scanned. Dropping
		/// the head moves the window down one row, so spans recorded for later rows become visible;
		/// an empty list stands for a row with no carried-over spans.
		/// </summary>
		public static void OccupiedMatrix_NewRow(IList<IList<bool>> occupiedMatrix)
		{
			if (occupiedMatrix.Count > 0)
			{
				occupiedMatrix.RemoveAt(0);
			}
			if (occupiedMatrix.Count == 0)
			{
				occupiedMatrix.Add(new List<bool>());
			}
		}

		/// <summary>
		/// Places a cell at the next free column of the current row and records its spans,
		/// returning that column. Callers must walk cells in row order so the column matches the
		/// on-screen layout.
		/// </summary>
		public static int OccupiedMatrix_NextColumn(IList<IList<bool>> occupiedMatrix, int colSpan ,int rowSpan)
		{
			int i = OccupiedMatrix_NextColumnOnly(occupiedMatrix);
			OccupiedMatrix_NextColumnSpans(occupiedMatrix, colSpan, rowSpan, i);
			return i;
		}

		/// <summary>
		/// Returns the first column not yet taken in the current row, or the row length if all are
		/// taken. Example: [T,T,F,T] gives 2, [T,T] gives 2.
		/// </summary>
		private static int OccupiedMatrix_NextColumnOnly(IList<IList<bool>> occupiedMatrix)
		{
			int i = 0;
			foreach (bool occ in occupiedMatrix[0])
			{
				if (!occ)
					break;
				i++;
			}
			return i;
		}

		/// <summary>
		/// Marks rows 0..rowSpan-1 of the window as occupied for columns col..col+colSpan-1,
		/// growing rows as needed. Example: col 2, colSpan 2, rowSpan 2 on empty rows gives
		/// [F,F,T,T] in both rows.
		/// </summary>
		private static void OccupiedMatrix_NextColumnSpans(IList<IList<bool>> occupiedMatrix, int colSpan, int rowSpan, int col)
		{
			for (int r = 0; r < rowSpan; r++)
			{
				if (r == occupiedMatrix.Count)
				{
					occupiedMatrix.Add(new List<bool>());
				}
				while (occupiedMatrix[r].Count < col)
				{
					occupiedMatrix[r].Add(false);
				}
				for (int c = col; c < col + colSpan; c++)
				{
					if (occupiedMatrix[r].Count > c)
					{
						occupiedMatrix[r][c] = true;
					}
					else
					{
						occupiedMatrix[r].Add(true);
					}
				}
			}
		}


		/// <summary>
		/// Remove all rows with no cells.
		/// </summary>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		public static void RemoveUnusedCellRows(PatternInstanceElement table)
		{
			// Indices only advance when nothing was removed, since a removal shifts the next
			// element into the current index.
			for (int iRow = 0; iRow < table.Children.Count; )
			{
				PatternInstanceElement row = table.Children[iRow];
				for (int iCell = 0; iCell < row.Children.Count;)
				{
					PatternInstanceElement cell = row.Children[iCell];
					if (cell.Children.Count > 0)
						iCell++;
					else
						row.Children.RemoveElement(cell);
				}

				if (row.Children.Count > 0)
					iRow++;
				else
					table.Children.RemoveElement(row);
			}

			Jalnora.Common.Properties.ResolversCache.Instance.InvalidateCache(table.Attributes);
		}

		private static void FixElementCount(IPatternElementFactory factory, PatternInstanceElement parent, int count, string childName)
		{
			// Extra children are removed from the end, so the first count children are kept.
			while (parent.Children.Count < count)
			{
				factory.AddNewElement(parent, childName);
			}
			while (parent.Children.Count > count)
			{
				parent.Children.RemoveElement(parent.Children[count]);
			}
		}

		/// <summary>
		/// Sets the actual number of rows and columns into the table.
		/// </summary>
		/// <param name="factory">Pattern element factory.</param>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		/// <param name="tableControl">table user interface control</param>
		public static void SetRowColumnCount(IPatternElementFactory factory, PatternInstanceElement table, ILayoutTable tableControl)
		{
			int colCount = tableControl.GetColumnCount();
			int rowCount = tableControl.GetRowCount();
			if (rowCount != 0)
			{
				if (tableControl.IndependentRows)
				{
					FixElementCount(factory, table, rowCount, "row");
					for (int iRow = 0; iRow < table.Children.Count; iRow++)
					{
						FixElementCount(factory, table.Children[iRow], tableControl.GetRowCellCount(iRow), "cell");
					}
				}
				else
				{
					// From now on, assume the table is not independent.
					if (table.Children.Count == 0)
					{
						factory.AddNewElement(table, "row");
					}

					// Trim cell widths and add cells if too few.
					PatternInstanceElement maxCellRow = null;
					int maxRow = 0;
					int maxCol = 0;
					int maxx = 0;
					int lastColumn = 0;
					IList<IList<bool>> occupiedMatrix = new List<IList<bool>>();
					for (int iRow = 0; iRow < table.Children.Count; iRow++)
					{
						OccupiedMatrix_NewRow(occupiedMatrix);
						PatternInstanceElement rowEl = table.Children[iRow];
						for (int iCell = 0; iCell < rowEl.Children.Count; iCell++)
						{
							// Fix column span first
							PatternInstanceElement cell = rowEl.Children[iCell];
							int colSpan = cell.Attributes.GetPropertyValue<int>("colSpan");
							int rowSpan = cell.Attributes.GetPropertyValue<int>("rowSpan");
							int actualCol = OccupiedMatrix_NextColumnOnly(occupiedMatrix);
							if (colSpan > 1 && actualCol + colSpan > colCount)
							{
								// Math.Min(1, ...) leaves 1 whenever at least one column remains,
								// so an oversized span drops to a single column rather than to the
								// remaining width.
								colSpan = Math.Min(1, colCount - actualCol);
								cell.Attributes.SetPropertyValue("colSpan", colSpan);
							}

							if (rowSpan > 1 && iRow + rowSpan > rowCount)
							{
								rowSpan = Math.Min(1, rowCount - iRow);
								cell.Attributes.SetPropertyValue("rowSpan", rowSpan);
							}

							OccupiedMatrix_NextColumnSpans(occupiedMatrix, colSpan, rowSpan, actualCol);

							if (cell.Children.Count == 0)
							{
								// The first empty row may erroneously be filled up to the required number of columns.
								if (actualCol >= colCount)
								{
									rowEl.Children.RemoveElement(cell);
									iCell --; // Reload this element index to check if it doesn't now have children.
								}
							}
							else
							{
								// Store the maximum columns and rows for the row with most actual columns.
								if (actualCol + colSpan > maxCol)
									maxCol = actualCol + colSpan;
								if (iRow + rowSpan > maxRow)
									maxRow = iRow + rowSpan;
							}
						}

						int thisRowColCount = occupiedMatrix[0].Count;
						// Trailing empty cells are not counted, so a row of empty padding does not
						// become the widest row.
						for (int iCell = rowEl.Children.Count - 1; iCell >= 0 && rowEl.Children[iCell].Children.Count == 0; iCell--)
						{
							thisRowColCount--;
						}

						if (thisRowColCount > maxx)
						{
							maxx = thisRowColCount;
							lastColumn = occupiedMatrix[0].Count;
							maxCellRow = rowEl;
						}
					}

					// Remove trailing empty cells spanning over the column max
					foreach (PatternInstanceElement rowEl in table.Children)
					{
						// Every row except the widest has its trailing empty cells removed; the
						// widest row keeps them and is then filled up to colCount.
						if (rowEl != maxCellRow)
						{
							int i = rowEl.Children.Count-1;
							while (i >= 0)
							{
								if (rowEl.Children[i].Children.Count > 0) break;
								rowEl.Children.RemoveElement(rowEl.Children[i]);
								i--;
							}
						}
					}

					// Add cells to the end of the row to make up to colCount columns
					if (maxCellRow != null)
					{
						while (lastColumn++ < colCount)
						{
							factory.AddNewElement(maxCellRow, "cell");
						}
					}

					if (maxCol > colCount)
					{
						colCount = maxCol;
					}
					if (maxRow > rowCount)
					{
						rowCount = maxRow;
					}
					while (table.Children.Count < rowCount)
					{
						factory.AddNewElement(table, "row");
					}
				}
			}

			// Remove extra empty rows.
			while (table.Children.Count > rowCount && table.Children[table.Children.Count-1].Children.TrueForAll(e => e.Children.Count == 0))
			{
				table.Children.RemoveElement(table.Children[table.Children.Count-1]);
			}

			// Adjust the number of column styles if colCount has changed
			if (!table.Attributes.IsPropertyDefault("columnsStyle"))
			{
				TableStyleCollection columnStyles = table.Attributes.GetPropertyValue<TableStyleCollection>("columnsStyle");
				if (columnStyles.Styles.Count != colCount)
				{
					if (columnStyles.Styles.Count > colCount)
					{
						columnStyles.Styles.RemoveRange(colCount, columnStyles.Styles.Count - colCount);
					}
					else
					{
						// New columns all share one percentage, 100 divided by the number of
						// percentage columns before adding, with integer division.
						ElementStyle style = new ElementStyle { Unit = ElementStyleUnit.Percentage, Value = (decimal)(100 / Math.Max(1, columnStyles.Styles.Count(s => s.Unit == ElementStyleUnit.Percentage))) };
						while (columnStyles.Styles.Count < colCount)
						{
							columnStyles.Styles.Add(style);
						}
					}
					table.Attributes.SetPropertyValue("columnsStyle", columnStyles);
				}
			}

			// FixRowCount then makes the row count match the spans, and may add or remove rows
			// again.
			FixRowCount(table);
			Jalnora.Common.Properties.ResolversCache.Instance.InvalidateCache(table.Attributes);
		}

		/// <summary>
		/// Sets the actual number of rows into the table.
		/// </summary>
		/// <param name="table">Pattern instance of the (Layout) table.</param>
		public static void FixRowCount(PatternInstanceElement table)
		{
			int rowCount = GetRowCount(table);

			// Add missing rows and remove extra rows.
			while (table.Children.Count < rowCount)
			{
				table.Children.AddNewElement("row");
			}
			while (table.Children.Count > rowCount)
			{
				// Rows past the span-based count are removed even if they hold content.
				table.Children.RemoveElement(table.Children[rowCount]);
			}
		}

		/// <summary>
		/// Returns the default base name based on the table index.
		/// </summary>
		/// <param name="index">The index of the table in the layout</param>
		/// <returns></returns>
		public static string GetBaseGridLayoutName(int index)
		{
			return "Layout" + (index + 1);
		}

		/// <summary>
		/// Returns the name of the table inside the layout
		/// </summary>
		/// <param name="tableElement">The table element</param>
		/// <returns>The name of the table. If it doesn't have one, an arbitrary one will be returned.</returns>
		public static string GetTableGridLayoutName(PatternInstanceElement tableElement)
		{
			string tableName = tableElement.Attributes.GetPropertyValue<string>("layoutName");
			if(string.IsNullOrEmpty(tableName))
			{
				tableName = GetBaseGridLayoutName(tableElement.Index);
			}
			return tableName;
		}

		/// <summary>
		/// Returns the collection of table names of a GridLayout element and its corresponding table element
		/// </summary>
		/// <param name="gridElement">The grid element</param>
		/// <returns>One pair for each table element in the grid, holding the table name (or a generated one if its empty) and the table element instance.</returns>
		public static IEnumerable<KeyValuePair<string, PatternInstanceElement>> GetGridNamedTables(PatternInstanceElement gridElement)
		{
			foreach (PatternInstanceElement tableElement in gridElement.Children)
			{
				string tableName = GetTableGridLayoutName(tableElement);
				yield return new KeyValuePair<string, PatternInstanceElement>(tableName, tableElement);
			}
		}

		/// <summary>
		/// Returns the name of the table of the layout marked as default
		/// </summary>
		/// <param name="gridElement">The grid element</param>
		/// <returns>The name of the table. If it doesn't have one, an arbitrary one will be returned.</returns>
		public static string GetDefaultGridNamedTable(PatternInstanceElement gridElement)
		{
			string defaultTable = gridElement.Attributes.GetPropertyValue<string>("defaultTable");
			// A default name that matches no table is ignored; the first table's name is used
			// instead, or "Layout1" when the grid has no tables.
			if (!String.IsNullOrEmpty(defaultTable))
			{
				foreach (KeyValuePair<string, PatternInstanceElement> tableName in GetGridNamedTables(gridElement))
				{
					if (defaultTable.Equals(tableName.Key))
					{
						return defaultTable;
					}
				}
			}

			foreach (KeyValuePair<string, PatternInstanceElement> tableName in GetGridNamedTables(gridElement))
			{
				return tableName.Key;
			}

			return GetBaseGridLayoutName(0);
		}

		/// <summary>
		/// Helper class to place cell at row and column index, overcoming spanning issues
		/// </summary>
		public class PatternCellLocator
		{
			private IPatternElementFactory m_Factory;
			private PatternInstanceElement m_Table;
			private IList<IList<int>> m_OccupiedMatrix;
			/// <summary>
			/// Each matrix entry holds the cell index that starts at that column, FREE for a column
			/// not yet taken, or SPAN for a column covered by a cell that starts to the left or
			/// above.
			/// </summary>
			private const int FREE = -1;
			private const int SPAN = -2;

			/// <summary>
			/// Initializes a new instance of the <see cref="PatternCellLocator"/> class.
			/// </summary>
			/// <param name="factory">The factory.</param>
			/// <param name="table">The table.</param>
			public PatternCellLocator(IPatternElementFactory factory, PatternInstanceElement table)
			{
				m_Factory = factory;
				m_Table = table;
				m_OccupiedMatrix = new List<IList<int>>();
			}

			/// <summary>
			/// Ensure the cell assigned at the given index and default span
			/// </summary>
			/// <param name="pos">The position.</param>
			/// <param name="colSpan">The col span.</param>
			/// <param name="rowSpan">The row span.</param>
			/// <returns>The cell element for this position. Cells skipped on the way are cleared.</returns>
			public PatternInstanceElement Get(TableLayoutPanelCellPosition pos, int colSpan, int rowSpan)
			{
				// Positions must be requested in row order and left to right within a row, since
				// the next cell and column are found from the last used entry in the row.
				CreateRows(pos.Row);
				PatternInstanceElement row = m_Table.Children[pos.Row];
				IList<int> occupiedRow = m_OccupiedMatrix[pos.Row];

				int currentCol; // next free in row.
				int currentCell = GetNextCellIndex(occupiedRow, out currentCol);

				// Search for a free column match
				while (true)
				{
					currentCol = FindFreeColumn(occupiedRow, currentCol, currentCell);

					PatternInstanceElement cell;
					if (currentCell < row.Children.Count)
					{
						cell = row.Children[currentCell];
						// A cell that exists in the model but lies to the left of the requested
						// column is cleared, and its content is moved further along the row.
						if (pos.Column > currentCol)
						{
							// Cell is free in the model but not in the view.
							ClearCell(m_Factory, cell);
						}
					}
					else
					{
						cell = m_Factory.AddNewElement(row, "cell");
					}

					if (pos.Column <= currentCol)
					{
						SetOccupiedSpan(currentCol, pos.Row, colSpan, rowSpan);
						return cell;
					}

					// The cell index and column advance together, so each skipped column uses up
					// one cell.
					currentCell++;
					currentCol++;
				}
			}

			/// <summary>
			/// Make the cell free for content eg. copied from the template
			/// </summary>
			/// <param name="factory">The factory.</param>
			/// <param name="tableCell">The table cell.</param>
			public static void ClearCell(IPatternElementFactory factory, PatternInstanceElement tableCell)
			{
				if (factory != null)
				{
					MoveCellContent(factory, tableCell);
				}
				ClearCellProperties(tableCell);
			}

			/// <summary>
			/// Clears the cell properties.
			/// </summary>
			/// <param name="tableCell">The table cell.</param>
			private static void ClearCellProperties(PatternInstanceElement tableCell)
			{
				foreach (PropertyManager.PropertySpecDescriptor prop in new List<PropertyManager.PropertySpecDescriptor>(tableCell.Attributes.GetPropertiesDescriptors()))
				{
					if (prop.Name != "id" && !prop.IsDefaultValue)
					{
						prop.ResetValue(tableCell.Attributes);
					}
				}
			}

			/// <summary>
			/// Moves the cell content to another free cell in the same row
			/// </summary>
			/// <param name="factory">The factory.</param>
			/// <param name="tableCell">The table cell.</param>
			private static void MoveCellContent(IPatternElementFactory factory, PatternInstanceElement tableCell)
			{
				if (tableCell.Children.Count > 0 && tableCell.Parent != null)
				{
					// We need to move the children to a new cell still within this row.

					// Ensure free cell;
					PatternInstanceElement element = tableCell.Children[0];
					PatternInstanceElement row = tableCell.Parent;
					PatternInstanceElement newCell = null;

					for (int i = tableCell.Index + 1; i < row.Children.Count; i++)
					{
						PatternInstanceElement search = row.Children[i];
						if (search.Children.Count == 0)
						{
							newCell = search;
							break;
						}
					}

					if (newCell == null)
						newCell = factory.AddNewElement(row, "cell");

					ClearCellProperties(newCell);

					// Preserve ID attribute to correlate with the widget.
					string id = newCell.Attributes.GetPropertyValue<string>("id");
					// Copies every attribute of the old cell onto the new one, overwriting the new
					// cell's id; the saved id is then written back to the old cell, so each cell
					// object keeps the id of the widget it is bound to.
					newCell.Attributes.DeserializeFromXml(tableCell.Attributes.SerializeToXml());
					tableCell.Attributes.SetPropertyValue("id", id);
					// Only the first child is moved, so the old cell keeps any further children.
					element.MoveElement(newCell);
				}
			}

			private void CreateRows(int row)
			{
				while (m_Table.Children.Count <= row)
				{
					m_Factory.AddNewElement(m_Table, "row");
				}
				while (m_OccupiedMatrix.Count <= row)
				{
					m_OccupiedMatrix.Add(new List<int>());
				}
			}

			private static int GetNextCellIndex(IList<int> occupiedRow, out int col)
			{
				// The next cell index comes after the last cell that starts in the row. Spans and
				// free entries are skipped; a row with no start gives cell 0 and column 0.
				for (int i = occupiedRow.Count - 1; i >= 0; --i)
				{
					if (occupiedRow[i] >= 0)
					{
						col = i + 1;
						return occupiedRow[i] + 1;
					}
				}

				col = 0;
				return 0;
			}

			private static int FindFreeColumn(IList<int> occupiedRow, int col, int cellIndex)
			{
				while (col < occupiedRow.Count && occupiedRow[col] != FREE)
				{
					col++;
				}

				if (col >= occupiedRow.Count)
				{
					occupiedRow.Add(cellIndex);
				}
				else
				{
					occupiedRow[col] = cellIndex;
				}
				return col;
			}

			private void SetOccupiedSpan(int col, int row, int colSpan, int rowSpan)
			{
				// The first row skips the starting column, which already holds the cell index;
				// lower rows mark the whole width as SPAN.
				SetOccupiedSpanRow(m_OccupiedMatrix[row], col + 1, colSpan - 1);
				while (rowSpan > 1)
				{
					row++;
					--rowSpan;
					if (m_OccupiedMatrix.Count == row)
					{
						m_OccupiedMatrix.Add(new List<int>());
					}
					SetOccupiedSpanRow(m_OccupiedMatrix[row], col, colSpan);
				}
			}

			private static void SetOccupiedSpanRow(IList<int> occupiedRow, int col, int colSpan)
			{
				while (occupiedRow.Count < col)
				{
					occupiedRow.Add(FREE);
				}

				while (colSpan > 0)
				{
					if (occupiedRow.Count > col)
					{
						occupiedRow[col] = SPAN;
					}
					else
					{
						occupiedRow.Add(SPAN);
					}
					col++;
					--colSpan;
				}
			}

			/// <summary>
			/// Asserts that the next index column is equal to the cell count in the row
			/// (except when the row is free, ie not defined in the data but formally present in the view)
			/// </summary>
			/// <returns></returns>
			public bool Check()
			{
				// The locator is consistent only when every model row was visited and each row's
				// cell count equals the next cell index found from its starts.
				if (m_OccupiedMatrix.Count != m_Table.Children.Count)
				{
					return false;
				}
				for (int i = 0; i < m_OccupiedMatrix.Count; i++)
				{
					int col;
					if (GetNextCellIndex(m_OccupiedMatrix[i], out col) != m_Table.Children[i].Children.Count)
					{
						return false;
					}
				}
				return true;
			}

		}
	}
}
