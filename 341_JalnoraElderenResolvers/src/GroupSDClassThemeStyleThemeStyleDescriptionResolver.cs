/*
 * Lists ThemeStyleName as its only dependency and adds no default, validation or choice list to
 * the shared base.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleThemeStyleDescriptionResolver : GroupSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
