/*
 * Turns a deserialised table layout description into the table object that later generation uses,
 * and adds CSS grid sizing when the context is HTML. Process is the entry point. For non-absolute
 * tables it lays the rows and cells into a Matrix, inserts extra label cells beside, above or
 * below data cells, recounts spans, and rebuilds a cloned table's rows from that matrix. The rows
 * are then processed, and for HTML contexts the same matrix is scanned again to derive per-row and
 * per-column grid sizes. Absolute tables skip the matrix and are processed and returned in place,
 * and while rows are processed the panel model's layout name temporarily carries this table's
 * layout name.
 */
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using SolneTo.SmartDevices.Win8.Helpers;
using Jalnora.Generators.Metadata.WWSD;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
    /// <summary>
    /// Summary description for WW_TableDefinition
    /// </summary>
    [JsonObject]
    public class TableDefinition : HtmlContainerObject, IControl
    {
        /// <summary>
        /// the absoluted layour constant
        /// </summary>
        public const string ABSOLUTE_LAYOUT = "Absolute";

        /// <summary>
        /// Gets or sets the Events.
        /// </summary>
        public List<ControlEvent> Events { get; private set; }

        /// <summary>
        /// Gets or sets the gXTable identifier.
        /// </summary>
        /// <value>
        /// The gXTable identifier.
        /// </value>
        public string GXTableId { get; set; }

        /// <summary>
        /// Gets a value indicating whether [absolute layout].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [absolute layout]; otherwise, <c>false</c>.
        /// </value>
        public bool AbsoluteLayout
        {
            // The == comparison with the looked-up string is ordinal and case-sensitive. A null
            // TableType yields false, which sends Process down the matrix path.
            get { return this.TableType == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2562); }
        }

		/// <summary>
		/// Gets a value indicating whether this instance has background.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has background; otherwise, <c>false</c>.
		/// </value>
		public bool HasBackground
        {
            // Null and empty both count as no background.
            get { return !string.IsNullOrEmpty( this.Background ); }
        }

        /// <summary>
        /// Copies only the scalar layout and display properties listed. Row is left as the
        /// constructor's empty list, and Events, GXTableId and grid data are not carried over,
        /// because CreateSDCompatibleTable and Process fill them on the copy.
        /// </summary>
        private TableDefinition CloneMe()
        {
            return new TableDefinition
                        {
                            Pos = this.Pos,
                            ControlName = this.ControlName,
                            Id = this.Id,
                            Class = this.Class,
                            AutoGrow = this.AutoGrow,
                            TableType = this.TableType,
                            Background = this.Background,
                            Enabled = this.Enabled,
                            FixedHeightSum = this.FixedHeightSum,
                            FixedWidthSum = this.FixedWidthSum,
                            Height = this.Height,
                            LayoutName = this.LayoutName,
                            Width = this.Width,
                            Visible = this.Visible,
                            InvisibleMode = this.InvisibleMode
                        };
        }

        /// <summary>
        /// Builds the intermediate grid in five passes: place every declared cell, insert side
        /// labels (adding columns), recount column spans, insert labels above or below (adding
        /// rows), then recount row spans. The column passes run first, so side labels are already
        /// placed and counted when the vertical scan runs. The returned matrix is reused by
        /// CreateSDCompatibleTable and CompleteCssGridLayout, which both work on the same cell
        /// objects.
        /// </summary>
        private Matrix CreateLayoutMatrix()
        {
            Matrix matrix = new Matrix();

            // ----------------------------------------
            // Complete the matrix
            // ----------------------------------------

            for (int rowIndex = 0; rowIndex < this.Row.Count; rowIndex++)
            {
                // The row tag keeps the declared height so CreateSDCompatibleTable can copy it
                // onto the rebuilt row later.
                matrix.GetRowTag(rowIndex).RowHeight = this.Row[rowIndex].RowHeight;

                // A row with no cells would leave nothing in the matrix, so a one-by-one
                // placeholder is created to keep the row present. Its width is zero, so it
                // contributes height but no column width.
                if (this.Row[rowIndex].Cell.Count == 0)
                {
                    // Create Empty Cell
                    WWCellLayout emptyCell = new WWCellLayout();
                    emptyCell.ColSpan = 1;
                    emptyCell.RowSpan = 1;

                    // The declared row height is parsed into absolute and relative parts, and
                    // these become the placeholder's two heights.
                    CssGridCellSize rowSize = CssGridCellSize.FromString(this.Row[rowIndex].RowHeight);
                    emptyCell.CellBounds.Height  = Convert.ToDouble(rowSize.Absolute);
                    emptyCell.CellBounds.Width   = 0;
                    
                    
                    emptyCell.CellBounds.HeightRelative  = Convert.ToDouble(rowSize.Relative);
                    emptyCell.CellBounds.WidthRelative   = 0;

                    
                    // The placeholder always goes into column 0 of its row with a span of one by
                    // one.
                    matrix.Fill(rowIndex, 0, 1, 1, emptyCell);

                    continue;
                }

                for (int cellIndex = 0; cellIndex < this.Row[rowIndex].Cell.Count; cellIndex++)
                {
                    WWCellLayout rowCell = this.Row[rowIndex].Cell[cellIndex];
                    // Each cell is placed at column cellIndex together with its declared spans.
                    // The span recount passes later compare positions by object reference, so a
                    // spanning cell is expected to sit at several positions as the same instance.
                    matrix.Fill(rowIndex, cellIndex, rowCell.RowSpan, rowCell.ColSpan, rowCell);
                }
                
            }

            // --------------------------------------------------------
            // Find labels beside the data (columns) that need to be created
            // --------------------------------------------------------
            List<WWCellLayout> processedCells = new List<WWCellLayout>();
            // Row-major scan for data cells whose caption must go into a separate column.
            for (int row = 0; row < matrix.RowsCount; row++)
            {
                for (int col = 0; col < matrix.ColsCount; col++)
                {

                    WWCellLayout cell;

                    cell = matrix.Get(row, col);

                    // Skips empty positions, columns marked with the state this pass gives to
                    // inserted label columns, cells already handled at an earlier position of the
                    // same span, and cells whose Data is not data. Without processedCells, a cell
                    // spanning two rows would receive two labels.
                    if (cell == null ||
                        matrix.GetColumnState(col) == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2582) || processedCells.Contains(cell) ||
                        !cell.Data.IsData())
                    {
                        continue;
                    }

                    // Three label positions lead to a side label. The fake 1x1 cell takes the data
                    // control's name with a looked-up prefix and the data class plus a looked-up
                    // suffix. It also copies the caption, visibility and enabled flags.
                    if (cell.Data.LabelPosition == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2602) || cell.Data.LabelPosition == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2614) || cell.Data.LabelPosition == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2628))
                    {
                        // Create the fake cell for the caption
                        WWCellLayout labelCell = new WWCellLayout();
                        labelCell.ColSpan = 1;
                        labelCell.RowSpan = 1;
                        labelCell.IsFakeLabel = true;

                        // Create the label
                        labelCell.Textblock.IsLabel = true;
                        labelCell.Textblock.ControlName = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2664) + cell.Data.ControlName;
                        labelCell.Textblock.Caption = cell.Data.LabelCaption;
                        labelCell.Textblock.Visible = cell.Data.Visible;
                        labelCell.Textblock.Enabled = cell.Data.Enabled;
                        labelCell.Textblock.Class = cell.Data.Class + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2680);
                        labelCell.Textblock.AutoGrow = true;

                        // The label shares the data cell's height but has zero width.
                        // CompleteCssGridLayout treats an all-zero column size as unset, so a
                        // later cell in the label's column can still supply that column's width.
                        labelCell.CellBounds.Height = cell.CellBounds.Height;
                        labelCell.CellBounds.Width = 0;
                        labelCell.CellBounds.HeightRelative = cell.CellBounds.HeightRelative;
                        labelCell.CellBounds.WidthRelative = 0;

                        cell.CellBounds.Width = cell.CellBounds.Width;
                        cell.CellBounds.WidthRelative = cell.CellBounds.WidthRelative;
                        
                        // Check for free space on the right
                        if (matrix.GetColumnState(col + 1) != btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2582))
                        {
                            // Add a new Column
                            matrix.DuplicateCol(col);
                            // The column added after col is marked, so when the scan reaches col+1
                            // it skips it instead of treating the cell now placed there as a new
                            // candidate. If col+1 is already a marked column, that column is
                            // reused and nothing is inserted.
                            matrix.SetColumnState(col + 1, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2582));

                        }

                        // Only the position from lookup 2614 keeps the data at col with the label
                        // at col+1. The other two side positions put the label at col and move the
                        // data one column right. For a data cell D at column 2, the result is
                        // either D at 2 and label at 3, or label at 2 and D at 3.
                        if (cell.Data.LabelPosition == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2614))
                        {
                            matrix.Set(row, col, cell);
                            matrix.Set(row, col + 1, labelCell);
                        }
                        else
                        {
                            matrix.Set(row, col, labelCell);
                            matrix.Set(row, col + 1, cell);
                        }
                        

                        // Records the cell so the other positions of its span are not labelled
                        // again.
                        processedCells.Add(cell);
                    }

                }
            }
            

            // Update the ColSpan information, due to the adding of the above cells 
            for (int row = 0; row < matrix.RowsCount; row++)
            {
                // Inserting columns can leave ColSpan values stale, so each row is rescanned.
                // Every run of consecutive positions holding the same object becomes that object's
                // ColSpan. Example: a row reading A, A, L, B sets A to 2, L to 1 and B to 1. Runs
                // of null positions are counted but assigned to nothing.
                WWCellLayout currentCell = null;
                int span = 0;

                for (int col = 0; col < matrix.ColsCount; col++)
                {
                    WWCellLayout cell = matrix.Get(row, col);

                    if (cell != currentCell)
                    {
                        if (currentCell != null)
                        {
                            currentCell.ColSpan = span;
                        }

                        currentCell = cell;
                        span = 0;
                    }

                    span++;
                }

                // The last run of a row is closed only here, because no later change of cell
                // triggers it inside the loop.
                if (currentCell != null)
                {
                    currentCell.ColSpan = span;
                }
            }

            // Restarts tracking for the vertical pass; the list from the side pass is not
            // consulted again.
            processedCells = new List<WWCellLayout>();
            // --------------------------------------------------------
            // Find labels above or below the data (rows) that need to be created
            // --------------------------------------------------------
            for (int col = 0; col < matrix.ColsCount; col++)
            {
                // Column-major scan mirroring the side pass, with row states in place of column
                // states.
                for (int row = 0; row < matrix.RowsCount; row++)
                {

                    WWCellLayout cell;

                    cell = matrix.Get(row, col);

                    if (cell == null ||
                        matrix.GetRowState(row) == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2582) || processedCells.Contains(cell) ||
                        !cell.Data.IsData())
                    {
                        continue;
                    }
                     
                    // Two label positions lead to a label in its own row. This label takes the
                    // data cell's width and a fixed absolute height with zero relative height, so
                    // its row is sized by that fixed height in CompleteCssGridLayout.
                    if (cell.Data.LabelPosition == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2706) || cell.Data.LabelPosition == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2716))
                    {                                                                
                        // Create the fake cell for the caption
                        WWCellLayout labelCell = new WWCellLayout();
                        labelCell.ColSpan = 1;
                        labelCell.RowSpan = 1;
                        labelCell.IsFakeLabel = true;

                        // Create the label
                        labelCell.Textblock.ControlName = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2664) + cell.Data.ControlName;
                        labelCell.Textblock.Caption = cell.Data.LabelCaption;
                        labelCell.Textblock.Visible = cell.Data.Visible;
                        labelCell.Textblock.Enabled = cell.Data.Enabled;
                        labelCell.Textblock.Class = cell.Data.Class + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2680);
                        labelCell.Textblock.AutoGrow = true;

                        labelCell.CellBounds.Height = 20; // While not checking the real height of the text, we use the same height as we use for SD
                        labelCell.CellBounds.Width = cell.CellBounds.Width;
                        labelCell.CellBounds.HeightRelative = 0;
                        labelCell.CellBounds.WidthRelative = cell.CellBounds.WidthRelative;

                        // Check for free space in the bottom
                        if (matrix.GetRowState(row + 1) != btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2582))
                        {
                            // Add a new Row
                            matrix.DuplicateRow(row);
                            // Same marking scheme as the side pass. A row is added after row only
                            // when row+1 is not already a marked label row, and the mark stops the
                            // scan from treating the cell moved there as a candidate.
                            matrix.SetRowState(row + 1, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2582));

                        }

                        // Lookup 2716 keeps the data on top with the label underneath. The other
                        // position puts the label on top and pushes the data down one row.
                        if (cell.Data.LabelPosition == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2716))
                        {
                            matrix.Set(row, col, cell);
                            matrix.Set(row + 1, col, labelCell);
                        }
                        else
                        {
                            matrix.Set(row, col, labelCell);
                            matrix.Set(row + 1, col, cell);
                        }

                        

                        processedCells.Add(cell);
                    }
                }
            }


            // Update the RowSpan information, due to the adding of the above cells 
            for (int col = 0; col < matrix.ColsCount; col++)
            {
                // Same run counting as the ColSpan pass, applied down each column, so rows
                // inserted for labels are reflected in RowSpan.
                WWCellLayout currentCell = null;
                int span = 0;

                for (int row = 0; row < matrix.RowsCount; row++)
                {
                    WWCellLayout cell = matrix.Get(row, col);

                    if (cell != currentCell)
                    {
                        if (currentCell != null)
                        {
                            currentCell.RowSpan = span;
                        }

                        currentCell = cell;
                        span = 0;
                    }
                    
                    span++;
                }

                if (currentCell != null)
                {
                    currentCell.RowSpan = span;
                }
            }


            return matrix;
        }

        /// <summary>
        /// Create the final "cloned" table with a structure compatible with SD generation
        /// </summary>
        private TableDefinition CreateSDCompatibleTable(Matrix matrix)
        {
            // The copy's Row list is replaced, while this definition's Row list stays as it is.
            // The cell objects themselves are shared with the matrix and have already been updated
            // there.
            TableDefinition table = CloneMe();

            table.Row = new List<RowDefinition>();

            // A spanning cell appears at several positions, but it is emitted only once: in the
            // row where it is first met in row-major order, at its top-left position.
            List<WWCellLayout> addedCells = new List<WWCellLayout>();

            for (int rowIndex = 0; rowIndex < matrix.RowsCount; rowIndex++)
            {
                RowDefinition rowDefinition = new RowDefinition();
                List<WWCellLayout> rowCells = new List<WWCellLayout>();

                for (int colIndex = 0; colIndex < matrix.ColsCount; colIndex++)
                {
                    WWCellLayout cell = matrix.Get(rowIndex, colIndex);

                    if (cell == null || addedCells.Contains(cell))
                    {
                        continue;
                    }

                    // Row and column are stored 1-based. Example: a cell first seen at matrix
                    // position (0, 2) gets SetRowColumn(1, 3) and is skipped at the later
                    // positions it covers.
                    cell.SetRowColumn(rowIndex + 1, colIndex + 1);
                    addedCells.Add(cell);
                    rowCells.Add(cell);
                }

                rowDefinition.Cell = rowCells;
                // Rebuilt rows match matrix rows one to one, including added label rows, and each
                // takes its height from the matrix row tag.
                rowDefinition.RowHeight = matrix.GetRowTag(rowIndex).RowHeight;

                table.Row.Add(rowDefinition);
            }

            return table;
        }


        private TableDefinition CompleteCssGridLayout(Matrix matrix, TableDefinition table, string platform)
        {
            // Each column's size comes from the cells in it, dividing a cell's width by its
            // ColSpan so the spanned columns share it equally. Example: width 200 with ColSpan 2
            // gives 100.00 per column.
            Dictionary<int, CssGridCellSize> columnSizes = new Dictionary<int, CssGridCellSize>();
            for (int row = 0; row < matrix.RowsCount; row++)
            {
                for (int col = 0; col < matrix.ColsCount; col++)
                {
                    WWCellLayout cell = matrix.Get(row, col);
                    if (cell == null)
                    {
                        continue;
                    }

                    if (columnSizes.ContainsKey(col))
                    {
                        // An existing entry is replaced when it is still all zeros, or when its
                        // Priority is greater than this cell's ColSpan. This lets a cell covering
                        // fewer columns override a share taken from a wider one.
                        if (columnSizes[col].Absolute == 0 && columnSizes[col].Relative == 0 || columnSizes[col].Priority > cell.ColSpan)
                        {
                            columnSizes[col].Absolute = RoundValue(cell.CellBounds.Width / cell.ColSpan);
                            columnSizes[col].Relative = RoundValue(cell.CellBounds.WidthRelative / cell.ColSpan);
                        }
                    }
                    else
                    {
                        // First cell seen in this column; its ColSpan is passed along with the
                        // divided sizes.
                        columnSizes[col] = new CssGridCellSize(RoundValue(cell.CellBounds.Width / cell.ColSpan), RoundValue(cell.CellBounds.WidthRelative / cell.ColSpan), cell.ColSpan, true);
                    }

                    // AutoGrow becomes true if any cell in the column grows. Collapsible stays
                    // true only while every cell is collapsible. IsLabel ends up reflecting the
                    // last non-null cell scanned, which is the bottom-most one.
                    columnSizes[col].AutoGrow |= cell.IsAutogrow();
                    columnSizes[col].Collapsible &= cell.IsCollapsible();
                    columnSizes[col].IsLabel = cell.IsFakeLabel;
                }
            }

            Dictionary<int, CssGridCellSize> rowSizes = new Dictionary<int, CssGridCellSize>();
            for (int col = 0; col < matrix.ColsCount; col++)
            {
                // Row sizes are gathered column by column. allEmpty tracks whether every non-null
                // cell in the current column is an empty cell.
                bool allEmpty = true;

                for (int row = 0; row < matrix.RowsCount; row++)
                {
                    WWCellLayout cell = matrix.Get(row, col);
                    if (cell == null)
                    {
                        continue;
                    }

                    if (rowSizes.ContainsKey(row))
                    {
                        // Unlike the column pass, an all-zero row size is not treated as unset.
                        // Only a cell whose RowSpan is smaller than the stored Priority replaces
                        // it.
                        if (rowSizes[row].Priority > cell.RowSpan)
                        {
                            rowSizes[row].Absolute = RoundValue(cell.CellBounds.Height / cell.RowSpan);
                            rowSizes[row].Relative = RoundValue(cell.CellBounds.HeightRelative / cell.RowSpan);
                        }
                    }
                    else
                    {
                        rowSizes[row] = new CssGridCellSize(RoundValue(cell.CellBounds.Height / cell.RowSpan), RoundValue(cell.CellBounds.HeightRelative / cell.RowSpan), cell.RowSpan, true);
                    }

                    rowSizes[row].AutoGrow |= cell.IsAutogrow();
                    rowSizes[row].Collapsible &= cell.IsCollapsible();

                    allEmpty &= cell.IsEmptyCell();
                }

                // A column whose cells are all empty cannot collapse, so the result of the earlier
                // AND is cleared for it.
                columnSizes[col].Collapsible &= !allEmpty;
            }

            // The same emptiness check is applied per row and feeds that row's Collapsible flag.
            for (int row = 0; row < matrix.RowsCount; row++)
            {
                bool allEmpty = true;
                for (int col = 0; col < matrix.ColsCount; col++)
                {
                    WWCellLayout cell = matrix.Get(row, col);
                    if (cell != null)
                    {
                        allEmpty &= cell.IsEmptyCell();
                    }
                }

                rowSizes[row].Collapsible &= !allEmpty;
            }

            table.CssGrid = new CssGridLayout();
            // Complete the rows definition
            for (int rowIndex = 0; rowIndex < rowSizes.Count; rowIndex++)
            {
                // Rows, and columns below, are emitted in index order starting at 0, each
                // converted for the target platform by CssGridSize.FromSize.
                CssGridSize rowSize = CssGridSize.FromSize(rowSizes[rowIndex], platform);
                table.CssGrid.Rows.Add(rowSize);
            }

            // Complete the columns definition
            for (int colIndex = 0; colIndex < columnSizes.Count; colIndex++)
            {
                CssGridSize columnSize = CssGridSize.FromSize(columnSizes[colIndex], platform);
                table.CssGrid.Columns.Add(columnSize);
            }

            return table;
        }

        private decimal RoundValue(double value)
        {
            // Rounds to two decimals using Math.Round's default midpoint rule, which rounds to
            // even. For example, 100/3 gives 33.33 and 2.125 gives 2.12.
            decimal rounded = Math.Round(Convert.ToDecimal( value ), 2);

            return rounded;
        }

        /// <summary>
        /// Get child controls
        /// </summary>
        public override IEnumerable<ILayoutObject> GetChildren()
        {
            // Always empty; the rows are processed directly inside Process instead.
            yield break;
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="TableDefinition"/> has rows.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it has rows; otherwise, <c>false</c>.
        /// </value>
        public bool HasRows
        {
            // The constructor sets Row to an empty list, so this is false until rows are
            // deserialised.
            get { return Row.Count > 0; }
        }

        /// <summary>
        /// Process this instance.
        /// </summary>
        /// <returns></returns>
        public override ILayoutObject Process(IPanelModelContext context)
        {
            // A table without a control name produces nothing, the same case IsNull reports.
            if (this.ControlName == null)
            {
                return null;
            }

            HtmlPanelModelContext htmlContext = context as HtmlPanelModelContext;
            IPanelModel panelModel = context.PanelModel;

            Matrix layoutMatrix;
            TableDefinition table;

            // Non-absolute tables are regenerated from the matrix into a copy. Absolute tables
            // keep their own rows, are modified and returned as themselves, and leave layoutMatrix
            // null.
            if (!this.AbsoluteLayout)
            {
                layoutMatrix = this.CreateLayoutMatrix();
                table = this.CreateSDCompatibleTable(layoutMatrix);
            }
            else
            {
                layoutMatrix = null;
                table = this;
            }


            // Handle "sub" layouts
            string previousLayoutName = panelModel.State.LayoutName;
            // previousLayoutName is saved first so the appended name applies only while this
            // table's rows are processed, and it is restored before returning.
            if (!string.IsNullOrEmpty(table.LayoutName))
            {
                // The table's layout name is appended to the current one, with one looked-up
                // substring replaced by another, so nested tables build a combined name.
                panelModel.State.LayoutName += table.LayoutName.Replace(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1010), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(296));
            }

            if (htmlContext != null && htmlContext.Pos != null)
            {
                table.Pos = new CssPositioning(htmlContext.Pos);
            }

            // The Id joins the layout name and control name with a looked-up separator, while
            // GXTableId uses the control name alone.
            table.Id = Helpers.BuildCotnrolId(panelModel, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(296) + table.LayoutName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(296) + this.ControlName);


            table.GXTableId = Helpers.BuildCotnrolId( panelModel, this.ControlName );

            if (htmlContext != null)
            {
                // HTML-only settings: the positioning class, CSS classes combined from Class and
                // CssDefaultClass, and a size object whose fields are filled after the rows are
                // processed.
                table.CssPositioningClass = Helpers.BuildCssClass(panelModel, this.ControlName);
                table.CssClasses = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2732), this.Class, this.CssDefaultClass);
                table.Size = new HtmlSize( null, null );
            }

            // Non-HTML contexts pass through unchanged. For HTML, rows get a new context built
            // from the page with null for its other two arguments, not the table's own context.
            IPanelModelContext rowContext = htmlContext == null ? context : new HtmlPanelModelContext(htmlContext.Page, null, null);
            
            foreach (RowDefinition rowDefinition in table.Row)
            {
                // Same test as AbsoluteLayout.
                rowDefinition.IsAbsoluteLayout = this.TableType == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2562);
                rowDefinition.Process(rowContext);
            }


            if (htmlContext != null)
            {
                // layoutMatrix exists only on the non-absolute path, so this call must stay behind
                // the same check. It runs after the rows are processed and writes CssGrid onto the
                // table.
                if (!this.AbsoluteLayout)
                {
                    // Create the estructure that SD expect based on the aux-structure we created before
                    this.CompleteCssGridLayout(layoutMatrix, table, panelModel.State.MainData.Platform);
                }


                // Sizes come from this definition's Height and Width, which CloneMe also copied
                // onto the clone. Each minimum equals its size.
                table.Size.Height = HtmlSize.GetHtmlMetricFromString(Height);
                table.Size.MinHeight = HtmlSize.GetHtmlMetricFromString(Height);

                table.Size.Width = HtmlSize.GetHtmlMetricFromString(Width);
                table.Size.MinWidth = HtmlSize.GetHtmlMetricFromString(Width);


            }

            // Remove the layout reference
            panelModel.State.LayoutName = previousLayoutName;

            // Events are computed from this definition rather than the copy, and assigned after
            // the layout name has been restored.
            table.Events = SolneTo.SmartDevices.Win8.Helpers.CommonControlHelper.ProcessEvents(panelModel, this);

            return table;
        }

        private void SetGridSize(Hashtable sizes, int index, CssGridSize size)
        {
            if (sizes.ContainsKey(index) && ((sizes[index]) as CssGridSize).AutoGrow)
            {
                size.AutoGrow = true;
            }

            sizes[index] = size;
        }

		#region calculateProperties
		/// <summary>
		/// Gets a value indicating whether this instance is null.
		/// </summary>
		public bool IsNull
		{
			// The same condition under which Process returns null.
			get { return this.ControlName == null; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is visible.
		/// </summary>
		public bool IsVisible
		{
			get { return this.Visible; }
		}
		#endregion

		#region JSON Properties

		/// <summary>
		/// Gets or sets the ControlName.
		/// </summary>
		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName
		{
			get { return controlName; }
			set { controlName = value; }
		} String controlName;

		/// <summary>
		/// Gets or sets the Width.
		/// </summary>
		[JsonProperty(PropertyName = "@width")]
		public string Width
		{
			get { return width; }
			set { width = value; }
		} string width;

		/// <summary>
		/// Gets or sets the Height.
		/// </summary>
		[JsonProperty(PropertyName = "@height")]
		public string Height
		{
			get { return height; }
			set { height = value; }
		} string height;

		/// <summary>
		/// Gets or sets the AutoGrow.
		/// </summary>
		[JsonProperty(PropertyName = "@AutoGrow")]
		public bool AutoGrow
		{
			get { return autoGrow; }
			set { autoGrow = value; }
		} bool autoGrow;

		/// <summary>
		/// Gets or sets the Class.
		/// </summary>
		[JsonProperty(PropertyName = "@class")]
		public string Class
		{
			get { return className; }
			set { className = value; }
		} String className;

		/// <summary>
		/// Gets or sets the Visible.
		/// </summary>
		[JsonProperty(PropertyName = "@visible")]
		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		} bool visible;

		/// <summary>
		/// Gets or sets the Enabled.
		/// </summary>
		[JsonProperty(PropertyName = "@enabled")]
		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; }
		} bool enabled;
		/// <summary>
		/// Gets or sets the invisible mode for this control.
		/// </summary>
		[JsonProperty(PropertyName = "@invisibleMode")]
		public String InvisibleMode
		{
			get
			{
				return invisibleMode;
			}
			set
			{
				invisibleMode = value;
			}
		} String invisibleMode;

		/// <summary>
		/// Gets or sets the ShowHorizontalRules.
		/// </summary>
		[JsonProperty(PropertyName = "@showHorizontalRules")]
		public bool ShowHorizontalRules
		{
			get { return showHorizontalRules; }
			set { showHorizontalRules = value; }
		} bool showHorizontalRules;

		/// <summary>
		/// Gets or sets the Background.
		/// </summary>
		[JsonProperty(PropertyName = "@background")]
		public string Background
		{
			get { return background; }
			set { background = value; }
		} String background;

		/// <summary>
		/// Gets or sets the type of the TableType.
		/// </summary>
		[JsonProperty(PropertyName = "@tableType")]
		public string TableType
		{
			get { return tableType; }
			set { tableType = value; }
		} string tableType;

		/// <summary>
		/// Gets or sets the LayoutName.
		/// </summary>
		[JsonProperty(PropertyName = "@layoutName")]
		public string LayoutName
		{
			get { return layoutName; }
			set { layoutName = value; }
		} String layoutName;

        /// <summary>
		/// Gets or sets the FixedHeightSum.
		/// </summary>
        [JsonProperty(PropertyName = "@FixedHeightSum")]
        public double FixedHeightSum
        {
            get { return fixedHeightSum; }
            set { fixedHeightSum = value; }
        } double fixedHeightSum;

        /// <summary>
        /// Gets or sets the FixedWidthSum.
        /// </summary>
        [JsonProperty(PropertyName = "@FixedWidthSum")]
        public double FixedWidthSum
        {
            get { return fixedWidthSum; }
            set { fixedWidthSum = value; }
        } double fixedWidthSum;

        /// <summary>
        /// Gets or sets the Cell.
        /// </summary>
        [JsonProperty(PropertyName = "row")]
        [JsonConverter(typeof(CollectionNormalizer<RowDefinition>))]
        public List<RowDefinition> Row
        {
            get { return rows; }
            set { rows = value; }
        } List<RowDefinition> rows;

        #endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="TableDefinition"/> class.
		/// </summary>
		public TableDefinition()
		{
			// Defaults before deserialisation are hidden, disabled and not growing. Row starts as
			// an empty list so HasRows and the loops over Row work without a null check.
			this.AutoGrow = false;
			this.Visible = false;

			this.Enabled = false;
			this.ShowHorizontalRules = false;

			this.Row = new List<RowDefinition>();
		}
	}
}
