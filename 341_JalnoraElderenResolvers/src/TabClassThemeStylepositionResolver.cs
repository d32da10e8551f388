/*
 * Offers one choice from a fixed list of position keywords; GetValues returns the static table
 * regardless of the property bag, and both lookups pass that table to the inherited helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylepositionResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Six entries with the empty pair first; each name equals its value, so "absolute" maps to
		/// "absolute".
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("", ""), 
			new ValuesItem("static", "static"), 
			new ValuesItem("relative", "relative"), 
			new ValuesItem("absolute", "absolute"), 
			new ValuesItem("fixed", "fixed"), 
			new ValuesItem("inherit", "inherit"), 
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
