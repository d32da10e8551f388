/*
 * Declares sd_margin dependent on its four side properties. Unlike the sd_padding list, this one
 * does not include the property itself.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_margin
	internal sealed class TabSDClassThemeStylesd_marginResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return m_dependencies;
		}
	        static string[] m_dependencies = { "sd_margin_top","sd_margin_left","sd_margin_bottom","sd_margin_right" };
	}
}
