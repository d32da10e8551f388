/*
 * Resolves the two-choice filter operator for autocompleting ControlType 2 controls. It supplies a
 * default, visibility, applicability and a fixed name/value table, and the name/value lookups pass
 * that static table to the base class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCFilterOperatorResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The value is 0, the "Begins with" entry, in both branches. The return is true only when
		/// isVariable matches true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 0;
				return true;
			}

			value = 0;
			return false;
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
			// EditAutocomplete must differ from 0, so the operator applies only when autocomplete
			// is on, besides ControlType 2, UserMode 1 and IsUserControl false.
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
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
			new ValuesItem(0, "Begins with"),
			new ValuesItem(1, "Contains")
		};

		private static string[] m_dependencies = new string[]
		{
			"FormType",
			"ControlType",
			"EditAutocomplete",
			"IsUserControl",
			"isVariable"
		};
	}
}
