/*
 * Resolver for the EMBPAGE title property with a null dependency list; its default is registered
 * separately as TooltipDefaultResolver.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEtitleResolver : HTMLEMBPAGEResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;	    
		}

		#endregion
	}
}
