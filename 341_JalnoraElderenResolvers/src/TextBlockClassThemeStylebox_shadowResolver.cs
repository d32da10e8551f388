/*
 * Returns null from GetDependencies and takes resource lookup from the base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylebox_shadowResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
