/*
 * Contributes only a null dependency list on top of the shared resource base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylebackground_positionResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
