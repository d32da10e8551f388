namespace Jalnora.Elderen.Resolvers
{
    using System.Resources;
    
    using Jalnora.Common.Properties;
    
    using Jalnora.Elderen.Common.Resolvers;
    
    
    /// <summary>
    /// Implementation (based upon resources) of MODEL
    /// ResolverBase.
    /// </summary>
    internal partial class MODELResourceResolverBase: ResolverBase, IResourceManagerResolver
    {
        
        /// <summary>
        /// Shared by all MODEL resolvers and created on first access.
        /// </summary>
        static ResourceManager m_ResourceManager;
        
        /// <summary>
        /// Get the resolver's resource manager.
        /// </summary>
        /// <returns>Object that give access to the resources.</returns>
        public ResourceManager GetResourceManager()
        {
            // Lazy creation with no lock; a race can only create a duplicate manager.
            if(m_ResourceManager == null)
            {
                // The base name resolves against the assembly of the concrete resolver type.
                m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
            }
            
            return m_ResourceManager;
        }
    }
}
