/*
 * Reports ThemeStyleName as the only dependency, returning the same static one-element array on
 * every call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStyleThemeStyleDescriptionResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
