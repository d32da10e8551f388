/*
 * Offers one choice from a fixed list of background repeat keywords; GetValues returns the static
 * table regardless of the property bag, and both lookups delegate to the base helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylebackground_repeatResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Five entries, each with identical name and value, so "repeat-x" resolves to "repeat-x";
		/// the empty pair comes first.
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("", ""), 
			new ValuesItem("repeat", "repeat"), 
			new ValuesItem("repeat-x", "repeat-x"), 
			new ValuesItem("repeat-y", "repeat-y"), 
			new ValuesItem("no-repeat", "no-repeat"), 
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
