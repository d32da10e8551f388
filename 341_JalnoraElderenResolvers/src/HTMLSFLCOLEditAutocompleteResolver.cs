/*
 * Offers a fixed three-entry choice list for EditAutocomplete with a default of 0. It is shown
 * under the common UserMode and FormType gate and applies only to edit controls that are not user
 * controls. GetValues returns the whole list with no filtering.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLEditAutocompleteResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Always reports a default, and 0 matches the first entry of m_values.
			value = 0;
			return true;
		}
		/// <summary>
		/// The integers 0, 1 and 2 are the stored values; GetValueFromName and GetNameFromValue map
		/// between them and the paired strings.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem(0, "No"), 
										 new ValuesItem(1, "OnRequest"), 
										 new ValuesItem(2, "Incremental") };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "AttID", "InputType", "ControlItemDescription", "ControlType", "IsUserControl" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Requires ControlType 2, context UserMode 1, IsUserControl comparing equal to false
			// and a context idATTISFORMULA that does not compare equal to true. Any one of these
			// failing makes the property inapplicable.
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0 && 
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
				return true;

			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the static array itself, so no entry is removed based on the bag.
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
