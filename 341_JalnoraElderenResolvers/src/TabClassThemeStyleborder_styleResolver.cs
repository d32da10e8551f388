/*
 * Offers one choice from a fixed list of border style keywords; GetValues returns the static table
 * unchanged, and converting a name to a value or back passes that table to the inherited helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleborder_styleResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Ten entries, the empty pair first, then nine keywords; name and value are the same
		/// string in each, so "dashed" maps to "dashed" both ways.
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("", ""), 
			new ValuesItem("none", "none"), 
			new ValuesItem("dotted", "dotted"), 
			new ValuesItem("dashed", "dashed"), 
			new ValuesItem("solid", "solid"), 
			new ValuesItem("double", "double"), 
			new ValuesItem("groove", "groove"), 
			new ValuesItem("ridge", "ridge"), 
			new ValuesItem("inset", "inset"), 
			new ValuesItem("outset", "outset"), 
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
		/// <summary>
		/// Returning false marks the list as exclusive: a property holds one of these entries, not
		/// a combination.
		/// </summary>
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
