/*
 * Registers two resolvers in the inherited basic resolver table, keyed by the property names
 * HelpKeyword and DECIMAL_MATH. It also installs a plain ContextResolverBase as the context
 * resolver.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class JSPropertyResolverFactory : ResolverFactoryBase
    {
        public JSPropertyResolverFactory()
        {
            // Help keyword resolver
            m_BasicResolvers.Add("HelpKeyword", new JSHelpKeywordResolver());

            // Custom DECIMAL_MATH Resolver
            m_BasicResolvers.Add("DECIMAL_MATH", new JSDECIMAL_MATHResolver());

            //Editor specific
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
