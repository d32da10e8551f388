/*
 * Lays out the controls of the inherited m_Matrix grid, taking each control's row and column span
 * into account. GetAutoSize measures every row and column from the controls' preferred sizes plus
 * fixed margins, and AddSpanSizes widens ranges covered by spanned controls. Layout then spreads
 * the leftover display space over rows and columns, places and sizes each control, and records row
 * and column boundaries. Those boundaries exist only after a Layout call; they drive hit testing,
 * cell rectangles and the grid lines the owning table paints. Span entries for controls that leave
 * the matrix are dropped on each synchronization.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Linq;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
    public class TabularLayoutEngine : TableLayoutEngine
    {
        /// <summary>
        /// The number of columns and rows a control covers; a control without an entry counts as 1
        /// by 1.
        /// </summary>
        private struct Span
        {
            public int Column;
            public int Row;

            public Span(int colSpan, int rowSpan)
            {
                Column = colSpan;
                Row = rowSpan;
            }
        }

        /// <summary>
        /// The consecutive row or column indices covered by one spanned control, starting at first,
        /// and the size it still needs across them; AddSpanSizes lowers Size until it reaches zero.
        /// </summary>
        private class SpanSize
        {
            public List<int> PositionList;
            public int Size;

            public SpanSize(int first, int span, int size)
            {
                PositionList = new List<int>();
                for (int i = 0; i < span; i++)
                {
                    PositionList.Add(first + i);
                }
                Size = size;
            }
        }

        IDictionary<Control, Span> m_RowColumnSpan = new Dictionary<Control, Span>();
        /// <summary>
        /// The bottom edge of each row after the last Layout, as Y coordinates starting at the
        /// display rectangle's top; null until the first Layout.
        /// </summary>
        List<int> m_Rows;
        /// <summary>
        /// The right edge of each column after the last Layout, as running totals of the column
        /// widths starting at zero; null until the first Layout.
        /// </summary>
        List<int> m_Columns;

        public TabularLayoutEngine()
        {
            TrackRowColumnChanges();
        }

        public void SetCellSpan(Control control, int colSpan, int rowSpan)
        {
            m_RowColumnSpan[control] = new Span(colSpan, rowSpan);
        }

        private Span GetCellSpan(Control c)
        {
            if (!m_RowColumnSpan.TryGetValue(c, out Span val))
            {
                val = new Span(1, 1);
            }
            return val;
        }

        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            Control parent = container as Control;

            // Synchronizing first brings m_Matrix up to date and prunes stale span entries before
            // anything is measured.
            SynchronizeControls(parent);

            int defMargin = 10;
            int topMargin = defMargin, bottomMargin = defMargin, leftMargin = defMargin, rightMargin = defMargin;

            m_Columns = new List<int>();
            m_Rows = new List<int>();

            Rectangle r = parent.DisplayRectangle;
            Point p = r.Location;

            List<int> rowHeights = new List<int>();
            List<int> columnWidths = new List<int>();

            // The lists come back with one height per matrix row and one width per column index
            // seen. The remaining space, which is negative when the content is larger than the
            // display, is then divided out.
            Size autosize1 = GetAutoSize(container, rowHeights, columnWidths);
            int height = r.Height - autosize1.Height;
            for (int row = 0; row < rowHeights.Count; row++)
            {
                // Each row takes the remaining space divided by the rows still left, so any
                // remainder lands on later rows: 10 pixels over three rows gives 3, 3 and 4.
                int adjust = height / (rowHeights.Count - row);
                height -= adjust;
                rowHeights[row] += adjust;
            }

            int width = r.Width - autosize1.Width;
            for (int col = 0; col < columnWidths.Count; col++)
            {
                int adjust = width / (columnWidths.Count - col);
                width -= adjust;
                columnWidths[col] += adjust;
            }

            // p walks the grid cell by cell. An empty cell only advances X by its column width. A
            // filled cell is offset by the margins, placed and sized, then shifted so that X lands
            // at the next column start and Y returns to the row top.
            for (int row = 0; row < m_Matrix.Count; row++)
            {
                for (int col = 0; col < m_Matrix[row].Count && col < columnWidths.Count; col++)
                {
                    Control control = m_Matrix[row][col];
                    if (control == null)
                    {
                        p.X += columnWidths[col];
                        continue;
                    }

                    p.Offset(leftMargin, topMargin);
                    control.Location = p;
                    control.Size = GetControlSize(control, col, row, columnWidths, rowHeights, leftMargin + rightMargin, topMargin + bottomMargin);

                    p.Offset(columnWidths[col] - leftMargin, -topMargin);
                }

                // After each row, X returns to the left edge and Y moves down by the row height;
                // that Y is stored as the row's bottom boundary.
                p.X = r.X;
                p.Y += rowHeights[row];
                m_Rows.Add(p.Y);
            }

            // Running totals turn widths into right edges: widths 50, 60, 70 become 50, 110, 180.
            for (int i = 1; i < columnWidths.Count; ++i)
                columnWidths[i] += columnWidths[i-1]; 

            m_Columns = columnWidths;
            // The repaint lets owners draw the new boundaries.
            parent.Invalidate();
            return true;
        }

        /// <summary>
        /// The size is the sum of the column widths and row heights the control spans, clipped at
        /// the grid's last column or row, minus the margins. A control spanning columns of 50 and
        /// 60 with 20 pixels of margin gets a width of 90.
        /// </summary>
        private Size GetControlSize(Control c, int col, int row, List<int> columnWidths, List<int> rowHeights, int widthMargin, int heightMargin)
        {
            int width = columnWidths[col];
            int height = rowHeights[row];

            Span span = GetCellSpan(c);

            for (int i = 1; i < span.Column && col + i < columnWidths.Count; i++)
            {
                width += columnWidths[col + i];
            }
            for (int i = 1; i < span.Row && row + i < rowHeights.Count; i++)
            {
                height += rowHeights[row + i];
            }

            return new Size(width - widthMargin, height - heightMargin);
        }


        /// <summary>
        /// Uses the boundaries from the last Layout. An index below zero or past the recorded
        /// boundaries falls back to 0 for the start, or to the parent's width or height for the
        /// end.
        /// </summary>
        protected override Rectangle GetCellRectangle(Control parent, int col, int row)
        {
            int colStart = (col <= 0 || col-1 >= m_Columns.Count ? 0 : m_Columns[col-1]);
            int colEnd = (col < 0 || col >= m_Columns.Count ? parent.Width : m_Columns[col]);
            int rowStart = (row <= 0 || row-1 >= m_Rows.Count ? 0 : m_Rows[row - 1]);
            int rowEnd = (row < 0 || row >= m_Rows.Count ? parent.Height : m_Rows[row]);

            return new Rectangle(colStart, rowStart, colEnd - colStart, rowEnd - rowStart);
        }

        public IEnumerable<int> GetRows()
        {
            return m_Rows ?? Enumerable.Empty<int>();
        }

        public IEnumerable<int> GetColumns(int nRow)
        {
            return m_Columns ?? Enumerable.Empty<int>();
        }

        protected override void SynchronizeControls(Control parent)
        {
            base.SynchronizeControls(parent);

            // Starts with every control that has a span entry and removes those still in the
            // matrix; the controls left over have left the grid and lose their entries.
            List<Control> controlsToRemove = new List<Control>(m_RowColumnSpan.Keys);
            foreach (List<Control> row in m_Matrix)
            {
                foreach (Control c in row)
                {
                    if (c != null)
                    {
                        if (controlsToRemove.Contains(c))
                        {
                            controlsToRemove.Remove(c);
                        }
                    }
                }
            }


            foreach (Control c in controlsToRemove)
            {
                m_RowColumnSpan.Remove(c);
            }
        }

        public override TableLayoutPanelCellPosition GetCellPositionAt(Point pt)
        {
            // Counts the boundaries at or before the point, so with row bottoms 40 and 90 a Y of
            // 50 falls in row 1. A point beyond the last boundary gets an index one past the last
            // row or column, and before the first Layout the result is (0, 0).
            int col = 0, row = 0;

            if (m_Rows != null && m_Columns != null)
            {
                foreach (int y in m_Rows)
                {
                    if (pt.Y < y)
                    {
                        break;
                    }
                    row++;
                }
                foreach (int x in m_Columns)
                {
                    if (pt.X < x)
                    {
                        break;
                    }
                    col++;
                }
            }

            return new TableLayoutPanelCellPosition(col, row);
        }

        public override Size GetAutoSize(object container)
        {
            // Without lists, the measured row heights and column widths are discarded and only the
            // total is returned.
            return GetAutoSize(container, null, null);
        }


        /// <summary>
        /// Callers pass empty lists or null. Rows are appended one per matrix row, and a column is
        /// added whenever a row reaches a new index, so any entries already present would be mixed
        /// in.
        /// </summary>
        public Size GetAutoSize(object container, IList<int> rowHeights, IList<int> columnWidths)
        {
            int defMargin = 10;
            int topMargin = defMargin, bottomMargin = defMargin, leftMargin = defMargin, rightMargin = defMargin;
            Rectangle r = (container as Control).DisplayRectangle;

            if (rowHeights == null)
            {
                rowHeights = new List<int>();
            }
            if (columnWidths == null)
            {
                columnWidths = new List<int>();
            }

            int row = 0;

            List<SpanSize> rowsSpan = new List<SpanSize>();
            List<SpanSize> colsSpan = new List<SpanSize>();

            foreach (List<Control> _row in m_Matrix)
            {
                // Each row is at least 30 pixels high, and each new column starts 30 pixels wide.
                int maxHeightInRow = 30; // Min size
                int col = 0;

                foreach (Control c in _row)
                {
                    if (col == columnWidths.Count)
                    {
                        columnWidths.Add(30);
                    }

                    if (c != null)
                    {
                        // The preferred size is asked for against the whole display area, then
                        // grows by the 10-pixel margin on each side.
                        Size size = c.GetPreferredSize(r.Size);

                        size.Width += leftMargin + rightMargin;
                        size.Height += topMargin + bottomMargin;


                        Span span = GetCellSpan(c);
                        // A control spanning more than one row or column does not raise a single
                        // height or width; its need is queued and shared out later by
                        // AddSpanSizes.
                        if (span.Row > 1)
                        {
                            rowsSpan.Add(new SpanSize(row, span.Row, size.Height));
                        }
                        else if (size.Height > maxHeightInRow)
                        {
                            maxHeightInRow = size.Height;
                        }

                        if (span.Column > 1)
                        {
                            colsSpan.Add(new SpanSize(col, span.Column, size.Width));
                        }
                        else if (size.Width > columnWidths[col])
                        {
                            columnWidths[col] = size.Width;
                        }
                    }
                    col++;
                }
                rowHeights.Add(maxHeightInRow);
                row++;
            }

            AddSpanSizes(columnWidths, colsSpan);
            AddSpanSizes(rowHeights, rowsSpan);

            // Neither total is ever below 30, even for an empty matrix.
            return new Size(Math.Max(columnWidths.Sum(), 30), Math.Max(rowHeights.Sum(), 30));
        }


        /// <summary>
        /// Grows the sizes until every spanned control fits across its positions, working on the
        /// sizes list passed in.
        /// </summary>
        private void AddSpanSizes(IList<int> sizes, List<SpanSize> spanSizes)
        {
            // Al principio no tienen spans
            if (spanSizes.Count == 0)
            {
                return;
            }

            // Pasamos el tamaño inicial de las columnas/filas sin spans a espacios disponibles
            for (int i = 0; i < sizes.Count; i++)
            {
                spanSizes.ForEach(delegate (SpanSize s) { if (s.PositionList.Contains(i)) s.Size -= sizes[i]; });
            }

            // Quitamos los que ya tenga espacio, por que cumplen con la condición.
            spanSizes.RemoveAll((s) => s.Size <= 0);


            // Each round recounts how many unsatisfied spans cover each position and keeps the
            // positions tied for the highest count.
            while (spanSizes.Count > 0)
            {
                int maxAppearances = 0;
                List<int> posMaxAppearances = new List<int>();
                for (int i = 0; i < sizes.Count; i++)
                {
                    int qAppearances = spanSizes.Count((s) => s.PositionList.Contains(i));
                    if (qAppearances > maxAppearances)
                    {
                        posMaxAppearances.Clear();
                        maxAppearances = qAppearances;
                    }
                    if (qAppearances == maxAppearances)
                    {
                        posMaxAppearances.Add(i);
                    }
                }

                // Only an empty size list leaves this empty, because positions covered by no span
                // still tie a maximum of zero.
                if (posMaxAppearances.Count == 0)
                {
                    break;
                }

                // Agregamos equitativamente espacio a las columnas con mayor aparición.. Quitando de la lista los que ya van cumpliendo con la condición. En caso de que no se queden con espacio, lo volvé a hacer con los restantes.
                int cnt = 0;
                // Example: sizes 30, 30, 30 and one span over positions 0 and 1 that needs 100.
                // After subtraction 40 remains, so positions 0 and 1 take turns gaining a pixel
                // until both reach 50.
                do
                {
                    int index = posMaxAppearances[cnt];
                    sizes[index]++;
                    spanSizes.ForEach(delegate (SpanSize s) { if (s.PositionList.Contains(index)) s.Size--; });

                    cnt++;
                    if (cnt >= posMaxAppearances.Count)
                    {
                        cnt = 0;
                    }
                }
                while (spanSizes.RemoveAll((s) => s.Size <= 0) == 0);
            }
        }

        /// <summary>
        /// The helper applies the inherited pending insert, delete and move indices to the table's
        /// tabular size data before the base implementation runs.
        /// </summary>
        public override void ApplyRowColumnChanges(PatternInstanceElement table)
        {
            PatternTableHelper.InsertDeleteFromTabularSizes(table, m_InsertRowIndices, m_InsertColumnIndices, m_RemoveRowIndices, m_RemoveColumnIndices, m_MoveRowIndices, m_MoveColumnIndices);
            base.ApplyRowColumnChanges(table);
        }
    }
}
