/*
 * Resolves ISOLATION_LEVEL as one of four coded values, defaulting to "CR". It implements no
 * visibility or applicability check and depends on no other property. Codes and their display
 * names are mapped both ways through m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERISOLATION_LEVELResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the code "CR", which the table shows as "Read Committed".
			value = "CR";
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
			// Returns null rather than an empty array, because no other property affects this one.
			return null;

		}

		#endregion

		/// <summary>
		/// The two-letter codes are the stored values, and the longer strings are what is shown.
		/// For example, GetNameFromValue("RR") is resolved through this table against the
		/// "Repeatable Read" entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("CR", "Read Committed"),
			new ValuesItem("UR", "Read Uncommitted"),
			new ValuesItem("RR", "Repeatable Read"),
			new ValuesItem("SE", "Serializable")
		};
	}
}
