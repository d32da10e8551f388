/*
 * Supplies a fixed three-way choice of idOnline, idOffline and idInherit, defaulting to idOnline.
 * Name and value conversion goes through the base class helpers over the static table, with no
 * dependencies.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCidConnectivitySupportResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the first entry's code exactly as written.
			value = "idOnline";
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idOnline", "Online"),
			new ValuesItem("idOffline", "Offline"),
			new ValuesItem("idInherit", "Inherit")
		};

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
			return null;
		}
	}
}
