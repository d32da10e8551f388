/*
 * Offers a fixed keyword table, each name equal to its value, through IValuesResolver. GetValues
 * returns the static array, and name-to-value and value-to-name lookups pass that same array to
 * the inherited GetValue and GetName helpers.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStyleime_modeResolver : GenericThemeStyleResourceResolverBase, IValuesResolver {
		/// <summary>
		/// Shared by all instances; entry order is the order GetValues yields to callers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("", ""),
			new ValuesItem("auto", "auto"),
			new ValuesItem("active", "active"),
			new ValuesItem("inactive", "inactive"),
			new ValuesItem("disabled", "disabled"),
		};

		#region IValuesResolver Members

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
			return null;
		}

		#endregion
	}
}
