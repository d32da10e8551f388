/*
 * Adds a sealed resolver on the theme style resource base whose GetDependencies returns a static
 * one-element array naming font.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStylefontResolver : ImageClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "font" };
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
