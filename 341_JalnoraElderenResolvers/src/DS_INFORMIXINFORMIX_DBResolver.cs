/*
 * Supplies a fixed list of three Informix database modes (ANSI, Logged, NotLogged) with ANSI as
 * the default. No check here reads another property, so the list never varies with the property
 * bag.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXINFORMIX_DBResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "ANSI";  return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{	return m_values; }
		public object GetValueFromName(string name)
		{	return GetValue(m_values, name); }
		public string GetNameFromValue(object value)
		{	return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported()
		{	return false; }
		/// <summary>
		/// Returns null rather than an empty array because nothing in this resolver depends on
		/// another property.
		/// </summary>
		public string[] GetDependencies()
		{	return null; }
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("ANSI", "ANSI")
						, new ValuesItem("Logged", "Logged")
						, new ValuesItem("NotLogged", "Not Logged")
						};
	}
}
