using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Same lazily created, static, unsynchronized ResourceManager pattern as the other resolver
	/// bases. This static field belongs to this class alone.
	/// </summary>
	internal class ActivityDocumentResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		/// <summary>
		/// Shared by all ActivityDocument resolvers; it is null until the first call to
		/// GetResourceManager.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager = null;

		/// <summary>
		/// Returns the same instance on every call after the first, apart from a possible
		/// first-call race between threads.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

    #region ActivityDocument
    
    /// <summary>
    /// Description of ActivityDocumentPWFDocRefResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocRefResolver : ActivityDocumentResourceResolverBase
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
			// This resolver adds no default, visibility or read-only rule. It is registered only
			// so the key has an entry.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityDocumentPWFDocCreateEnabledResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocCreateEnabledResolver : ActivityDocumentResourceResolverBase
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
			// No extra rule. Null dependencies mean it never re-runs when other properties change.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityDocumentPWFDocCreateRequiredResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocCreateRequiredResolver : ActivityDocumentResourceResolverBase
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
			// No extra rule. Null dependencies mean no recalculation is triggered by other
			// properties.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityDocumentPWFDocReadEnabledResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocReadEnabledResolver : ActivityDocumentResourceResolverBase,
    	IDefaultResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Reading is the only document operation enabled by default. The create, update and
			// delete flags have no default resolver.
			value = true;
			return true;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			// No dependencies, so the default of true is fixed and does not react to other
			// properties.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityDocumentPWFDocReadRequiredResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocReadRequiredResolver : ActivityDocumentResourceResolverBase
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
			// No extra rule beyond the base behavior.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityDocumentPWFDocUpdateEnabledResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocUpdateEnabledResolver : ActivityDocumentResourceResolverBase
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
			// No extra rule beyond the base behavior.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityDocumentPWFDocUpdateRequiredResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocUpdateRequiredResolver : ActivityDocumentResourceResolverBase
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
			// No extra rule beyond the base behavior.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityDocumentPWFDocDeleteEnabledResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocDeleteEnabledResolver : ActivityDocumentResourceResolverBase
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
			// No extra rule beyond the base behavior.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityDocumentPWFDocDeleteRequiredResolver.
    /// </summary>
    internal sealed class ActivityDocumentPWFDocDeleteRequiredResolver : ActivityDocumentResourceResolverBase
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
			// No extra rule beyond the base behavior.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Permite crear la factoría de resolvers para ActivityDocument.
    /// </summary>
    public sealed class ActivityDocumentPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase ActivityDocumentPropertyResolverFactory.
        /// </summary>
        public ActivityDocumentPropertyResolverFactory()
        {
            // Resolvers básicos
            this.m_BasicResolvers.Add("PWFDocRef", new ActivityDocumentPWFDocRefResolver());
            // Each key must equal the property name used in
            // ActivityDocumentDefinitionLoader.SetResolvers, or that property gets no resolver.
            this.m_BasicResolvers.Add("PWFDocCreateEnabled", new ActivityDocumentPWFDocCreateEnabledResolver());
            this.m_BasicResolvers.Add("PWFDocCreateRequired", new ActivityDocumentPWFDocCreateRequiredResolver());
            // Only this entry supplies a default value, and it matches DefaultValue = true in the
            // loader.
            this.m_BasicResolvers.Add("PWFDocReadEnabled", new ActivityDocumentPWFDocReadEnabledResolver());
            this.m_BasicResolvers.Add("PWFDocReadRequired", new ActivityDocumentPWFDocReadRequiredResolver());
            this.m_BasicResolvers.Add("PWFDocUpdateEnabled", new ActivityDocumentPWFDocUpdateEnabledResolver());
            this.m_BasicResolvers.Add("PWFDocUpdateRequired", new ActivityDocumentPWFDocUpdateRequiredResolver());
            this.m_BasicResolvers.Add("PWFDocDeleteEnabled", new ActivityDocumentPWFDocDeleteEnabledResolver());
            // The nine keys pair with the nine definitions in the loader. Add or remove them on
            // both sides together.
            this.m_BasicResolvers.Add("PWFDocDeleteRequired", new ActivityDocumentPWFDocDeleteRequiredResolver());

            // Resolver de contexto
            this.m_ContextResolver = new ContextResolverBase();

        }
    }
    #endregion
}
