/*
 * Supplies a single-choice value list for an auto-capitalization setting, with FirstWord as the
 * default. It is shown only in UserMode 1 on forms that are not Text. It applies only to non-user
 * ControlType 2 controls whose AttType is 5, 13 or 8. The three pairs in m_values feed GetValues
 * and both lookup directions, through the base helpers GetValue and GetName.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCAutoCapitalizationResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// Each entry pairs a stored name with its display text. The FirstWord default from
        /// GetDefaultValue is one of these names.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("None", "None"),
			new ValuesItem("FirstWord", "First word"),
			new ValuesItem("EachWord", "First letter of each word")};
        private static string[] m_dependencies = new string[]{
			"FormType",
			"ControlType",
			"IsUserControl"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "FirstWord";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both gates must pass: ControlType 2 on a non-user control, then AttType 5, 13 or 8.
			// Any other combination falls through to false.
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				if (TypedCompareFromContext(propertyBag, "AttType", 5) == 0 || TypedCompareFromContext(propertyBag, "AttType", 13) == 0 || TypedCompareFromContext(propertyBag, "AttType", 8) == 0)
				{
					return true;
				}
			}
			return false;
		}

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

		/// <summary>
		/// Returning false marks the list as one value at a time, not a combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
