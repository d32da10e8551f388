/*
 * Declares "font" as its only dependency, returning the same static array on every call.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylefontResolver : TabPageClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[]
		{
			"font"
		};
		public string[] GetDependencies()
		{
			return TabPageClassThemeStylefontResolver.m_dependencies;
		}
	}
}
