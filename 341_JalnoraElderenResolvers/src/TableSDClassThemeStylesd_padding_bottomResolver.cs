/*
 * Inherits the shared ResourceManager lookup and returns null for dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStylesd_padding_bottomResolver : TableSDClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
