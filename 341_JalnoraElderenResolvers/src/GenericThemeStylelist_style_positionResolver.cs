/*
 * Offers a three-entry table whose names equal their values. GetValues returns it unchanged, and
 * both lookups pass it to the inherited GetValue and GetName helpers.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStylelist_style_positionResolver : GenericThemeStyleResourceResolverBase, IValuesResolver {
		/// <summary>
		/// Static and shared; listed order is the order callers receive.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("", ""),
			new ValuesItem("inside", "inside"),
			new ValuesItem("outside", "outside"),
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
