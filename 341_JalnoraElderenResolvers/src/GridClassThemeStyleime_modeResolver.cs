/*
 * Offers a fixed list of five entries: empty, "auto", "active", "inactive" and "disabled"; lookups
 * in both directions go through base helpers over the same static array, with no dependencies.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStyleime_modeResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry passes one string for both arguments, so names and values are identical text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
				new ValuesItem("", ""),
				new ValuesItem("auto", @"auto"),
				new ValuesItem("active", @"active"),
				new ValuesItem("inactive", @"inactive"),
				new ValuesItem("disabled", @"disabled")
		};

		/// <summary>
		/// The property bag is ignored, so the list never varies.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
