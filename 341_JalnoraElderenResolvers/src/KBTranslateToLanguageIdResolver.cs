/*
 * Implements no rule interfaces beyond its base, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBTranslateToLanguageIdResolver : KBResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
