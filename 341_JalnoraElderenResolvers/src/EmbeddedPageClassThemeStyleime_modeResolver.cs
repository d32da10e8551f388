/*
 * Values resolver over five fixed entries whose value and name are the same text. GetValueFromName
 * and GetNameFromValue pass that static array to the base GetValue and GetName. Non-exclusive
 * values are unsupported and dependencies are null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleime_modeResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"auto", "auto"),
			new ValuesItem((object)"active", "active"),
			new ValuesItem((object)"inactive", "inactive"),
			new ValuesItem((object)"disabled", "disabled")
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
