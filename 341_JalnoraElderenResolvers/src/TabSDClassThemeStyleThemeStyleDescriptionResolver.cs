/*
 * Resolver for ThemeStyleDescription. It only declares ThemeStyleName as its single dependency,
 * through a static array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: ThemeStyleDescription
    internal sealed class TabSDClassThemeStyleThemeStyleDescriptionResolver : TabSDClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
	{
	    return m_dependencies;
	}
        static string[] m_dependencies = { "ThemeStyleName" };
    }
}
