/*
 * Sets up resolvers for HelpImportLanguage: KBLanguageDefaultResolver supplies the default,
 * HELPIMPSETTINGSHelpImportLanguageResolver is the basic resolver, and a plain ContextResolverBase
 * is the context resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HELPIMPSETTINGSPropertyResolverFactory : ResolverFactoryBase
	{
        public HELPIMPSETTINGSPropertyResolverFactory()
        {
            m_CustomDefaultResolver.Add("HelpImportLanguage", new KBLanguageDefaultResolver());
            m_BasicResolvers.Add("HelpImportLanguage", new HELPIMPSETTINGSHelpImportLanguageResolver());
            m_ContextResolver = new ContextResolverBase();
        }
	}
}
