/*
 * Unlike the null-returning resolvers beside it, reports one dependency, the name "font", from a
 * shared static array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupItemClassThemeStylefontResolver : ActionGroupItemClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "font" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
