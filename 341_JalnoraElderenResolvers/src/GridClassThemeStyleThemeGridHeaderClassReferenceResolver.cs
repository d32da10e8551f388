/*
 * Resolver whose default is the fixed class name "TableHeaderText", chosen without reading the
 * property bag; it reports no dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStyleThemeGridHeaderClassReferenceResolver : GridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "TableHeaderText";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
