/*
 * Chooses how a recycle is timed: "1" means by creation time and "2" means by idle time, with "1"
 * as the default. The option is shown only under the same JDBC, PoolRWEnabled and RecycleRW
 * conditions as the minutes setting. The value list and lookups share m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXRecycleRWTypeResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = "1";  return true; }
		/// <summary>
		/// Each test can hide the option on its own. A non-JDBC technology hides it first, and then
		/// either pooling flag being false hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{	if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)  return false;
			if(TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)  return false;
			if(TypedCompare(propertyBag, "RecycleRW", false) == 0)  return false;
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
		/// The default "1" is stored as a string, so it matches the first argument here rather than
		/// an integer.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
						{ new ValuesItem("1", "By creation time")
						, new ValuesItem("2", "By idle time")
						};
		private static string[] m_dependencies = new string[]
						{ "ACCESS_TECHNO"
						, "PoolRWEnabled"
						, "RecycleRW"
						};
	}
}
