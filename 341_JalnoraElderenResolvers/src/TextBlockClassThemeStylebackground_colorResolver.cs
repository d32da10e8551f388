/*
 * Returns null from GetDependencies, so there are no dependencies; resource lookup comes from the
 * base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylebackground_colorResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
