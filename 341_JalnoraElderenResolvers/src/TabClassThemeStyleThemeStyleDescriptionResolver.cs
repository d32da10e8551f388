/*
 * Declares one dependency, ThemeStyleName, kept in a static array that every instance returns; it
 * supplies no default, values or validation.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleThemeStyleDescriptionResolver : TabClassThemeStyleResourceResolverBase
	{
		private static String[] m_dependencies = new String[] { "ThemeStyleName" };
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
