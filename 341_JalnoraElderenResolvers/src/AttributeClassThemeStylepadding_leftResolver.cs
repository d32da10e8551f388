/*
 * Resolver for a theme style attribute that keeps the base-class behaviour; its GetDependencies
 * returns null, so it names no dependent properties.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStylepadding_leftResolver : AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
