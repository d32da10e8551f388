/*
 * Provides the Informix lock-level choice (NONE, PAGE or ROW) with NONE as the default. The list
 * is fixed and reads no other property, so GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXINFX_LOCKResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "NONE";  return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{	return m_values; }
		public object GetValueFromName(string name)
		{	return GetValue(m_values, name); }
		public string GetNameFromValue(object value)
		{	return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported()
		{	return false; }
		/// <summary>
		/// Null signals that no property affects this resolver's default or values.
		/// </summary>
		public string[] GetDependencies()
		{	return null; }
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("NONE", "Do not specify lock level")
						, new ValuesItem("PAGE", "Use page level locking")
						, new ValuesItem("ROW", "Use row level locking")
						};
	}
}
