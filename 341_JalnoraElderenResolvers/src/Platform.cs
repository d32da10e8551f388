/*
 * Declares one resolver class per query-element property, all built on
 * QueryElementPropertiesObjectResourceResolverBase, which decide whether the property is shown
 * and, for some, what its default and choices are. Each IsVisible reads attributes from the passed
 * IPropertyBag through TypedCompare, treating a zero result as a match, and returns false as soon
 * as any hiding condition matches. Several resolvers depend on other settings. ATT_SHOW_VALUES_AS
 * decides whether the rolling-average, difference and percentage resolvers are shown, and
 * ATT_AXIS_TYPE and ATT_EXPAND_COLLAPSE do the same for the axis format options. Each
 * GetDependencies returns a static array naming exactly the attributes its IsVisible reads.
 * GetDefaultValue ignores the bag and always returns true with a fixed constant.
 */
using Jalnora.Elderen.Common;
using System.Drawing;
using System.Collections;

using Jalnora.Common.Properties;

using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#region

	#region QueryElement


	#region QueryElementFormat

	#region ConditionalStyles

	#region QueryElementPropertiesObjectQueryElementFormatConditionalStylesResolver (IVisibleResolver)

    /// <summary>
    /// Only controls visibility and supplies no default or value list. The property is hidden for
    /// filter, order or appearance-only elements, for a PROP_VISIBILITY_NEVER visibility, and for
    /// elements whose ATT_TYPE is PROP_TYPE_AXIS.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementFormatConditionalStylesResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver
    {
    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
			// Each of these three flags is compared against true, and any one match hides the
			// property before the remaining attributes are read.
			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ONLY_APPEARANCE, true) == 0)
				return false;
        		
        	// Second gate: a visibility of PROP_VISIBILITY_NEVER or an ATT_TYPE of PROP_TYPE_AXIS
        	// also hides it. For example, a bag with type PROP_TYPE_AXIS and all three flags false
        	// gets past the first test but returns false here.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_AXIS) == 0)
				return false;

            // Reached only when none of the hiding comparisons matched.
            return true;
        }
    #endregion

        /// <summary>
        /// Names exactly the attributes IsVisible reads. A new condition in IsVisible needs its
        /// attribute added here so that the two stay in step.
        /// </summary>
        private static string[] m_dependencies = { ATT_IS_FILTER, ATT_IS_ORDER, ATT_IS_ONLY_APPEARANCE, ATT_TYPE, ATT_VISIBILITY };
        public string[] GetDependencies()
        {
			// Returns the shared static array itself, so any change a caller makes to it is seen
			// by every later call on any instance.
			return m_dependencies;
        }
    }

    #endregion

    #endregion

    #region Picture

    #region QueryElementPropertiesObjectQueryElementPictureResolver (IDefaultResolver, IVisibleResolver)

    /// <summary>
    /// Gives the picture property an empty-string default. It hides the property for filter, order
    /// and appearance-only elements or a never-visible setting, and unlike its neighbours it does
    /// not look at ATT_TYPE.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementPictureResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			// The default does not depend on the bag, and the method reports success
			// unconditionally.
			value  = PROP_EMPTY_STRING_VALUE;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ONLY_APPEARANCE, true) == 0)
				return false;
        		
        	// Only the visibility attribute is checked after the flags, so the picture stays
        	// visible on both axis and datum elements.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0)
                return false;

            return true;
        }
    #endregion

        /// <summary>
        /// Matches the four attributes read by IsVisible; ATT_TYPE is absent because it is never
        /// compared here.
        /// </summary>
        private static string[] m_dependencies = { ATT_IS_FILTER, ATT_IS_ORDER, ATT_IS_ONLY_APPEARANCE, ATT_VISIBILITY };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #region QueryElementAxisType

    #region QueryElementPropertiesObjectQueryElementAxisTypeResolver (IDefaultResolver, IVisibleResolver, IValuesResolver)

    /// <summary>
    /// Offers a fixed choice among row, column and page, defaulting to row. Other resolvers below
    /// hide themselves when ATT_AXIS_TYPE is PROP_TYPE_PAGE.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementAxisTypeResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// Each ValuesItem pairs a stored value with its display name. This one static table backs
        /// GetValues, GetValueFromName and GetNameFromValue, so an entry added here becomes both
        /// listable and convertible.
        /// </summary>
        private static ValuesItem[] m_values =
            {
                new ValuesItem(PROP_TYPE_ROW, PROP_TYPE_ROW_DISPLAYNAME),
                new ValuesItem(PROP_TYPE_COLUMN, PROP_TYPE_COLUMN_DISPLAYNAME),
                new ValuesItem(PROP_TYPE_PAGE, PROP_TYPE_PAGE_DISPLAYNAME),
            };

    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // PROP_TYPE_ROW is also the first entry of m_values.
            value = PROP_TYPE_ROW;
             return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ONLY_APPEARANCE, true) == 0)
				return false;
        		
        	// Hidden when ATT_TYPE is PROP_TYPE_DATUM. This is the reverse of the ShowValuesAs
        	// group further down, which hides on PROP_TYPE_AXIS instead.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_DATUM) == 0)
				return false;

            return true;
        }
    #endregion

    #region IValuesResolver

        /// <summary>
        /// The propertyBag is not consulted, so the same three entries come back for every element.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			return m_values;
        }

        public object GetValueFromName(string name)
        {
			// Delegates the name-to-value lookup to the base-class helper over the same table that
			// GetValues returns.
			return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
			// The reverse lookup, again through the base-class helper and the same table.
			return GetName(m_values, value);
        }

		/// <summary>
		/// Reports false, as every value resolver in this file does.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
    #endregion

        /// <summary>
        /// Lists the five attributes IsVisible compares, ATT_TYPE included for the datum test.
        /// </summary>
        private static string[] m_dependencies = { ATT_IS_FILTER, ATT_IS_ORDER, ATT_IS_ONLY_APPEARANCE, ATT_VISIBILITY, ATT_TYPE };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #region QueryElementPropertiesObjectQueryElementFormatCanDragToPagesResolver (IDefaultResolver, IVisibleResolver)

    /// <summary>
    /// A boolean option that defaults to true. It is hidden for datum elements and whenever
    /// ATT_AXIS_TYPE is PROP_TYPE_PAGE, on top of the usual flag and visibility rules.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementFormatCanDragToPagesResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			// The bool is boxed into the object out-parameter, and the bag is not read.
			value = (object)true;
            return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ONLY_APPEARANCE, true) == 0)
				return false;

        	// Adds a page-axis test to the usual ones. An element whose ATT_TYPE is not datum but
        	// whose ATT_AXIS_TYPE is PROP_TYPE_PAGE still returns false here.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_DATUM) == 0 ||
				TypedCompare(propertyBag, ATT_AXIS_TYPE, PROP_TYPE_PAGE) == 0)
				return false;

            return true;
        }
    #endregion

        /// <summary>
        /// Includes ATT_AXIS_TYPE because the page test above reads it.
        /// </summary>
        private static string[] m_dependencies = { ATT_IS_FILTER, ATT_IS_ORDER, ATT_IS_ONLY_APPEARANCE, ATT_TYPE, ATT_AXIS_TYPE, ATT_VISIBILITY };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #region QueryElementPropertiesObjectQueryElementFormatSubtotalsResolver (IDefaultResolver, IVisibleResolver, IValuesResolver)

    /// <summary>
    /// A subtotal setting with three choices (yes, hidden, no) that defaults to yes. It has the
    /// same datum and page-axis hiding rules as CanDragToPages.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementFormatSubtotalsResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {
                new ValuesItem(PROP_SUBTOTALS_YES, PROP_SUBTOTALS_YES_DISPLAYNAME),
                new ValuesItem(PROP_SUBTOTALS_HIDDEN, PROP_SUBTOTALS_HIDDEN_DISPLAYNAME),
                new ValuesItem(PROP_SUBTOTALS_NO, PROP_SUBTOTALS_NO_DISPLAYNAME),
            };

    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // PROP_SUBTOTALS_YES, which is also the first entry of m_values.
            value  = PROP_SUBTOTALS_YES;
			return true;

        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ONLY_APPEARANCE, true) == 0)
				return false;
        		
        	// Same conditions as CanDragToPages. A page-axis element therefore shows neither
        	// subtotals nor the drag option.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_DATUM) == 0 ||
				TypedCompare(propertyBag, ATT_AXIS_TYPE, PROP_TYPE_PAGE) == 0)
				return false;

            return true;
        }
    #endregion

    #region IValuesResolver

        /// <summary>
        /// Returns the fixed three-entry table whatever the bag holds.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			return m_values;
        }

        public object GetValueFromName(string name)
        {
			// Name-to-value lookup through the base helper over m_values.
			return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
			// Value-to-name lookup through the base helper over m_values.
			return GetName(m_values, value);
        }

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
    #endregion

        /// <summary>
        /// Must keep listing ATT_AXIS_TYPE and ATT_TYPE while IsVisible tests them.
        /// </summary>
        private static string[] m_dependencies = { ATT_IS_FILTER, ATT_IS_ORDER, ATT_IS_ONLY_APPEARANCE, ATT_TYPE, ATT_AXIS_TYPE, ATT_VISIBILITY };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #region QueryElementPropertiesObjectQueryElementExpandCollapseResolver (IDefaultResolver, IVisibleResolver, IValuesResolver)

    /// <summary>
    /// Chooses between expanding all values, collapsing all values or expanding some, defaulting to
    /// expanding all. The value stored under ATT_EXPAND_COLLAPSE decides whether the ExpandedValues
    /// resolver below is shown.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementExpandCollapseResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {
                new ValuesItem(PROP_EXPAND_COLLAPSE_EXPAND_ALL_VALUES, PROP_EXPAND_COLLAPSE_EXPAND_ALL_VALUES_DISPLAYNAME),
                new ValuesItem(PROP_EXPAND_COLLAPSE_COLLAPSE_ALL_VALUES, PROP_EXPAND_COLLAPSE_COLLAPSE_ALL_VALUES_DISPLAYNAME),
                new ValuesItem(PROP_EXPAND_COLLAPSE_EXPAND_SOME_VALUES, PROP_EXPAND_COLLAPSE_EXPAND_SOME_VALUES_DISPLAYNAME),
            };

    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Expand-all, the first table entry. With this value the ExpandedValues property stays
            // hidden.
            value  = PROP_EXPAND_COLLAPSE_EXPAND_ALL_VALUES;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ONLY_APPEARANCE, true) == 0)
				return false;
        		
        	// Hidden on datum elements and on the page axis, the same as the other axis format
        	// options.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_DATUM) == 0 ||
				TypedCompare(propertyBag, ATT_AXIS_TYPE, PROP_TYPE_PAGE) == 0)
				return false;

            return true;
        }
    #endregion

    #region IValuesResolver

        /// <summary>
        /// The table is static and is shared by every instance of this resolver.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			return m_values;
        }

        public object GetValueFromName(string name)
        {
			return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
			return GetName(m_values, value);
        }

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
    #endregion

        /// <summary>
        /// Lists the six attributes read by IsVisible.
        /// </summary>
        private static string[] m_dependencies = { ATT_IS_FILTER, ATT_IS_ORDER, ATT_IS_ONLY_APPEARANCE, ATT_TYPE, ATT_AXIS_TYPE, ATT_VISIBILITY };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #region QueryElementPropertiesObjectQueryElementExpandedValuesResolver (IVisibleResolver)

    /// <summary>
    /// Visibility-only resolver for the list of expanded values. It is shown only while
    /// ATT_EXPAND_COLLAPSE is PROP_EXPAND_COLLAPSE_EXPAND_SOME_VALUES and the element is neither
    /// datum nor on the page axis.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementExpandedValuesResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver
    {
    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ONLY_APPEARANCE, true) == 0)
				return false;
        		
        	// Note the != 0 test: any expand/collapse value other than expand-some hides the list.
        	// For example, with ATT_EXPAND_COLLAPSE set to the collapse-all value, the second
        	// comparison is true and IsVisible returns false even on a row axis.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_EXPAND_COLLAPSE, PROP_EXPAND_COLLAPSE_EXPAND_SOME_VALUES) != 0 ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_DATUM) == 0 ||
				TypedCompare(propertyBag, ATT_AXIS_TYPE, PROP_TYPE_PAGE) == 0)
				return false;

            return true;
        }
    #endregion

        /// <summary>
        /// Includes ATT_EXPAND_COLLAPSE because visibility depends on the expand/collapse choice as
        /// well as on the type and axis.
        /// </summary>
        private static string[] m_dependencies = { ATT_IS_FILTER, ATT_IS_ORDER, ATT_IS_ONLY_APPEARANCE, ATT_EXPAND_COLLAPSE, ATT_TYPE, ATT_AXIS_TYPE, ATT_VISIBILITY };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }

    #endregion

    #endregion

    #region QueryElementShowValuesAs

    #region QueryElementPropertiesObjectQueryElementShowValuesAsResolver (IDefaultResolver, IVisibleResolver, IValuesResolver)

    /// <summary>
    /// Selects how a value is displayed: no calculation, running total, rolling average or
    /// difference, defaulting to no calculation. The value stored under ATT_SHOW_VALUES_AS decides
    /// which of the rolling-average, difference and percentage resolvers that follow are shown.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementShowValuesAsResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {
                new ValuesItem(PROP_SHOW_VALUES_AS_NO_CALCULATION, PROP_SHOW_VALUES_AS_NO_CALCULATION_DISPLAYNAME),
                new ValuesItem(PROP_SHOW_VALUES_AS_RUNNING_TOTAL, PROP_SHOW_VALUES_AS_RUNNING_TOTAL_DISPLAYNAME),
                new ValuesItem(PROP_SHOW_VALUES_AS_ROLLING_AVERAGE, PROP_SHOW_VALUES_AS_ROLLING_AVERAGE_DISPLAYNAME),
                new ValuesItem(PROP_SHOW_VALUES_AS_DIFFERENCE, PROP_SHOW_VALUES_AS_DIFFERENCE_DISPLAYNAME),
            };

    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // No calculation, the first table entry. With it, RollingAverageType,
            // RollingAverageTerms, DifferenceFrom and ShowAsPercentage all report hidden.
            value  = PROP_SHOW_VALUES_AS_NO_CALCULATION;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	// This gate has no ATT_IS_ONLY_APPEARANCE test. It hides the property only for a
        	// never-visible setting, filter or order elements, or an ATT_TYPE of PROP_TYPE_AXIS.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_AXIS) == 0)
				return false;

            return true;
        }
    #endregion

    #region IValuesResolver

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			return m_values;
        }

        public object GetValueFromName(string name)
        {
			return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
			return GetName(m_values, value);
        }

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
    #endregion

        /// <summary>
        /// Four attributes, matching the single gate in IsVisible.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER, ATT_TYPE };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #region RollingAverageType

    #region QueryElementPropertiesObjectQueryElementRollingAverageTypeResolver (IDefaultResolver, IVisibleResolver, IValuesResolver)

    /// <summary>
    /// Offers five rolling-average kinds, defaulting to simple. It is shown only while
    /// ATT_SHOW_VALUES_AS holds the rolling-average choice.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementRollingAverageTypeResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {
                new ValuesItem(PROP_ROLLING_AVERAGE_TYPE_SIMPLE, PROP_ROLLING_AVERAGE_TYPE_SIMPLE_DISPLAYNAME),
                new ValuesItem(PROP_ROLLING_AVERAGE_TYPE_CENTRAL, PROP_ROLLING_AVERAGE_TYPE_CENTRAL_DISPLAYNAME),
                new ValuesItem(PROP_ROLLING_AVERAGE_TYPE_CUMULATIVE, PROP_ROLLING_AVERAGE_TYPE_CUMULATIVE_DISPLAYNAME),
                new ValuesItem(PROP_ROLLING_AVERAGE_TYPE_WEIGHTED, PROP_ROLLING_AVERAGE_TYPE_WEIGHTED_DISPLAYNAME),
                new ValuesItem(PROP_ROLLING_AVERAGE_TYPE_EXPONENTIAL, PROP_ROLLING_AVERAGE_TYPE_EXPONENTIAL_DISPLAYNAME),
            };

    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // PROP_ROLLING_AVERAGE_TYPE_SIMPLE, the first of the five entries.
            value  = PROP_ROLLING_AVERAGE_TYPE_SIMPLE;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	// Same gate as ShowValuesAs, so this property is hidden wherever ShowValuesAs itself
        	// is hidden.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_AXIS) == 0)
				return false;

        	// Any ATT_SHOW_VALUES_AS other than PROP_SHOW_VALUES_AS_ROLLING_AVERAGE hides it. A
        	// bag holding PROP_SHOW_VALUES_AS_NO_CALCULATION therefore returns false here.
        	if (TypedCompare(propertyBag, ATT_SHOW_VALUES_AS, PROP_SHOW_VALUES_AS_ROLLING_AVERAGE) != 0)
				return false;

            return true;

        }
    #endregion

    #region IValuesResolver

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			return m_values;
        }

        public object GetValueFromName(string name)
        {
			return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
			return GetName(m_values, value);
        }

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
    #endregion

        /// <summary>
        /// Includes ATT_SHOW_VALUES_AS because of the rolling-average test.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER, ATT_TYPE, ATT_SHOW_VALUES_AS };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #region QueryElementPropertiesObjectQueryElementRollingAverageTermsResolver (IDefaultResolver, IVisibleResolver)

    /// <summary>
    /// The number of terms for the rolling average, defaulting to PROP_TERMS_DEFAULT_VALUE. It has
    /// no value list, only a default and a visibility rule.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementRollingAverageTermsResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A fixed constant, whatever kind of average is selected.
            value  = PROP_TERMS_DEFAULT_VALUE;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_AXIS) == 0)
				return false;

        	// Both conditions are needed: show-as must be rolling average, and the type must not
        	// be cumulative. Trace: rolling average with a weighted type gives 0, then non-zero,
        	// so it stays visible. Rolling average with a cumulative type matches the second
        	// comparison and is hidden.
        	if (TypedCompare(propertyBag, ATT_SHOW_VALUES_AS, PROP_SHOW_VALUES_AS_ROLLING_AVERAGE) != 0 || TypedCompare(propertyBag, ATT_ROLLING_AVERAGE_TYPE, PROP_ROLLING_AVERAGE_TYPE_CUMULATIVE) == 0)
				return false;

            return true;

        }
    #endregion

        /// <summary>
        /// Includes both ATT_SHOW_VALUES_AS and ATT_ROLLING_AVERAGE_TYPE, since the second gate
        /// reads each.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER, ATT_TYPE, ATT_SHOW_VALUES_AS, ATT_ROLLING_AVERAGE_TYPE };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #region DifferenceFrom

    #region QueryElementPropertiesObjectQueryElementDifferenceFromResolver (IDefaultResolver, IVisibleResolver, IValuesResolver)

    /// <summary>
    /// Chooses whether a difference is taken from the previous value or the first value, defaulting
    /// to previous. It is shown only while ATT_SHOW_VALUES_AS is the difference choice.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementDifferenceFromResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {
                new ValuesItem(PROP_DIFFERENCE_FROM_PREVIOUS_VALUE, PROP_DIFFERENCE_FROM_PREVIOUS_VALUE_DISPLAYNAME),
                new ValuesItem(PROP_DIFFERENCE_FROM_FIRST_VALUE, PROP_DIFFERENCE_FROM_FIRST_VALUE_DISPLAYNAME),
            };

    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // PROP_DIFFERENCE_FROM_PREVIOUS_VALUE, the first of the two entries.
            value  = PROP_DIFFERENCE_FROM_PREVIOUS_VALUE;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_AXIS) == 0)
				return false;

        	// Any show-as value other than PROP_SHOW_VALUES_AS_DIFFERENCE hides the property.
        	// Running total and rolling average both return false here.
        	if (TypedCompare(propertyBag, ATT_SHOW_VALUES_AS, PROP_SHOW_VALUES_AS_DIFFERENCE) != 0)
				return false;

            return true;

        }
    #endregion

    #region IValuesResolver

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			return m_values;
        }

        public object GetValueFromName(string name)
        {
			return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
			return GetName(m_values, value);
        }

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
    #endregion

        /// <summary>
        /// Same five attributes as RollingAverageType, since its gates read the same ones.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER, ATT_TYPE, ATT_SHOW_VALUES_AS };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #region ShowAsPercentage

    #region QueryElementPropertiesObjectQueryElementShowAsPercentageResolver (IDefaultResolver, IVisibleResolver, IValuesResolver)

    /// <summary>
    /// A yes/no percentage option defaulting to no. It is shown for the difference and
    /// running-total display modes only.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementShowAsPercentageResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {
                new ValuesItem(PROP_SHOW_AS_PERCENTAGE_NO, PROP_SHOW_AS_PERCENTAGE_NO_DISPLAYNAME),
                new ValuesItem(PROP_SHOW_AS_PERCENTAGE_YES, PROP_SHOW_AS_PERCENTAGE_YES_DISPLAYNAME),
            };

    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // PROP_SHOW_AS_PERCENTAGE_NO, the first table entry.
            value  = PROP_SHOW_AS_PERCENTAGE_NO;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0  ||
				TypedCompare(propertyBag, ATT_TYPE, PROP_TYPE_AXIS) == 0)
				return false;

        	// Uses && so that the property is hidden only when show-as matches neither difference
        	// nor running total. Trace: running total gives non-zero && 0, which is false, so it
        	// stays visible. Rolling average gives non-zero && non-zero, which is true, so it is
        	// hidden, and no calculation is hidden the same way.
        	if (TypedCompare(propertyBag, ATT_SHOW_VALUES_AS, PROP_SHOW_VALUES_AS_DIFFERENCE) != 0 && TypedCompare(propertyBag, ATT_SHOW_VALUES_AS, PROP_SHOW_VALUES_AS_RUNNING_TOTAL) != 0)
				return false;

            return true;

        }
    #endregion

    #region IValuesResolver

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			return m_values;
        }

        public object GetValueFromName(string name)
        {
			return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
			return GetName(m_values, value);
        }

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
    #endregion

        /// <summary>
        /// Includes ATT_SHOW_VALUES_AS because visibility turns on two of its values.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER, ATT_TYPE, ATT_SHOW_VALUES_AS };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #endregion

    #region QueryElementBackground

    #region Font

    #region QueryElementPropertiesObjectQueryElementFontResolver (IVisibleResolver)

    /// <summary>
    /// Visibility-only resolver that shows the font unless the visibility is never or the element
    /// is a filter or order element. This and the other colour and border resolvers below do not
    /// read ATT_TYPE, ATT_AXIS_TYPE or ATT_IS_ONLY_APPEARANCE, so they stay visible on axis, datum
    /// and page elements alike.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementFontResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver
    {
    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	// Hides on PROP_VISIBILITY_NEVER or on either the filter or the order flag being true.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

            return true;
        }
    #endregion

        /// <summary>
        /// The three attributes IsVisible compares.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }

    #endregion

    #endregion

    #region ForeColor

    #region QueryElementPropertiesObjectQueryElementForeColorResolver (IVisibleResolver)

    /// <summary>
    /// Foreground colour visibility, following the same rule as the font resolver.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementForeColorResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver
    {
    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	// Never-visible, filter and order are the only hiding conditions.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

            return true;
        }
    #endregion

        /// <summary>
        /// The same three attributes as the font resolver.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #region BackColor

    #region QueryElementPropertiesObjectQueryElementBackColorResolver (IVisibleResolver)

    /// <summary>
    /// Background colour visibility, following the same rule as the font resolver.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementBackColorResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver
    {
    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	// Never-visible, filter and order are the only hiding conditions.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

            return true;

        }
    #endregion

        /// <summary>
        /// The same three attributes as the font resolver.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #region BorderWidth

    #region QueryElementPropertiesObjectQueryElementBorderWidthResolver (IDefaultResolver, IVisibleResolver)

    /// <summary>
    /// Supplies PROP_WIDTH_DEFAULT_VALUE as the border width default and uses the same visibility
    /// rule as the font resolver.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementBorderWidthResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			// Fixed default, independent of the bag and of the border style.
			value = PROP_WIDTH_DEFAULT_VALUE;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	// The width stays visible whatever the border style, because ATT_* style attributes
        	// are not read here.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

            return true;
        }
    #endregion

        /// <summary>
        /// The same three attributes as the font resolver.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #region BorderColor

    #region QueryElementPropertiesObjectQueryElementBorderColorResolver (IVisibleResolver)

    /// <summary>
    /// Border colour visibility, following the same rule as the font resolver.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementBorderColorResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver
    {
    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	// Never-visible, filter and order are the only hiding conditions.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

            return true;
        }
    #endregion

        /// <summary>
        /// The same three attributes as the font resolver.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #region BorderStyle

    #region QueryElementPropertiesObjectQueryElementBorderStyleResolver (IDefaultResolver, IVisibleResolver, IValuesResolver)

    /// <summary>
    /// Chooses between a solid border and no border, and uses the same visibility rule as the other
    /// border resolvers.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectQueryElementBorderStyleResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// Two entries; the default picked in GetDefaultValue is the second of them.
        /// </summary>
        private static ValuesItem[] m_values =
            {
                new ValuesItem(PROP_STYLE_SOLID, PROP_STYLE_SOLID_DISPLAYNAME),
                new ValuesItem(PROP_STYLE_NONE, PROP_STYLE_NONE_DISPLAYNAME),
            };

    #region IDefaultResolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is PROP_STYLE_NONE, the second table entry. In every other value
            // resolver here the default is the table's first entry.
            value  = PROP_STYLE_NONE;
			return true;
        }
    #endregion

    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
        	// Never-visible, filter and order are the only hiding conditions.
        	if (TypedCompare(propertyBag, ATT_VISIBILITY, PROP_VISIBILITY_NEVER) == 0 ||
				TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || 
				TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

			if (TypedCompare(propertyBag, ATT_IS_FILTER, true) == 0 || TypedCompare(propertyBag, ATT_IS_ORDER, true) == 0)
				return false;

            return true;
        }
    #endregion

    #region IValuesResolver

        /// <summary>
        /// Returns both styles whatever the bag holds.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			return m_values;
        }

        public object GetValueFromName(string name)
        {
			return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
			return GetName(m_values, value);
        }

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
    #endregion

        /// <summary>
        /// The same three attributes as the font resolver.
        /// </summary>
        private static string[] m_dependencies = { ATT_VISIBILITY, ATT_IS_FILTER, ATT_IS_ORDER };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }


    #endregion

    #endregion

    #endregion

    #region Ranking

    #region RankingCount

    #region QueryElementPropertiesObjectRankingCountResolver (IVisibleResolver)

    /// <summary>
    /// Visibility resolver for the ranking count. Its IsVisible compares only
    /// ATT_IS_ONLY_APPEARANCE.
    /// </summary>
    internal sealed class QueryElementPropertiesObjectRankingCountResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver
    {
    #region IVisibleResolver

        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, ATT_IS_ONLY_APPEARANCE, true) == 0)
				return false;

			return false;
        }
    #endregion

        /// <summary>
        /// The one attribute IsVisible compares.
        /// </summary>
        private static string[] m_dependencies = { ATT_IS_ONLY_APPEARANCE };
        public string[] GetDependencies()
        {
			return m_dependencies;
        }
    }

    #endregion

    #endregion

    #endregion

    #endregion

    #endregion

    #endregion



}
