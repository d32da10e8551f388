/*
 * Values resolver over five fixed entries, each with identical value and name text. Name and value
 * conversions both delegate to the base lookups on that array. Non-exclusive values are reported
 * as unsupported, and dependencies are null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleclearResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"none", "none"),
			new ValuesItem((object)"left", "left"),
			new ValuesItem((object)"right", "right"),
			new ValuesItem((object)"both", "both")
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
