/*
 * Registers the OPTION resolvers by property name at construction, mirroring
 * MNUOPTIONPropertyResolverFactory but with the OPTION property names.
 */
namespace Jalnora.Elderen.Resolvers
{
    using Jalnora.Architecture.Common.Objects;

    using Jalnora.Common.Properties;
    
    using Jalnora.Elderen.Common.Resolvers;
    


    /// <summary>
    /// Resolver factory for the OPTION
    /// </summary>
    public sealed partial class OPTIONPropertyResolverFactory: ResolverFactoryBase
    {
        /// <summary>
        /// Initializes a new instance of the OPTIONPropertyResolverFactory class
        /// </summary>
        public OPTIONPropertyResolverFactory() : base()
        {
            // Description is registered twice: here in the custom default map, and in the basic
            // map with OPTIONDescriptionResolver, which only adds a resource manager.
            this.m_CustomDefaultResolver.Add("Description",new MenuOptionDescriptionDefaultResolver());
            this.m_BasicResolvers.Add("Description",new OPTIONDescriptionResolver());
            this.m_BasicResolvers.Add("GenexusObject",new OPTIONGenexusObjectResolver());
            this.m_BasicResolvers.Add("GenexusCallType",new OPTIONGenexusCallTypeResolver());
            this.m_BasicResolvers.Add("MenuOptionCode",new OPTIONMenuOptionCodeResolver());
            // Assigned last, as in the other factories; OPTIONDefinitionLoader hands it to the
            // collection.
            this.m_ContextResolver = new ContextResolverBase();

            
            
         }

    }
}
