/*
 * Offers four choices, UMPV, Default, Natural and Outer, with UMPV as the default. The base
 * GetValue and GetName helpers map between names and values over the static array.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPJOIN_TYPEResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// Default, meaning the server's default, is a separate entry from UMPV, which means the
		/// environment property value, so the two must not be confused when mapping names.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Default", "Use default for server"),
			new ValuesItem("Natural", "Natural join"),
			new ValuesItem("Outer", "Outer join")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is UMPV, not the Default entry.
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
