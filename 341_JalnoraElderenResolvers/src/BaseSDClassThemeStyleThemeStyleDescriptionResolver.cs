/*
 * Declares that the description depends on ThemeStyleName, through a static array shared by every
 * instance.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDClassThemeStyleThemeStyleDescriptionResolver : BaseSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
