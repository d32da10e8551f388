/*
 * Basic resolver for APPLICATION_KEY that only returns null dependencies; its default and validity
 * come from the factory's custom resolvers.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DEPLOYAPPLICATION_KEYResolver : DEPLOYResourceResolverBase
	{
		#region IResolver Members
		
		
		public string[] GetDependencies()
		{
			return null;
		}
        
		#endregion
	}
}
