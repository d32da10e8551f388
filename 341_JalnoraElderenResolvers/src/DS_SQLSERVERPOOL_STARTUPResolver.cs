/*
 * A Yes/No option for the read/write pool at startup, defaulting to "No". Its visibility uses the
 * same three checks as the pool-size setting, and those three properties are its declared
 * dependencies. The codes are the strings "No" and "Yes", not booleans, and both are always
 * offered.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERPOOL_STARTUPResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = {new ValuesItem("No", "No"),new ValuesItem("Yes", "Yes")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden if the technology is not JDBC, if PoolRWEnabled is false, or if
			// UnlimitedRWPool is true. Any one of these is enough.
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if(this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if(this.TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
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

		private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
