/*
 * Resolves CS_USETOCONNECT, a choice among Datasource, File and Driver that defaults to "Driver".
 * Visibility and applicability are decided separately. The setting is visible for every non-native
 * technology but applicable only when ACCESS_TECHNO is "ODBC".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_USETOCONNECTResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("Datasource", "Datasource"),
			new ValuesItem("File", "File"),
			new ValuesItem("Driver", "Driver")
		};

		private static string[] m_dependencies = new string[1] { "ACCESS_TECHNO" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is fixed and does not read the bag, so it is the same under every
			// technology.
			value = "Driver";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This check is narrower than IsVisible. Under "JDBC" or "ADONET", for example,
			// IsVisible returns true while this returns false.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// All three entries are returned, since there is no validity filter.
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
