/*
 * Resolves a hidden property with a one-entry value table, defaulting to that entry's stored
 * value. No other property is read, so GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAPlatformResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idPlatform_SunSDK";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) { return false; }

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }

		/// <summary>
		/// With a single entry, GetValues offers exactly one choice, and it matches the default.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idPlatform_SunSDK", "Sun SDK") };		
	}
}
