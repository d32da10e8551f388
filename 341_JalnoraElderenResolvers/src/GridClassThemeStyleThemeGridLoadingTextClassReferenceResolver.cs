/*
 * Resolver whose default is the fixed class name "GridLoadingText", chosen without reading the
 * property bag; it reports no dependencies at all.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStyleThemeGridLoadingTextClassReferenceResolver : GridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GridLoadingText";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
