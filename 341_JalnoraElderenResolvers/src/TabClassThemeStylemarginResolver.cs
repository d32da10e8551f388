/*
 * Declares as dependencies the four per-side margin properties, held in a static array; the margin
 * property itself is not in the list.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylemarginResolver : TabClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		private static String[] m_dependencies = new String[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
		public String[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
