/*
 * Offers Informix version choices, defaulting to 11. IsValid rejects a value equal to "9", and
 * GetValues passes each table entry through that same check before listing it, so the value list
 * and validation stay consistent.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXINFORMIX_VERSIONResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "11";  return true; }
		/// <summary>
		/// A value comparing equal to "9" is invalid and anything else passes; for example, "11"
		/// and "7_31" are valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{	if(TypedCompare(propertyBag, value, "9") == 0)  return false;
			return true; 
		}
		/// <summary>
		/// The filter calls IsValid on each entry's Value. Since neither "7_31" nor "11" equals
		/// "9", both entries are listed.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{	return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value)); }
		public object GetValueFromName(string name)
		{	return GetValue(m_values, name); }
		public string GetNameFromValue(object value)
		{	return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported()
		{	return false; }
		public string[] GetDependencies()
		{	return null; }
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("7_31", "7.31 to 10.X")
						, new ValuesItem("11", "11 or higher")
						};
	}
}
