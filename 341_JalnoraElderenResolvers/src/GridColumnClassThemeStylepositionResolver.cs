/*
 * Offers static, relative, absolute, fixed and inherit after an empty first entry;
 * GetValueFromName and GetNameFromValue pass this same static table to base helpers.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStylepositionResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		/// <summary>
		/// Each entry uses one string as both its name and its value.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("static","static"),
			new ValuesItem("relative","relative"),
			new ValuesItem("absolute","absolute"),
			new ValuesItem("fixed","fixed"),
			new ValuesItem("inherit","inherit"),
		};
		/// <summary>
		/// propertyBag is not read, so the six entries are returned unchanged whatever other
		/// properties hold.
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
