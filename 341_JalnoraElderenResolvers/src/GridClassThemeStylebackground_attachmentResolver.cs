/*
 * Offers a fixed pick list of an empty entry, "scroll" and "fixed"; lookups from name to value and
 * back run through base helpers over the same static array.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStylebackground_attachmentResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Both strings in each entry are equal, so a name and its value are the same text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
				new ValuesItem("", ""),
				new ValuesItem("scroll", @"scroll"),
				new ValuesItem("fixed", @"fixed")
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
