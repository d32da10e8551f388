/*
 * Implements only the inherited base contract, adding no default, visibility or value rules, and
 * returns null for its dependencies.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEServicesURLResolver : SMARTDEVICEResourceResolverBase
	{
		public string[] GetDependencies ()
		{
			return null;
		}
	}
}
