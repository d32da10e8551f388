/*
 * Offers a fixed list of five entries: empty, "repeat", "repeat-x", "repeat-y" and "no-repeat";
 * lookups both ways use base helpers over the static array, and no dependencies are declared.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStylebackground_repeatResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry passes one string for both arguments, so names and values are identical text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
				new ValuesItem("", ""),
				new ValuesItem("repeat", @"repeat"),
				new ValuesItem("repeat-x", @"repeat-x"),
				new ValuesItem("repeat-y", @"repeat-y"),
				new ValuesItem("no-repeat", @"no-repeat")
		};

		/// <summary>
		/// The property bag is ignored, so every caller gets the same list.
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
