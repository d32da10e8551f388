/*
 * Handles a Yes/No option for an Informix data source that defaults to No and is hidden whenever
 * MAIN_DS compares equal to false. GetValues, GetValueFromName and GetNameFromValue all read the
 * same static m_values table. Because GetNonExclusiveValuesSupported returns false, the choice
 * stays a single entry.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXCOMMENT_ONResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "No";  return true; }
		public bool IsVisible(IPropertyBag propertyBag)
		{	if(TypedCompare(propertyBag, "MAIN_DS", false) == 0)  return false;
			return true; 
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{	return m_values; }
		public object GetValueFromName(string name)
		{	return GetValue(m_values, name); }
		public string GetNameFromValue(object value)
		{	return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported()
		{	return false; }
		public string[] GetDependencies()
		{	return m_dependencies; }
		/// <summary>
		/// The first argument is the stored value, the one the default returns, and the second is
		/// its label; here the two are the same word.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("No", "No")
						, new ValuesItem("Yes", "Yes")
						};
		private static string[] m_dependencies = new string[]
						{ "MAIN_DS"
						};
	}
}
