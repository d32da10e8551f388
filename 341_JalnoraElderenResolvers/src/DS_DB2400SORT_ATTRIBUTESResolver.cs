/*
 * Resolves SORT_ATTRIBUTES as a Yes/No choice defaulting to "Yes". It is visible only under the
 * native access technology, its sole dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400SORT_ATTRIBUTESResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		private static string[] m_dependencies = new string[1] { "ACCESS_TECHNO" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Every technology except the native one hides the setting.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Both entries are returned unfiltered, since the class has no IsValid.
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
