/*
 * Names no dependencies and implements no default, visibility or value interfaces.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCSPC_WARNINGS_DISABLEDResolver : PRCResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
