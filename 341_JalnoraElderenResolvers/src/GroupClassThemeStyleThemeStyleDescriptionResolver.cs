/*
 * Adds nothing beyond the shared resource-manager base except a fixed, static one-entry dependency
 * list that names ThemeStyleName.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal sealed class GroupClassThemeStyleThemeStyleDescriptionResolver : GroupClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "ThemeStyleName" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
