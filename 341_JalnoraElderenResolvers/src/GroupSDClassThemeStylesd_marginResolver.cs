/*
 * Lists the four side margin properties (top, left, bottom and right) as its dependencies and adds
 * nothing else to the shared base.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStylesd_marginResolver : GroupSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "sd_margin_top", "sd_margin_left", "sd_margin_bottom", "sd_margin_right" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
