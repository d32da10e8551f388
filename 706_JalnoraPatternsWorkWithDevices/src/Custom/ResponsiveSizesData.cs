using Jalnora.Elderen.Common.CustomTypes;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// Responsive Sizes data.
	/// </summary>
	public class ResponsiveSizesData
	{
		#region Public Properties

		/// <summary>
		/// Gets the responsive sizes value.
		/// </summary>
		public ResponsiveSizes Value;

		/// <summary>
		/// Gets or sets the selected responsive scale.
		/// </summary>
		public ResponsiveScale SelectedScale;

		/// <summary>
		/// Gets the selected cells.
		/// </summary>
		public IList<RowCell> SelectedCells = new List<RowCell>();

		/// <summary>
		/// Gets a value indicating whether no cells are selected.
		/// </summary>
		public bool EmptySelection
		{
			get { return SelectedCells == null || SelectedCells.Count == 0; }
		}

		/// <summary>
		/// Gets the focused cell. Undefined when EmptySelection is true.
		/// </summary>
		public RowCell FocusedCell
		{
			get
			{
				// Returns a new RowCell, which is row 0, cell 0, so callers must check
				// EmptySelection first or they will treat cell 0,0 as focused.
				if (EmptySelection)
					return new RowCell();
				return SelectedCells[0];
			}
		}

		/// <summary>
		/// Notifies that the selection changed.
		/// </summary>
		public event System.EventHandler SelectionChanged;

		/// <summary>
		/// Triggers the selection changed event.
		/// </summary>
		public void TriggerSelectionChanged()
		{
			SelectionChanged?.Invoke(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Gets the rows cells. Cells that starts with '+' have label and input.
		/// </summary>
		public string[][] RowCells
		{
			get { return m_RowCells; }
			// Keeps m_LengthRowCells and m_HasLabel in step with the grid. The value must not be
			// null, and no row or cell may be null, because every row and cell is read here.
			private set
			{
				m_RowCells = value;

				List<int> lengthRows = new List<int>();
				foreach (var cells in m_RowCells)
					lengthRows.Add(cells.Length);
				m_LengthRowCells = lengthRows.ToArray();

				// A label row is any cell whose text starts with '+'. This flag decides whether
				// the default label width settings are shown.
				m_HasLabel = m_RowCells.Any(
					row => row.Any(
						cell => cell.StartsWith("+")
					)
				);
			}
		}

		/// <summary>
		/// Gets selected controls for selected cells.
		/// </summary>
		public IEnumerable<string> SelectedControls
		{
			get
			{
				if (m_Controls == null)
					yield break;

				foreach (var selCell in SelectedCells)
				{
					// Selected cells that fall outside the controls grid are skipped, so this can
					// yield fewer items than SelectedCells.
					if (selCell.Row < m_Controls.Length && selCell.Cell < m_Controls[selCell.Row].Length)
						yield return m_Controls[selCell.Row][selCell.Cell];
				}
			}
		}

		/// <summary>
		/// Gets focused controls for the focused cell.
		/// </summary>
		public string FocusedControl
		{
			get
			{
				if (m_Controls != null)
				{
					RowCell focusedCell = FocusedCell;
					if (focusedCell.Row < m_Controls.Length && focusedCell.Cell < m_Controls[focusedCell.Row].Length)
						return m_Controls[focusedCell.Row][focusedCell.Cell];
				}

				return null;
			}
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Gets a value indicating if table has cells.
		/// </summary>
		public bool HasCells
		{
			get
			{
				return m_RowCells != null && m_RowCells.Any(row => row != null && row.Length != 0);
			}
		}

		/// <summary>
		/// Gets a value indicating if cells have label.
		/// </summary>
		public bool ShowLabelSettings
		{
			get { return m_HasLabel; }
		}

		/// <summary>
		/// Clears initialized data.
		/// </summary>
		public void Clear()
		{
			Initialize(null, null);
		}

		/// <summary>
		/// Initializes data.
		/// </summary>
		/// <param name="sizes">Responsive sizes in use. Null if not in use.</param>
		/// <param name="rowCells">Cells of preview table. Cells that starts with '+' have label and input.</param>
		public void Initialize(ResponsiveSizes sizes, string[][] rowCells)
		{
			Initialize(sizes, rowCells, null);
		}

		/// <summary>
		/// Initializes data.
		/// </summary>
		/// <param name="sizes">Responsive sizes in use. Null if not in use.</param>
		/// <param name="rowCells">Cells of preview table. Cells that starts with '+' have label and input.</param>
		/// <param name="controls">Controls associated to each cell.</param>
		public void Initialize(ResponsiveSizes sizes, string[][] rowCells, string[][] controls)
		{
			// Edits go to sizes.Clone() rather than to sizes itself. A null sizes starts from a
			// new ResponsiveSizes.
			Value = (sizes != null) ? sizes.Clone() : new ResponsiveSizes();
			// Null becomes an empty grid so the setter can run, and HasCells then returns false.
			RowCells = rowCells ?? System.Array.Empty<string[]>();
			m_Controls = controls;

			// The previous selection is remapped onto the new grid. When rowCells is null, as from
			// Clear, SelectedCells is left as it was.
			if (rowCells != null)
			{
				IList<RowCell> visibleSelection = new List<RowCell>();
				foreach (var cell in SelectedCells)
				{
					int row = cell.Row;
					int cellIndex = cell.Cell;
					// A cell in an empty row moves down to the next non-empty row. If no such row
					// exists it falls back to row 0. Example: rows of length [2,0,1] and cell 1,3
					// give row 2; 3 >= 1, so the cell becomes 2,0.
					while (row < rowCells.Length)
					{
						if (rowCells[row].Length > 0)
							break;
						++row;
					}

					if (row >= rowCells.Length)
						row = 0;

					if (row < rowCells.Length)
					{
						if (cellIndex >= rowCells[row].Length)
							cellIndex = 0;
					}

					// A cell mapped to row 0 is kept only if row 0 really has that cell, so an
					// all-empty grid drops the whole selection. Duplicates created by the
					// remapping are dropped.
					if (row > 0 || (rowCells.Length > 0 && cellIndex < rowCells[0].Length))
					{
						RowCell newCell = new RowCell(row, cellIndex);
						if (!visibleSelection.Contains(newCell))
							visibleSelection.Add(newCell);
					}
				}
				SelectedCells = visibleSelection;
			}
		}

		/// <summary>
		/// Gets the selected scale values.
		/// </summary>
		/// <param name="create">Allows to create ResponsiveScaleValues if not defined in Value.</param>
		/// <returns></returns>
		public ResponsiveScaleValues GetSelectedScaleValues(bool create)
		{
			// A negative scale is never matched against the existing entries.
			if (SelectedScale >= 0)
			{
				ResponsiveScaleValues valuesScale = Value.Values.FirstOrDefault(v => v.Scale == SelectedScale);
				if (valuesScale != null)
					return valuesScale;
			}

			// With create, the new entry is added to Value.Values, so the edited result keeps it.
			if (create)
			{
				var valuesScale = new ResponsiveScaleValues();
				valuesScale.Scale = SelectedScale;
				Value.Values.Add(valuesScale);
				return valuesScale;
			}
			return null;
		}

		/// <summary>
		/// Whether if selected cells have label.
		/// </summary>
		/// <returns>True if at least one has label.</returns>
		public bool CellHasLabel()
		{
			foreach (var cell in SelectedCells)
			{
				if (cell.Row >= 0 && cell.Row < m_RowCells.Length && cell.Cell >= 0 && cell.Cell < m_RowCells[cell.Row].Length)
				{
					if (m_RowCells[cell.Row][cell.Cell].StartsWith("+"))
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Gets the responsive row values of the focused cell.
		/// </summary>
		/// <param name="create">Allows to create ResponsiveScaleValues and ResponsiveRowValues if they don't exist before.</param>
		/// <returns>ResponsiveRowsValues that corresponds to the focused cell (FocusedCell.Row).</returns>
		public ResponsiveRowsValues GetFocusedRowValues(bool create)
		{
			int row = FocusedCell.Row;
			ResponsiveScaleValues valuesScale = GetSelectedScaleValues(create);
			// The scale entry may already have been created at this point even when the selection
			// is empty. The EmptySelection check stops row 0 from the placeholder FocusedCell
			// being used.
			if (valuesScale != null && row >= 0 && !EmptySelection)
			{
				if (row < valuesScale.Rows.Count)
					return valuesScale.Rows[row];
				if (create)
				{
					// Empty rows are added up to the focused row, so the last one added sits at
					// index row. Example: with 1 row and row 3, three rows are added and Rows[3]
					// is returned.
					while (row >= valuesScale.Rows.Count)
						valuesScale.Rows.Add(new ResponsiveRowsValues());
					return valuesScale.Rows[valuesScale.Rows.Count - 1];
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the responsive rows values of the selected cells.
		/// </summary>
		/// <param name="create">Allows to create ResponsiveScaleValues and ResponsiveRowValues if they don't exist before.</param>
		/// <returns>ResponsiveRowsValues list that corresponds to the selected cells.</returns>
		public IEnumerable<ResponsiveRowsValues> GetSelectedRowValues(bool create)
		{
			var rows = new List<int>();
			var values = new List<ResponsiveRowsValues>();

			ResponsiveScaleValues valuesScale = GetSelectedScaleValues(create);
			if (valuesScale != null)
			{
				foreach (var cell in SelectedCells)
				{
					if (cell.Row >= 0)
					{
						if (cell.Row < valuesScale.Rows.Count)
						{
							// Only one entry is returned per row, even when several selected cells
							// share it.
							if (!rows.Contains(cell.Row))
							{
								rows.Add(cell.Row);
								values.Add(valuesScale.Rows[cell.Row]);
							}
						}
						else if (create)
						{
							// The padded row is recorded in rows, so later cells of the same row
							// take the branch above and are not added twice.
							while (cell.Row >= valuesScale.Rows.Count)
								valuesScale.Rows.Add(new ResponsiveRowsValues());
							rows.Add(valuesScale.Rows.Count - 1);
							values.Add(valuesScale.Rows[valuesScale.Rows.Count - 1]);
						}
					}
				}
			}
			return values;
		}

		/// <summary>
		/// Gets the responsive cell values of the selected cells.
		/// </summary>
		/// <param name="create">Allows to create ResponsiveScaleValues, ResponsiveRowValues and ResponsiveCellValues if they don't exist before.</param>
		/// <returns>ResponsiveCellValues list that corresponds to the selected cells.</returns>
		public IEnumerable<ResponsiveCellValues> GetSelectedCellValues(bool create)
		{
			var values = new List<ResponsiveCellValues>();

			ResponsiveScaleValues valuesScale = GetSelectedScaleValues(create);
			if (valuesScale != null)
			{
				foreach (var cell in SelectedCells)
				{
					// Cells with a negative row or cell index are ignored. Results follow the
					// order of SelectedCells.
					if (cell.Row >= 0 && cell.Cell >= 0)
					{
						ResponsiveRowsValues row = null;
						if (cell.Row < valuesScale.Rows.Count)
							row = valuesScale.Rows[cell.Row];
						else if (create)
						{
							while (cell.Row >= valuesScale.Rows.Count)
								valuesScale.Rows.Add(new ResponsiveRowsValues());
							row = valuesScale.Rows[valuesScale.Rows.Count - 1];
						}

						if (row != null)
						{
							if (cell.Cell < row.Cells.Count)
								values.Add(row.Cells[cell.Cell]);
							else if (create)
							{
								// Missing cells are padded in the same way as rows, so the last
								// one added is at index cell.Cell.
								while (cell.Cell >= row.Cells.Count)
									row.Cells.Add(new ResponsiveCellValues());
								values.Add(row.Cells[row.Cells.Count - 1]);
							}
						}
					}
				}
			}
			return values;
		}

		/// <summary>
		/// Gets the responsive row values.
		/// </summary>
		/// <param name="row"></param>
		/// <returns>ResponsiveRowsValues that corresponds to the given row.</returns>
		public ResponsiveRowsValues GetRowValues(int row)
		{
			ResponsiveScaleValues valuesScale = GetSelectedScaleValues(false);
			if (valuesScale != null && row >= 0 && row < valuesScale.Rows.Count)
				return valuesScale.Rows[row];

			return null;
		}

		/// <summary>
		/// Updates values in next index, when next scale value is unmodified from previous value.
		/// </summary>
		public void PropagateDefaults()
		{
			// Propagation needs the cell count of each row, so it does nothing before Initialize
			// has run.
			if (m_LengthRowCells != null)
				Value?.PropagateDefaults(m_LengthRowCells);
		}
		#endregion

		#region Helper Classes
		/// <summary>
		/// Identifies a row and cell.
		/// </summary>
		public struct RowCell
		{
			#region Constructors
			/// <summary>
			/// Initializes new row and cell.
			/// </summary>
			/// <param name="row"></param>
			/// <param name="cell"></param>
			public RowCell(int row, int cell)
			{
				Row = row;
				Cell = cell;
			}
			#endregion

			#region Public Properties
			/// <summary>
			/// Gets the row.
			/// </summary>
			public int Row { get; }

			/// <summary>
			/// Gets the cell.
			/// </summary>
			public int Cell { get; }
			#endregion

			/// <summary>Returns a string that represents the current object.</summary>
			/// <returns>Returns row and cell, i.e: 0,1.</returns>
			public override string ToString()
			{
				return string.Format("{0},{1}", Row, Cell);
			}
			/// <summary>Returns the hash code for this instance.</summary>
			/// <returns>Returns a hash combining row and cell.</returns>
			public override int GetHashCode()
			{
				// XOR makes cells such as 1,2 and 2,1 hash alike. Equal cells still hash equal,
				// which is what List.Contains and hashing rely on.
				return Row.GetHashCode() ^ Cell.GetHashCode();
			}
			/// <summary>Indicates whether this instance is equal to the specified object.</summary>
			/// <param name="obj">The specified object.</param>
			/// <returns>Returns true if this instance and the specified object are equal, otherwise, it returns false.</returns>
			public override bool Equals(object obj)
			{
				if (obj is RowCell)
				{
					RowCell cell = (RowCell)obj;
					if (cell.Row == this.Row)
					{
						return cell.Cell == this.Cell;
					}
				}
				return false;
			}
		}
		#endregion

		#region Private Properties
		private int[] m_LengthRowCells;
		private bool m_HasLabel;
		private string[][] m_RowCells;
		private string[][] m_Controls;
		#endregion
	}
}
