/*
 * Declares ThemeStyleName as its single dependency and adds nothing else to the shared resource
 * base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleThemeStyleDescriptionResolver : TableSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies = { "ThemeStyleName" };
	}
}
