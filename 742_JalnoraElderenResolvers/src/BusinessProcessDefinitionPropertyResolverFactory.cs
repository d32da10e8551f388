using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class ActivityResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		/// <summary>
		/// One manager shared by every resolver derived from this base, because the field is
		/// static. It is created on first request.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager = null;

		public System.Resources.ResourceManager GetResourceManager()
		{
			// There is no lock here, so two threads can each build a manager and the last
			// assignment is kept. Both use the same base name, so either one resolves the same
			// strings.
			if (m_ResourceManager == null)
			{
				// The runtime type's assembly is used, so resources are looked up in the assembly
				// of the first resolver that asks, and every later caller reuses that manager.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

    #region Activity
    
    /// <summary>
    /// Description of ActivityResolversTriggerResolver.
    /// </summary>
    internal sealed class ActivityResolversTriggerResolver : ActivityResourceResolverBase,
    	IVisibleResolver
    {
		#region IVisibleResolver Members

		/// <summary>
		/// Always hidden in the property editor, whatever the bag holds.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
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
			// Null means no other property's change causes this resolver to run again.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityPWFTaskNameResolver.
    /// </summary>
    internal sealed class ActivityPWFTaskNameResolver : ActivityResourceResolverBase, 
	    IDefaultResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The empty string matches the DefaultValue the loader sets on PWFTaskName. Change
			// both together so the editor and the definition agree.
			value = "";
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
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of ActivityPWFTaskDscResolver.
    /// </summary>
    internal sealed class ActivityPWFTaskDscResolver : ActivityResourceResolverBase,
    	IDefaultResolver, 
    	IVisibleResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the empty DefaultValue the loader sets on PWFTaskDsc.
			value = "";
			return true;
		}
		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The description always has a default but is never shown, so users cannot edit it
			// here.
			return false;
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
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Permite crear la factoría de resolvers para Activity.
    /// </summary>
    public sealed class ActivityPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase ActivityPropertyResolverFactory.
        /// </summary>
        public ActivityPropertyResolverFactory()
        {
            // Resolvers básicos
            this.m_BasicResolvers.Add("ResolversTrigger", new ActivityResolversTriggerResolver());
            // The keys must match the property names the loader passes to SetResolvers. An
            // unmatched key leaves that property without these rules.
            this.m_BasicResolvers.Add("PWFTaskName", new ActivityPWFTaskNameResolver());
            // Adding the same key twice throws if m_BasicResolvers is a Dictionary, because it is
            // filled with Add.
            this.m_BasicResolvers.Add("PWFTaskDsc", new ActivityPWFTaskDscResolver());

            // Resolver de contexto
            this.m_ContextResolver = new ContextResolverBase();

        }
    }
    #endregion
}
