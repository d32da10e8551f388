/*
 * Keeps a grid of WinForms controls as a list of rows, each a list of cells that may be null, and
 * lets callers insert, move, clear and remove rows, columns and single cells in it. Once
 * TrackRowColumnChanges has created the change lists, each such edit also records its indices
 * there until ClearRowColumnChanges empties them, which the base ApplyRowColumnChanges does.
 * SetRowColumnCount sizes the grid from a pattern table element, and SynchronizeControls
 * reconciles it with the parent's real child controls. The drag-drop methods use the derived
 * class's hit testing and cell geometry to pick a drop zone and an insert position.
 * IndependentRows switches between one shared column grid and rows whose cells are edited on their
 * own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// Derived classes supply cell geometry, hit testing and auto size; this base owns the control
	/// matrix and the drop-zone logic that works on it.
	/// </summary>
	public abstract class TableLayoutEngine : LayoutEngine, ILayoutEngine, IDragLayoutEngine
	{
		protected abstract Rectangle GetCellRectangle(Control parent, int col, int row);
		public abstract TableLayoutPanelCellPosition GetCellPositionAt(Point pt);
		public abstract Size GetAutoSize(object container);

		/// <summary>
		/// These lists stay null until TrackRowColumnChanges runs; every recording site checks for
		/// null, so edits made before then are not recorded.
		/// </summary>
		protected IList<int> m_InsertRowIndices;
		protected IList<int> m_RemoveRowIndices;
		protected IList<int> m_InsertColumnIndices;
		protected IList<int> m_RemoveColumnIndices;
		protected IList<TableLayoutPanelCellPosition> m_InsertCellIndices;
		protected IList<TableLayoutPanelCellPosition> m_RemoveCellIndices;
		/// <summary>
		/// Move entries hold the old index and the already adjusted new index; cell moves key the
		/// row to a pair of columns.
		/// </summary>
		protected IList<KeyValuePair<int, int>> m_MoveRowIndices;
		protected IList<KeyValuePair<int, int>> m_MoveColumnIndices;
		protected IList<KeyValuePair<int, KeyValuePair<int, int>>> m_MoveCellIndices;

		/// <summary>
		/// Replaces any existing lists with empty ones, discarding entries that were not yet
		/// applied.
		/// </summary>
		protected void TrackRowColumnChanges()
		{
			m_InsertRowIndices = new List<int>();
			m_RemoveRowIndices = new List<int>();
			m_InsertColumnIndices = new List<int>();
			m_RemoveColumnIndices = new List<int>();
			m_InsertCellIndices = new List<TableLayoutPanelCellPosition>();
			m_RemoveCellIndices = new List<TableLayoutPanelCellPosition>();
			m_MoveRowIndices = new List<KeyValuePair<int, int>>();
			m_MoveColumnIndices = new List<KeyValuePair<int, int>>();
			m_MoveCellIndices = new List<KeyValuePair<int, KeyValuePair<int, int>>>();
		}

		// Matrix row,column
		protected List<List<Control>> m_Matrix = new List<List<Control>>();

		#region ILayoutEngine Members Implementation

		/// <summary>
		/// Rows and cells are padded so the slot exists; an empty slot is filled, an occupied one
		/// shifts the row right. Example: row [A, null], insert B at 1 gives [A, B]; then C at 0
		/// gives [C, A, B]. Nothing is recorded.
		/// </summary>
		public void Insert(Control control, int col, int row)
		{
			while (m_Matrix.Count <= row)
				m_Matrix.Add(new List<Control>());

			List<Control> l = m_Matrix[row];
			while (l.Count <= col)
				l.Add(null);

			if (l[col] == null)
			{
				l[col] = control;
			}
			else
			{
				l.Insert(col, control);
			}
		}

		public void ClearAt(TableLayoutPanelCellPosition pos)
		{
			// Out-of-range positions are ignored; the slot becomes null but the row keeps its
			// length, so RemoveRowIfEmpty or RemoveColumnIfEmpty can drop it afterwards.
			if (pos.Row >= 0 && pos.Row < m_Matrix.Count && pos.Column >= 0 && pos.Column < m_Matrix[pos.Row].Count)
				m_Matrix[pos.Row][pos.Column] = null;
		}

		public void MoveRow(int oldRow, int newRow)
		{
			// newRow may equal the row count to mean the end; since removing the row shifts later
			// rows up, a target below the old place is decremented. Example: 4 rows, MoveRow(0, 4)
			// removes row 0 and inserts at 3, the last place.
			if (oldRow >= 0 && oldRow < m_Matrix.Count && newRow >= 0 && newRow <= m_Matrix.Count)
			{
				List<Control> row = m_Matrix[oldRow];
				m_Matrix.RemoveAt(oldRow);
				if (newRow > oldRow)
					newRow--;
				m_Matrix.Insert(newRow, row);

				if (m_MoveRowIndices != null)
					m_MoveRowIndices.Add(new KeyValuePair<int, int>(oldRow, newRow));
			}
		}

		public void MoveColumn(int oldColumn, int newColumn)
		{
			// The target is adjusted once for all rows; rows too short to hold oldColumn are left
			// untouched.
			if (oldColumn >= 0 && newColumn >= 0)
			{
				if (newColumn > oldColumn)
					newColumn--;

				foreach (List<Control> row in m_Matrix)
				{
					if (oldColumn >= row.Count)
						continue;

					Control col = row[oldColumn];
					row.RemoveAt(oldColumn);
					if (newColumn <= row.Count)
						row.Insert(newColumn, col);
				}

				if (m_MoveColumnIndices != null)
					m_MoveColumnIndices.Add(new KeyValuePair<int, int>(oldColumn, newColumn));
			}
		}

		public void MoveCell(int rowIndex, int oldColumn, int newColumn)
		{
			// Same adjustment as MoveRow but inside one row. Example: [A, B, C], MoveCell(r, 0, 3)
			// removes A, target becomes 2, giving [B, C, A].
			if (rowIndex >= 0 && rowIndex < m_Matrix.Count && oldColumn >= 0 && newColumn >= 0)
			{
				List<Control> row = m_Matrix[rowIndex];
				if (oldColumn < row.Count && newColumn <= row.Count)
				{
					Control col = row[oldColumn];
					row.RemoveAt(oldColumn);
					if (newColumn > oldColumn)
						newColumn--;
					if (newColumn <= row.Count)
						row.Insert(newColumn, col);
					if (m_MoveCellIndices != null)
						m_MoveCellIndices.Add(new KeyValuePair<int, KeyValuePair<int, int>>(rowIndex, new KeyValuePair<int, int>(oldColumn, newColumn)));
				}
			}
		}


		/// <summary>
		/// Counts slots, null ones included.
		/// </summary>
		public int GetRowCellCount(int row)
		{
			if (row >= 0 && row < m_Matrix.Count)
				return m_Matrix[row].Count;

			return 0;
		}

		/// <summary>
		/// Counts rows long enough to have a slot at this column, null or not. Example: rows of
		/// length 3, 1, 2 give 2 for column 1.
		/// </summary>
		public int GetColumnCellCount(int column)
		{
			if (column >= 0)
			{
				int ncells = 0;
				foreach (List<Control> row in m_Matrix)
				{
					if (column < row.Count)
						ncells++;
				}

				return ncells;
			}

			return 0;
		}

		public bool RemoveRowIfEmpty(TableLayoutPanelCellPosition pos)
		{
			if (pos.Row >= 0 && pos.Row < m_Matrix.Count)
			{
				// All is true for a row with no slots, so such rows are removed too; the recorded
				// index is the row's place before removal.
				if (m_Matrix[pos.Row].All(c => c == null))
				{
					if (m_RemoveRowIndices != null)
						m_RemoveRowIndices.Add(pos.Row);
					m_Matrix.RemoveAt(pos.Row);
					return true;
				}
			}

			return false;
		}

		public virtual bool IndependentRows
		{
			get { return false; }
		}

		public bool RemoveColumnIfEmpty(TableLayoutPanelCellPosition pos)
		{
			// With independent rows only the one null slot goes and later cells shift left;
			// otherwise the column is removed from every row only if each row is too short or null
			// there.
			if (IndependentRows)
			{
				if (pos.Row >= 0 && pos.Row < m_Matrix.Count && pos.Column >= 0 && pos.Column < m_Matrix[pos.Row].Count && m_Matrix[pos.Row][pos.Column] == null)
				{
					if (m_RemoveCellIndices != null)
						m_RemoveCellIndices.Add(pos);
					m_Matrix[pos.Row].RemoveAt(pos.Column);
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				if (pos.Column >= 0 && m_Matrix.All(r => pos.Column >= r.Count || r[pos.Column] == null))
				{
					if (m_RemoveColumnIndices != null)
						m_RemoveColumnIndices.Add(pos.Column);

					foreach (List<Control> row in m_Matrix)
					{
						if (pos.Column < row.Count)
							row.RemoveAt(pos.Column);
					}

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// row may equal the count to append; the new row has no slots.
		/// </summary>
		public void InsertRow(int row)
		{
			if (row >= 0 && row <= m_Matrix.Count)
			{
				m_Matrix.Insert(row, new List<Control>());
				if (m_InsertRowIndices != null)
					m_InsertRowIndices.Add(row);
			}
		}

		/// <summary>
		/// Only rows reaching the column get a null slot, so shorter rows stay ragged; the index is
		/// recorded before the rows change.
		/// </summary>
		public void InsertColumn(int col)
		{
			if (col >= 0 && col <= GetColumnCount())
			{
				if (m_InsertColumnIndices != null)
					m_InsertColumnIndices.Add(col);
				foreach (List<Control> row in m_Matrix)
				{
					if (col >= row.Count)
						continue;
					row.Insert(col, null);
				}
			}
		}

		/// <summary>
		/// pos.Column may equal the row length to append a null slot at the end.
		/// </summary>
		public void InsertCell(TableLayoutPanelCellPosition pos)
		{
			if (pos.Row >= 0 && pos.Column >= 0 && pos.Row < m_Matrix.Count)
			{
				List<Control> row = m_Matrix[pos.Row];
				if (pos.Column <= row.Count)
				{
					if (m_InsertCellIndices != null)
						m_InsertCellIndices.Add(pos);

					row.Insert(pos.Column, null);
				}
			}
		}

		#endregion

		#region IDragLayoutEngine Members Implementation

		/// <summary>
		/// Scans row by row and returns the first match; (-1, -1) when the control is absent. The
		/// constructor takes column first.
		/// </summary>
		public TableLayoutPanelCellPosition CellPosition(Control c)
		{
			// Find the location of the control
			for (int row = 0; row < m_Matrix.Count; row++)
			{
				for (int col = 0; col < m_Matrix[row].Count; col++)
				{
					if (m_Matrix[row][col] == c)
						return new TableLayoutPanelCellPosition(col, row);
				}
			}

			return new TableLayoutPanelCellPosition(-1, -1);
		}

		#endregion

		#region Matrix column,row Members

		/// <summary>
		/// Rows are added or trimmed at the end and nothing is recorded; zero rows clears the grid
		/// entirely.
		/// </summary>
		public void SetRowColumnCount(PatternInstanceElement table)
		{
			int cols = PatternTableHelper.GetColumnCount(table);
			int rows = PatternTableHelper.GetRowCount(table);

			// Rows
			if (rows == 0)
			{
				m_Matrix.Clear();
				return;
			}

			while (m_Matrix.Count < rows)
				m_Matrix.Add(new List<Control>());
			while (m_Matrix.Count > rows)
				m_Matrix.RemoveAt(m_Matrix.Count - 1);

			// Columns
			if (IndependentRows)
			{
				// Each row is sized to its own child count in the table; matrix rows past the
				// table's children are left as they are.
				for (int row = 0; row < m_Matrix.Count && row < table.Children.Count; row++)
				{
					List<Control> cells = m_Matrix[row];
					int celldesired = table.Children[row].Children.Count;
					while (cells.Count < celldesired)
						cells.Add(null);
					while (cells.Count > celldesired)
						cells.RemoveAt(cells.Count - 1);
				}
			}
			else
			{
				if (m_Matrix.Count == 0)
					m_Matrix.Add(new List<Control>());
				// Only the first row is padded to the column count while all rows are trimmed, so
				// other rows may stay shorter; GetColumnCount still reports cols because it takes
				// the longest row.
				while (m_Matrix[0].Count < cols)
					m_Matrix[0].Add(null);

				foreach (List<Control> row in m_Matrix)
				{
					while (row.Count > cols)
						row.RemoveAt(row.Count - 1);
				}
			}
		}

		#endregion

		#region Table support

		public int GetColumnCount()
		{
			if (m_Matrix.Count == 0)
				return 0;

			// Rows can be ragged, so the longest row sets the column count.
			return m_Matrix.Max(l => l.Count);
		}

		public int GetRowCount()
		{
			return m_Matrix.Count;
		}

		public bool SameControls(Control parent)
		{
			// True when every non-null cell is a child of parent and every child appears somewhere
			// in the matrix; order and position are not compared.
			return m_Matrix.All(r => r.All(c => c == null || parent.Controls.Contains(c))) &&
				   parent.Controls.Cast<Control>().All(pc => m_Matrix.Any(r => r.Any(c => pc == c)));
		}

		public IEnumerable<Control> GetControls()
		{
			for (int row = 0; row < m_Matrix.Count; row++)
			{
				for (int col = 0; col < m_Matrix[row].Count; col++)
				{
					Control c = m_Matrix[row][col];
					if (c != null)
						yield return c;
				}
			}
		}

		public virtual bool RemoveEmptyCells
		{
			get { return false; }
		}

		/// <summary>
		/// The first pass walks each row from its last column down so RemoveAt never shifts an
		/// unvisited index; each matched control is removed from the children copy, so what remains
		/// are controls not yet placed, and cells whose control left the parent are dropped.
		/// </summary>
		protected virtual void SynchronizeControls(Control parent)
		{
			List<Control> children = new List<Control>(parent.Controls.Cast<Control>());
			List<List<Control>> emptyRows = new List<List<Control>>();

			for (int row = 0; row < m_Matrix.Count; row++)
			{
				List<Control> cells = m_Matrix[row];
				for (int col = cells.Count - 1; col >= 0; col--)
				{
					if (cells[col] == null)
					{
						// Going backwards, this trims a whole trailing run of nulls: [A, null,
						// null] loses slot 2, then slot 1 becomes the last and goes too.
						if (IndependentRows && RemoveEmptyCells && (col == cells.Count - 1))
						{
							if (m_RemoveCellIndices != null)
								m_RemoveCellIndices.Add(new TableLayoutPanelCellPosition(col, row));
							cells.RemoveAt(col);
						}
					}
					else if (!children.Remove(cells[col]))
					{
						// An emptied row is queued rather than removed so the outer loop's row
						// indices stay valid while it runs.
						if (IndependentRows)
						{
							cells.RemoveAt(col);
							if (cells.Count > 0)
							{
								if (m_RemoveCellIndices != null)
									m_RemoveCellIndices.Add(new TableLayoutPanelCellPosition(col, row));
							}
							else
							{
								if (m_RemoveRowIndices != null)
									m_RemoveRowIndices.Add(row);
								emptyRows.Add(cells);
							}
						}
						else
						{
							// In a shared grid the slot is nulled, the row is queued if now all
							// null, and the column is removed from every row once no row holds a
							// control there.
							cells[col] = null;
							if (cells.All(c => c == null))
							{
								if (m_RemoveRowIndices != null)
									m_RemoveRowIndices.Add(row);
								emptyRows.Add(cells);
							}

							// Remove column if empty
							if (m_Matrix.All(r => col >= r.Count || r[col] == null))
							{
								if (m_RemoveColumnIndices != null)
									m_RemoveColumnIndices.Add(col);

								foreach (List<Control> innerRow in m_Matrix)
								{
									if (col < innerRow.Count)
										innerRow.RemoveAt(col);
								}
							}
						}
					}
				}
			}

			// Queued rows are removed by reference after the loop.
			foreach (List<Control> row in emptyRows)
				m_Matrix.Remove(row);

			// Add new controls to the table (if there was any space left)
			foreach (Control c in children)
			{
				// Placeholder items and stencil-tagged controls are never put into the grid.
				if (c is NewItemBox || c.Tag is Stencil)	// Prevent placeholders from being added to the table
					continue;

				// Scans up from the bottom over the trailing run of all-null rows and keeps the
				// topmost; the control takes its first slot, or a new row is appended. Example:
				// [A], [null], [] puts the control in [null]; the next one goes into [].
				List<Control> emptyRow = null;
				for (int row = m_Matrix.Count - 1; row >= 0; row--)
				{
					if (!m_Matrix[row].All(a => a == null))
						break;
					emptyRow = m_Matrix[row];
				}

				if (emptyRow != null)
				{
					if (emptyRow.Count > 0)
						emptyRow[0] = c;
					else
						emptyRow.Add(c);
				}
				else
				{
					List<Control> newRow = new List<Control>();
					newRow.Add(c);
					m_Matrix.Add(newRow);
				}
			}
		}

		#endregion

		#region Drag Drop

		protected virtual bool PreferVertical
		{
			get { return true; }
		}

		private Rectangle GetDrop(object container, Point pt, IEnumerable<Control> dragControls, InsertPosition pos)
		{
			Control parent = container as Control;
			const int zoneWidth = 10;
			const int zoneHeight = 10;

			var position = GetCellPositionAt(pt);
			int row = position.Row;
			int col = position.Column;
			Rectangle r = GetCellRectangle(parent, col, row);
			Control c = GetControlAt(col, row);
			// A cell holding one of the dragged controls counts as empty, so hovering over the
			// control's own cell acts like an empty cell.
			bool empty = (c == null || ((dragControls != null) && dragControls.Contains(c)));
			if (PreferVertical)
			{
				return GetDropPreferVertical(empty, zoneHeight, zoneWidth, c, r, pt, row, col, parent, pos);
			}

			return GetDropPreferHorizontal(empty, zoneHeight, zoneWidth, c, r, pt, row, col, parent, pos);
		}

		private Rectangle GetDropPreferVertical(bool empty, int zoneHeight, int zoneWidth, Control c, Rectangle r, Point pt,
												int row, int col, Control parent, InsertPosition pos)
		{
			// Example for an occupied 200x100 cell at the origin whose control prefers height 30:
			// top zone min(50, 40) = 40, bottom 60, sides min(66, 80) = 66; point (100, 50) misses
			// side and top zones and falls to DropBottom. Within 10 px of the top or bottom edge
			// the side zones are skipped.
			int topWidth = empty ? zoneHeight : Math.Min(r.Height / 2, c.PreferredSize.Height + zoneHeight);
			int bottomHeight = empty ? zoneHeight : r.Height - topWidth;
			int sideWidth = empty ? zoneWidth : Math.Min(r.Width / 3, 80);

			bool preferLeftRight = pt.Y < r.Top + zoneHeight || pt.Y > r.Bottom - zoneHeight;
			if (!preferLeftRight && pt.X < r.Left + sideWidth)
				return DropLeft(col, row, zoneWidth, parent, r, pos);

			if (!preferLeftRight && pt.X > r.Right - sideWidth)
				return DropRight(col, row, zoneWidth, parent, r, pos);

			if (pt.Y < r.Top + topWidth)
				return DropTop(col, row, zoneHeight, parent, r, pos);

			// An occupied cell never reaches DropAll; only an empty cell's middle replaces the
			// cell.
			if (!empty || pt.Y > r.Bottom - bottomHeight)
				return DropBottom(col, row, zoneHeight, parent, r, pos);

			return DropAll(col, row, r, pos);
		}

		private Rectangle GetDropPreferHorizontal(bool empty, int zoneHeight, int zoneWidth, Control c, Rectangle r, Point pt,
												  int row, int col, Control parent, InsertPosition pos)
		{
			// Mirror of the vertical case: an occupied cell uses a third of its height for top and
			// bottom and half its width for sides, and near the left or right edge the top and
			// bottom zones are skipped.
			int topWidth = empty ? zoneHeight : r.Height / 3;
			int sideWidth = empty ? zoneWidth : r.Width / 2;

			bool preferTopBottom = pt.X < r.Left + zoneWidth || pt.X > r.Right - zoneWidth;
			if (!preferTopBottom && pt.Y < r.Top + topWidth)
				return DropTop(col, row, zoneHeight, parent, r, pos);

			if (!preferTopBottom && pt.Y > r.Bottom - topWidth)
				return DropBottom(col, row, zoneHeight, parent, r, pos);

			if (pt.X < r.Left + sideWidth)
				return DropLeft(col, row, zoneWidth, parent, r, pos);

			if (!empty || pt.X > r.Right - sideWidth)
				return DropRight(col, row, zoneWidth, parent, r, pos);

			return DropAll(col, row, r, pos);
		}

		private Rectangle DropLeft(int col, int row, int zoneWidth, Control parent, Rectangle r, InsertPosition pos)
		{
			if (pos != null)
				pos.Set(col, row, IndependentRows ? InsertOption.InsertAfter : InsertOption.InsertBefore);

			// The indicator is a 10 px bar centred on the cell's left edge, clamped at 0, spanning
			// the cell with independent rows or the whole parent otherwise.
			return new Rectangle(Math.Max(0, r.Left - zoneWidth/2), IndependentRows ? r.Top : 0,
								 zoneWidth, IndependentRows ? r.Height : parent.Height);
		}

		private Rectangle DropRight(int col, int row, int zoneWidth, Control parent, Rectangle r, InsertPosition pos)
		{
			// Targets the next column; the bar is clamped so it stays inside the parent's width.
			if (pos != null)
				pos.Set(col + 1, row, IndependentRows ? InsertOption.InsertAfter : InsertOption.InsertBefore);

			return new Rectangle(Math.Min(parent.Width - zoneWidth, r.Right - zoneWidth/2), IndependentRows ? r.Top : 0,
								 zoneWidth, IndependentRows ? r.Height : parent.Height);
		}

		private Rectangle DropTop(int col, int row, int zoneHeight, Control parent, Rectangle r, InsertPosition pos)
		{
			if (pos != null)
				pos.Set(IndependentRows ? 0 : col, row, InsertOption.AddRow);

			return new Rectangle(0, Math.Max(0, r.Top - zoneHeight/2), parent.Width, zoneHeight);
		}

		private Rectangle DropBottom(int col, int row, int zoneHeight, Control parent, Rectangle r, InsertPosition pos)
		{
			if (pos != null)
				pos.Set(IndependentRows ? 0 : col, row + 1, InsertOption.AddRow);

			return new Rectangle(0, Math.Min(parent.Height - zoneHeight, r.Bottom - zoneHeight/2),
								 parent.Width, zoneHeight);
		}

		private Rectangle DropAll(int col, int row, Rectangle r, InsertPosition pos)
		{
			if (pos != null)
				pos.Set(col, row, InsertOption.None);

			return r;
		}

		#endregion

		#region IDragLayoutEngine Members Implementation

		public Rectangle GetDropCellRectangle(object container, Point pt, IEnumerable<Control> dragControls) 
		{
			// Passing null skips recording a position and returns only the indicator rectangle.
			return GetDrop(container, pt, dragControls, null);
		}

		public InsertPosition GetDropPosition(object container, Point pt, IEnumerable<Control> dragControls)
		{
			// Runs the same zone choice as GetDropCellRectangle, so the rectangle shown and the
			// position returned agree for a given point.
			InsertPosition pos = new InsertPosition();
			GetDrop(container, pt, dragControls, pos);
			return pos;
		}

		#endregion

		#region Helper methods

		private Control GetControlAt(int column, int row)
		{
			// Returns null when the row or column lies past the matrix.
			if (row >= m_Matrix.Count || column >= m_Matrix[row].Count)
				return null;

			return m_Matrix[row][column];
		}

		#endregion

		#region ILayoutEngine Members

		public void ClearRowColumnChanges()
		{
			// The lists are emptied, not discarded, so tracking continues.
			if (m_InsertRowIndices != null)
				m_InsertRowIndices.Clear();
			if (m_InsertColumnIndices != null)
				m_InsertColumnIndices.Clear();
			if (m_InsertCellIndices != null)
				m_InsertCellIndices.Clear();
			if (m_RemoveRowIndices != null)
				m_RemoveRowIndices.Clear();
			if (m_RemoveColumnIndices != null)
				m_RemoveColumnIndices.Clear();
			if (m_RemoveCellIndices != null)
				m_RemoveCellIndices.Clear();

			// Moves
			if (m_MoveRowIndices != null)
				m_MoveRowIndices.Clear();
			if (m_MoveColumnIndices != null)
				m_MoveColumnIndices.Clear();
			if (m_MoveCellIndices != null)
				m_MoveCellIndices.Clear();
		}

		public virtual void ApplyRowColumnChanges(PatternInstanceElement table)
		{
			// The base keeps no table changes and only discards what was recorded.
			ClearRowColumnChanges();
		}

		#endregion
	}
}
