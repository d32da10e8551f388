/*
 * Wires each MODEL property name to its resolver when the factory is constructed.
 * MODELDefinitionLoader holds one static instance and passes it to every SetResolvers call. Each
 * Add stores a resolver in the base class's m_BasicResolvers under the same name the loader uses,
 * so the seventeen keys here and the loader's property names must match.
 */
namespace Jalnora.Elderen.Resolvers
{
    using Jalnora.Architecture.Common.Objects;

    using Jalnora.Common.Properties;
    
    using Jalnora.Elderen.Common.Resolvers;
    


    /// <summary>
    /// Resolver factory for the MODEL
    /// </summary>
    public sealed partial class MODELPropertyResolverFactory: ResolverFactoryBase
    {
        /// <summary>
        /// Initializes a new instance of the MODELPropertyResolverFactory class
        /// </summary>
        public MODELPropertyResolverFactory() : base()
        {
            // This resolver only hides the property. The other MODEL resolvers read the model type
            // through Compare with "ModelType" to decide applicability, visibility or validity.
            this.m_BasicResolvers.Add("idModelType",new MODELModelTypeResolver());
            this.m_BasicResolvers.Add("idATTNAME_LEN",new MODELATTNAME_LENResolver());
            this.m_BasicResolvers.Add("idTBLNAME_LEN",new MODELTBLNAME_LENResolver());
            this.m_BasicResolvers.Add("idOBJNAME_LEN",new MODELOBJNAME_LENResolver());
            this.m_BasicResolvers.Add("idUserInterface",new MODELUserInterfaceResolver());
            this.m_BasicResolvers.Add("idLanguage",new MODELLanguageResolver());
            this.m_BasicResolvers.Add("idVersion",new MODELVersionResolver());
            this.m_BasicResolvers.Add("idHasLegacyGenerator",new MODELHasLegacyGeneratorResolver());
            this.m_BasicResolvers.Add("idGeneratedLanguage",new MODELGeneratedLanguageResolver());
            this.m_BasicResolvers.Add("idReorgEnvironment",new MODELReorgEnvironmentResolver());
            this.m_BasicResolvers.Add("idReorgUserInterface",new MODELidReorgUserInterfaceResolver());
            this.m_BasicResolvers.Add("idReorgGeneratedLanguage",new MODELidReorgGeneratedLanguageResolver());
            this.m_BasicResolvers.Add("idDefaultEnvironment",new MODELDefaultEnvironmentResolver());
            this.m_BasicResolvers.Add("idMULTITENANT",new MODELidMULTITENANTResolver());
            // The only resolver here with two dependencies, idReorgGeneratedLanguage and
            // ModelType. Its default is derived from the former.
            this.m_BasicResolvers.Add("idDataSource",new MODELDataSourceResolver());
            this.m_BasicResolvers.Add("idTargetPath",new MODELTargetPathResolver());
            this.m_BasicResolvers.Add("idGenerator",new MODELGeneratorResolver());
            // Assigned after all resolvers; the loader passes the factory's context resolver to
            // the collection at the start of Accept.
            this.m_ContextResolver = new ContextResolverBase();

            
            
         }

    }
}
