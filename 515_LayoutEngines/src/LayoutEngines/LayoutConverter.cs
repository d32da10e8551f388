/*
 * Converts a container of freely placed rectangles into nested table containers, then rewrites
 * track and child sizes partly as percentages. The constructor indexes each child's start and end
 * edges in four sorted dictionaries. ConvertToTables turns bottom and right edges into cut lines
 * via TryGetCandidateRow/Column, builds a grid through the factory, places each rectangle in the
 * cell containing it, and recurses with fresh converters for nested or grouped containers. Convert
 * must run that pass before ConvertToPercent, which divides by the absolute track sizes the table
 * pass records. Nested converters share one root, which bounds percentage resolution for margins.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LayoutEngines
{
    public class LayoutConverter
    {
        /// <summary>
        /// Top-level container, handed unchanged to every nested converter; AddMarginsAndAlignment
        /// caps percentage resolution at its computed size.
        /// </summary>
        protected IRectangleContainer root;
        /// <summary>
        /// The container being converted. ConvertToTables reassigns it to the table it builds,
        /// while the edge indexes still describe the children as they were at construction.
        /// </summary>
        private IRectangleContainer container;
        private Options options;
        private IRectangleContainerFactory tableFactory;

        /// <summary>
        /// Points where rectangles start
        /// </summary>
        private IDictionary<int, List<IRectangle>> byX = new SortedDictionary<int, List<IRectangle>>();

        /// <summary>
        /// Points where rectangles end
        /// </summary>
        private IDictionary<int, List<IRectangle>> byX1 = new SortedDictionary<int, List<IRectangle>>();

        /// <summary>
        /// Points where rectangles start
        /// </summary>
        private IDictionary<int, List<IRectangle>> byY = new SortedDictionary<int, List<IRectangle>>();

        /// <summary>
        /// Points where rectangles end
        /// </summary>
        private IDictionary<int, List<IRectangle>> byY1 = new SortedDictionary<int, List<IRectangle>>();

        public class Options
        {
            /// <summary>
            /// Default tolerance window for the candidate cut searches, used when no edge group is
            /// found near the edge being tested.
            /// </summary>
            public int Tolerance { get; set; }
            public bool MarginsToColumns { get; internal set; }
            public bool ImportForWeb { get; set; }
        }

        /// <summary>
        /// Builds the four edge indexes once from the container's current children; later changes
        /// to those rectangles do not re-key them.
        /// </summary>
        public LayoutConverter(IRectangleContainer container, IRectangleContainerFactory tableFactory, Options options, IRectangleContainer root = null)
        {
            this.options = options;
            this.container = container;
            // A top-level call passes no root, so the container becomes its own root.
            this.root = root ?? container;
            this.tableFactory = tableFactory;
            foreach (var rect in container.Rectangles)
            {
                Add(byX, rect.X, container.ComputedX, rect);
                // End edges are keyed by position plus size, resolved against the container's
                // computed width here and height below.
                Add(byX1, LayoutUnit.Sum(rect.X, rect.Width, container.ComputedWidth), container.ComputedWidth, rect);
                Add(byY, rect.Y, container.ComputedY, rect);
                Add(byY1, LayoutUnit.Sum(rect.Y, rect.Height, container.ComputedHeight), container.ComputedHeight, rect);
            }
        }

        /// <summary>
        /// Runs the table pass and then the percent pass on its result. When mainTableToPercent is
        /// set, a table whose tracks all stayed absolute is marked fixed in that axis, and any axis
        /// left unfixed is stretched to 100%. The result's margin is cleared in every case.
        /// </summary>
        public IRectangleContainer Convert(bool mainTableToPercent)
        {
            var resultado = ConvertToTables();
            ConvertToPercent(resultado);
            if (mainTableToPercent)
            {
                if (resultado is IRectangleTableContainer table)
                {
                    // This check runs after ConvertToPercent, so any flexible column is already a
                    // percentage and keeps the table stretchable.
                    if (table.ColumnStyle.All(x => x.UnitType == UnitType.Absolute))
                        resultado.Constraints |= Constraints.FixedWidth;
                    if (table.RowStyle.All(x => x.UnitType == UnitType.Absolute))
                        resultado.Constraints |= Constraints.FixedHeight;
                }
                if ((resultado.Constraints & Constraints.FixedWidth) != Constraints.FixedWidth)
                    resultado.Width = LayoutUnit.Percentage(100);
                if ((resultado.Constraints & Constraints.FixedHeight) != Constraints.FixedHeight)
                    resultado.Height = LayoutUnit.Percentage(100);
            }
            resultado.Margin = Spacing.Zero();
            return resultado;
        }

        /// <summary>
        /// Converts a container into absolute and percent
        /// </summary>
        private void ConvertToPercent(IRectangleContainer container)
        {
            // Tables the factory does not skip are handled per cell and then per track. Anything
            // else goes to the free-position branch below, which converts each child's X and width
            // (and, for a parentless container, Y and height) relative to the container.
            if (container is IRectangleTableContainer table && !tableFactory.ShouldSkipContainer(container))
            {
                Dictionary<int, int> columnWidth = new Dictionary<int, int>();
                Dictionary<int, int> rowHeight = new Dictionary<int, int>();
                // Cells are processed while the tracks are still absolute, because the per-cell
                // percentages below divide by ColumnStyle/RowStyle values that only become
                // percentages after this loop.
                for (int i = 0; i < table.Rows; i++)
                {
                    for (int j = 0; j < table.Cols; j++)
                    {
                        IRectangle ctrl = table[i, j];
                        if (ctrl != null)
                        {
                            if (ctrl is IRectangleContainer)
                            {
                                IRectangleContainer child = ctrl as IRectangleContainer;
                                // Children are converted first, so their own tracks are settled
                                // before this table measures them.
                                ConvertToPercent(child);
                                // HasFlag with the combined value requires both Top and Bottom; an
                                // empty child lacking either one gets a fixed height.
                                if (child.Rectangles.Count == 0 && (!child.Constraints.HasFlag(Constraints.Bottom | Constraints.Top)))
                                {
                                    child.Constraints |= Constraints.FixedHeight;
                                }
                            }
                            // Fixed-width cells set a minimum for their column: width plus the
                            // margin on each anchored side, keeping the widest across the column's
                            // rows. Example: width 80, Left anchored with margin 10, and another
                            // row's 85 gives 90.
                            if ((ctrl.Constraints & Constraints.FixedWidth) == Constraints.FixedWidth)
                            {
                                int anchos = ctrl.Width.Value;
                                if ((ctrl.Constraints & Constraints.Left) == Constraints.Left)
                                    anchos += ctrl.Margin?.Left ?? 0;
                                if ((ctrl.Constraints & Constraints.Right) == Constraints.Right)
                                    anchos += ctrl.Margin?.Right ?? 0;
                                columnWidth[j] = Math.Max(anchos, columnWidth.TryGetValue(j, out int value) ? value : 0);
                            }
                            else if (ctrl.Width.UnitType != UnitType.Percent)
                            {
                                // Any other absolute width becomes a percentage of the column
                                // width less the anchored margins. Example: column 200, Left
                                // margin 20, width 90 gives 90 * 100 / 180 = 50%.
                                int anchos = table.ColumnStyle[j].Value;
                                if ((ctrl.Constraints & Constraints.Left) == Constraints.Left)
                                    anchos -= ctrl.Margin?.Left ?? 0;
                                if ((ctrl.Constraints & Constraints.Right) == Constraints.Right)
                                    anchos -= ctrl.Margin?.Right ?? 0;
                                ctrl.Width = LayoutUnit.Percentage((ctrl.Width.Value * 100d) / (anchos ));
                            }

                            // Heights mirror the width handling, using rows, Top/Bottom margins
                            // and rowHeight.
                            if ((ctrl.Constraints & Constraints.FixedHeight) == Constraints.FixedHeight)
                            {
                                int altos = ctrl.Height.Value;
                                if ((ctrl.Constraints & Constraints.Top) == Constraints.Top)
                                    altos += ctrl.Margin?.Top ?? 0;
                                if ((ctrl.Constraints & Constraints.Bottom) == Constraints.Bottom)
                                    altos += ctrl.Margin?.Bottom ?? 0;
                                rowHeight[i] = Math.Max(altos, rowHeight.TryGetValue(i, out int value) ? value : 0);
                            }
                            else if (ctrl.Height.UnitType != UnitType.Percent)
                            {
                                int altos = table.RowStyle[i].Value;
                                if ((ctrl.Constraints & Constraints.Top) == Constraints.Top)
                                    altos -= ctrl.Margin?.Top ?? 0;
                                if ((ctrl.Constraints & Constraints.Bottom) == Constraints.Bottom)
                                    altos -= ctrl.Margin?.Bottom ?? 0;
                                ctrl.Height = LayoutUnit.Percentage((ctrl.Height.Value * 100d) / (altos));
                            }
                        }
                    }
                }

                // Columns become percentages only when the table itself is not fixed width.
                if ((table.Constraints == Constraints.None) || ((table.Constraints & Constraints.FixedWidth) != Constraints.FixedWidth))
                {
                    int[] rows = Enumerable.Range(0, table.Rows).ToArray();
                    int[] columnTol = Enumerable.Repeat(0, table.Cols).ToArray();
                    int columnsWidthTotal = 0;
                    List<int> rearrangeableColumns = new List<int>();
                    for (int col = 0; col < table.Cols; col++)
                    {
                        // A column's tolerance is the largest tolerance among its non-empty cells.
                        columnTol[col] = rows.Max(r => table[r, col]?.Tolerance ?? 0);
                        // A column is rearrangeable when no fixed-width cell fills it to within
                        // tolerance. One exception: a last column other than the first that holds
                        // a narrower fixed cell stays absolute. anchos is 0 when the column has no
                        // fixed cell, which keeps it eligible.
                        if ((!columnWidth.TryGetValue(col, out int anchos) || (anchos < (table.ColumnStyle[col].Value - columnTol[col]))) && (anchos <= 0 || col <= 0 || col != table.Cols - 1))
                        {
                            columnsWidthTotal += table.ColumnStyle[col].Value;
                            rearrangeableColumns.Add(col);
                        }
                    }
                    // Rearrangeable columns share 100% in proportion to their absolute widths; the
                    // others keep their pixels. Example: rearrangeable columns of 100 and 300
                    // become 25% and 75%.
                    foreach (int col in rearrangeableColumns)
                        table.ColumnStyle[col] = LayoutUnit.Percentage((table.ColumnStyle[col].Value * 100d) / columnsWidthTotal);
                }

                // Rows follow the same rule as columns, gated on FixedHeight and using rowHeight
                // and row tolerances.
                if ((table.Constraints == Constraints.None) || ((table.Constraints & Constraints.FixedHeight) != Constraints.FixedHeight))
                {
                    int[] cols = Enumerable.Range(0, table.Cols).ToArray();
                    int[] rowsTol = Enumerable.Repeat(0, table.Rows).ToArray();
                    int rowsHeightTotal = 0;
                    List<int> rearrangeableRows = new List<int>();
                    for (int row = 0; row < table.Rows; row++)
                    {
                        rowsTol[row] = cols.Max(c => table[row, c]?.Tolerance ?? 0);
                        if ((!rowHeight.TryGetValue(row, out int altos) || (altos < (table.RowStyle[row].Value - rowsTol[row]))) && (altos <= 0 || row <= 0 || row != table.Rows - 1))
                        {
                            rowsHeightTotal += table.RowStyle[row].Value;
                            rearrangeableRows.Add(row);
                        }
                    }
                    foreach (int row in rearrangeableRows)
                        table.RowStyle[row] = LayoutUnit.Percentage((table.RowStyle[row].Value * 100d) / rowsHeightTotal);

                }
            }
            else
            {
                // Free-position branch: each child is recursed into first, then converted against
                // this container's absolute size.
                foreach (var child in container.Rectangles)
                {
                    if (child is IRectangleContainer chijo)
                    {
                        ConvertToPercent(chijo);
                    }
                    // Skipped when either the child or the container width is already a
                    // percentage, since the arithmetic below needs pixel values on both.
                    if ((child.Width.UnitType != UnitType.Percent) && (container.Width.UnitType != UnitType.Percent))
                    {
                        // The reference width shrinks by whatever stays absolute: the right gap if
                        // Right anchored, the left gap if Left anchored, and the child's own width
                        // if FixedWidth. Gaps are clamped at zero for overhanging children.
                        int parentWidth = container.Width.Value;
                        int rightSpacing = Math.Max(0, parentWidth - (child.X.Value + child.Width.Value));
                        if (((child.Constraints & Constraints.Right) == Constraints.Right))
                            parentWidth -= rightSpacing;
                        int leftSpacing = Math.Max(0, child.X.Value);
                        if (((child.Constraints & Constraints.Left) == Constraints.Left))
                            parentWidth -= leftSpacing;
                        int childWidth = child.Width.Value;
                        if ((child.Constraints & Constraints.FixedWidth) == Constraints.FixedWidth)
                            parentWidth -= childWidth;
                        // A child wider than the remaining reference is clamped so its percentage
                        // cannot exceed 100.
                        if (childWidth > parentWidth)
                            childWidth = parentWidth;
                        // An unanchored left edge becomes a percentage offset; a reference of zero
                        // or less yields 0 instead of dividing by it.
                        if ((child.Constraints & Constraints.Left) != Constraints.Left)
                        {
                            double x = (parentWidth > 0) ? (leftSpacing * 100d / parentWidth) : 0;
                            child.X = LayoutUnit.Percentage(x);
                        }
                        if ((child.Constraints & Constraints.FixedWidth) != Constraints.FixedWidth)
                        {
                            double w = (parentWidth > 0) ? (childWidth * 100d / parentWidth) : 0;
                            // A full-width child with a positive percentage offset is shortened by
                            // that offset so the two together stay at 100%. Example: container
                            // 400, child X 40, width 400, no constraints: X becomes 10% and width
                            // 100 - 10 = 90%.
                            if (child.X.UnitType == UnitType.Percent && child.X.Value > 0 && w == 100)
                            {
                                w -= child.X.Value;
                            }
                            child.Width = LayoutUnit.Percentage(w);
                        }
                    }
                    // Vertical conversion applies only when this container has no parent;
                    // otherwise this branch leaves Y and height as they are. The steps mirror the
                    // horizontal ones using Top, Bottom and FixedHeight.
                    if (container.Parent == null && (child.Height.UnitType != UnitType.Percent) && (container.Height.UnitType != UnitType.Percent))
                    {
                        int parentHeight = container.Height.Value;
                        int bottomSpacing = Math.Max(0, parentHeight - (child.Y.Value + child.Height.Value));
                        if (((child.Constraints & Constraints.Bottom) == Constraints.Bottom))
                            parentHeight -= bottomSpacing;
                        int topSpacing = Math.Max(0, child.Y.Value);
                        if (((child.Constraints & Constraints.Top) == Constraints.Top))
                            parentHeight -= topSpacing;
                        int childHeight = child.Height.Value;
                        if ((child.Constraints & Constraints.FixedHeight) == Constraints.FixedHeight)
                            parentHeight -= childHeight;
                        if (childHeight > parentHeight)
                            childHeight = parentHeight;
                        if ((child.Constraints & Constraints.Top) != Constraints.Top)
                        {
                            double y = (parentHeight > 0) ? (topSpacing * 100d / parentHeight) : 0;
                            child.Y = LayoutUnit.Percentage(y);
                        }
                        if ((child.Constraints & Constraints.FixedHeight) != Constraints.FixedHeight)
                        {
                            double h = (parentHeight > 0) ? (childHeight * 100d / parentHeight) : 0;
                            if (child.Y.UnitType == UnitType.Percent && child.Y.Value > 0 && h == 100)
                            {
                                h -= child.Y.Value;
                            }
                            child.Height = LayoutUnit.Percentage(h);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds horizontal and vertical cut lines between the children and builds a table through
        /// the factory when the cuts give more than one track or there is exactly one child. Each
        /// child is placed in the cell that contains it. Skipped containers, out-of-bounds content,
        /// and several children with no cuts fall back to margin-only handling below. An empty
        /// container with no cuts comes back unchanged.
        /// </summary>
        private IRectangleContainer ConvertToTables()
        {
            List<int> rows = new List<int>();
            List<int> columns = new List<int>();
            // A skipped container counts as out of bounds, which bypasses both cut searches and
            // the table build.
            bool outOfBoundsFound = tableFactory.ShouldSkipContainer(container);

            int prevTop = 0;
            if (!outOfBoundsFound)
            {
                // Bottom edges are visited in ascending order; the first one beyond the container
                // height plus its group tolerance stops the search and forces the fallback.
                foreach (int y1 in byY1.Keys)
                {
                    int yTolerance = byY1[y1].Max(x => x.Tolerance);
                    if (y1 > container.ComputedHeight + yTolerance)
                    {
                        outOfBoundsFound = true;
                        break;
                    }
                    // The out argument overwrites outOfBoundsFound on each call; a negative top
                    // edge makes every call report it, since that key sorts first.
                    if (TryGetCandidateRow(y1, out int candidate, out outOfBoundsFound))
                    {
                        // A cut is kept only if it is positive, lies more than the group tolerance
                        // past the previous cut, and is not already listed. Example: with
                        // tolerance 3 and a previous cut at 100, a candidate of 102 is dropped and
                        // 110 is kept.
                        if (candidate > 0 && prevTop + yTolerance < candidate && !rows.Contains(candidate))
                        {
                            rows.Add(candidate);
                            prevTop = candidate;
                        }
                    }
                }
            }
            int bottom = container.ComputedHeight;
            // The container bottom closes the last row unless the previous cut already lies within
            // the container's tolerance of it. When no cuts were found it is always added, so rows
            // never ends empty.
            if (((prevTop + container.Tolerance) <= bottom && !rows.Contains(bottom)) || rows.Count == 0)
                rows.Add(bottom);
            int prevLeft = 0;
            if (!outOfBoundsFound)
            {
                // Columns repeat the row search over right edges; this is skipped once the row
                // search has found an out-of-bounds edge.
                foreach (int x1 in byX1.Keys)
                {
                    int xTolerance = byX1[x1].Max(x => x.Tolerance);
                    if (x1 > container.ComputedWidth + xTolerance)
                    {
                        outOfBoundsFound = true;
                        break;
                    }
                    if (TryGetCandidateColumn(x1, out int candidate, out outOfBoundsFound))
                    {
                        if (candidate > 0 && prevLeft + xTolerance < candidate && !columns.Contains(candidate))
                        {
                            columns.Add(candidate);
                            prevLeft = candidate;
                        }
                    }
                }
            }
            int right = container.ComputedWidth;
            if (((prevLeft + container.Tolerance) <= right && !columns.Contains(right)) || columns.Count == 0)
                columns.Add(right);

            if (!outOfBoundsFound)
            {
                // A grid is built when there is more than one track, or when a single child still
                // needs wrapping in a one-cell table.
                if (container.Rectangles.Count == 1 || rows.Count > 1 || columns.Count > 1)
                {
                    var resultado = tableFactory.ConvertToTableContainer(container, container.X, container.Y, container.Width, container.Height);
                    resultado.Rows = rows.Count;
                    resultado.Cols = columns.Count;
                    int prevRow = 0;
                    int prevCol = 0;
                    int i = 0;
                    HashSet<IRectangle> rectsUsed = new HashSet<IRectangle>();
                    foreach (int y in rows)
                    {
                        // Rows holds cut positions, so each row's height is the distance from the
                        // previous cut.
                        int heightRow = y - prevRow;
                        resultado.RowStyle.Add(LayoutUnit.Absolute(heightRow));
                        int j = 0;
                        prevCol = 0;
                        foreach (int x in columns)
                        {
                            // Column widths are recorded only while walking the first row, so
                            // ColumnStyle gets exactly one entry per column.
                            if (prevRow == 0)
                            {
                                int anchoCol = x - prevCol;
                                resultado.ColumnStyle.Add(LayoutUnit.Absolute(anchoCol));
                            }
                            List<IRectangle> rectangles = GetRectanglesAt(prevRow, prevCol, y, x);

                            // Rectangles already placed in an earlier cell are removed. A
                            // rectangle that fits several cells within tolerance therefore lands
                            // only in the first one in row-major order.
                            var dups = rectsUsed.Intersect(rectangles);
                            rectangles = rectangles.Except(dups).ToList();

                            rectsUsed.UnionWith(rectangles);
                            // A lone rectangle keeps its position as cell margins. A nested
                            // container is converted by its own converter sharing this root, and
                            // the table it returns takes its place in the cell.
                            if (rectangles.Count == 1)
                            {
                                var rectangle = rectangles.First();
                                AddMarginsAndAlignment(rectangle, prevRow, prevCol, y, x, false);
                                if (rectangle is IRectangleContainer incontainer)
                                {
                                    LayoutConverter c = new LayoutConverter(incontainer, tableFactory, this.options, root);
                                    rectangle = c.ConvertToTables();
                                }
                                resultado[i, j] = rectangle;
                            }
                            else if (rectangles.Count > 1)
                            {
                                // Several rectangles in one cell are grouped into a new container
                                // sized to their bounding box and parented to the new table.
                                // Example: rectangles spanning x 10-60 and 40-120 give X 10 and
                                // width 110.
                                int xNew = rectangles.Min(obj => obj.X.Value);
                                int yNew = rectangles.Min(obj => obj.Y.Value);
                                int right2 = rectangles.Max(obj => obj.X.Value + obj.Width.Value);
                                int bottom2 = rectangles.Max(obj => obj.Y.Value + obj.Height.Value);
                                IUnit height = LayoutUnit.Absolute(bottom2 - yNew);
                                IUnit width = LayoutUnit.Absolute(right2 - xNew);
                                IRectangleContainer newContainer = tableFactory.CreateContainer(LayoutUnit.Absolute(xNew), LayoutUnit.Absolute(yNew), width, height, resultado, rectangles);
                                // Members are moved into the group's coordinates, clamping at
                                // zero.
                                foreach (IRectangle rectangle in rectangles)
                                {
                                    ChangeCoordinates(rectangle, newContainer);
                                }
                                // Margins are taken while the group still has its bounding-box
                                // origin. X and Y are then zeroed because the margins now carry
                                // that offset.
                                AddMarginsAndAlignment(newContainer, prevRow, prevCol, y, x, true);
                                newContainer.X = LayoutUnit.Absolute(0);
                                newContainer.Y = LayoutUnit.Absolute(0);
                                // If the group holds every child of this container, a converter on
                                // it would see the same set of rectangles again. In that case its
                                // members are handled in place instead of recursing on the group.
                                if (container.Rectangles.Except(newContainer.Rectangles).Count() == 0)
                                {
                                    Dictionary<IRectangle, IRectangle> substitution = new Dictionary<IRectangle, IRectangle>();
                                    foreach (IRectangle rectangle in newContainer.Rectangles)
                                    {
                                        AddMarginsAndAlignment(rectangle, prevRow, prevCol, y, x, false);
                                        if (rectangle is IRectangleContainer incontainer)
                                        {
                                            // The nested container's offset is saved before
                                            // conversion and written back onto the returned table,
                                            // so it keeps its place inside the group.
                                            int incleftSpace = incontainer.X.Value;
                                            int intopSpace = incontainer.Y.Value;
                                            LayoutConverter c = new LayoutConverter(incontainer, tableFactory, this.options, root);
                                            var chilo = c.ConvertToTables();
                                            if (incontainer != chilo)
                                            {
                                                chilo.X.Value = incleftSpace;
                                                chilo.Y.Value = intopSpace;
                                                substitution[incontainer] = chilo;
                                            }
                                        }
                                    }
                                    // Replacements are applied after the loop, so the group's
                                    // Rectangles is not changed while it is being enumerated.
                                    foreach (KeyValuePair<IRectangle, IRectangle> sub in substitution)
                                    {
                                        newContainer.SubstituteRectangle(sub.Key, sub.Value);
                                    }
                                    resultado[i, j] = newContainer;
                                }
                                else
                                {
                                    // Otherwise the group is a smaller set and is split further by
                                    // a converter of its own.
                                    LayoutConverter c = new LayoutConverter(newContainer, tableFactory, this.options, root);
                                    var chilo = c.ConvertToTables();
                                    resultado[i, j] = chilo;
                                }
                            }
                            prevCol = x;
                            j++;
                        }
                        prevRow = y;
                        i++;
                    }
                    // The built table replaces the converted container and is what Convert passes
                    // to the percent pass.
                    container = resultado;
                    return container;
                }
            }
            // Fallback when no grid is used: out-of-bounds content, or several children that
            // produce no cuts. Each child gets margins relative to the whole container, zeroed
            // when out of bounds. Nested containers are converted and substituted in place after
            // the loop.
            if (outOfBoundsFound || ((rows.Count == 1 && columns.Count == 1) && (container.Rectangles.Count > 1)))
            {
                Dictionary<IRectangle, IRectangle> substitution = new Dictionary<IRectangle, IRectangle>();
                foreach (IRectangle rectangle in container.Rectangles)
                {
                    AddMarginsAndAlignment(rectangle, 0, 0, container.Height.Value , container.Width.Value, false, outOfBoundsFound);
                    if (rectangle is IRectangleContainer incontainer)
                    {
                        int incleftSpace = incontainer.X.Value;
                        int intopSpace = incontainer.Y.Value;
                        LayoutConverter c = new LayoutConverter(incontainer, tableFactory, this.options, root);
                        var chilo = c.ConvertToTables();
                        if (incontainer != chilo)
                        {
                            chilo.X.Value = incleftSpace;
                            chilo.Y.Value = intopSpace;
                            substitution[incontainer] = chilo;
                        }
                    }
                }
                foreach (KeyValuePair<IRectangle, IRectangle> sub in substitution)
                {
                    container.SubstituteRectangle(sub.Key, sub.Value);
                }
            }
            return container;
        }

        /// <summary>
        /// Shifts a rectangle into the given container's coordinates by subtracting that
        /// container's origin, clamping at zero. It edits the existing X and Y units rather than
        /// assigning new ones.
        /// </summary>
        private void ChangeCoordinates(IRectangle rect, IRectangleContainer to)
        {
            rect.X.Value -= to.X.Value;
            if (rect.X.Value < 0)
                rect.X.Value = 0;
            rect.Y.Value -= to.Y.Value;
            if (rect.Y.Value < 0)
                rect.Y.Value = 0;
        }

        /// <summary>
        /// Returns the rectangles whose computed box lies inside the cell from (r1, c1) to (r2,
        /// c2), each allowed to overhang by its own tolerance. Top edges are scanned from the first
        /// group within tolerance of r1 and the scan stops at the first top edge at or past r2, so
        /// a rectangle starting exactly on r2 belongs to the next row. Example: cell rows 0-100,
        /// rectangle Y 2, height 100, tolerance 3: bottom 102 is within 103, so it is included.
        /// </summary>
        private List<IRectangle> GetRectanglesAt(int r1, int c1, int r2, int c2)
        {
            List<IRectangle> list = new List<IRectangle>();
            int containerWidth = this.container.ComputedWidth;
            int containerHeight = this.container.ComputedHeight;
            foreach (int y1 in byY.Keys)
            {
                int yTolerance = byY[y1].Max(x => x.Tolerance);
                if (y1 >= r1 - yTolerance)
                {
                    if (y1 >= r2)
                        break;
                    foreach (IRectangle ctrl in byY[y1])
                    {
                        int y = LayoutUnit.GetComputedMagnitude(ctrl.Y, containerHeight);
                        int height = LayoutUnit.GetComputedMagnitude(ctrl.Height, containerHeight);
                        if (y >= r1 - ctrl.Tolerance && y + height <= r2 + ctrl.Tolerance)
                        {
                            int x = LayoutUnit.GetComputedMagnitude(ctrl.X, containerWidth);
                            int width = LayoutUnit.GetComputedMagnitude(ctrl.Width, containerWidth);
                            if (x >= c1 - ctrl.Tolerance && x + width <= c2 + ctrl.Tolerance)
                                list.Add(ctrl);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Sets the rectangle's margin to its gaps from the cell edges, with prevR/prevC as
        /// top-left and r/c as bottom-right, each clamped at zero. Percentage values resolve
        /// against the smaller of the cell's far edge and the root's computed size. Example: cell
        /// columns 50-250, X 70, width 150 give left 20 and right 30. forceZeros replaces the
        /// result with a zero spacing.
        /// </summary>
        private void AddMarginsAndAlignment(IRectangle rectangle, int prevR, int prevC, int r, int c, bool isNewTable, bool forceZeros = false)
        {
            int rootHeight = Math.Min(r, root.ComputedHeight);
            int rootWidth = Math.Min(c, root.ComputedWidth);
            int x = (rectangle.X.UnitType == UnitType.Absolute) ? rectangle.X.Value : LayoutUnit.Round((rootWidth * rectangle.X.Value) / 100d);
            int y = (rectangle.Y.UnitType == UnitType.Absolute) ? rectangle.Y.Value : LayoutUnit.Round((rootHeight * rectangle.Y.Value) / 100d);
            int width = (rectangle.Width.UnitType == UnitType.Absolute) ? rectangle.Width.Value : LayoutUnit.Round((rootWidth * rectangle.Width.Value) / 100d);
            int height = (rectangle.Height.UnitType == UnitType.Absolute) ? rectangle.Height.Value : LayoutUnit.Round((rootHeight * rectangle.Height.Value) / 100d);
            int left = Math.Max(0, x - prevC);
            int top = Math.Max(0, y - prevR);
            int right = Math.Max(0, c - (x + width));
            int bottom = Math.Max(0, r - (y + height));
            rectangle.Margin = forceZeros ? Spacing.Zero() : new Spacing(top, right, bottom, left);
        }

        /// <summary>
        /// Files the rectangle under its computed coordinate, creating the bucket on first use;
        /// equal coordinates share one list.
        /// </summary>
        private void Add(IDictionary<int, List<IRectangle>> dictionary, IUnit unit, int parentValue, IRectangle value)
        {
            int key = LayoutUnit.GetComputedMagnitude(unit, parentValue);
            if (!dictionary.ContainsKey(key))
                dictionary[key] = new List<IRectangle>();
            dictionary[key].Add(value);
        }

        /// <summary>
        /// Takes a bottom edge y from byY1 and looks for the first top edge at or after y minus its
        /// group tolerance. It gives up if a rectangle starting earlier spans across y, and reports
        /// out of bounds if any top edge is negative. With no such edge, preexisting stays 0 and
        /// only a y within options.Tolerance of 0 can succeed, so the last bottom edge normally
        /// yields no cut.
        /// </summary>
        private bool TryGetCandidateRow(int y, out int candidate, out bool outOfBoundsFound)
        {
            candidate = -1;
            outOfBoundsFound = false;
            int preexisting = 0;
            int withinTolerance = this.options.Tolerance;
            foreach (int y2 in byY.Keys)
            {
                if (y2 < 0)
                {
                    outOfBoundsFound = true;
                    return false;
                }
                // A top group stops the search as soon as one of its rectangles straddles y by
                // more than its tolerance, because a cut there would split that rectangle.
                bool nocut = true;
                foreach (IRectangle ctrl in byY[y2])
                {
                    int boundsCtrl = container.ComputedHeight;
                    int ctrlTop = LayoutUnit.GetComputedMagnitude(ctrl.Y, boundsCtrl);
                    int ctrlBottom = LayoutUnit.GetComputedMagnitude(LayoutUnit.Sum(ctrl.Y, ctrl.Height, boundsCtrl), boundsCtrl);
                    if (ctrlTop < y - ctrl.Tolerance && ctrlBottom > y + ctrl.Tolerance)
                    {
                        nocut = false;
                        break;
                    }
                }
                if (!nocut)
                    break;
                int yTolerance = byY[y2].Max(x => x.Tolerance);
                if (y2 >= y - yTolerance)
                {
                    preexisting = y2;
                    withinTolerance = yTolerance;
                    break;
                }
            }
            if (preexisting >= y - withinTolerance)
            {
                if (!byY.ContainsKey(preexisting))
                    return false;
                // a combines the constraints of rectangles ending at y, and b those of rectangles
                // starting at preexisting. y is a byY1 key because ConvertToTables passes byY1
                // keys.
                Constraints a = byY1[y].Aggregate(Constraints.None, (Constraints c, IRectangle ctrl) => c | ctrl.Constraints);
                Constraints b = byY[preexisting].Aggregate(Constraints.None, (Constraints c, IRectangle ctrl) => c | ctrl.Constraints);
                // The cut goes on the bottom edge when the next rectangles are Top anchored and
                // the ending ones are not Bottom anchored. It goes on the next top edge when the
                // ending ones are Bottom anchored, and otherwise midway using integer division.
                // Example: y 100 and preexisting 115 give 107.
                if (b.HasFlag(Constraints.Top) && !a.HasFlag(Constraints.Bottom))
                    candidate = y;
                else if (a.HasFlag(Constraints.Bottom))
                    candidate = preexisting;
                else
                    candidate = y + ((preexisting - y) / 2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same search as TryGetCandidateRow along x, using right edges from byX1 and left edges
        /// from byX, with Left/Right anchors choosing the cut.
        /// </summary>
        private bool TryGetCandidateColumn(int x, out int candidate, out bool outOfBoundsFound)
        {
            candidate = -1;
            outOfBoundsFound = false;
            int preexisting = 0;
            int withinTolerance = this.options.Tolerance;
            foreach (int x2 in byX.Keys)
            {
                if (x2 < 0)
                {
                    outOfBoundsFound = true;
                    return false;
                }
                bool nocut = true;
                foreach (IRectangle ctrl in byX[x2])
                {
                    int boundsCtrl = container.ComputedWidth;
                    int ctrlLeft = LayoutUnit.GetComputedMagnitude(ctrl.X, boundsCtrl);
                    int ctrlRight = LayoutUnit.GetComputedMagnitude(LayoutUnit.Sum(ctrl.X, ctrl.Width, boundsCtrl), boundsCtrl);
                    if (ctrlLeft < x - ctrl.Tolerance && ctrlRight > x + ctrl.Tolerance)
                    {
                        nocut = false;
                        break;
                    }
                }
                if (!nocut)
                    break;
                int xTolerance = byX[x2].Max(ctrl => ctrl.Tolerance);
                if (x2 >= x - xTolerance)
                {
                    preexisting = x2;
                    withinTolerance = xTolerance;
                    break;
                }
            }
            if (preexisting >= x - withinTolerance)
            {
                if (!byX.ContainsKey(preexisting))
                    return false;
                Constraints a = byX1[x].Aggregate(Constraints.None, (Constraints c, IRectangle ctrl) => c | ctrl.Constraints);
                Constraints b = byX[preexisting].Aggregate(Constraints.None, (Constraints c, IRectangle ctrl) => c | ctrl.Constraints);
                // Example: right edge 200 and next left edge 240 with neither anchor set give a
                // cut at 200 + 40 / 2 = 220.
                if (b.HasFlag(Constraints.Left) && !a.HasFlag(Constraints.Right))
                    candidate = x;
                else if (a.HasFlag(Constraints.Right))
                    candidate = preexisting;
                else
                    candidate = x + ((preexisting - x) / 2);
                return true;
            }
            return false;
        }

    }
}
