/*
 * Lists repeat, repeat-x, repeat-y and no-repeat after an empty first entry; GetValueFromName and
 * GetNameFromValue both pass this one static table to base helpers.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStylebackground_repeatResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("repeat","repeat"),
			new ValuesItem("repeat-x","repeat-x"),
			new ValuesItem("repeat-y","repeat-y"),
			new ValuesItem("no-repeat","no-repeat"),
		};
		/// <summary>
		/// Ignores propertyBag and returns the shared static array itself, so every caller gets the
		/// same list.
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
