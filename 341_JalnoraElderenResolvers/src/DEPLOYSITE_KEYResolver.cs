/*
 * Basic resolver for SITE_KEY that only returns null dependencies; its default, validity and
 * visibility come from custom resolvers in the factory.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DEPLOYSITE_KEYResolver : DEPLOYResourceResolverBase
	{
		#region IResolver Members
		
		
		public string[] GetDependencies()
		{
			return null;
		}
        
		#endregion
	}
}
