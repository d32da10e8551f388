/*
 * Offers none, left and right after an empty first entry; conversion between names and values is
 * delegated to base helpers that work on that table.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStylefloatResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("none","none"),
			new ValuesItem("left","left"),
			new ValuesItem("right","right"),
		};
		/// <summary>
		/// The property bag is not consulted, so every call returns the same static array.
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
