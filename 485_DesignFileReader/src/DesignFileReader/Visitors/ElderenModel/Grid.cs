/*
 * Renders a repeating design group as a GXML grid element. Process clamps the grid to its parent's
 * width, stores the stencil provider and fixes the layout direction through
 * CalculateGridDirection. That method caches m_IsHorizontal and m_CountColumns, so later calls
 * reuse the first result. Rectangles and RenderControl keep only the first child canvas whose name
 * is "ctl" plus digits, treating it as the repeated item. ToGxml either hands off to a wrapping
 * table from AlignUtils, or writes the grid tag with attributes from GetGridType and wraps each
 * child in a one-cell Table.
 */
using DesignFileReader.Interfaces;
using DesignFileReader.Visitors.ElderenModel;
using DesignToGxml.Factories;
using DesignToGxml.Models.ElderenModel.Utils;
using EldeRen.DesignOps.LayoutEngines;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class Grid : Canvas
    {
        /// <summary>
        /// Set once RenderControl has accepted the first numbered child canvas; only the Rectangles
        /// getter clears it again.
        /// </summary>
        private bool m_AlreadyRepetitiveContent = false;
        /// <summary>
        /// Direction preset through the IsHorizontal setter or filled in by CalculateGridDirection;
        /// null means it is not yet decided.
        /// </summary>
        private bool? m_IsHorizontal = null;
        /// <summary>
        /// Item count per row, or per column for horizontal grids, from CalculateGridDirection; it
        /// stays 0 until that method has run.
        /// </summary>
        private int m_CountColumns;

        /// <summary>
        /// Builds a named grid with no geometry and also sets the cell style class, which the
        /// positioned constructor leaves unset.
        /// </summary>
        public Grid(string name)
        {
            Name = name;
            ThemeClass = $"{BaseStyle.ExternalDesignGrid}";
            CellStyleClass = $"{BaseStyle.ExternalDesignTableCellScroll}";
        }

        public Grid(IUnit x, IUnit y, IUnit width, IUnit height, IRectangleContainer parent) : base(x, y, width, height, parent, null)
        {
            ThemeClass = $"{BaseStyle.ExternalDesignGrid}";
        }

        /// <summary>
        /// Lists the sorted children that pass RenderControl, then clears the flag so the next read
        /// again admits one repeated item.
        /// </summary>
        public override IList<IRectangle> Rectangles
        {
            get { 
                var rectangles = new List<IRectangle>();
                foreach (var item in GetSortedControls())
                {
                    if (RenderControl(item))
                    {
                        rectangles.Add(item);
                    }
                }
                m_AlreadyRepetitiveContent = false;
                return rectangles;
            }
        }

        /// <summary>
        /// Every canvas whose name is "ctl" plus digits is rejected except the first one seen since
        /// the flag was last cleared. For example, with children ctl1, ctl2 and Title, only ctl1
        /// and Title pass. A name of just "ctl" becomes empty and does not parse, so it always
        /// passes.
        /// </summary>
        public override bool RenderControl(Control ctrl)
        {
            if (ctrl is Canvas && Int32.TryParse(ctrl.Name.Replace("ctl", ""), out int _))
            {
                if (!m_AlreadyRepetitiveContent)
                {
                    m_AlreadyRepetitiveContent = true;
                    return true;
                }
                return false;
            }
            return true;
        }

        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, new Dictionary<string, object>());
        }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {

            // CreatingMargins stays true while the wrapping table renders, so if that table
            // renders this grid again, the nested call skips this branch instead of wrapping once
            // more. The finally block clears the flag even when rendering throws.
            if (!CreatingMargins && AlignUtils.NeedTable(this))
            {

                var m_Table = AlignUtils.WrapInTable(this, Parent, Name);
                try
                {
                    CreatingMargins = true;
                    return m_Table.ToGxml(outputForWeb, overrides);
                }
                finally
                {
                    CreatingMargins = false;
                }
            }

            var sbRes = new StringBuilder();
            sbRes.Append($"<grid");
            sbRes.Append($" controlName='{Name}'");
            sbRes.Append($" AutoGrow='True'");
            // GetGridType can return an empty string, and TrimEnd then drops the leading space. It
            // also runs CalculateGridDirection, so the direction and count are set before the loop
            // below.
            sbRes.Append($" {GetGridType(outputForWeb)}".TrimEnd());

            sbRes.Append($" class='{ThemeClass}'");
            sbRes.Append(">");

            foreach (var ctrl in Controls.Values)
            {
                // The child's position, size and margin are saved here and written back after
                // rendering. This keeps the width change below, and whatever the table does to its
                // cell content, from staying on the child.
                IUnit x = ctrl.X;
                IUnit y = ctrl.Y;
                IUnit width = ctrl.Width;
                IUnit height = ctrl.Height;
                ISpacing margin = ctrl.Margin;

                // Children that stretch left and right keep their width. In a horizontal grid the
                // width becomes the design frame width from the Tag, which must be an
                // IDesignFileObject; otherwise it fills the cell at 100%.
                if ((ctrl.Constraints & Constraints.StretchLeftRight) != Constraints.StretchLeftRight)
                {
                    if (IsHorizontal)
                    {
                        var _width = (ctrl.Tag as IDesignFileObject).FrameWidth;
                        ctrl.Width = LayoutUnit.Absolute(_width);
                    }
                    else if (m_CountColumns > 0)
                    {
                        ctrl.Width = LayoutUnit.Percentage(100);
                    }
                }

                // Each child renders inside its own 1x1 table, pinned on all sides with no margin
                // and clipping overflow. The row takes the child's height and the single column
                // takes the full width.
                var table = new Table(LayoutUnit.Absolute(0), LayoutUnit.Absolute(0), ctrl.Width, ctrl.Height, null, this, null)
                {
                    Name = this.Name + "Table" + ctrl.Name,
                    LayoutName = ctrl.Name,
                    Constraints = Constraints.PinLeft | Constraints.PinRight | Constraints.PinTop | Constraints.PinBottom,
                    Margin = Spacing.Zero(),
                    Tag = ctrl.Tag
                };
                table.StencilProvider = this.StencilProvider;
                table.OverflowBehaviour = OverflowBehaviourValue.Clip_Content;

                table.Rows = 1;
                table.RowStyle.Add(ctrl.Height);
                table.Cols = 1;
                table.ColumnStyle.Add(LayoutUnit.Percentage(100));
                table[0, 0] = ctrl;

                sbRes.Append(table.ToGxml(outputForWeb));
                ctrl.X = x;
                ctrl.Y = y;
                ctrl.Width = width;
                ctrl.Height = height;
                ctrl.Margin = margin;
            }
            sbRes.Append("</grid>");
            return sbRes.ToString();
        }

        /// <summary>
        /// Reads true only when the direction is horizontal and FlexWrap is none, so flex-wrapping
        /// grids never count as horizontal here. GetGridType reads m_IsHorizontal directly instead.
        /// </summary>
        public bool IsHorizontal
        {
            set
            {
                m_IsHorizontal = value;
            }
            get
            {
                return m_IsHorizontal.HasValue && m_IsHorizontal.Value && FlexWrap == WrapType.none;
            }
        }

        public bool IsInverse { get; set; }
        /// <summary>
        /// Decides direction and item count from child positions. It returns at once when both
        /// values are already known, so only the first full run counts. Process runs it before
        /// clamping X and Width, so the overflow test sees the unclamped bounds.
        /// </summary>
        public void CalculateGridDirection()
        {
            if (m_IsHorizontal.HasValue && m_CountColumns > 0)
            {
                return;
            }

            // With zero or one child there is nothing to compare: any preset direction is kept,
            // otherwise it becomes vertical, and the count is one.
            if (Controls.Count <= 1)
            {
                m_IsHorizontal ??= false;
                m_CountColumns = 1;
                return;
            }

            // Children are walked in reading order, top to bottom and then left to right. A jump
            // of more than 8 units between neighbours on an axis marks movement along that axis.
            var orderedControls = Controls.Values.OrderBy(c => c.Y.Value).ThenBy(c => c.X.Value);
            var isHorizontal = false;
            var isVertical = false;

            var lastCtrl = orderedControls.First();
            var maxHeight = lastCtrl.Height.Value;
            var maxWidth = lastCtrl.Width.Value;

            foreach (var control in orderedControls.Skip(1))
            {
                isHorizontal = isHorizontal || (Math.Abs(control.X.Value - lastCtrl.X.Value) > 8);
                isVertical = isVertical || (Math.Abs(control.Y.Value - lastCtrl.Y.Value) > 8); ;
                // Despite their names, maxHeight and maxWidth keep the smallest child height and
                // width, because each step keeps the lower value; the item counts below divide by
                // them.
                maxHeight = control.Height.Value < maxHeight ? control.Height.Value : maxHeight;
                maxWidth = control.Width.Value < maxWidth ? control.Width.Value : maxWidth;

                lastCtrl = control;
            }

            bool result;
            // When items spread on both axes, a grid sticking out past its parent (negative X, or
            // right edge beyond the parent's width) is horizontal, with Height divided by the
            // smallest height. Otherwise it is vertical, with Width divided by the smallest width;
            // for example, Width 360 over a smallest width of 120 gives 3.
            if (isHorizontal && isVertical)
            {
                if (X.Value < 0 || X.Value + Width.Value > Parent.Width.Value)
                {
                    m_CountColumns = maxHeight == 0 ? 1 : LayoutUnit.Round((1.0 * Height.Value) / maxHeight);
                    result = true;
                }
                else
                {
                    m_CountColumns = maxWidth == 0 ? 1 : LayoutUnit.Round((1.0 * Width.Value) / maxWidth);
                    result = false;
                }
            }
            else if (isHorizontal)
            {

                // With horizontal movement only, a preset vertical direction counts columns from
                // the width. With no preset, the count keeps its previous value, which is 0 on a
                // first run and becomes 1 below.
                if (m_IsHorizontal == false)
                {
                    m_CountColumns = maxWidth == 0 ? 1 : LayoutUnit.Round((1.0 * Width.Value) / maxWidth);
                }
                result = true;
            }
            else
            {

                // With vertical movement only, or none at all, a preset horizontal direction
                // counts rows from the height.
                if (m_IsHorizontal == true)
                {
                    m_CountColumns = maxHeight == 0 ? 1 : LayoutUnit.Round((1.0 * Height.Value) / maxHeight);
                }
                result = false;
            }

            if (m_CountColumns == 0)
            {
                m_CountColumns = 1;
            }

            // A preset direction wins; the computed one is used only when none was set.
            m_IsHorizontal ??= result;
        }

        /// <summary>
        /// Builds the grid attribute text. Non-web output always gets a ControlType attribute, and
        /// any output gets PATTERN_ELEMENT_CUSTOM_PROPERTIES when at least one custom property was
        /// collected.
        /// </summary>
        public string GetGridType(bool outputForWeb)
        {
            CalculateGridDirection();
            var sb = new StringBuilder();
            var dict = new Dictionary<string, object>();
            if (outputForWeb)
            {
                if (Width.UnitType == UnitType.Absolute)
                {
                    // Absolute sizes are enlarged before output. Horizontal grids add their margin
                    // (0 without one) to the width and 8 to the height; other grids do the
                    // reverse, so a vertical grid of width 300 is written as 308.
                    var extra_pixels = (m_IsHorizontal == true) ? (Margin?.Left ?? Margin?.Right ?? 0) : 8;
                    var widthWithRightMargin = LayoutUnit.Absolute(Width.Value + extra_pixels);
                    dict.Add("GxWidth", widthWithRightMargin.ToString(outputForWeb));
                }

                if (Height.UnitType == UnitType.Absolute)
                {
                    var extra_pixels = (m_IsHorizontal != true) ? (Margin?.Top ?? Margin?.Bottom ?? 0) : 8;
                    var heightWithBottomMargin = LayoutUnit.Absolute(Height.Value + extra_pixels);
                    dict.Add("GxHeight", heightWithBottomMargin.ToString(outputForWeb));
                }

                // Flex layout takes its alignment from the first child only. Pinned left or top
                // gives flex-start, right or bottom gives flex-end, and a fixed size gives center.
                // Anything else gives space-around horizontally and stretch vertically.
                if (FlexWrap == WrapType.flex && Controls.Count > 0)
                {
                    var firstChild = Controls.Values.First();
                    var justify = AlignUtils.IsPinLeft(firstChild) ? "flex-start" :
                                           AlignUtils.IsPinRight(firstChild) ? "flex-end" :
                                           AlignUtils.IsFixedWidth(firstChild) ? "center" :
                                        "space-around";

                    var align = AlignUtils.IsPinTop(firstChild) ? "flex-start" :
                                           AlignUtils.IsPinBottom(firstChild) ? "flex-end" :
                                           AlignUtils.IsFixedHeight(firstChild) ? "center" :
                                        "stretch";

                    dict.Add("SflRender", "FlexGrid");
                    dict.Add("FlexGrid_flexWrap", "wrap");
                    dict.Add("FlexGrid_flexDirection", "row");

                    dict.Add("FlexGrid_justifyContent", justify);
                    dict.Add("FlexGrid_alignContent", align);
                    dict.Add("FlexGrid_alignItems", align);
                }
                else
                {

                    if (m_IsHorizontal == true)
                    {
                        dict.Add("SflRender", "HorizontalGrid");
                        dict.Add("HorizontalGrid_Paged", false);
                        dict.Add("HorizontalGrid_ShowPageController", false);
                        dict.Add("HorizontalGrid_ShowArrows", false);
                        dict.Add("HorizontalGrid_VariableWidth", true);
                    }
                    // The column count is written for every breakpoint, but only when it is above
                    // 1.
                    if (m_CountColumns > 1)
                    {
                        dict.Add("multi_columns", m_CountColumns);
                        dict.Add("multi_columns_xs", m_CountColumns);
                        dict.Add("multi_columns_sm", m_CountColumns);
                        dict.Add("multi_columns_md", m_CountColumns);
                        dict.Add("multi_columns_lg", m_CountColumns);
                    }
                }
            }
            else
            {
                if (FlexWrap == WrapType.flex && Controls.Count > 0)
                {
                    var firstChild = Controls.Values.First();
                    var justify = AlignUtils.IsPinLeft(firstChild) ? "flex-start" :
                                           AlignUtils.IsPinRight(firstChild) ? "flex-end" :
                                           AlignUtils.IsFixedWidth(firstChild) ? "center" :
                                        "space-around";

                    var align = AlignUtils.IsPinTop(firstChild) ? "flex-start" :
                                           AlignUtils.IsPinBottom(firstChild) ? "flex-end" :
                                           AlignUtils.IsFixedHeight(firstChild) ? "center" :
                                        "stretch";

                    sb.Append("ControlType='SDFlexGrid'");
                    dict.Add("SDFlexGrid_flexWrap", "wrap");
                    dict.Add("SDFlexGrid_flexDirection", "row");

                    dict.Add("SDFlexGrid_justifyContent", justify);
                    dict.Add("SDFlexGrid_alignContent", align);
                    dict.Add("SDFlexGrid_alignItems", align);

                }
                else
                {
                    sb.Append("ControlType='SDSmartGrid'");
                    if (m_IsHorizontal == true)
                    {
                        dict.Add("SDSmartGrid_scrollDirection", "horizontal");
                    }
                    else
                    {
                        dict.Add("SDSmartGrid_scrollDirection", "vertical");
                    }

                    if (m_CountColumns > 1)
                    {
                        dict.Add("SDSmartGrid_multipleItems", "multiple_quantity");
                        dict.Add("SDSmartGrid_itemsPerRow", m_CountColumns);
                    }
                    else
                    {
                        dict.Add("SDSmartGrid_multipleItems", "single");
                    }

                    dict.Add("SDSmartGrid_SnapToGrid", "True");
                }

                // inverseLoad is written for non-web output only.
                if (IsInverse)
                {
                    sb.Append(" inverseLoad='True'");
                }
            }

            if (dict.Count > 0)
            {
                sb.Append(" PATTERN_ELEMENT_CUSTOM_PROPERTIES='" + GxmlUtils.PrintCustomProperties(dict) + "'");
            }

            return sb.ToString();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            // Produces an HTML-like debug dump that wraps the base canvas text, separate from the
            // GXML that ToGxml emits.
            sb.AppendFormat($"<grid {Name} style='width:{Width};height:{Height}' border=1 cellspacing='5' style='border - collapse:collapse; ' cellpadding='5' bordercolor='#0000FF'>", 1, 1);
            sb.Append("<tr>");

            sb.AppendFormat("<td>{0}</td>", base.ToString());

            sb.AppendLine("</tr>");
            sb.AppendLine("</grid>");
            return sb.ToString();
        }

        /// <summary>
        /// Clamps the grid horizontally into its parent and stores the stencil provider. For
        /// example, X -20 with Width 400 becomes X 0 with Width 380, and a parent width of 360 then
        /// cuts the width to 360. These writes change the X and Width unit objects in place.
        /// </summary>
        internal void Process(IDesignFileGroup group, IStencilProvider stencilProvider)
        {
            CalculateGridDirection();

            if (X.Value < 0)
            {
                int screen_width_of_control = Math.Abs(X.Value);
                X.Value = 0;
                Width.Value -= screen_width_of_control;
            }

            var width_of_control_from_right_edge = (X.Value + Width.Value);
            if (width_of_control_from_right_edge > Parent.Width.Value)
            {
                var margin_complement = width_of_control_from_right_edge - Parent.Width.Value;
                Width.Value -= margin_complement;
            }
            this.StencilProvider = stencilProvider;
        }
    }
}
