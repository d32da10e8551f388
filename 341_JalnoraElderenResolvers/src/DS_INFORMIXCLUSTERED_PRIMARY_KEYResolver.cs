/*
 * Drives a clustered-key option for an Informix data source: a single Yes/No choice that defaults
 * to Yes. It is hidden when MAIN_DS is false and applies only when PRIMARY_KEY_TYPE is IDX. The
 * value list and both name/value lookups read the same static m_values table. m_dependencies names
 * the two properties that the visibility and applicability checks read.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXCLUSTERED_PRIMARY_KEYResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "Yes";  return true; }
		public bool IsVisible(IPropertyBag propertyBag)
		{	if(TypedCompare(propertyBag, "MAIN_DS", false) == 0)  return false;
			return true; 
		}
		/// <summary>
		/// Only the IDX key type makes this option apply, so the PK and CNST key types leave it
		/// inapplicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{	if(TypedCompare(propertyBag, "PRIMARY_KEY_TYPE", "IDX") == 0)  return true;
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
						{ new ValuesItem("Yes", "Clustered")
						, new ValuesItem("No", "Not clustered")
						};
		private static string[] m_dependencies = new string[]
						{ "MAIN_DS"
						, "PRIMARY_KEY_TYPE"
						};
	}
}
