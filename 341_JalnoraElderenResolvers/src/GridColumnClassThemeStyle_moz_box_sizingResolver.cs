/*
 * Offers a fixed choice of content-box, border-box and padding-box after an empty first entry;
 * names and values are converted through base helpers that work on this same table.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyle_moz_box_sizingResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("content-box","content-box"),
			new ValuesItem("border-box","border-box"),
			new ValuesItem("padding-box","padding-box"),
		};
		/// <summary>
		/// propertyBag is not read, so the list never changes with other settings.
		/// </summary>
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
