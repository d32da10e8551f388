/*
 * Resolves a "1"/"0" property shown as Yes/No, defaulting to "0", and hidden when REMOTE_CALLS is
 * NEVER. JAVAAPP_SERVER_LOG_2CONSOLEResolver and JAVAORB_LOGResolver hide their own properties
 * when this one is "0", so they compare its stored value, not its display name.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAGEN_APP_SERVER_LOGResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "NEVER") == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }

		/// <summary>
		/// The stored value comes first, and other resolvers test against "0", not "No".
		/// </summary>
		private static ValuesItem[] m_values ={
				              new ValuesItem("1","Yes"),
				              new ValuesItem("0","No")
			              };

		private static string[] m_dependencies = { "REMOTE_CALLS" };
	}
}
