/*
 * Holds controls in a grid of rows and columns and writes them out as table markup with per-row
 * and per-column sizes. Cells live in a sparse nested dictionary, and the indexer also registers
 * each control in Controls under a "row_col" key. The indexer sets the control's parent and can
 * redirect a matching override entry to it. FromCanvas builds a table from an existing canvas,
 * copying its properties and keeping the canvas as the source rectangle, so size changes flow back
 * to it. ToGxml may first wrap the table through AlignUtils. It then adjusts row heights, writes
 * the table attributes, and emits each row, collapsing rows whose cells are all empty.
 */
using DesignToGxml.Models.ElderenModel.Utils;
using LayoutEngines;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class Table : Canvas, IRectangleTableContainer
    {
        /// <summary>
        /// Sparse storage keyed first by row, then by column; a missing key means an empty cell,
        /// which the indexer returns as null.
        /// </summary>
        private Dictionary<int, Dictionary<int, IRectangle>> table = new Dictionary<int, Dictionary<int, IRectangle>>();

        private int rows;
        private int cols;
        /// <summary>
        /// Source container the table was built from; its width and height are kept in step by the
        /// setters, and its pixel sizes win in GetWidth and GetHeight.
        /// </summary>
        private IRectangleContainer m_Rectangle;
        private IRectangleContainer m_Parent;

        /// <summary>
        /// Static, so the counter is shared by every Table instance. Unnamed tables become
        /// control0, control1 and so on, across all tables.
        /// </summary>
        private static int idNumber;

        /// <summary>
        /// Only the setter is overridden: the new width is stored on the base and also copied to
        /// the source rectangle when there is one.
        /// </summary>
        public override IUnit Width
        {
            set
            {
                base.Width = value;
                if (m_Rectangle != null)
                {
                    m_Rectangle.Width = value;
                }
            }
        }

        public override IUnit Height
        {
            set
            {
                base.Height = value;
                if (m_Rectangle != null)
                {
                    m_Rectangle.Height = value;
                }
            }
        }

        public Table(IUnit x, IUnit y, IUnit width, IUnit height, IRectangleContainer rectangle, IRectangleContainer parent, IList<IRectangle> rectangles = null)
            : base(x, y, width, height, parent, rectangles)
        {
            RowStyle = new List<IUnit>();
            ColumnStyle = new List<IUnit>();
            m_Rectangle = rectangle;
            m_Parent = parent;
        }

        protected override string GetWidth(bool outputForWeb)
        {
            // While a margin wrapper is being rendered, a table without a fixed width fills its
            // wrapper at 100%.
            if (CreatingMargins && !AlignUtils.IsFixedWidth(this)){
                return LayoutUnit.Percentage(100).ToString(outputForWeb);
            }
            // Otherwise a pixel width on the source rectangle is used as is, and any other unit
            // falls back to the base calculation.
            if (m_Rectangle is IRectangle && m_Rectangle.Width.UnitType == UnitType.Pixels)
                return m_Rectangle.Width.ToString(outputForWeb);
            return base.GetWidth(outputForWeb);
        }

        protected override string GetHeight(bool outputForWeb)
        {
            if (CreatingMargins && !AlignUtils.IsFixedHeight(this))
                return LayoutUnit.Percentage(100).ToString(outputForWeb);

            if (m_Rectangle is IRectangle && m_Rectangle.Height.UnitType == UnitType.Pixels)
                return m_Rectangle.Height.ToString(outputForWeb);

            return base.GetHeight(outputForWeb);
        }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            // When AlignUtils reports that the table needs a wrapper, the wrapper is rendered with
            // CreatingMargins set. If that rendering reaches this table again, it takes the plain
            // path below rather than wrapping again. The finally block clears the flag even when
            // rendering throws, so later calls can wrap again.
            if (!CreatingMargins && m_Rectangle != null && AlignUtils.NeedTable(this))
            {
                var table = AlignUtils.WrapInTable(this, m_Parent, Name);
                try
                {
                    CreatingMargins = true;
                    return table.ToGxml(outputForWeb, overrides);
                }
                finally
                {
                    CreatingMargins = false;
                }
            }
            // Both checks run before any size is written, because CheckHeight changes the stored
            // row heights and Height that the attributes below read.
            CheckHeight(outputForWeb);
            CheckWidth(outputForWeb);

            if (string.IsNullOrEmpty(Name))
            {
                Name = $"control{idNumber++}";
            }

            StringBuilder sb = new StringBuilder();

            string formThemeClass = "";
            // Only a table with no parent gets the form class.
            if (Parent == null)
            {
                formThemeClass = "formClass='" + FormThemeClass + "'";
            }

            string caption = string.IsNullOrEmpty(ApplicationBarCaption) ? "" : "caption='" + ApplicationBarCaption + "'";
            string background = string.IsNullOrEmpty(BackgroundImage) ? "" : "background='" + ControlFactory.GxImagePrefix + BackgroundImage + "'";
            string smartTable = outputForWeb ? "tableType='SmartTable'" : "";
            string expand = outputForWeb ? "" : "expandBounds='None'";
            string layoutName = string.IsNullOrEmpty(LayoutName) ? "" : "layoutName='" + LayoutName + "'";
            // The overflow attributes are left out for web output or for Stretch_Top_Bottom.
            // Otherwise underscores become spaces in the whole string, so Clip_Content gives
            // "AutoGrow='False' overflowBehavior='Clip Content'".
            string autoGrow = outputForWeb || OverflowBehaviour == OverflowBehaviourValue.Stretch_Top_Bottom ? "" : $"AutoGrow='False' overflowBehavior='{OverflowBehaviour}'".Replace("_", " ");
            string isSlot = IsSlot ? "IsSlot='True'" : "";

            sb.Append($"<table");
            sb.Append($" {smartTable}".TrimEnd());
            sb.Append($" {Attributes}".TrimEnd());
            sb.Append($" controlName='{Name}'");
            sb.Append($" width='{GetWidth(outputForWeb)}'");
            sb.Append($" height='{GetHeight(outputForWeb)}'");
            sb.Append($" columnsStyle='{GetColumnStyles(outputForWeb)}'");
            sb.Append($" rowsStyle='{GetRowStyles(outputForWeb)}'");
            sb.Append($" class='" + ThemeClass + "'");
            sb.Append($" {formThemeClass}".TrimEnd());
            sb.Append($" {caption}".TrimEnd());
            sb.Append($" {background}".TrimEnd());
            sb.Append($" {layoutName}".TrimEnd());
            sb.Append($" {autoGrow}".TrimEnd());
            sb.Append($" {expand}".TrimEnd());
            sb.Append($" {isSlot}".TrimEnd());
            sb.Append(">");

            for (int row = 0; row < Rows; row++)
            {
                // A single-row table uses the table height for its row; with more rows, RowStyle
                // must hold an entry for each row index.
                string rowHeight = Rows == 1 ? GetHeight(outputForWeb) : RowStyle[row].ToString(outputForWeb);
                StringBuilder cells = new StringBuilder();
                int emptyCells = 0;
                for (int col = 0; col < Cols; col++)
                {
                    Control c = this[row, col] as Control;
                    // Shifts each child's top margin up by the app bar height, never below zero. A
                    // top of 50 with a bar of 56 gives 0, and a top of 80 gives 24. The margin
                    // object itself is changed.
                    if (ApplicationBarHeight > 0)
                    {
                        if (c?.Margin != null)
                        {
                            c.Margin.Top = Math.Max(0, c.Margin.Top - ApplicationBarHeight);
                        }
                    }
                    var control = c?.ToGxml(outputForWeb, overrides);
                    // A missing control or one that renders to an empty string counts as an empty
                    // cell.
                    if (!string.IsNullOrEmpty(control))
                    {
                        var cellClass = outputForWeb ? "cellClass='" + c.CellStyleClass + "'" : "";
                        cells.Append("<cell");
                        cells.Append($" hAlign='{c.HorizontalAlignment}'");
                        cells.Append($" vAlign='{c.VerticalAlignment}'");
                        cells.Append($" {cellClass}".TrimEnd());
                        cells.Append($">");
                        cells.Append(control);
                        cells.Append($"</cell>");
                    }
                    else
                    {
                        cells.AppendFormat($"<cell />");
                        emptyCells++;
                    }
                }
                sb.Append($"<row");
                sb.Append($" rowHeight='{rowHeight}'");
                // When every cell in the row is empty, for example 3 of 3 columns, the collected
                // cells are dropped and the row is written as a self-closing row with its height
                // only.
                if (Cols == emptyCells)
                {
                    sb.Append(" />");
                }
                else
                {
                    sb.Append(">");
                    sb.Append(cells);
                    sb.Append($"</row>");
                }
            }
            sb.Append("</table>");
            return WrapLayout(sb.ToString(), outputForWeb);
        }

        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, new Dictionary<string, object>());
        }

        private string GetColumnStyles(bool outputForWeb)
        {
            // A single column takes the table's own width instead of its style entry; with more
            // columns, the entries are joined by semicolons. GetRowStyles does the same with the
            // height.
            if(ColumnStyle.Count == 1)
            {
                return GetWidth(outputForWeb);
            }
            return string.Join(";", ColumnStyle.Select(x => x.ToString(outputForWeb)));
        }

        private string GetRowStyles(bool outputForWeb)
        {
            if (RowStyle.Count == 1)
            {
                return GetHeight(outputForWeb);
            }
            return string.Join(";", RowStyle.Select(x => x.ToString(outputForWeb)));
        }

        public override IList<IRectangle> Rectangles
        {
            get
            {
                // Flattens the grid in the dictionaries' enumeration order, so the order follows
                // insertion rather than being sorted by row and column.
                List<IRectangle> list = new List<IRectangle>();
                foreach (Dictionary<int, IRectangle> row in table.Values)
                {
                    foreach (IRectangle item in row.Values)
                    {
                        list.Add(item);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Puts the new rectangle at the old one's cell through the indexer, so Controls and the
        /// new control's parent are updated too. If the old rectangle is not found, nothing
        /// changes.
        /// </summary>
        public override void SubstituteRectangle(IRectangle oldRectangle, IRectangle newRectangle)
        {
            Tuple<int, int> position = FindPosition(oldRectangle as Control);
            if (position == null)
            {
                return;
            }
            this[position.Item1, position.Item2] = newRectangle as Control;
        }

        /// <summary>
        /// A cell matches by reference, or by an equal non-null ID. The first match in enumeration
        /// order is returned as (row, column), and null is returned when nothing matches.
        /// </summary>
        public virtual Tuple<int, int> FindPosition(Control c)
        {
            foreach (var row in table)
            {
                foreach (var cell in row.Value)
                {
                    if (cell.Value == c || cell.Value.ID?.Equals(c?.ID) == true)
                        return new Tuple<int, int>(row.Key, cell.Key);
                }
            }
            return null;
        }

        public IRectangle this[int row, int col]
        {
            get
            {
                // The limits come from the rows and cols fields, not from the stored cells;
                // reading an in-range cell that was never set returns null.
                if (row > rows || col > cols)
                    throw new ArgumentException($"Cell out of bounds: getting cell ({row}, {col}) in a {rows}x{cols} table");
                if (!table.ContainsKey(row) || !table[row].ContainsKey(col))
                    return null;
                return table[row][col];
            }
            set
            {
                if (row > rows || col > cols)
                    throw new ArgumentException($"Cell out of bounds: getting cell ({row}, {col}) in a {rows}x{cols} table");
                if (!table.ContainsKey(row))
                {
                    table[row] = new Dictionary<int, IRectangle>();
                }

                // Only Control values are stored. A null or non-Control value changes no cell,
                // although the row dictionary may already have been created.
                Control c = value as Control;
                if (c != null)
                {
                    // The "row_col" key means assigning to the same cell replaces the earlier
                    // control's entry in Controls.
                    Controls[$"{row}_{col}"] = c;
                    c.Parent = this;
                    table[row][col] = c;

                    // If the override map holds a Canvas under this control's ID with the same
                    // Tag, and the new control is a Table, the entry is redirected to the table.
                    // Later override lookups by that ID then find the converted table.
                    if (OverrideDictionary.TryGetValue(c.ID ?? string.Empty, out var value2) && value2.Tag == c.Tag && value2 is Canvas && c is Table)
                    {
                        OverrideDictionary[c.ID] = c;
                    }
                }
            }
        }

        /// <summary>
        /// Returns one entry per column, with null for empty cells; the index must lie in
        /// 0..Rows-1. ColItems works the same way over rows.
        /// </summary>
        public IList<IRectangle> RowItems(int row)
        {
            if(row < 0 || row >= Rows)
            {
                throw new ArgumentException($"Invlid row index: {row}");
            }
            return Enumerable.Range(0, Cols)
                .Select(col => this[row, col]).ToList();
        }

        public IList<IRectangle> ColItems(int col)
        {
            if (col < 0 || col >= Cols)
            {
                throw new ArgumentException($"Invlid row index: {col}");
            }
            return Enumerable.Range(0, Rows)
                .Select(row => this[row, col]).ToList();
        }

        public IList<IUnit> RowStyle { get; set; }
        public IList<IUnit> ColumnStyle { get; set; }

        /// <summary>
        /// Plain counts used for loops and bounds checks; setting them does not resize the stored
        /// cells or RowStyle and ColumnStyle.
        /// </summary>
        public int Cols
        {
            get
            {
                return cols;
            }
            set
            {
                cols = value;
            }
        }
        public int Rows
        {
            get
            {
                return rows;
            }
            set
            {
                rows = value;
            }
        }

        /// <summary>
        /// Debug HTML with a bordered table that shows each cell's own preview, or "X" for an empty
        /// cell.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat($"<table name='{Name}' style='width:{Width}" +
                $";height:{Height}" +
                $"' border=1 cellspacing='5' style='border - collapse:collapse;"+
                $" ' cellpadding='5' bordercolor='#000000'>",
                Rows,Cols);
            for (int row = 0; row < Rows; row++)
            {
                builder.Append("<tr>");
                for( int col = 0; col < Cols; col++)
                {
                    builder.AppendFormat("<td>{0}</td>", this[row, col] != null ? this[row, col].ToString() : "X");
                }
                builder.AppendLine("</tr>");
            }
            builder.AppendLine("</table>");
            return builder.ToString();
        }

        /// <summary>
        /// The new table wraps the canvas: the canvas becomes the source rectangle, the canvas's
        /// parent becomes the table's parent, and the listed properties are assigned from the
        /// canvas.
        /// </summary>
        internal static Table FromCanvas(Canvas canvas, IUnit x, IUnit y, IUnit width, IUnit height, IList<IRectangle> rectangles = null) => new Table(x, y, width, height, canvas, canvas.Parent, rectangles)
        {
            Name = canvas.Name,
            ID = canvas.ID,
            Tag = canvas.Tag,
            Folders = canvas.Folders,
            Attributes = canvas.Attributes,
            Overrides = canvas.Overrides,
            OverridesValues = canvas.OverridesValues,
            OverrideDictionary = canvas.OverrideDictionary,
            StencilMaster = canvas.StencilMaster,
            StencilProvider = canvas.StencilProvider,
            ThemeClass = canvas.ThemeClass,
            FormThemeClass = canvas.FormThemeClass,
            CellStyleClass = canvas.CellStyleClass,
            Events = canvas.Events,
            Margin = canvas.Margin,
            Padding = canvas.Padding,
            Code = canvas.Code,
            SDTs = canvas.SDTs,
            PreviewImage = canvas.PreviewImage,
            DataProviders = canvas.DataProviders,
            Constraints = canvas.Constraints,
            HorizontalAlignment = canvas.HorizontalAlignment,
            VerticalAlignment = canvas.VerticalAlignment,
            HasFixedPosition = canvas.HasFixedPosition,
            ApplicationBarButtons = canvas.ApplicationBarButtons,
            ApplicationBarCaption = canvas.ApplicationBarCaption,
            ApplicationThemeStyle = canvas.ApplicationThemeStyle,
            ApplicationBarHeight = canvas.ApplicationBarHeight,
            BackgroundImage = canvas.BackgroundImage,
            ZOrder = canvas.ZOrder,
            ContainerVisitor = canvas.ContainerVisitor,
            AlternativeLayouts = canvas.AlternativeLayouts,
            Platform = canvas.Platform,
            Device = canvas.Device,
            Orientation = canvas.Orientation,
            OverflowBehaviour = canvas.OverflowBehaviour,
            Module = canvas.Module,
            Rotation = canvas.Rotation,
            ContentHolder = canvas.ContentHolder,
            IsSlot = canvas.IsSlot,
            FlexWrap = canvas.FlexWrap
        };

        /// <summary>
        /// Any rectangle container is run through LayoutConverter with the relative-layout
        /// tolerance, and the method returns true. The result is typed as Table when the converter
        /// returns a table container, otherwise as Canvas. A control that is not a container gives
        /// false and a null table.
        /// </summary>
        internal static bool TryConvert(Control control, out Canvas table)
        {
            table = null;

            if (control is IRectangleContainer container)
            {
                // Convert all stack panels to tables 
                var factory = new LayoutContainerFactory();
                var options = new LayoutConverter.Options()
                {
                    Tolerance = GenerationOptions.RelativeLayoutTolerance
                };
                container = new LayoutConverter(container, factory, options, null).Convert(false);
                if (container is IRectangleTableContainer)
                {
                    table = container as Table;
                }
                else
                {
                    table = container as Canvas;
                }

                return true;
            }
            return false;
        }

        private void CheckHeight(bool outputForWeb)
        {
            // For web output, each pixel row that holds a horizontal Grid is made 8 pixels taller,
            // so a 40-pixel row becomes 48.
            if (outputForWeb)
            {
                for (int row = 0; row < Rows; row++)
                {
                    if (RowStyle[row].UnitType == UnitType.Pixels)
                    {
                        if (table.TryGetValue(row, out var columns))
                        {
                            if (columns.Values.OfType<Grid>().Any(grid => grid.IsHorizontal))
                            {
                                RowStyle[row].Value += 8;
                            }
                        }
                    }
                }
            }
            else if (ApplicationBarHeight > 0)
            {
                // For non-web output with an app bar, the bar height is taken off a pixel first
                // row and a pixel table height. These units are changed in place, so the
                // adjustment happens again on every render.
                if (RowStyle[0].UnitType == UnitType.Pixels)
                    RowStyle[0].Value -= ApplicationBarHeight;
                if (Height.UnitType == UnitType.Pixels)
                    Height.Value -= ApplicationBarHeight;
            }
        }

        private void CheckWidth(bool outputForWeb)
        {
            _ = Width.UnitType;
        }
    }
}
