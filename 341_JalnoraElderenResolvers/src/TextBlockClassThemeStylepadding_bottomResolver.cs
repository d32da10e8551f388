/*
 * Adds only GetDependencies, which returns null, so this property declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylepadding_bottomResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
