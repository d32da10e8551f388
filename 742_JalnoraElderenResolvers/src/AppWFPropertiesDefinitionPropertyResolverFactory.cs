using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Static, lazily created ResourceManager shared by the AppWFProperties resolvers. The
	/// check-then-set is not synchronized.
	/// </summary>
	internal class AppWFPropertiesResourceResolverBase : ResolverBase, IResourceManagerResolver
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
				// Uses the runtime type's assembly, so the first caller's assembly decides where
				// resources are found.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

    #region AppWFProperties
    
    /// <summary>
    /// Description of AppWFPropertiesPWFCallableResolver.
    /// </summary>
    internal sealed class AppWFPropertiesPWFCallableResolver : AppWFPropertiesResourceResolverBase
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
			// PWFCallable has no default, visibility or read-only rule, and nothing makes it
			// re-run.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Permite crear la factoría de resolvers para AppWFProperties.
    /// </summary>
    public sealed class AppWFPropertiesPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase AppWFPropertiesPropertyResolverFactory.
        /// </summary>
        public AppWFPropertiesPropertyResolverFactory()
        {
            // Resolvers básicos
            this.m_BasicResolvers.Add("PWFCallable", new AppWFPropertiesPWFCallableResolver());

            // Resolver de contexto
            this.m_ContextResolver = new ContextResolverBase();

        }
    }
    #endregion
}
