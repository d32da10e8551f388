/*
 * Inherits the shared ResourceManager lookup and returns null for dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStylebackground_colorResolver : TableSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
