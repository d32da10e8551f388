/*
 * Each class here answers two questions for one property of a query element: what its default
 * value is, and whether the property should be shown. It answers them by comparing other
 * properties in the supplied IPropertyBag against literals through the base class's TypedCompare,
 * where a result of zero counts as a match. The year, semester, quarter, month and day-of-week
 * grouping flags default to false. They are shown only when visibility is not "Never", the element
 * is neither a filter nor an order node, and its data type is "D" or "T". Each matching title
 * property adds one more condition: its own flag must not compare equal to false. GetDependencies
 * returns the property names a resolver's visibility logic is tied to, held in a static array
 * shared by all instances of that class.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
#line hidden

namespace Jalnora.Elderen.Resolvers
{
#line hidden
    /// <summary>
    /// Enumerated property with two choices, stored as the "id_" strings and displayed as "Top" and
    /// "Bottom". One static table serves the value list and both name/value conversions.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementRankingOrderResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
#region Default Resolver
        /// <summary>
        /// The default equals the stored value of the first m_values entry. If that table is edited
        /// without updating this default, the default falls outside the listed values.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "id_Top";
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true);
            {
                return false;
            }
        }
#endregion

#region Values Resolver
        /// <summary>
        /// Returns the shared static array on every call without reading the bag, so the offered
        /// choices never depend on other properties. Enumeration order is the array order: Top
        /// first, then Bottom.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Converts a display name back to its stored value through the base helper, using the same
        /// table that GetValues exposes. Both directions therefore stay consistent as long as
        /// m_values is the single source.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// Reverse of GetValueFromName, also delegated to the base helper with m_values. For
        /// example, "id_Top" maps to "Top".
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        /// <summary>
        /// Each entry pairs a stored value (first argument, boxed as object) with its display name
        /// (second argument).
        /// </summary>
        private static ValuesItem[] m_values = { new ValuesItem((object)"id_Top", "Top"), new ValuesItem((object)"id_Bottom", "Bottom") };

        /// <summary>
        /// Holds the one property name that IsVisible passes to TypedCompare.
        /// </summary>
        public string[] GetDependencies() { return m_dependencies; }
        private static string[] m_dependencies = { "QueryElementIsOnlyAppearanceNode" };
#endregion
    }

#region QueryElementPropertiesObjectQueryElementGroupByYearResolver

#line hidden
    /// <summary>
    /// Boolean flag that starts as false and is offered only for date or time elements that are not
    /// filter or order nodes.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupByYearResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
#endregion

#region Visible Resolver
        /// <summary>
        /// Worked cases: visibility "Never" hides the flag whatever else is set. Data type "N"
        /// makes both inequality tests true, so the flag is hidden. Data type "D" makes the first
        /// inequality false, so it is shown, provided the element is neither a filter nor an order
        /// node.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // This is checked first, so a "Never" visibility short-circuits and no other property
            // is read.
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                // The parenthesised clause is true only when the data type matches neither "D" nor
                // "T". Together with the two node checks, any one matching condition is enough to
                // hide the flag.
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
#endregion
        /// <summary>
        /// Lists exactly the four properties read by IsVisible. If a new TypedCompare call is added
        /// above, its property name belongs here too.
        /// </summary>
        public string[] GetDependencies() { return m_dependencies; }
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupByYearTitleResolver

#line hidden
    /// <summary>
    /// Caption property for year grouping. Its default caption is "Year", and it appears only while
    /// year grouping is on.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupByYearTitleResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Year";
            return true;
        }
#endregion

#region Visible Resolver
        /// <summary>
        /// Applies the same gate as the year flag, then adds a test on the flag itself, so the
        /// title can never be visible when the flag is not.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    // The title is hidden while GroupByYear compares equal to false. With a "D"
                    // element whose flag is true, every test fails and the method returns true.
                    if (TypedCompare(propertyBag, "QueryElementGroupByYear", false) == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        /// <summary>
        /// Extends the flag resolver's four dependencies with GroupByYear, because the final branch
        /// reads it.
        /// </summary>
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType", "QueryElementGroupByYear" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupBySemesterResolver

#line hidden
    /// <summary>
    /// Semester flag, with the same default and the same visibility gate as the year flag.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupBySemesterResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupBySemesterTitleResolver

#line hidden
    /// <summary>
    /// Semester caption, defaulting to "Semester" and shown only once the semester flag is not
    /// false.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupBySemesterTitleResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Semester";
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    // Ties the caption to its own flag. A date element with GroupBySemester false
                    // still hides this caption.
                    if (TypedCompare(propertyBag, "QueryElementGroupBySemester", false) == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        /// <summary>
        /// Adds GroupBySemester to the shared four names, matching the extra comparison above.
        /// </summary>
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType", "QueryElementGroupBySemester" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupByQuarterResolver

#line hidden
    /// <summary>
    /// Quarter flag; false by default and gated exactly like the other grouping flags.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupByQuarterResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupByQuarterTitleResolver

#line hidden
    /// <summary>
    /// Quarter caption, defaulting to "Quarter".
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupByQuarterTitleResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Quarter";
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    // Hidden while GroupByQuarter compares equal to false, so enabling quarter
                    // grouping is what reveals this caption.
                    if (TypedCompare(propertyBag, "QueryElementGroupByQuarter", false) == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        /// <summary>
        /// Includes GroupByQuarter because the final visibility branch reads it.
        /// </summary>
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType", "QueryElementGroupByQuarter" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupByMonthResolver

#line hidden
    /// <summary>
    /// Month flag; false by default and gated like the other grouping flags.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupByMonthResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupByMonthTitleResolver

#line hidden
    /// <summary>
    /// Month caption, defaulting to "Month".
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupByMonthTitleResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Month";
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    // Hidden while GroupByMonth compares equal to false. For example, a "T"
                    // element with the month flag true shows the caption.
                    if (TypedCompare(propertyBag, "QueryElementGroupByMonth", false) == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        /// <summary>
        /// Includes GroupByMonth because the final visibility branch reads it.
        /// </summary>
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType", "QueryElementGroupByMonth" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupByDayOfWeekResolver

#line hidden
    /// <summary>
    /// Day-of-week flag; false by default and gated like the other grouping flags.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupByDayOfWeekResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementGroupByDayOfWeekTitleResolver

#line hidden
    /// <summary>
    /// Day-of-week caption, defaulting to "Day of week".
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementGroupByDayOfWeekTitleResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Day of week";
            return true;
        }
#endregion

#region Visible Resolver
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    // Hidden while GroupByDayOfWeek compares equal to false, mirroring the other
                    // caption resolvers.
                    if (TypedCompare(propertyBag, "QueryElementGroupByDayOfWeek", false) == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType", "QueryElementGroupByDateOfWeek", "QueryElementGroupByDayOfWeek" };
    }
#endregion
#region QueryElementPropertiesObjectQueryElementHideValueResolver

#line hidden
    /// <summary>
    /// Boolean option, false by default. It is offered only when the element passes the date gate
    /// and at least one grouping flag is not false.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementHideValueResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
#endregion

#region Visible Resolver
        /// <summary>
        /// Shares the date-element gate with the grouping resolvers, then requires at least one
        /// grouping to be active.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    (
                        TypedCompare(propertyBag, "QueryElementDataType", "D") != 0 &&
                        TypedCompare(propertyBag, "QueryElementDataType", "T") != 0
                    )
                )
                {
                    return false;
                }
                else
                {
                    // All five flags must compare equal to false for the option to be hidden. If
                    // only GroupByMonth is true, the conjunction fails and the method returns
                    // true.
                    if (TypedCompare(propertyBag, "QueryElementGroupByYear", false) == 0 &&
                        TypedCompare(propertyBag, "QueryElementGroupBySemester", false) == 0 &&
                        TypedCompare(propertyBag, "QueryElementGroupByQuarter", false) == 0 &&
                        TypedCompare(propertyBag, "QueryElementGroupByMonth", false) == 0 &&
                        TypedCompare(propertyBag, "QueryElementGroupByDayOfWeek", false) == 0
                    )
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementDataType", "QueryElementGroupByYear", "QueryElementGroupBySemester", "QueryElementGroupByQuarter", "QueryElementGroupByMonth", "QueryElementGroupByDateOfWeek", "QueryElementGroupByDayOfWeek" };
    }
#endregion

#region QueryElementPropertiesObjectQueryElementActionsRaiseItemClickResolver

#line hidden
    /// <summary>
    /// Boolean option that defaults to true, unlike the grouping flags. Its visibility does not
    /// depend on the data type.
    /// </summary>
    [Serializable()]
    internal sealed class QueryElementPropertiesObjectQueryElementActionsRaiseItemClickResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
#region Default Resolver
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }
#endregion

#region Visible Resolver
        /// <summary>
        /// Uses the same "Never", filter and order-node checks as the grouping resolvers but
        /// replaces the data-type test with an axis test.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "QueryElementVisibility", "Never") == 0)
            {
                return false;
            }
            else
            {
                // Any single match hides the option. For example, an element on the "Page" axis
                // hides it even when it is neither a filter nor an order node.
                if (TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 ||
                    TypedCompare(propertyBag, "QueryElementAxisType", "Page") == 0
                )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
#endregion
        public string[] GetDependencies() { return m_dependencies; }
        /// <summary>
        /// Lists the same four properties IsVisible reads. The order here differs from the order of
        /// the checks, and only the set of names matters to the code shown.
        /// </summary>
        private static string[] m_dependencies = { "QueryElementVisibility", "QueryElementIsOrderNode", "QueryElementIsFilter", "QueryElementAxisType" };
    }
#endregion
}
