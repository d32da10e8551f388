/*
 * Builds a grid of cell bounds from a table element whose children are rows and whose
 * grandchildren are cells, then hands out the distinct cells through a forward-only cursor.
 * LayoutMatrix puts each cell into the first free slot of its row, growing a TableStruct grid as
 * spans require. It stores one shared CellBounds object in every slot the cell covers. It then
 * walks the grid row by row to collect each distinct cell. For ordinary tables it derives offsets
 * and sizes from the rowsStyle and columnsStyle lists, where platform-unit rows take their heights
 * from a caller-supplied array indexed by row; canvas tables instead copy absolute coordinates
 * from each cell's attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Collections;
using System.Xml.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	[Serializable]
	public class TableLayout
	{
		/// <summary>
		/// Set only by the internal constructor; the parameterless constructor leaves it null.
		/// </summary>
		private LayoutMatrix m_bounds;
		/// <summary>
		/// Index of the next cell MoveNext returns; it only moves forward, so enumerating again
		/// needs a new TableLayout.
		/// </summary>
		private int m_cursor = 0;

		public TableLayout()
		{}

		internal TableLayout(PatternInstanceElement table, int[] rowHeightPlatformDefaults)
		{
			m_bounds = new LayoutMatrix(table, rowHeightPlatformDefaults);
		}

		/// <summary>
		/// Yields cells in the order ComputeBounds first met them, row by row and then column by
		/// column, and returns false with a null cell once all have been returned.
		/// </summary>
		public bool MoveNext(out CellBounds cell)
		{
			cell = null;
			if (m_bounds.Cells.Count > m_cursor)
			{
				cell = m_bounds.Cells[m_cursor];
				m_cursor++;
				return true;
			}
			return false;
		}

		public decimal GetFixedHeightSum()
		{
			return m_bounds.HSum;
		}

		public decimal GetFixedWidthSum()
		{

			return m_bounds.WSum;
		}

        public List<CellBounds> Cells
        {
            get { return m_bounds.Cells; }
        }

        public int[] GetRowHeightPlatformDefaults()
        {
        	return m_bounds.RowHeightPlatformDefaults;
        }
	}

	class LayoutMatrix
	{
		decimal m_wSum;
		decimal m_hSum;
		private List<CellBounds> m_cells;

		int m_rowCount { get { return m_bounds.RowCount; } }
		int m_colCount { get { return m_bounds.ColCount; } }

		private TableStruct m_bounds = new TableStruct(0, 0);
		private int[] m_RowHeightPlatformDefaults;

		/// <summary>
		/// The steps must run in this order: the defaults are stored first because both later steps
		/// read them, and ComputeBounds walks the grid that LoadMatrix fills.
		/// </summary>
		internal LayoutMatrix(PatternInstanceElement table, int[] rowHeightPlatformDefaults)
		{
			m_RowHeightPlatformDefaults = rowHeightPlatformDefaults;
			LoadMatrix(table);
			ComputeBounds(table);
			ComputeFixedBounds(table);
		}

		internal decimal WSum
		{
			get { return m_wSum; }
		}

		internal decimal HSum
		{
			get { return m_hSum; }
		}

		internal int[] RowHeightPlatformDefaults
		{
			get { return m_RowHeightPlatformDefaults; }
		}

		/// <summary>
		/// Only fills the grid, so Cells stays null and both sums stay zero; only Rows and Columns
		/// carry results.
		/// </summary>
		internal LayoutMatrix(PatternInstanceElement table)
		{
			LoadMatrix(table);
		}

		internal int Columns
		{
			get { return m_colCount; }
		}

		internal int Rows
		{
			get { return m_rowCount; }
		}

		internal List<CellBounds> Cells
		{
			get { return m_cells; }
		}

		private void ComputeBounds(PatternInstanceElement table)
		{
			m_cells = new List<CellBounds>();
			// A spanning cell occupies several slots that hold the same object, so Contains, which
			// uses reference equality because CellBounds does not override Equals, admits it only
			// on its first visit. Offsets are added only then, since SetOffset accumulates with
			// +=.
			for (int r = 0; r < m_rowCount; r++)
			{
				for (int c = 0; c < m_colCount; c++)
				{
					CellBounds bounds = m_bounds[r][c];
					if (bounds != null)
					{
						if (LayoutReferenceHelper.IsCanvasElement(table))
						{
							if (!m_cells.Contains(bounds))
								m_cells.Add(bounds);
						}
						else
						{
							TableStyleCollection rows = ((PropertiesObject)table.Attributes).GetPropertyValue<TableStyleCollection>("rowsStyle");
							TableStyleCollection cols = ((PropertiesObject)table.Attributes).GetPropertyValue<TableStyleCollection>("columnsStyle");
							if (!m_cells.Contains(bounds))
							{
								m_cells.Add(bounds);
								SetOffset(bounds, rows, cols, m_RowHeightPlatformDefaults);
							}

							// Sizes are recomputed at every slot the cell covers, and in row-major
							// order the last write comes from its bottom-right slot, so they cover
							// the whole span. Example: with pixel columns of 100 and 50, a cell at
							// column 0 with colSpan 2 has x 0 and ends with width 150 - 0 = 150.
							bounds.width = GetSum(cols, c, ElementStyleUnit.Pixels, null) - bounds.x;
							bounds.widthRelative = GetSum(cols, c, ElementStyleUnit.RelativeToScreenPercentage, null) - bounds.xRelative;

							bounds.height = GetSum(rows, r, ElementStyleUnit.Pixels, m_RowHeightPlatformDefaults) - bounds.y;
							bounds.heightRelative = GetSum(rows, r, ElementStyleUnit.RelativeToScreenPercentage, null) - bounds.yRelative;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds the values of entries 0 through col that use the requested unit, plus platform
		/// defaults by index for platform-unit entries when an array is given. An index past the
		/// list is clamped to its last entry, and an empty list gives 0. Example: rows Pixels 40,
		/// Relative 10, Platform with defaults {30, 50, 20} give 40 + 20 = 60 pixels up to index 2.
		/// </summary>
		private static decimal GetSum(TableStyleCollection styles, int col, ElementStyleUnit unit, int[] platformDefaults)
		{
			decimal s = 0;
			if (col >= styles.Styles.Count)
				col = styles.Styles.Count - 1;
			for (int i = 0; i <= col; i++)
			{
				if (styles.Styles[i].Unit == unit)
					s += styles.Styles[i].Value;
				else if (styles.Styles[i].Unit == ElementStyleUnit.Platform)
				{
					if (platformDefaults != null && i < platformDefaults.Length)
						s += platformDefaults[i];
				}
			}
			return s;
		}

		/// <summary>
		/// Accumulates the top-left corner from every row above and every column to the left,
		/// keeping pixel and screen-relative amounts separate. With the rows above, a cell at row 2
		/// gets y 40 and yRelative 10, so its pixel height becomes 60 - 40 = 20. Any column unit
		/// other than relative is added to x as given.
		/// </summary>
		private static void SetOffset(CellBounds cell, TableStyleCollection rows, TableStyleCollection cols, int[] rowHeightPlatformDefaults)
		{
			for (int r = 0; r < cell.row; r++)
			{
				ElementStyle st = rows.Styles[r];
				if (st.Unit == ElementStyleUnit.RelativeToScreenPercentage)
					cell.yRelative += st.Value;
				else if (st.Unit == ElementStyleUnit.Pixels)
					cell.y += st.Value;
				else
				{
                    if (rowHeightPlatformDefaults != null && r < rowHeightPlatformDefaults.Length)
						cell.y += rowHeightPlatformDefaults[r];
				}
			}
			for (int c = 0; c < cell.col; c++)
			{
				ElementStyle st = cols.Styles[c];
				if (st.Unit == ElementStyleUnit.RelativeToScreenPercentage)
					cell.xRelative += st.Value;
				else
					cell.x += st.Value;
			}
		}

		/// <summary>
		/// One CellBounds reference is written into every slot of the span, which is how
		/// ComputeBounds later recognises a spanning cell as a single cell. Absolute values are
		/// read only for canvas cells with children; otherwise the geometry stays zero until
		/// ComputeBounds fills it.
		/// </summary>
		private void PutCell(int row, int col, int rowSpan, int colSpan, PatternInstanceElement cellElement, bool absoluteLayout)
		{
			CellBounds cellBounds = new CellBounds();
			cellBounds.row = row;
			cellBounds.col = col;

			if (absoluteLayout && cellElement.Children.Count > 0)
			{
				cellBounds.x = cellElement.Attributes.GetPropertyValue<int>("absX");
				cellBounds.y = cellElement.Attributes.GetPropertyValue<int>("absY");
				cellBounds.z = cellElement.Attributes.GetPropertyValue<int>("zOrder");

				cellBounds.xRelative = cellElement.Attributes.GetPropertyValue<int>("absRX");
				cellBounds.yRelative = cellElement.Attributes.GetPropertyValue<int>("absRY");

				cellBounds.width = cellElement.Attributes.GetPropertyValue<int>("absWidth");
				cellBounds.height = cellElement.Attributes.GetPropertyValue<int>("absHeight");

				cellBounds.widthRelative = cellElement.Attributes.GetPropertyValue<int>("absRWidth");
				cellBounds.heightRelative = cellElement.Attributes.GetPropertyValue<int>("absRHeight");
			}

			for (int r = row; r < row + rowSpan; r++)
				for (int c = col; c < col + colSpan; c++)
					m_bounds[r][c] = cellBounds;
		}

		/// <summary>
		/// Picks the leftmost empty slot in the row, first adding rows so the row span fits below.
		/// It widens the grid when the column span runs past the last column, and a full row places
		/// the cell just past its end. Returns true on every path.
		/// </summary>
		private bool NextFreeCell(int row, int rowSpan, int colSpan, out int col)
		{
			col = -1;
			if (row + rowSpan > m_rowCount)
				AddRows(row + rowSpan - m_rowCount);

			TableStruct.RowStruct rowStruct = m_bounds[row];

			for (int c = 0; c < m_colCount; c++)
			{
				if (rowStruct[c] == null)
				{
					col = c;
					if (c + colSpan > m_colCount)
						AddColumns(c + colSpan - m_colCount);
					return true;
				}
			}

			col = m_colCount;
			AddColumns(colSpan);

			return true;
		}

		private void AddRows(int r)
		{
			m_bounds.AddRow(r);
		}

		private void AddColumns(int c)
		{
			m_bounds.AddCol(c);
		}

		/// <summary>
		/// Slots already taken by a row span from an earlier row read as occupied, so later rows
		/// skip them when looking for a free slot.
		/// </summary>
		private void LoadMatrix(PatternInstanceElement table)
		{
			int rowIndex = 0;
			foreach (PatternInstanceElement row in table.Children)
			{
				int cellIndex = 0;
				foreach (PatternInstanceElement cell in row.Children)
				{
					int col;
					int rowSpan = cell.Attributes.GetPropertyValue<int>("rowSpan");
					int colSpan = cell.Attributes.GetPropertyValue<int>("colSpan");
					if (NextFreeCell(rowIndex, rowSpan, colSpan, out col))
					{
						bool absoluteLayout = LayoutReferenceHelper.IsCanvasElement(table);
						PutCell(rowIndex, col, rowSpan, colSpan, cell, absoluteLayout);
					}

					cellIndex++;
				}
				rowIndex++;
			}
		}

		/// <summary>
		/// Sums only fixed sizes: pixel rows plus platform rows through the defaults array by
		/// index, and pixel columns only. Relative sizes are left out, and canvas tables get zero
		/// for both sums.
		/// </summary>
		private void ComputeFixedBounds(PatternInstanceElement table)
		{
			if (LayoutReferenceHelper.IsCanvasElement(table))
			{
				m_hSum = 0;
				m_wSum = 0;
			}
			else
			{
				TableStyleCollection rows = table.Attributes.GetPropertyValue<TableStyleCollection>("rowsStyle");

				int i = 0;
				foreach (ElementStyle ro in rows.Styles)
				{
					if (ro.Unit == ElementStyleUnit.Pixels)
						m_hSum += ro.Value;
					else if (ro.Unit == ElementStyleUnit.Platform)
					{
						if (m_RowHeightPlatformDefaults != null && i < m_RowHeightPlatformDefaults.Length)
							m_hSum += m_RowHeightPlatformDefaults[i];
					}
					i++;
				}

				TableStyleCollection cols = table.Attributes.GetPropertyValue<TableStyleCollection>("columnsStyle");
				foreach (ElementStyle ro in cols.Styles)
				{
					if (ro.Unit == ElementStyleUnit.Pixels)
						m_wSum += ro.Value;
				}
			}
		}
	}
	#region BoundsMatrix

	/// <summary>
	/// Growable grid of CellBounds references whose column count only ever increases, through
	/// AddCol or when a row's setter lengthens that row.
	/// </summary>
	class TableStruct
	{
		private int m_colCount;
		private List<RowStruct> m_rows = new List<RowStruct>();

		internal TableStruct(int rows, int cols)
		{
			for (int i = 0; i < rows; i++)
				m_rows.Add(new RowStruct(this));
			m_colCount = cols;
		}

		internal int RowCount
		{
			get { return m_rows.Count; }
		}

		internal int ColCount
		{
			get { return m_colCount; }
		}

		internal void AddRow(int count)
		{
			for (int i = 0; i < count; i++)
				m_rows.Add(new RowStruct(this));
		}

		internal void AddCol(int count)
		{
			m_colCount += count;
		}

		internal void SetColCount(int colCount)
		{
			if (colCount > m_colCount)
				m_colCount = colCount;
		}

		/// <summary>
		/// Reading past the last row gives null instead of throwing; writing pads with empty rows
		/// first.
		/// </summary>
		internal RowStruct this[int index]
		{
			get
			{
				if (m_rows.Count > index)
					return m_rows[index];
				return null;
			}
			set
			{
				while (index >= m_rows.Count)
				{
					m_rows.Add(new RowStruct(this));
				}
				m_rows[index] = value;
			}
		}

		internal class RowStruct
		{
			private TableStruct m_table;
			List<CellBounds> m_cells = new List<CellBounds>();
			internal RowStruct(TableStruct table)
			{
				m_table = table;
			}

			/// <summary>
			/// Reading gives null both past the row's end and for NullCell padding, so callers see
			/// every free slot as null. Writing past the end pads with NullCell entries and raises
			/// the table's column count to the row's new length.
			/// </summary>
			internal CellBounds this[int index]
			{
				get
				{
					if (m_cells.Count > index && !(m_cells[index] is NullCell))
						return m_cells[index];
					return null;
				}
				set
				{
					while (index >= m_cells.Count)
					{
						m_cells.Add(new NullCell());
						m_table.SetColCount(m_cells.Count);
					}
					m_cells[index] = value;
				}
			}

			/// <summary>
			/// Marks padding entries so they can be told apart from real cells.
			/// </summary>
			internal class NullCell : CellBounds { }
		}
	}

	#endregion

	/// <summary>
	/// Row and col are excluded from XML serialization, so only the geometry is written, as
	/// attributes.
	/// </summary>
	[Serializable]
	public class CellBounds
	{
		[XmlIgnore]
		public decimal row;
		[XmlIgnore]
		public decimal col;
		[XmlAttribute]
		public decimal x;
		[XmlAttribute]
		public decimal y;
		[XmlAttribute]
		public decimal z;
		[XmlAttribute]
		public decimal xRelative;
		[XmlAttribute]
		public decimal yRelative;

		[XmlAttribute]
		public decimal width;
		[XmlAttribute]
		public decimal height;

		[XmlAttribute]
		public decimal widthRelative;
		[XmlAttribute]
		public decimal heightRelative;
	}
}
