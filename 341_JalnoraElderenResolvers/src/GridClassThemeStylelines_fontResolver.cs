/*
 * Theme style resolver whose GetDependencies returns a shared one-element array naming lines_font.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStylelines_fontResolver : GridClassThemeStyleResourceResolverBase
		{
				static string[] m_dependencies = new string[]
				{
						"lines_font"
				};
				public string[] GetDependencies()
				{ 
						return m_dependencies;
				}

		}
}
