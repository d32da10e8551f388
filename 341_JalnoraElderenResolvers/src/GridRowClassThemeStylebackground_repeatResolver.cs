/*
 * Lists the allowed repeat keywords for its property, led by an empty entry, and maps between
 * names and values by passing this static table to the base helpers; it names no dependencies.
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
	internal sealed class GridRowClassThemeStylebackground_repeatResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
                {
                    new ValuesItem("", ""),
                    new ValuesItem("repeat", "repeat"),
                    new ValuesItem("repeat-x", "repeat-x"),
                    new ValuesItem("repeat-y", "repeat-y"),
                    new ValuesItem("no-repeat", "no-repeat"),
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
			// The reverse of GetValueFromName over the same table; because each entry pairs
			// identical text, the value "repeat-x" goes with the name "repeat-x".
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
