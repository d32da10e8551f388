/*
 * Declares dependencies on border_color itself and on the four side colors. Every call returns the
 * same static array, so all callers share one instance.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyleborder_colorResolver : GenericThemeStyleResourceResolverBase
	{
		static private string[] m_dependencies = new string[] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

}
