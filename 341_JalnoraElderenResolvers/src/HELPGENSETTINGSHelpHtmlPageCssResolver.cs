/*
 * Gives the CSS name property a resolver with no dependencies and no behaviour beyond its base
 * class.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpHtmlPageCssResolver : HELPGENSETTINGSResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
