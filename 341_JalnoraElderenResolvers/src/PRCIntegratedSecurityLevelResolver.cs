/*
 * Supplies only the value list for the integrated security level; it implements no default,
 * visibility or read-only rule. The stored values "SecurityNone", "SecurityLow" and "SecurityHigh"
 * are shown as None, Authentication and Authorization. Mapping in either direction goes through
 * the base GetValue and GetName over m_values. GetDependencies returns null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCIntegratedSecurityLevel_Resolver.
	/// </summary>
	internal sealed class PRCIntegratedSecurityLevelResolver : PRCResourceResolverBase,
		IValuesResolver
	{
		/// <summary>
		/// The order here is the order GetValues hands back, since the array itself is returned.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("SecurityNone", "None"),
			new ValuesItem("SecurityLow", "Authentication"),
			new ValuesItem("SecurityHigh", "Authorization")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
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
