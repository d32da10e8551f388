/*
 * Provides the Informix isolation-level choice from a fixed four-entry table, defaulting to CR.
 * The list does not vary with the property bag, and lookups go through the base GetValue and
 * GetName over the same table.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXISOLATION_LEVELResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "CR";  return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{	return m_values; }
		public object GetValueFromName(string name)
		{	return GetValue(m_values, name); }
		public string GetNameFromValue(object value)
		{	return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported()
		{	return false; }
		public string[] GetDependencies()
		{	return null; }
		/// <summary>
		/// The first argument of each entry is a short code, and the second is its label.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("CR", "Read Committed")
						, new ValuesItem("UR", "Read Uncommitted")
						, new ValuesItem("RR", "Repeatable Read")
						, new ValuesItem("SE", "Serializable")
						};
	}
}
