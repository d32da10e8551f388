/*
 * Sets the default and visibility of a query parameter's collection flag. The flag defaults to
 * false and is hidden for the Boolean and GeoPoint data types.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryParameterPropertiesObjectQueryParmIsCollectionResolver : Jalnora.Elderen.Resolvers.QueryParameterPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {
			@"QueryParameterBasedOn",
			@"QUERYPARAMETERCUSTOMTYPE",
			@"QueryParameterDataTypeInternal"};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Either match hides it. For example, DT_GEOPOINT fails the first compare but matches
			// the second, so IsVisible returns false, while DT_DATE matches neither and stays
			// visible.
			if (TypedCompare(propertyBag, @"QueryParameterDataTypeInternal", "id_DT_BOOLEAN") == 0 ||
			TypedCompare(propertyBag, @"QueryParameterDataTypeInternal", "DT_GEOPOINT") == 0) 
			return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
