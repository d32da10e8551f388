/*
 * Theme style resolver inheriting its behaviour, with GetDependencies returning null from its own
 * override.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStylemax_widthResolver : AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
