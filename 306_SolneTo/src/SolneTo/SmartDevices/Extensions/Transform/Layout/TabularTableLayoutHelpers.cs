using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections.Generic;
using System.Text;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
    /// <summary>
    /// Helper class to generate a tabular-based table layout.
    /// </summary>
    /// <remarks>
    /// Refer to TableLayoutHelpers.cs for how the helper class are being invoked.
    /// </remarks>
    public static class TabularTableLayoutHelpers
    {
        /// <summary>
        /// Transform a TableDefinition from GUI coordinate based to CSS grid template area based. 
        /// </summary>
        /// <param name="tableData">A TableDefinition that contains the data of the table to be transformed. </param>
        public static void TransformTable(ATableDefinition tableData)
        {
            // An empty table still gets a single one-cell area so the CSS grid has a valid
            // template; layout sizing is skipped in this case.
            if (tableData.Row.Count == 0)
            {
                tableData.AreasTemplate = "'cell00 '";
                tableData.RowsTemplate = $"1fr";
                tableData.ColumnsTemplate = $"1fr";
                return;
            }

            StringBuilder areasTemplate = new StringBuilder();
            int columnCount = tableData.ColumnStyle.Count;
            int rowCount = tableData.Row.Count;
            // Matrices are indexed [column, row], the opposite of the usual row-major order, so
            // keep i as column and j as row throughout.
            string[,] areaMatrix = new string[columnCount, rowCount];
            bool[,] cellIsProcessed = new bool[columnCount, rowCount];
            string[] columnTemplateStringArray = new string[columnCount];
            string[] rowTemplateStringArray = new string[rowCount];
            bool isAbsoluteLayout = true;
            bool currentTableHasHorizontalCollapses = false;
            for (int j = 0; j < rowCount; j++)
            {
                RowDefinition row = tableData.Row[j];
                bool hasAutoGrowCell = false;
                bool isEmptyRow = true;
                int cellColumnIndex = 0;
                int lastColumnIndex = 0;

                // The table counts as absolute only if every row height is absolute; one relative
                // row clears the flag for the whole table.
                isAbsoluteLayout &= TableLayoutHelpers.IsAbsoluteDimension(row.RowHeight);

                for (int i = 0; i < columnCount; i++)
                {
                    //NOTE: Tabular layout processes cells from left to right. 
                    //      We loop through all columns. If the area is not set,
                    //      then we put the next cell in the layout into this area.
                    //      If the area is set, don't modify.

                    if (string.IsNullOrEmpty(areaMatrix[i, j]))
                    {
                        // Rows with fewer cells than columns are padded with "." so every template
                        // row has exactly columnCount entries.
                        if (cellColumnIndex > row.Cell.Count - 1)
                        {
                            //NOTE: Fill cells that are empty with a dot.
                            areaMatrix[i, j] = ".";
                            continue;
                        }

                        AWWCellLayout cell = row.Cell[cellColumnIndex];
                        resolveTableCellAutoGrow(cell, row, tableData);

                        //NOTE: Empty or spacer cell type is what is used to determine if there's an occupying
                        //      cell in this row.
                        if (cell.CellType != null)
                        {
                            isEmptyRow = false;
                            hasAutoGrowCell = hasAutoGrowCell || cell.AutoGrow;
                            currentTableHasHorizontalCollapses = currentTableHasHorizontalCollapses || cell.Collapses;
                        }
                        

                        // A row-spanning cell writes its area name into the rows below it, so
                        // later rows find those slots set and skip them. If RowSpan reaches past
                        // the last row, the index goes out of range.
                        for (int j2 = j; j2 < cell.RowSpan + j; j2++)
                        {
                            if (cell.CellType == null)
                            {
                                areaMatrix[i, j2] = ".";
                            }
                            else
                            {
                                //NOTE: The issue here is that CSS gird only provides .region[0-9]{1,2} for naming.
                                //      While GUI coordinates has (cellColumnIndex, j).
                                areaMatrix[i, j2] = $"cell{j}{cellColumnIndex}";
                            }
                        }
                        // lastColumnIndex records the first grid column the current cell occupies,
                        // so the ColSpan check below counts columns from there.
                        if (!cellIsProcessed[cellColumnIndex, j])
                        {
                            lastColumnIndex = i; //NOTE: Set to the first column of this area.
                            cellIsProcessed[cellColumnIndex, j] = true;
                        }

                        // The code moves to the next cell only after it has filled ColSpan
                        // columns. For example, with ColSpan 3 starting at column 2, the cell
                        // advances at i = 4.
                        if (i - lastColumnIndex >= cell.ColSpan - 1)
                        {
                            cellColumnIndex++;
                        }
                    }
                    else
                    {
                        //NOTE: Current cell is occupied by AreaTemplate due to grid-area CSS.
                        //      Skip this cell.
                    }
                }


                // A row with real content and a non-percentage height sizes to its content. Empty
                // rows and percentage rows keep the mapped height, capped through minmax when an
                // auto-grow cell is present.
                if (!isEmptyRow && !TableLayoutHelpers.IsPercentageDimension(row.RowHeight))
                {
                    rowTemplateStringArray[j] = "min-content";
                }
                else
                {
                    rowTemplateStringArray[j] = hasAutoGrowCell ?
                        "minmax(min-content, " + TableLayoutHelpers.MapDimensionUnit(row.RowHeight, TableType.Flex) + ")" :
                        TableLayoutHelpers.MapDimensionUnit(row.RowHeight, TableType.Flex);
                }
            }
            for (int j = 0; j < rowCount; j++)
            {
                areasTemplate.Append("'");
                //NOTE: Generates areas of current row.
                for (int i = 0; i < columnCount; i++)
                {
                    // Each area gets a trailing space, so a row reads like "'cell00 cell01 . ' ".
                    // Both the trailing space and the separator between rows are part of the
                    // expected format.
                    areasTemplate.Append($"{areaMatrix[i, j]} ");
                }
                areasTemplate.Append("' ");
            }
            for (int i = 0; i < columnCount; i++)
            {
                columnTemplateStringArray[i] = TableLayoutHelpers.MapDimensionUnit(tableData.ColumnStyle[i], TableType.Flex);
            }
            tableData.AreasTemplate = areasTemplate.ToString();
            tableData.RowsTemplate = string.Join(" ", rowTemplateStringArray);
            tableData.ColumnsTemplate = string.Join(" ", columnTemplateStringArray);

            List<CssValue> cssStyles = new List<CssValue>();
            // Horizontal collapse affects the height only when every row is absolute.
            TableLayoutHelpers.ResolveTableHeight(tableData, cssStyles, isAbsoluteLayout && currentTableHasHorizontalCollapses);
            TableLayoutHelpers.ResolveTableWidth(tableData, cssStyles);

            tableData.StyleAttribute = cssStyles;
        }

        private static void resolveTableCellAutoGrow(AWWCellLayout cell, RowDefinition row, ATableDefinition tableData)
        {
            // Autogrow and collapse must be resolved before cell.AutoGrow is read below.
            TableLayoutHelpers.ResolveAutogrowAndCollapse(cell);
            string cellHeight = TableLayoutHelpers.MapDimensionUnit(row.RowHeight, TableType.Default);
            if (!TableLayoutHelpers.IsPercentageDimension(cellHeight))
            {
                //NOTE: We put MinHeight only when the cell height is not specified in relative unit to
                //      prevent indefinite-size height problem.
                cell.MinHeight = cellHeight;
            }
            if (!cell.AutoGrow)
            {
                //NOTE: AutoGrow is true by default, only when we explicitly disallow cell resizing using a 
                //      grid we apply a max-height contraint so that it doesn't grow.
                if (cell.RowSpan > 1)
                {
                    // Builds "calc(h1 + h2 + ...)" from the heights of the spanned rows, starting
                    // at this row. If the table ends before RowSpan rows are found, the remaining
                    // entries are null and come out empty in the join.
                    string[] sizeCalculation = new string[cell.RowSpan];
                    bool started = false;
                    int calcHead = 0;
                    foreach (RowDefinition r in tableData.Row)
                    {
                        if (r == row)
                        {
                            started = true;
                        }
                        if (started)
                        {
                            sizeCalculation[calcHead] = TableLayoutHelpers.MapDimensionUnit(r.RowHeight, TableType.Default);
                            calcHead++;
                            if (calcHead == cell.RowSpan)
                            {
                                break;
                            }
                        }
                    }
                    cell.MaxHeight = "calc(" + string.Join(" + ", sizeCalculation) + ")";
                }
                else
                {
                    string maxHeight = TableLayoutHelpers.MapDimensionUnit(row.RowHeight, TableType.Default);
                    if (!TableLayoutHelpers.IsPercentageDimension(maxHeight))
                    {
                        //NOTE: We put MaxHeight only when the cell height is not specified in relative unit to
                        //      prevent indefinite-size height problem.
                        cell.MaxHeight = maxHeight;
                    }
                }
            }
        }
    }
}
