/*
 * Offers one choice from a fixed list of box sizing keywords; GetValues returns the static table,
 * and both lookup directions delegate to the base helpers with it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylebox_sizingResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Four entries with identical names and values, so "border-box" maps to "border-box"; the
		/// empty pair is listed first.
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("", ""), 
			new ValuesItem("inherit", "inherit"), 
			new ValuesItem("border-box", "border-box"), 
			new ValuesItem("content-box", "content-box"), 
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
