/*
 * Adds no behaviour beyond a static dependency list that names the top, left, bottom and right
 * margin properties, in that order.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal sealed class GroupClassThemeStylemarginResolver : GroupClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
