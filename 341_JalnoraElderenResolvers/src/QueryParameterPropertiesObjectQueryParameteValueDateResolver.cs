/*
 * Shows the date value property only for parameters whose internal data type is DT_DATE or
 * DT_DATETIME and whose collection flag does not compare equal to true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryParameterPropertiesObjectQueryParameteValueDateResolver : QueryParameterPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"QueryParameteValueDate", 
			"DomainKey", 
			"QueryParameterBasedOn", 
			"QUERYPARAMETERCUSTOMTYPE", 
			"QueryParmIsCollection", 
			"QueryParameterDataTypeInternal"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// For example, DT_DATETIME with the flag false shows it, while DT_DATE with the flag
			// true, or DT_NUMERIC, hides it.
			if ((base.TypedCompare<string>(propertyBag, "QueryParameterDataTypeInternal", "DT_DATE") != 0 && base.TypedCompare<string>(propertyBag, "QueryParameterDataTypeInternal", "DT_DATETIME") != 0) || base.TypedCompare<bool>(propertyBag, "QueryParmIsCollection", true) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return QueryParameterPropertiesObjectQueryParameteValueDateResolver.m_dependencies;
		}
	}
}
