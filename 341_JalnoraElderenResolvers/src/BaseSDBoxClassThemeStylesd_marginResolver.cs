/*
 * Lists the four side margins as dependencies of the composite sd_margin. Unlike the radius list,
 * it does not include sd_margin itself.
 */
using Jalnora.Common.Properties;
//#reference_Jalnora.Elderen.Common
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDBoxClassThemeStylesd_marginResolver : BaseSDBoxClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = { "sd_margin_top", "sd_margin_left", "sd_margin_bottom", "sd_margin_right" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
