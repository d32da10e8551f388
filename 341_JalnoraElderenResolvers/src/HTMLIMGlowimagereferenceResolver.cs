/*
 * Gives the lowimagereference property a plain resolver with no rules and no dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGlowimagereferenceResolver : HTMLIMGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
