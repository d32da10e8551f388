/*
 * Declares sd_padding dependent on itself and on its four side properties (top, left, right and
 * bottom) through a static array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_padding
	internal sealed class TabSDClassThemeStylesd_paddingResolver : TabSDClassThemeStyleResourceResolverBase
    {
		public string[] GetDependencies()
		{
		    return m_dependencies;
		}
	        static string[] m_dependencies = { "sd_padding","sd_padding_top","sd_padding_left","sd_padding_right","sd_padding_bottom" };
	}
}
