/*
 * Inherits the shared ResourceManager lookup and reports no dependencies by returning null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleSDDragOverClassReferenceResolver : TableSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
