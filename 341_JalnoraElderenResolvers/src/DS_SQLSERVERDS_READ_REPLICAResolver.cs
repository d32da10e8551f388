/*
 * Defines a read-replica choice between "No" and "DEFAULT_DATASTORE", which defaults to "No" and
 * is visible for every technology except AS/400 Native. GetValues returns the full static array
 * unfiltered. The name/value lookups convert between the stored codes and their labels through the
 * base class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERDS_READ_REPLICAResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// "DEFAULT_DATASTORE" is the stored code; "Default Data Store" is only its display label.
		/// </summary>
		private static ValuesItem[] m_values = {new ValuesItem("No", "No"),new ValuesItem("DEFAULT_DATASTORE", "Default Data Store")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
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
