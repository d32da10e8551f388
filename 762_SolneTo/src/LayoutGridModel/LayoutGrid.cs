/*
 * Holds a sparse two-dimensional grid of WWCellLayout entries, plus optional names for rows and
 * columns and a GridRowInfo per row. All cells live in one dictionary under a composite string
 * key. RowCount and ColumnCount hold one past the highest row and column index ever written, so
 * they grow with each SetCell and never shrink. PlaceBlock and the two shift methods write only
 * through GetCell and SetCell, so every write updates the counts in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Generators.Metadata;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Tools.UIGenerator;
using System.Runtime.CompilerServices;

namespace LayoutGridModel
{
    class LayoutGrid
    {
        /// <summary>
        /// Keyed by GetCellKey. A missing key reads as an empty cell, and a stored null reads back
        /// the same way.
        /// </summary>
        private Dictionary<string, WWCellLayout> cells;
        private Dictionary<int, string> columnNames;
        private Dictionary<int, string> rowNames;
        /// <summary>
        /// Filled lazily by GetRowInfo, so a row has an entry only after something has asked for
        /// it.
        /// </summary>
        private Dictionary<int, GridModels.GridRowInfo> rowInfos;
        private int columnCount;
        private int rowCount;

        public int ColumnCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return columnCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { columnCount = value; }
        }

        public int RowCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return rowCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { rowCount = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LayoutGrid()
        {
            cells = new Dictionary<string, WWCellLayout>();
            columnNames = new Dictionary<int, string>();
            rowNames = new Dictionary<int, string>();
            rowInfos = new Dictionary<int, GridModels.GridRowInfo>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCell(int row, int column, WWCellLayout cell)
        {
            string key = GetCellKey(row, column);
            cells[key] = cell;
            // Counts are one past the highest index written; setting (4, 2) on an empty grid gives
            // RowCount 5 and ColumnCount 3.
            ColumnCount = Math.Max(ColumnCount, column + 1);
            RowCount = Math.Max(RowCount, row + 1);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WWCellLayout GetCell(int row, int column)
        {
            string key = GetCellKey(row, column);
            if (cells.ContainsKey(key))
            {
                return cells[key];
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PlaceBlock(int row, int column, int rowSpan, int columnSpan, WWCellLayout cell)
        {
            int startColumn = column;
            // Only the block's first row is scanned for a free column. For example, with (0,0) and
            // (0,1) filled, PlaceBlock(0, 0, 2, 2, x) starts at column 2 and puts the same x in
            // (0,2), (0,3), (1,2) and (1,3).
            while (GetCell(row, startColumn) != null)
            {
                startColumn++;
            }
            for (int r = row; r < row + rowSpan; r++)
            {
                for (int c = startColumn; c < startColumn + columnSpan; c++)
                {
                    SetCell(r, c, cell);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShiftRowsDown(int fromRow)
        {
            // Walks from the bottom up, so each row is copied into r + 1 before that row is itself
            // overwritten. Row fromRow keeps its old contents. Copying the last row into RowCount
            // raises RowCount by one.
            for (int r = RowCount - 1; r >= fromRow; r--)
            {
                SetRowName(r + 1, GetRowName(r));
                // GetRowInfo creates the target entry when it is absent, so CopyFrom always has an
                // object to fill.
                GetRowInfo(r + 1).CopyFrom(GetRowInfo(r));
                for (int c = 0; c < ColumnCount; c++)
                {
                    SetCell(r + 1, c, GetCell(r, c));
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShiftColumnsRight(int fromColumn)
        {
            // Goes right to left for the same reason as ShiftRowsDown. Row infos stay where they
            // are, because they are kept per row.
            for (int c = ColumnCount - 1; c >= fromColumn; c--)
            {
                SetColumnName(c + 1, GetColumnName(c));
                for (int r = 0; r < RowCount; r++)
                {
                    SetCell(r, c + 1, GetCell(r, c));
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetColumnName(int column, string name)
        {
            columnNames[column] = name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRowName(int row, string name)
        {
            rowNames[row] = name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetColumnName(int column)
        {
            if (columnNames.ContainsKey(column))
            {
                return columnNames[column];
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetRowName(int row)
        {
            if (rowNames.ContainsKey(row))
            {
                return rowNames[row];
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GridModels.GridRowInfo GetRowInfo(int row)
        {
            if (!rowInfos.ContainsKey(row))
            {
                rowInfos[row] = new GridModels.GridRowInfo();
            }
            return rowInfos[row];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetCellKey(int row, int column)
        {
            // Pads both indices to five digits, so row 3, column 12 becomes 00003_00012.
            return row.ToString().PadLeft(5, '0') + "_" + column.ToString().PadLeft(5, '0');
        }
    }
}
