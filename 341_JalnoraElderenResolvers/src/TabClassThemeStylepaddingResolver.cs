/*
 * Declares dependencies in a static array that names padding itself along with the top, left,
 * right and bottom padding properties.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylepaddingResolver : TabClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		private static String[] m_dependencies = new String[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
		public String[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
