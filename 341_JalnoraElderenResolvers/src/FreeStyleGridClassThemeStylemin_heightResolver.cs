/*
 * Declares no dependencies for min height and otherwise relies on inheritance.
 */
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FreeStyleGridClassThemeStylemin_heightResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
