/*
 * Offers eight keywords after an empty first entry: none, disc, circle, square, decimal,
 * lower-roman, upper-roman and lower-alpha. Both conversion methods search this one static table
 * through base helpers.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStylelist_style_typeResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("none","none"),
			new ValuesItem("disc","disc"),
			new ValuesItem("circle","circle"),
			new ValuesItem("square","square"),
			new ValuesItem("decimal","decimal"),
			new ValuesItem("lower-roman","lower-roman"),
			new ValuesItem("upper-roman","upper-roman"),
			new ValuesItem("lower-alpha","lower-alpha"),
		};
		/// <summary>
		/// propertyBag is ignored, so every caller gets the nine entries in the order written here.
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
