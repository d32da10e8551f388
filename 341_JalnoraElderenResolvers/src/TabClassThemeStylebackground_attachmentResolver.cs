/*
 * Offers one choice from a fixed list of background attachment keywords; GetValues hands back the
 * static table, and name/value lookups pass that table to the base helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylebackground_attachmentResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Name and value match in every entry, so "scroll" maps to "scroll"; the first entry pairs
		/// an empty name with an empty value.
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("", ""), 
			new ValuesItem("scroll", "scroll"), 
			new ValuesItem("fixed", "fixed"), 
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver Members

		public String[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
