/*
 * Declares dependencies in a static array that names border_color itself along with the top,
 * right, bottom and left border color properties.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleborder_colorResolver : TabClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		private static String[] m_dependencies = new String[] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };
		public String[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
