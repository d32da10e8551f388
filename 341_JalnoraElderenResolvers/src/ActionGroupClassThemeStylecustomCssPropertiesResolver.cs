/*
 * A resolver on the shared theme-style base whose GetDependencies returns null.
 */
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupClassThemeStylecustomCssPropertiesResolver : Jalnora.Elderen.Resolvers.ActionGroupClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
