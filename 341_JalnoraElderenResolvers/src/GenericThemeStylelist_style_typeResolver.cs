/*
 * Offers a fixed list of marker keywords as name/value pairs, each name equal to its value.
 * GetValues returns the static table directly, and the two lookups pass that same table to the
 * inherited GetValue and GetName helpers.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStylelist_style_typeResolver : GenericThemeStyleResourceResolverBase, IValuesResolver {
		/// <summary>
		/// One array for every instance; only names listed here can be matched by the lookups.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("disc", "disc"),
			new ValuesItem("circle", "circle"),
			new ValuesItem("square", "square"),
			new ValuesItem("decimal", "decimal"),
			new ValuesItem("lower-roman", "lower-roman"),
			new ValuesItem("upper-roman", "upper-roman"),
			new ValuesItem("lower-alpha", "lower-alpha"),
		};

		#region IValuesResolver Members

		/// <summary>
		/// The property bag is ignored, so the list is the same for every caller.
		/// </summary>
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
