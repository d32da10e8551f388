/*
 * Restricts its property to a static list of clearing keywords, an empty entry, "none", "left",
 * "right" and "both", each stored under the same text it shows, and resolves names and values
 * through the base helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStyleclearResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The empty entry comes first so that the property can stay unset; the other four entries
		/// follow in a fixed order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
                {
                    new ValuesItem("", ""),
                    new ValuesItem("none", "none"),
                    new ValuesItem("left", "left"),
                    new ValuesItem("right", "right"),
                    new ValuesItem("both", "both"),
                };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			// Only one of the listed entries may be chosen at a time.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
