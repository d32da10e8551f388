/*
 * Offers one choice from a fixed list of IME mode keywords; GetValues returns the static table
 * regardless of the property bag, and both lookups pass the table to the base helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleime_modeResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Five entries, the empty pair first; each name equals its value, so "inactive" maps to
		/// "inactive".
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("", ""), 
			new ValuesItem("auto", "auto"), 
			new ValuesItem("active", "active"), 
			new ValuesItem("inactive", "inactive"), 
			new ValuesItem("disabled", "disabled"), 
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
