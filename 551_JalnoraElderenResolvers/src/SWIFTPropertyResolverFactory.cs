/*
 * Builds the SWIFT resolver set. The constructor registers one resolver instance per property name
 * in the inherited m_BasicResolvers table, adds a separate default resolver for
 * SD_GENERATOR_ENABLED, and sets the context resolver last. The keys are property names:
 * FIRST_WD_DATEPICKER and WNUM_DATEPICKER name idUSE_WEB_DATEPICKER in GetDependencies, and that
 * key is registered here as well.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Default;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction).
	/// </summary>
	public sealed class SWIFTPropertyResolverFactory : ResolverFactoryBase
    {
		public SWIFTPropertyResolverFactory()
		{
            m_BasicResolvers.Add("MAIN_GEN", new SWIFTMAIN_GENResolver());
            m_BasicResolvers.Add("MAIN_DBMS", new SWIFTMAIN_DBMSResolver());
            m_BasicResolvers.Add("IS_WEB_GEN", new SWIFTIS_WEB_GENResolver());
            m_BasicResolvers.Add("HelpKeyword", new SWIFTHelpKeywordResolver());
            // SWIFTSD_GENERATOR_ENABLEDResolver implements no IDefaultResolver.
            // SD_GENERATOR_ENABLED is the only name that also gets an entry in
            // m_CustomDefaultResolver, here SDGeneratorEnabledDefaultResolver.
            m_CustomDefaultResolver.Add("SD_GENERATOR_ENABLED", new SDGeneratorEnabledDefaultResolver());
            m_BasicResolvers.Add("SD_GENERATOR_ENABLED", new SWIFTSD_GENERATOR_ENABLEDResolver());
            m_BasicResolvers.Add("DECIMAL_MATH", new SWIFTDECIMAL_MATHResolver());
            m_BasicResolvers.Add("COMMITMENT", new SWIFTCOMMITMENTResolver());
            m_BasicResolvers.Add("INITIALIZE_NEW", new SWIFTINITIALIZE_NEWResolver());
            m_BasicResolvers.Add("idUSE_WEB_DATEPICKER", new SWIFTidUSE_WEB_DATEPICKERResolver());
            m_BasicResolvers.Add("WNUM_DATEPICKER", new SWIFTWNUM_DATEPICKERResolver());
            m_BasicResolvers.Add("FIRST_WD_DATEPICKER", new SWIFTFIRST_WD_DATEPICKERResolver());
            m_BasicResolvers.Add("CTOD_FMT", new SWIFTCTOD_FMTResolver());
            m_BasicResolvers.Add("YEAR_LIMIT", new SWIFTYEAR_LIMITResolver());
            m_BasicResolvers.Add("BLANK_EMPTY_DATE", new SWIFTBLANK_EMPTY_DATEResolver());
			m_BasicResolvers.Add("ReorganizationOptions", new SWIFTReorganizationOptionsResolver());
			m_BasicResolvers.Add("CreateDataBaseOptions", new SWIFTCreateDataBaseOptionsResolver());
			m_ContextResolver = new ContextResolverBase();
        }
	}
}
