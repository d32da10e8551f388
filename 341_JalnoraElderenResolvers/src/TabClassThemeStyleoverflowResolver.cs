/*
 * Offers one choice from a fixed list of overflow keywords; GetValues returns the static table,
 * and both name-to-value and value-to-name lookups delegate to the base helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleoverflowResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Five entries, the empty pair first; name and value are identical in each, so "hidden"
		/// maps to "hidden".
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("", ""), 
			new ValuesItem("visible", "visible"), 
			new ValuesItem("hidden", "hidden"), 
			new ValuesItem("scroll", "scroll"), 
			new ValuesItem("auto", "auto"), 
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
