/*
 * Offers a two-choice No/Yes property that defaults to No and is hidden when MAIN_DS compares
 * equal to false. The choices come from the static m_values table, and name/value lookups go
 * through base helpers over that same table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400COMMENT_ONResolver : DS_DB2400ResourceResolverBase,  IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A zero result means MAIN_DS matched false, so the property is hidden; any other
			// result shows it.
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
			new ValuesItem("Yes", "Yes")
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies =
		{
			"MAIN_DS"
		};
	}
}
