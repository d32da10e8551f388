/*
 * Defines threshold as a single choice from a fixed list of seven levels, OFF through ALL, with
 * OFF as the default. Name and value lookups both go through base-class helpers over that same
 * list, and non-exclusive selection is refused.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed internal class CSHARPCFthresholdResolver :
		CSHARPCFResourceResolverBase,
		IValuesResolver,
		IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = "OFF";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
			return false;
		}

		public string[] GetDependencies() {
			// Null, since neither the list nor the default reads another property.
			return null;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("OFF", "0. Off"),
			new ValuesItem("FATAL", "1. Fatal"),
			new ValuesItem("ERROR", "2. Error"),
			new ValuesItem("WARN", "3. Warn"),
			new ValuesItem("INFO", "4. Info"),
			new ValuesItem("DEBUG", "5. Debug"),
			new ValuesItem("ALL", "6. All"),
		};

	}
}
