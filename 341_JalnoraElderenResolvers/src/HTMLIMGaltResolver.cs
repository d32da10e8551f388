/*
 * Gives the alt property a resolver with no extra rules and no dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGaltResolver : HTMLIMGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
