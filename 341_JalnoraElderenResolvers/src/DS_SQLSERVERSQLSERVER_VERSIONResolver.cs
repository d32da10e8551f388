/*
 * Resolves SQLSERVER_VERSION as one of four coded versions, defaulting to "10". Two entries carry
 * a "DeprecatedValue" attribute in their item dictionary. There is no visibility or applicability
 * rule and no dependency, and lookups map between codes and display names through m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERSQLSERVER_VERSIONResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default "10" is the code displayed as "2012 or higher".
			value = "10";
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

		#region IResolver Members

		public string[] GetDependencies()
		{
			// Returns null because this property depends on no other property.
			return null;

		}

		#endregion

		/// <summary>
		/// Codes "8" and "100" carry an attribute dictionary with the key "DeprecatedValue" and an
		/// empty value. Codes "9" and "10" carry none.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("8", "2000", new Dictionary<string, string>() { { "DeprecatedValue", "" } }),
			new ValuesItem("9", "2005 to 2008 R2"),
			new ValuesItem("10", "2012 or higher"),
			new ValuesItem("100", "Azure", new Dictionary<string, string>() { { "DeprecatedValue", "" } }),
		};
	}
}
