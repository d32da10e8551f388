/*
 * Offers three choices for an Informix data source (No, Yes, Remove), with Yes as the default. The
 * option is hidden whenever MAIN_DS is false. The value list and both lookups share the static
 * m_values table, and single selection is enforced by returning false for non-exclusive values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXDCL_REF_INT_DBResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "Yes";  return true; }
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
		/// The default "Yes" must match the first argument of an entry, or the name lookups would
		/// not find it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("No", "No")
						, new ValuesItem("Yes", "Yes")
						, new ValuesItem("Remove", "Remove")
						};
		private static string[] m_dependencies = new string[]
						{ "MAIN_DS"
						};
	}
}
