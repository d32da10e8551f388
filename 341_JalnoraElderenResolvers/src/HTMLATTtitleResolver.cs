/*
 * Resolver for the title property that adds no interfaces and reports null dependencies.
 */
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTtitleResolver: HTMLATTResourceResolverBase
	{
		public string[] GetDependencies() => null;		
	}
}
