/*
 * Offers a single-choice list of two value types, constant and business element, and defaults to
 * the constant id.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryValuePropertiesObjectQueryValueTypeResolver : QueryValuePropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// The first string of each item is the stored id. GetValueFromName and GetNameFromValue
		/// both map through this one table using the base GetValue and GetName.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
																	   new ValuesItem("id_constant", "Constant"), 
																	   new ValuesItem("id_queryelement", "BusinessElement")
																   };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "id_constant";
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return QueryValuePropertiesObjectQueryValueTypeResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(QueryValuePropertiesObjectQueryValueTypeResolver.m_values,name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(QueryValuePropertiesObjectQueryValueTypeResolver.m_values,value);
		}
		/// <summary>
		/// False means only one value type can be selected at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
