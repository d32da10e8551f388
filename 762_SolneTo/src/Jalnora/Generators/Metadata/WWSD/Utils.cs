/*
 * CssPositioning carries either grid placement (row, column, spans, alignment) or absolute
 * placement (offsets, size, z-order) as CSS-ready strings, and is serializable through
 * Newtonsoft.Json. HtmlPanelModelContext bundles a page with its position and size and hands the
 * page out as its panel model. Utils turns attribute names into field paths by dropping a leading
 * "&", and trims the current grid's prefix so that paths read relative to that grid.
 */
using Jalnora.Generators.Tools.UIGenerator;

namespace Jalnora.Generators.Metadata.WWSD
{
    using Newtonsoft.Json;
    using System;

    [JsonObject]
    public class CssPositioning
    {
        public int CssRow { get; set; }
        public int CssColumn { get; set; }
        public int CssRowSpan { get; set; }
        public int CssColumnSpan { get; set; }

        public string CssColumnAlign { get; set; }
        public string CssRowAlign { get; set; }

        public bool IsAbsoluteLayout { get; set; }
        public string Left { get; set; }
        public string Top { get; set; }
        public int Zorder { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string Right { get; set; }
        public string Bottom { get; set; }

        /// <summary>
        /// Grid placement only; alignment and absolute fields keep their defaults.
        /// </summary>
        public CssPositioning(int row, int column, int rowSpan, int colSpan)
        {
            CssRow = row;
            CssColumn = column;
            CssRowSpan = rowSpan;
            CssColumnSpan = colSpan;
        }

        public CssPositioning(CssPositioning pos)
        {
            CssRow = pos.CssRow;
            CssColumn = pos.CssColumn;
            CssRowSpan = pos.CssRowSpan;
            CssColumnSpan = pos.CssColumnSpan;

            CssRowAlign = pos.CssRowAlign;
            CssColumnAlign = pos.CssColumnAlign;

            IsAbsoluteLayout = pos.IsAbsoluteLayout;
            Left = pos.Left;
            Top = pos.Top;
            Zorder = pos.Zorder;
            Width = pos.Width;
            Height = pos.Height;
        }

        /// <summary>
        /// Marks the layout absolute and turns cell bounds into CSS strings. Width and Height are
        /// set only when their relative value is positive and otherwise stay null, so only
        /// percentage sizes come from the bounds.
        /// </summary>
        public CssPositioning(WWCellBounds bounds)
        {
            IsAbsoluteLayout = true;
            Left = SelectMeasureAbsolute(bounds.XRelative, bounds.X);
            Top = SelectMeasureAbsolute(bounds.YRelative, bounds.Y);
            Zorder = bounds.Z;

            if (bounds.WidthRelative > 0)
                Width = bounds.WidthRelative + "%";

            if (bounds.HeightRelative > 0)
                Height = string.Concat(bounds.HeightRelative, "%");
        }

        /// <summary>
        /// A nonzero relative value wins and becomes a percentage; otherwise the absolute value is
        /// given in dip. For example, (25, 10) gives "25%" and (0, 10) gives "10dip".
        /// </summary>
        public static string SelectMeasure(double relative, double absolute)
        {
            if (relative != 0)
                return relative + "%";
            else
                return absolute + "dip";
        }

        /// <summary>
        /// Mixes a percentage with a pixel offset through CSS calc, putting the sign of absolute
        /// into the operator. For example, (50, -10) gives "calc(50% - 10px)" and (50, 8) gives
        /// "calc(50% + 8px)". With relative 0 the result is plain dip, as in SelectMeasure.
        /// </summary>
        public static string SelectMeasureAbsolute(double relative, double absolute)
        {
            if (relative != 0)
                return "calc(" + relative + "% " + (Math.Sign(absolute) < 0 ? "- " : "+ ") + Math.Abs(absolute) + "px)";
            else
                return absolute + "dip";
        }
    }

    public class HtmlPanelModelContext : IPanelModelContext
    {
        private readonly MPage page;

        public MPage Page { get => page; }

        private readonly CssPositioning pos;
        public CssPositioning Pos { get => pos; }

        private readonly HtmlSize size;
        public HtmlSize Size { get => size; }

        public HtmlPanelModelContext(MPage page, CssPositioning pos, HtmlSize size)
        {
            this.page = page;
            this.pos = pos;
            this.size = size;
        }

        public IPanelModel PanelModel => Page;
    }

    public class Utils
    {
        /// <summary>
        /// Removes only one leading "&amp;", so "&amp;&amp;x" becomes "&amp;x". s must not be null.
        /// </summary>
        public static string VariableToName(string s)
        {
            if (s.StartsWith("&"))
                return s.Substring(1);
            else
                return s;
        }

        /// <summary>
        /// Builds "attribute.fieldSpec", with "#V" removed, when a field specifier exists, and
        /// otherwise the bare attribute name.
        /// </summary>
        public static string BuildFieldSpecifier(GeneratorState state, CellDefinition data)
        {
            String att;
            if (data.FieldSpecifier != null && data.FieldSpecifier.Length > 0)
            {
                String fieldSpec = data.FieldSpecifier;
                if (fieldSpec.IndexOf("#V") > -1)
                {
                    fieldSpec = fieldSpec.Replace("#V", "");
                }
                att = VariableToName(data.Attribute) + "." + fieldSpec;
                // Inside a grid the path is cut after the first match of the grid name, and the +1
                // skips the dot. For example, Attribute "&Grid1", FieldSpecifier "Name#V" and
                // CurrentGrid "&Grid1" give "Grid1.Name", then "Name".
                if (state.CurrentGrid != null && state.CurrentGrid.Length > 0)
                {
                    String gridName = VariableToName(state.CurrentGrid);
                    if (att.IndexOf(gridName) >= 0)
                    {
                        int gridNameEndIndex = att.IndexOf(gridName) + gridName.Length + 1;
                        att = att.Substring(gridNameEndIndex);
                    }
                }
            }
            else
            {
                att = VariableToName(data.Attribute);
            }
            return att;
        }
    }
}
