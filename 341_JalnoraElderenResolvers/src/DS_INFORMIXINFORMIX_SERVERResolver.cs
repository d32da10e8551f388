/*
 * Handles the Informix server kind (ol or se), defaulting to ol. It applies only when
 * ACCESS_TECHNO is EMBEDDED_SQL or JDBC. The values and both lookups share m_values, and
 * ACCESS_TECHNO is declared as a dependency because the applicability check reads it.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXINFORMIX_SERVERResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "ol";  return true; }
		/// <summary>
		/// The two checks are tried in turn: EMBEDDED_SQL or JDBC returns true, and any other
		/// technology, such as ODBC, falls through to false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{	if(TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)  return true;
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)  return true;
			return false; 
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
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("ol", "On Line")
						, new ValuesItem("se", "Standard Engine")
						};
		private static string[] m_dependencies = new string[]
						{ "ACCESS_TECHNO"
						};
	}
}
