/*
 * Returns sd_font as this resolver's single dependency name. The array is static and shared by
 * every call.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStylesd_fontResolver: DashboardOptionSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies =
					{
						"sd_font"
					};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
