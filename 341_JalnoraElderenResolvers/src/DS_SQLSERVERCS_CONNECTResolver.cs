/*
 * Sets the rules for a connection-timing option with two fixed codes, "First" and "Startup". Its
 * default is constant, and it is hidden for two ACCESS_TECHNO values. GetValues has no validity
 * rule to filter with, so it returns the whole static array whatever the property bag holds.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERCS_CONNECTResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = {new ValuesItem("First", "At first request"),new ValuesItem("Startup", "At application startup")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "First";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only for "AS/400 Native" and "EMBEDDED_SQL"; any other
			// technology shows it.
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
