/*
 * Values resolver over five fixed entries, each stored with the same string as value and name.
 * Both conversions pass that static array to the base GetValue and GetName. The list is reported
 * as exclusive, and GetDependencies returns null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleoverflowResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"visible", "visible"),
			new ValuesItem((object)"hidden", "hidden"),
			new ValuesItem((object)"scroll", "scroll"),
			new ValuesItem((object)"auto", "auto")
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
