namespace Jalnora.Elderen.Resolvers
{
    using System.Resources;
    
    using Jalnora.Common.Properties;
    
    using Jalnora.Elderen.Common.Resolvers;
    
    
    /// <summary>
    /// Implementation (based upon resources) of idMenuOptionDescriptionResolver
    /// ResolverBase.
    /// </summary>
    internal class OPTIONResourceResolverBase: ResolverBase, IResourceManagerResolver
    {
        
        /// <summary>
        /// Static, so every OPTION resolver shares one resource manager, created lazily.
        /// </summary>
        static ResourceManager m_ResourceManager;
        
        /// <summary>
        /// Get the resolver's resource manager.
        /// </summary>
        /// <returns>Object that give access to the resources.</returns>
        public ResourceManager GetResourceManager()
        {
            // The lazy creation has no lock, so concurrent first calls may each create a manager;
            // the last one stored wins.
            if(m_ResourceManager == null)
            {
                // The base name must match the embedded resource in the assembly of the concrete
                // resolver type.
                m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
            }
            
            return m_ResourceManager;
        }
    }
    
    /// <summary>
    /// Resolver for idMenuOptionDescription property.
    /// </summary>
    internal sealed class OPTIONDescriptionResolver: OPTIONResourceResolverBase
    {
    }
    
    /// <summary>
    /// Resolver for idGenexusObject property.
    /// </summary>
    internal sealed class OPTIONGenexusObjectResolver: OPTIONResourceResolverBase
    {
    }
}
