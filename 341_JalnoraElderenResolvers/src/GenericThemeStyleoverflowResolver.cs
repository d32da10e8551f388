/*
 * Offers a fixed keyword table, each name equal to its value, through IValuesResolver. GetValues
 * returns the static array as is, and both lookups pass that same array to the inherited GetValue
 * and GetName helpers.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStyleoverflowResolver : GenericThemeStyleResourceResolverBase, IValuesResolver {
		/// <summary>
		/// Shared by every instance; changing entries alters both the listed choices and what
		/// lookups match.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("", ""),
			new ValuesItem("visible", "visible"),
			new ValuesItem("hidden", "hidden"),
			new ValuesItem("scroll", "scroll"),
			new ValuesItem("auto", "auto"),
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
