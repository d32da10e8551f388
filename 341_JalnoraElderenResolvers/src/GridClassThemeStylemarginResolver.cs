/*
 * Resolver whose only rule is its dependencies: the four side properties, returned as one static
 * array shared by every call.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStylemarginResolver : GridClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
			"margin_top", "margin_left", "margin_bottom", "margin_right"
		};
	
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
