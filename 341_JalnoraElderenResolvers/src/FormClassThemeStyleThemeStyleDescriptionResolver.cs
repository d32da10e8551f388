/*
 * Adds only a dependency list naming ThemeStyleName; it supplies no default value, value list or
 * validation of its own.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleThemeStyleDescriptionResolver : FormClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "ThemeStyleName" };
		public string[] GetDependencies() {return m_dependencies;}
	}
}
