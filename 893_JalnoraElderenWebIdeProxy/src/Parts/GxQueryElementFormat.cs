using System;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    /// <summary>
    /// Display settings of one query element. Every setter marks the owning structure part, reached
    /// through Parent, dirty.
    /// </summary>
    public class GxQueryElementFormat
    {
        QueryElementFormat m_queryElementFormat;

        internal GxQueryElementFormat(QueryElementFormat queryElementFormat)
        {
            m_queryElementFormat = queryElementFormat;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GxQueryElementFormat"/> class.
        /// </summary>
        public GxQueryElementFormat()
        {
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type
        {
            get
            {
                // Any type other than Axis is reported as "Datum".
                return (m_queryElementFormat.Type == ElementType.Axis) ? "Axis" : "Datum";
            }
            set
            {
                // Matching is case-insensitive and anything but "AXIS" becomes Datum; a null value
                // throws before anything changes.
                if (value.ToUpper() == "AXIS")
                    m_queryElementFormat.Type = ElementType.Axis;
                else
                    m_queryElementFormat.Type = ElementType.Datum;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the visibility.
        /// </summary>
        /// <value>
        /// The visible.
        /// </value>
        public string Visible
        {
            get
            {
                switch (m_queryElementFormat.Visibility)
                {
                    case QueryElementVisibility.Yes:
                        return "Yes";
                    case QueryElementVisibility.No:
                        return "No";
                    default:
                        // Any visibility other than Yes or No reads as "Never".
                        return "Never";
                }
            }
            set
            {
                // Case-insensitive; any unrecognised text sets Never, which hides the element.
                switch (value.ToUpper())
                {
                    case "YES":
                        m_queryElementFormat.Visibility = QueryElementVisibility.Yes;
                        break;
                    case "NO":
                        m_queryElementFormat.Visibility = QueryElementVisibility.No;
                        break;
                    default:
                        m_queryElementFormat.Visibility = QueryElementVisibility.Never;
                        break;
                }
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the axis in the query's data matrix (Columns, Rows or Pages).
        /// </summary>
        /// <value>
        /// The axis.
        /// </value>
        public string Axis
        {
            get
            {
                switch (m_queryElementFormat.Axis)
                {
                    case QueryElementAxis.Columns:
                        return "Columns";
                    case QueryElementAxis.Pages:
                        return "Pages";
                    default:
                        return "Rows";
                }
            }
            set
            {
                // Case-insensitive; any unrecognised text, including "ROWS", sets Row.
                switch (value.ToUpper())
                {
                    case "COLUMNS":
                        m_queryElementFormat.Axis = QueryElementAxis.Columns;
                        break;
                    case "PAGES":
                        m_queryElementFormat.Axis = QueryElementAxis.Pages;
                        break;
                    default:
                        m_queryElementFormat.Axis = QueryElementAxis.Rows;
                        break;
                }
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can drag to pages.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can drag to pages; otherwise, <c>false</c>.
        /// </value>
        public bool CanDragToPages
        {
            get
            {
                return m_queryElementFormat.CanDragToPages;
            }
            set
            {
                m_queryElementFormat.CanDragToPages = value;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the picture.
        /// </summary>
        /// <value>
        /// The picture.
        /// </value>
        public string Picture
        {
            get { return m_queryElementFormat.Picture; }
            set
            {
                m_queryElementFormat.Picture = value;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the order (Ascending, Descending, Custom). For the custom option, see the CustomOrder property.
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        public string Order
        {
            get { return m_queryElementFormat.OrderType.ToString(); }
            set
            {
                // Enum.Parse ignores case here and accepts either a member name or a number. It
                // throws on an unknown name, before the dirty flag is set.
                m_queryElementFormat.OrderType = (QueryElementOrderType)Enum.Parse(typeof(QueryElementOrderType), value, true);
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the custom order (only valid if Order is Custom).
        /// </summary>
        /// <value>
        /// The custom order.
        /// </value>
        public string CustomOrder
        {
            get { return m_queryElementFormat.OrderValues; }
            set
            {
                m_queryElementFormat.OrderValues = value;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the collapse/expand level  (Expand to next lower level, Collapse to first level, Expand to specified values, Expand to similar level).
        /// </summary>
        /// <value></value>
        public string ExpandCollapse
        {
            get { return m_queryElementFormat.ExpandCollapse.ToString(); }
            set
            {
                // Parsed like Order: case-insensitive, and an unknown name throws with nothing
                // changed.
                m_queryElementFormat.ExpandCollapse = (QueryElementExpandCollapse)Enum.Parse(typeof(QueryElementExpandCollapse), value, true);
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the expanded values (values to expand when the ExpandCollapse is set to 'Expand to specified values').
        /// </summary>
        /// <value>The expanded values.</value>
        public string ExpandedValues
        {
            get { return m_queryElementFormat.ExpandedValues; }
            set
            {
                m_queryElementFormat.ExpandedValues = value;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the type of the filter (First N, Last N, Top Percent, Bottom Percent, Top Sum, Bottom Sum).
        /// </summary>
        /// <value>
        /// The type of the filter.
        /// </value>
        public string FilterType
        {
            get { return m_queryElementFormat.FilterType.ToString(); }
            set
            {
                // Parsed like Order: case-insensitive, and an unknown name throws with nothing
                // changed.
                m_queryElementFormat.FilterType = (QueryElementFilterType)Enum.Parse(typeof(QueryElementFilterType), value, true);
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the number of values to show (valid on when FilterType property is not set to none).
        /// </summary>
        /// <value>
        /// The showed values.
        /// </value>
        public string ShowedValues
        {
            get { return m_queryElementFormat.ShowedValues; }
            set
            {
                // Stored as free text; no numeric check is made here.
                m_queryElementFormat.ShowedValues = value;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the subtotals (Sum of child nodes of first level, Sum of child nodes of any level, Total, None).
        /// </summary>
        /// <value>
        /// The subtotals.
        /// </value>
        public string Subtotals
        {
            get { return m_queryElementFormat.Subtotals.ToString(); }
            set
            {
                // Parsed like Order: case-insensitive, and an unknown name throws with nothing
                // changed.
                m_queryElementFormat.Subtotals = (QueryElementSubtotals)Enum.Parse(typeof(QueryElementSubtotals), value, true);
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the style (set).
        /// </summary>
        /// <value>
        /// The style.
        /// </value>
        public string Style
        {
            get { return m_queryElementFormat.Style; }
            set
            {
                m_queryElementFormat.Style = value;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the values style (set and condition).
        /// </summary>
        /// <value>
        /// The values style.
        /// </value>
        public string ValuesStyles
        {
            get { return m_queryElementFormat.ValuesStyles; }
            set
            {
                m_queryElementFormat.ValuesStyles = value;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the conditional styles.
        /// </summary>
        /// <value>
        /// The conditional styles.
        /// </value>
        public string ConditionalStyles
        {
            get { return m_queryElementFormat.ConditionalStyles; }
            set
            {
                m_queryElementFormat.ConditionalStyles = value;
                m_queryElementFormat.Parent.QueryStructurePart.Dirty = true;
            }
        }
    }

}
