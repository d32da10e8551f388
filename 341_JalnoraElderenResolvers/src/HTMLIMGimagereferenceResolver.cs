/*
 * Gives the imagereference property a plain resolver with no rules and no dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGimagereferenceResolver : HTMLIMGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
