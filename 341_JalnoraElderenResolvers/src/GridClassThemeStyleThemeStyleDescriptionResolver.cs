/*
 * Resolver whose only rule is one dependency, "ThemeStyleName", returned as the same static array
 * on every call.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStyleThemeStyleDescriptionResolver : GridClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
			"ThemeStyleName"
		};
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
