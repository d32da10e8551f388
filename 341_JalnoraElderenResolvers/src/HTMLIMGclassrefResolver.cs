/*
 * Gives the classref property a plain resolver with no rules and no dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGclassrefResolver : HTMLIMGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
