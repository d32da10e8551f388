/*
 * Returns null from GetDependencies and takes resource lookup from the base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylerightResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
