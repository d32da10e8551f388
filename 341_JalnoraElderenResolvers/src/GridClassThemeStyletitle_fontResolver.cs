/*
 * Theme style resolver whose GetDependencies returns a shared one-element array naming title_font.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyletitle_fontResolver : GridClassThemeStyleResourceResolverBase
		{
				static string[] m_dependencies = new string[]
				{
						"title_font"
				};
				public string[] GetDependencies()
				{ 
						return m_dependencies;
				}

		}
}
