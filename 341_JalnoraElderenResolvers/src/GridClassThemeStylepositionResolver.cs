/*
 * Offers a fixed list of six entries: empty, "static", "relative", "absolute", "fixed" and
 * "inherit"; lookups from name to value and back go through base helpers over the same static
 * array, and no dependencies are declared.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStylepositionResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry passes one string for both arguments, so names and values are identical text,
		/// for example "absolute" on both sides.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
				new ValuesItem("", ""),
				new ValuesItem("static", @"static"),
				new ValuesItem("relative", @"relative"),
				new ValuesItem("absolute", @"absolute"),
				new ValuesItem("fixed", @"fixed"),
				new ValuesItem("inherit", @"inherit")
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
