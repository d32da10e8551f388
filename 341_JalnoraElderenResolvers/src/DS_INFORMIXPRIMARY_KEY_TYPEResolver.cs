/*
 * Chooses how an Informix table's key is declared (PK, IDX or CNST), defaulting to PK. The option
 * is hidden when MAIN_DS is false. A single static table serves the value list and both lookups,
 * and only one choice can be selected.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXPRIMARY_KEY_TYPEResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "PK";  return true; }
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
		/// Another resolver's applicability compares PRIMARY_KEY_TYPE against "IDX", so renaming
		/// these codes would change that behaviour.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("PK", "Primary key")
						, new ValuesItem("IDX", "Index")
						, new ValuesItem("CNST", "Constraint")
						};
		private static string[] m_dependencies = new string[]
						{ "MAIN_DS"
						};
	}
}
