/*
 * Values resolver over a fixed four-entry list in which each entry's value and name are the same
 * string. Both conversion methods pass that array to the base GetValue or GetName. The resolver
 * reports non-exclusive values as unsupported and returns null dependencies.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylebox_sizingResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static, so GetValues hands every caller this same array in this order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"inherit", "inherit"),
			new ValuesItem((object)"border-box", "border-box"),
			new ValuesItem((object)"content-box", "content-box")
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
