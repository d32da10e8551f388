/*
 * Offers none, left, right and both after an empty first entry; GetValueFromName and
 * GetNameFromValue hand this one static table to base helpers.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleclearResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		/// <summary>
		/// Each entry gives the same string twice, so a name and its value are the same text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("none","none"),
			new ValuesItem("left","left"),
			new ValuesItem("right","right"),
			new ValuesItem("both","both"),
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
