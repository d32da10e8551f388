/*
 * Values resolver over six fixed entries whose value and name strings are identical. GetValues
 * returns the static array in its declared order. Name and value lookups delegate to the base
 * GetValue and GetName over that same array. Non-exclusive values are unsupported and dependencies
 * are null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylepositionResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"static", "static"),
			new ValuesItem((object)"relative", "relative"),
			new ValuesItem((object)"absolute", "absolute"),
			new ValuesItem((object)"fixed", "fixed"),
			new ValuesItem((object)"inherit", "inherit")
		};

		public IEnumerable<ValuesItem> GetValues( IPropertyBag propertyBag) 
		{
			return m_values;
		}

		public Object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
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
