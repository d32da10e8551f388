/*
 * Subclasses the theme-style resource resolver base, adding only a GetDependencies method that
 * returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MessagesClassThemeStyletext_shadowResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			
			return null;
		}
	}
}
