/*
 * Adds a sealed resolver on the theme style resource base whose GetDependencies always returns
 * null.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStyleborder_top_left_radiusResolver : ImageClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
