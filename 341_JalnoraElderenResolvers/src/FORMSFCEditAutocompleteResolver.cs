/*
 * Resolves the three-choice autocomplete setting for ControlType 2 controls. It supplies an
 * unconditional default, visibility, applicability and a fixed name/value table. GetValues hands
 * out the static table, and the name/value lookups pass it to the base class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCEditAutocompleteResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Always reports a default, 0, which is the "No" entry of m_values, whatever the bag
		/// holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when ControlType is 2, the context's idATTISFORMULA does not match
			// true, UserMode is 1 and IsUserControl matches false. Any one failing gives false.
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
				return true;

			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		// Other methods...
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

		// Fields...

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(0, "No"),
			new ValuesItem(1, "OnRequest"),
			new ValuesItem(2, "Incremental")
		};

		private static string[] m_dependencies = new string[]
		{
			"FormType",
			"AttID",
			"InputType",
			"ControlItemDescription",
			"ControlType",
			"IsUserControl"
		};
	}
}
