/*
 * Registers the MNUOPTION resolvers by property name when constructed. Each Add pairs a name used
 * in MNUOPTIONDefinitionLoader with one resolver instance held by the factory.
 */
namespace Jalnora.Elderen.Resolvers
{
    using Jalnora.Architecture.Common.Objects;

    using Jalnora.Common.Properties;
    
    using Jalnora.Elderen.Common.Resolvers;
    


    /// <summary>
    /// Resolver factory for the MNUOPTION
    /// </summary>
    public sealed class MNUOPTIONPropertyResolverFactory: ResolverFactoryBase
    {
        /// <summary>
        /// Initializes a new instance of the MNUOPTIONPropertyResolverFactory class
        /// </summary>
        public MNUOPTIONPropertyResolverFactory() : base()
        {
            // idMenuOptionDescription is registered twice: here in the custom default map, and
            // below in the basic map. The basic resolver only adds a resource manager and reports
            // null dependencies.
            this.m_CustomDefaultResolver.Add("idMenuOptionDescription",new MenuOptionDescriptionDefaultResolver());
            this.m_BasicResolvers.Add("idMenuOptionDescription",new MNUOPTIONidMenuOptionDescriptionResolver());
            this.m_BasicResolvers.Add("idGenexusObject",new MNUOPTIONidGenexusObjectResolver());
            this.m_BasicResolvers.Add("idMenuOptionCallType",new MNUOPTIONidMenuOptionCallTypeResolver());
            this.m_BasicResolvers.Add("idMenuOptionCode",new MNUOPTIONidMenuOptionCodeResolver());
            // Assigned after the resolvers; it is the context resolver that
            // MNUOPTIONDefinitionLoader passes to the collection through GetContextResolver.
            this.m_ContextResolver = new ContextResolverBase();

            
            
         }

    }
}
