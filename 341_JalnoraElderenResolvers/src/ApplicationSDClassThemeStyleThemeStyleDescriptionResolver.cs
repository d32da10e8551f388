/*
 * Resolver that declares ThemeStyleName as its one dependency, returning the same static array on
 * every GetDependencies call.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ApplicationSDClassThemeStyleThemeStyleDescriptionResolver : ApplicationSDClassThemeStyleResourceResolverBase
	{
		readonly private static string[] m_dependencies = new string[] { "ThemeStyleName" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
