/*
 * Gives this theme style property the string (none) as its default, always reported as available,
 * and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleThemeTransformationReferenceResolver : GroupSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "(none)";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
