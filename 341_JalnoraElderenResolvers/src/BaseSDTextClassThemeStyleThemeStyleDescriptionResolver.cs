/*
 * Declares, through a static array shared by all instances, that the text style's description
 * depends on ThemeStyleName.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStyleThemeStyleDescriptionResolver : BaseSDTextClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
