/*
 * Relies on the shared resource-manager base and declares no dependencies, since GetDependencies
 * returns null.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleThemeGridColumnHeaderClassReferenceResolver: GridColumnClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
