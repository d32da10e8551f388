/*
 * Offers a two-entry list, empty or "inset", so the property either carries that one keyword or
 * nothing; lookups both ways use base helpers over the static array.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStyleboxshadow_insetResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry passes one string for both arguments, so names and values are identical text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
				new ValuesItem("", ""),
				new ValuesItem("inset", @"inset")
		};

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
