/*
 * Offers a fixed list of nine entries, an empty one followed by eight marker keywords from "none"
 * to "lower-alpha"; lookups in both directions go through base helpers over the same static array,
 * and no dependencies are declared.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStylelist_style_typeResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Unsorted, so callers enumerating GetValues see this order; each entry passes one string
		/// for both arguments, so names and values match.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
				new ValuesItem("", ""),
				new ValuesItem("none", @"none"),
				new ValuesItem("disc", @"disc"),
				new ValuesItem("circle", @"circle"),
				new ValuesItem("square", @"square"),
				new ValuesItem("decimal", @"decimal"),
				new ValuesItem("lower-roman", @"lower-roman"),
				new ValuesItem("upper-roman", @"upper-roman"),
				new ValuesItem("lower-alpha", @"lower-alpha")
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
