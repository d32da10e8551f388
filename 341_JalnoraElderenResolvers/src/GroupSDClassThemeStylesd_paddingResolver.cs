/*
 * Lists sd_padding itself and the four side padding properties as its dependencies, five in all,
 * and adds nothing else to the shared base.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStylesd_paddingResolver : GroupSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "sd_padding", "sd_padding_top", "sd_padding_left", "sd_padding_right", "sd_padding_bottom" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
