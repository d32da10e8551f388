/*
 * Resolver for the help generator language setting; its GetDependencies returns null, so it
 * reports no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpGeneratorLanguageResolver : HELPGENSETTINGSResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
