/*
 * Offers one choice from a fixed list of float keywords; GetValues returns the static table, and
 * name/value conversion delegates to the base helpers with that table.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylefloatResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Four entries, the empty pair first; name and value match in each, so "left" maps to
		/// "left".
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("", ""), 
			new ValuesItem("none", "none"), 
			new ValuesItem("left", "left"), 
			new ValuesItem("right", "right"), 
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
