/*
 * Folder resolver for design systems that adds nothing to its base except returning null from
 * GetDependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DesignSystemFolderResolver : DesignSystemResourceResolverBase
    {
		#region IResolver Members
		
		
		public string[] GetDependencies()
		{
			return null;
		}
        
		#endregion
	}
}
