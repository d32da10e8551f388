/*
 * Shows the plain value property for non-date parameters that are not collections. It also shows
 * it for id_DT_BOOLEAN and DT_GEOPOINT even when the collection flag is true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryParameterPropertiesObjectQueryParameterValueResolver : QueryParameterPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"DomainKey", 
			"QueryParameterBasedOn", 
			"QUERYPARAMETERCUSTOMTYPE", 
			"QueryParmIsCollection", 
			"QueryParameterDataTypeInternal"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// For example, DT_NUMERIC with the flag false shows it, and DT_NUMERIC with the flag
			// true hides it in favour of the collection value. DT_GEOPOINT with the flag true
			// still shows it, and DT_DATE always hides it.
			if (base.TypedCompare<string>(propertyBag, "QueryParameterDataTypeInternal", "DT_DATE") == 0 || base.TypedCompare<string>(propertyBag, "QueryParameterDataTypeInternal", "DT_DATETIME") == 0 || (base.TypedCompare<string>(propertyBag, "QueryParameterDataTypeInternal", "id_DT_BOOLEAN") != 0 && base.TypedCompare<string>(propertyBag, "QueryParameterDataTypeInternal", "DT_GEOPOINT") != 0 && base.TypedCompare<bool>(propertyBag, "QueryParmIsCollection", true) == 0))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return QueryParameterPropertiesObjectQueryParameterValueResolver.m_dependencies;
		}
	}
}
