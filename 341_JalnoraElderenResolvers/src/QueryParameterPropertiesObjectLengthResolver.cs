/*
 * Controls when a query parameter's length can be edited or seen. It is read-only once
 * QParmBasedOnHasReference compares equal to true, and visible only for numeric and character data
 * types.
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
	internal sealed class QueryParameterPropertiesObjectLengthResolver : Jalnora.Elderen.Resolvers.QueryParameterPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IReadOnlyResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {
			@"QUERYPARAMETERCUSTOMTYPE",
			@"QueryParameterDataTypeInternal",
			@"QParmBasedOnHasReference"};
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"QParmBasedOnHasReference", true) == 0)
			return true;
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Both comparisons must miss before it is hidden. For example, DT_VARCHAR differs from
			// both DT_NUMERIC and DT_CHARACTER, so the length is hidden, while DT_CHARACTER makes
			// the second compare zero and keeps it visible.
			if (TypedCompare(propertyBag, @"QueryParameterDataTypeInternal", "DT_NUMERIC") != 0 &&
			TypedCompare(propertyBag, @"QueryParameterDataTypeInternal", "DT_CHARACTER") != 0) 
			return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
