/*
 * Controls when the decimals setting of a query parameter can be edited or seen. It turns
 * read-only once QParmBasedOnHasReference compares equal to true, and is visible only for the
 * DT_NUMERIC data type; both checks use the base TypedCompare and treat zero as a match.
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
	internal sealed class QueryParameterPropertiesObjectDecimalsResolver : Jalnora.Elderen.Resolvers.QueryParameterPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IReadOnlyResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		/// <summary>
		/// Lists four names, two of which, QUERYPARAMETERCUSTOMTYPE and Length, are not read by the
		/// checks below.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			@"QUERYPARAMETERCUSTOMTYPE",
			@"Length",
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
			if (TypedCompare(propertyBag, @"QueryParameterDataTypeInternal", "DT_NUMERIC") != 0) 
			return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
