namespace Jalnora.Elderen.Resolvers
{
    using System.Resources;
    
    using Jalnora.Common.Properties;
    
    using Jalnora.Elderen.Common.Resolvers;
    
    
    /// <summary>
    /// Implementation (based upon resources) of MNUOPTION
    /// ResolverBase.
    /// </summary>
    internal class MNUOPTIONResourceResolverBase: ResolverBase, IResourceManagerResolver
    {
        
        /// <summary>
        /// One manager shared by all MNUOPTION resolvers, created on first use.
        /// </summary>
        static ResourceManager m_ResourceManager;
        
        /// <summary>
        /// Get the resolver's resource manager.
        /// </summary>
        /// <returns>Object that give access to the resources.</returns>
        public ResourceManager GetResourceManager()
        {
            // The null check has no lock; concurrent first calls may create more than one manager.
            if(m_ResourceManager == null)
            {
                // The manager is looked up in the assembly of the runtime type, which is this
                // assembly for the shown subclasses.
                m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
            }
            
            return m_ResourceManager;
        }
    }
    
    /// <summary>
    /// Resolver for idMenuOptionDescription property.
    /// </summary>
    internal sealed class MNUOPTIONidMenuOptionDescriptionResolver: MNUOPTIONResourceResolverBase
    {
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            // null means this resolver depends on no other property.
            return null;
        }
    }
    
    /// <summary>
    /// Resolver for idGenexusObject property.
    /// </summary>
    internal sealed class MNUOPTIONidGenexusObjectResolver: MNUOPTIONResourceResolverBase
    {
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            // No dependencies, so nothing triggers this resolver to re-evaluate.
            return null;
        }
    }
}
