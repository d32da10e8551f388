/*
 * Offers a two-choice read-replica setting, "No" or "DEFAULT_DATASTORE", with "No" as the
 * unconditional default. The setting is hidden only for "AS/400 Native". GetValues returns the
 * whole table. Lookups between names and values use the base-class helpers on that same table.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

using System.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400DS_READ_REPLICAResolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The bag is not read, so the method returns "No" and true on every call.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			{
				value = "No";
				return true;
			}
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			return true;
		}

		/// <summary>
		/// There is no validity filter, so both entries are offered under every technology, in
		/// table order.
		/// </summary>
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

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};

		/// <summary>
		/// Lookups by name or value must match these two entries exactly.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("DEFAULT_DATASTORE", "Default Data Store"),
		};
	}
}
