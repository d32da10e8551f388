/*
 * Controls the signed setting of a query parameter in the same way as the decimals one. It is
 * read-only once QParmBasedOnHasReference compares equal to true, and visible only for DT_NUMERIC.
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
	internal sealed class QueryParameterPropertiesObjectSignedResolver : Jalnora.Elderen.Resolvers.QueryParameterPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IReadOnlyResolver, Jalnora.Common.Properties.IVisibleResolver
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
			// Any other data type, such as DT_CHARACTER, makes TypedCompare nonzero and hides the
			// setting.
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
