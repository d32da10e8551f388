/*
 * Resolver whose only rule is its dependencies, returned as one static array shared by every call
 * to GetDependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStylepaddingResolver : GridClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists "padding" itself as well as the four side properties.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"padding", "padding_top", "padding_left", "padding_right", "padding_bottom"
		};
	
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
