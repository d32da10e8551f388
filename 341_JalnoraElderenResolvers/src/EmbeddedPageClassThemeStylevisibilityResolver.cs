/*
 * Values resolver over five fixed entries with matching value and name text. Conversions in both
 * directions pass that static array to the base GetValue and GetName. Non-exclusive values are
 * reported as unsupported, and GetDependencies returns null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylevisibilityResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"inherit", "inherit"),
			new ValuesItem((object)"visible", "visible"),
			new ValuesItem((object)"hidden", "hidden"),
			new ValuesItem((object)"collapse", "collapse")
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
