/*
 * Runtime-side descriptions of query output. QueryField describes one output field, and
 * QueryFieldFormat keeps an axis and offers static converters from text to the query element
 * enums. QueryFieldOrder holds an order type with its value list. QueryParameterRuntime carries a
 * parameter's name, description, type and collection flag, with its value as text.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using System.Drawing;

namespace Jalnora.GXplorer.Common.Runtime
{
    /// <summary>
    /// Plain data holder: every member is a public field, so values can change freely after
    /// construction.
    /// </summary>
    public class QueryField
    {
        public bool IsNumerictype;
	    public bool GroupBy;
	    public string Caption;
	    public bool Percentage;
	    public QueryFieldFormat Format;
        public string Name;
        public string Title;
        public Color Color;
        public string Picture;
        public QueryFieldOrder Order;

        /// <summary>
        /// Stores each argument as given, with no checks or defaults.
        /// </summary>
        public QueryField(string name, string caption, string title, bool numerictype, bool groupby, bool percentage, QueryFieldFormat format, Color color, string picture, QueryFieldOrder order)
        {
            this.Caption = caption;
            this.IsNumerictype = numerictype;
            this.GroupBy = groupby;
            this.Percentage = percentage;
            this.Format = format;
            this.Name = name;
            this.Title = title;
            this.Picture = picture;
            this.Order = order;
            this.Color = color;
        }
    }

    public class QueryFieldFormat
    {
        private QueryElementAxis m_axistype;

        public QueryFieldFormat(QueryElementAxis type)
        {
            this.m_axistype = type;
        }

        /// <summary>
        /// Matches after lowercasing and trimming, so " Row " gives Row. "none", "notshow" and
        /// "hidden" all give None, and unknown text falls back to Default. A null argument throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public static QueryElementAxis ConvertStringtoQueryElementAxis(String axis)
        {
            switch (axis.ToLower().Trim())
            {
                case "column":
                    return QueryElementAxis.Column;
                case "data":
                    return QueryElementAxis.Data;
                case "none":
                case "notshow":
                case "hidden":
                    return QueryElementAxis.None;
                case "page":
                    return QueryElementAxis.Page;
                case "row":
                    return QueryElementAxis.Row;
                case "default":
                    return QueryElementAxis.Default;
                default:
                    return QueryElementAxis.Default;
            }
        }

        /// <summary>
        /// Uses the same matching; unknown text falls back to ExpandAllValues.
        /// </summary>
        public static QueryElementExpandCollapse ConvertStringtoQueryElementExpandCollapse(String expandCollapse)
        {
            switch (expandCollapse.ToLower().Trim())
            {
                case "expandallvalues":
                    return QueryElementExpandCollapse.ExpandAllValues;
                case "collapseallvalues":
                    return QueryElementExpandCollapse.CollapseAllValues;
                case "expandsomevalues":
                    return QueryElementExpandCollapse.ExpandSomeValues;
                default:
                    return QueryElementExpandCollapse.ExpandAllValues;
            }
        }

        /// <summary>
        /// Unknown text falls back to ShowAllValues.
        /// </summary>
        public static QueryElementFilterType ConvertStringtoQueryElementFilterType(String filterType)
        {
            switch (filterType.ToLower().Trim())
            {
                case "showallvalues":
                    return QueryElementFilterType.ShowAllValues;
                case "hideallvalues":
                    return QueryElementFilterType.HideAllValues;
                case "showsomevalues":
                    return QueryElementFilterType.ShowSomeValues;
                default:
                    return QueryElementFilterType.ShowAllValues;
            }
        }

        /// <summary>
        /// Unknown text falls back to None.
        /// </summary>
        public static QueryElementOrderType ConvertStringtoQueryElementOrderType(String orderType)
        {
            switch (orderType.ToLower().Trim())
            {
                case "none":
                    return QueryElementOrderType.None;
                case "ascending":
                    return QueryElementOrderType.Ascending;
                case "descending":
                    return QueryElementOrderType.Descending;
                case "custom":
                    return QueryElementOrderType.Custom;
                default:
                    return QueryElementOrderType.None;
            }
        }

        /// <summary>
        /// Unknown text, including an empty string, falls back to Yes, so only "no" and "hidden"
        /// give other results.
        /// </summary>
        public static QueryElementSubtotals ConvertStringtoQueryElementSubtotals(String subtotals)
        {
            switch (subtotals.ToLower().Trim())
            {
                case "yes":
                    return QueryElementSubtotals.Yes;
                case "hidden":
                    return QueryElementSubtotals.Hidden;
                case "no":
                    return QueryElementSubtotals.No;
                default:
                    return QueryElementSubtotals.Yes;
            }
        }
    }

    public class QueryFieldOrder
    {
        public QueryFieldOrderType Type;
        public IList<String> Values;

        /// <summary>
        /// Starts with an empty value list and the Default order type.
        /// </summary>
        public QueryFieldOrder()
        {
            this.Values = new List<String>();
            this.Type = QueryFieldOrderType.Default;
        }
    }

    public class QueryParameterRuntime
    {
        /// <summary>
        /// Explicit values 0 to 5 keep the numbers fixed even if members are reordered.
        /// </summary>
        public enum QueryParameteRuntimeType
        {
            Integer = 0,
            Real = 1,
            Character = 2,
            Date = 3,
            DateTime = 4,
            Boolean = 5,
        }

        private string my_name;
        private string my_description;
        private QueryParameteRuntimeType my_type;
        private string my_value;
        private bool my_isCollection;

        /// <summary>
        /// The constructor stores nulls as given; only the property setters filter them out.
        /// </summary>
        public QueryParameterRuntime(string name, string description, QueryParameteRuntimeType type, bool isCollection, string value)
        {
            my_name = name;
            my_description = description;
            my_type = type;
            my_value = value;
            my_isCollection = isCollection;
        }

        public string Name
        {
            get { return my_name; }
            // Null is ignored, so a name once set cannot be cleared to null through the property.
            set 
            {
                if(value != null) my_name = value;
            }
        }

        public string Description
        {
            get { return my_description; }
            set 
            { 
                if(value != null) my_description = value;
            }
        }

        public QueryParameteRuntimeType Type
        {
            get { return my_type; }
            // Unlike the string properties, Type and IsCollection accept any assigned value.
            set { my_type = value; }
        }

        public bool IsCollection
        {
            get { return my_isCollection; }
            set { my_isCollection = value; }
        }

        public string Value
        {
            get { return my_value; }
            set 
            {
                // Follows the same null rule as Name: a null assignment keeps the previous value.
                if (value != null) my_value = value;
            }
        }
    }
}
