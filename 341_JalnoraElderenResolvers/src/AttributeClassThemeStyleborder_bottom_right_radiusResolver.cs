/*
 * Resolver for a theme style attribute that inherits its logic from the base class;
 * GetDependencies returns null, so it has no dependencies.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStyleborder_bottom_right_radiusResolver : AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
