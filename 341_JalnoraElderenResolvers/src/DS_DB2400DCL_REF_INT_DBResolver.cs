/*
 * Offers a three-choice No/Yes/Remove property that defaults to Yes and is hidden when MAIN_DS
 * compares equal to false. Lookups between the two fields of each entry go through base helpers
 * over the static m_values table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400DCL_REF_INT_DBResolver : DS_DB2400ResourceResolverBase,  IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
				return false; 

			return true;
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		static ValuesItem[] m_values =
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("Remove", "Remove")
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Lists MAIN_DS because IsVisible reads it; keep this list in step with the properties
		/// that the checks compare.
		/// </summary>
		static string[] m_dependencies =
		{
			"MAIN_DS"
		};
	}
}
