/*
 * Offers a fixed choice of scroll or fixed after an empty first entry; name and value conversion
 * is delegated to base helpers that work on the same table.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStylebackground_attachmentResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		/// <summary>
		/// Each entry passes the same string as both arguments, so a name and its value are the
		/// same text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("scroll","scroll"),
			new ValuesItem("fixed","fixed"),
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
