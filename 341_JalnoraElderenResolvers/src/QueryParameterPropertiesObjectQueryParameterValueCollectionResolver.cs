/*
 * Shows the collection value property only when the collection flag compares equal to true and the
 * internal data type is neither id_DT_BOOLEAN nor DT_GEOPOINT.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryParameterPropertiesObjectQueryParameterValueCollectionResolver : QueryParameterPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"QueryParameterValueCollection", 
			"DomainKey", 
			"QueryParameterBasedOn", 
			"QUERYPARAMETERCUSTOMTYPE", 
			"QueryParmIsCollection", 
			"QueryParameterDataTypeInternal"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// For example, DT_NUMERIC with the flag true shows it, while id_DT_BOOLEAN with the
			// flag true, or any type with the flag false, hides it.
			if (base.TypedCompare<string>(propertyBag, "QueryParameterDataTypeInternal", "id_DT_BOOLEAN") == 0 || base.TypedCompare<string>(propertyBag, "QueryParameterDataTypeInternal", "DT_GEOPOINT") == 0 || base.TypedCompare<bool>(propertyBag, "QueryParmIsCollection", true) != 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return QueryParameterPropertiesObjectQueryParameterValueCollectionResolver.m_dependencies;
		}
	}
}
