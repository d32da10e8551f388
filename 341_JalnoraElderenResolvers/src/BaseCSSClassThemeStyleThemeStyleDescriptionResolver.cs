/*
 * Lists ThemeStyleName as the single dependency of the description property's resolver; the class
 * adds no default, validity or visibility logic of its own.
 */
using Jalnora.Common.Properties;
//#reference_Jalnora.Elderen.Common
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseCSSClassThemeStyleThemeStyleDescriptionResolver : BaseCSSClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = { "ThemeStyleName" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
