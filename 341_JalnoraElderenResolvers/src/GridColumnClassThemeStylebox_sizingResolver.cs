/*
 * Offers inherit, border-box and content-box after an empty first entry; names and values are
 * converted through base helpers that search the same static table.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStylebox_sizingResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("inherit","inherit"),
			new ValuesItem("border-box","border-box"),
			new ValuesItem("content-box","content-box"),
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		/// <summary>
		/// Lookup by value uses the same table as lookup by name, and each entry's two strings are
		/// identical.
		/// </summary>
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
