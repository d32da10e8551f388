/*
 * Offers visible, hidden, scroll and auto after an empty first entry; conversion in both
 * directions goes through base helpers that work on this one table.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleoverflowResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		/// <summary>
		/// Every entry repeats a single string, so names and values are the same text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("visible","visible"),
			new ValuesItem("hidden","hidden"),
			new ValuesItem("scroll","scroll"),
			new ValuesItem("auto","auto"),
		};
		/// <summary>
		/// propertyBag is ignored.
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
