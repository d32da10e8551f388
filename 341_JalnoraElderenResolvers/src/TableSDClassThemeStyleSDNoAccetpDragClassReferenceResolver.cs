/*
 * Inherits the shared ResourceManager lookup and reports no dependencies, returning null from
 * GetDependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleSDNoAccetpDragClassReferenceResolver : TableSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
