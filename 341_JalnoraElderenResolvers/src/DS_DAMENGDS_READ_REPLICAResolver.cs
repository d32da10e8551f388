/*
 * Describes a setting with the choices "No" and "DEFAULT_DATASTORE" that defaults to "No". It is
 * hidden only when ACCESS_TECHNO compares equal to "AS/400 Native" and is shown for every other
 * value. The full table is always offered and drives the name/value conversions, and ACCESS_TECHNO
 * is the declared dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGDS_READ_REPLICAResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("DEFAULT_DATASTORE", "Default Data Store")
		};

		private static string[] m_dependencies = new string[1]
		{
			"ACCESS_TECHNO"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Example: with ACCESS_TECHNO set to "JDBC" the compare is nonzero, so the property
			// stays visible.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
