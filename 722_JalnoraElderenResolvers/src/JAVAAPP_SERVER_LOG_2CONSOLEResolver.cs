/*
 * Resolves a two-choice property stored as "1" or "0" and shown as Yes or No, defaulting to "0".
 * It is hidden when REMOTE_CALLS is NEVER or GEN_APP_SERVER_LOG is "0". Those two names, the only
 * properties IsVisible reads, make up m_dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAAPP_SERVER_LOG_2CONSOLEResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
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
			if (TypedCompare(propertyBag, "GEN_APP_SERVER_LOG", "0") == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }

		/// <summary>
		/// The stored value comes first and the display name second. GetValueFromName and
		/// GetNameFromValue translate between them through this table.
		/// </summary>
		private static ValuesItem[] m_values ={
				              new ValuesItem("1","Yes"),
				              new ValuesItem("0","No")
			              };
		private static string[] m_dependencies = { "REMOTE_CALLS", "GEN_APP_SERVER_LOG" };
	}
}
