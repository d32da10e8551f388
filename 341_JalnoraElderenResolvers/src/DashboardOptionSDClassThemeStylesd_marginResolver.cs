/*
 * Returns the four side names as this margin resolver's dependencies, in the order top, left,
 * bottom, right. The array is static and shared by every call.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStylesd_marginResolver: DashboardOptionSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies =
					{
						"sd_margin_top",
						"sd_margin_left",
						"sd_margin_bottom",
						"sd_margin_right"
					};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
