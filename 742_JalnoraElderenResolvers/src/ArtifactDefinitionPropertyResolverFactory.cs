using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Static, lazily created ResourceManager shared by the Artifact resolvers. It is not
	/// synchronized.
	/// </summary>
	internal class ArtifactResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		/// <summary>
		/// Null until the first call to GetResourceManager.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager = null;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// The assembly is taken from the runtime type of the first caller.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

    #region Artifact
    
    /// <summary>
    /// Description of ArtifactPWFArtifactNameResolver.
    /// </summary>
    internal sealed class ArtifactPWFArtifactNameResolver : ArtifactResourceResolverBase
    {
		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			// Adds no rule, and nothing causes it to re-run.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Permite crear la factoría de resolvers para Artifact.
    /// </summary>
    public sealed class ArtifactPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase ArtifactPropertyResolverFactory.
        /// </summary>
        public ArtifactPropertyResolverFactory()
        {
            // Resolvers básicos
            this.m_BasicResolvers.Add("PWFArtifactName", new ArtifactPWFArtifactNameResolver());

            // Resolver de contexto
            this.m_ContextResolver = new ContextResolverBase();

        }
    }
    #endregion
}
