// Written for CSHARPDefinitionLoader, which no part held: it registers the CSHARP<PROP>Resolver
// classes this part holds, and the context resolver, as the other generators' factories do.
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class CSHARPPropertyResolverFactory : ResolverFactoryBase
    {
        public CSHARPPropertyResolverFactory()
        {
            m_BasicResolvers.Add("CS_PUB_DISTR", new CSHARPCS_PUB_DISTRResolver());
            m_BasicResolvers.Add("CS_PUB_DISTR_USER", new CSHARPCS_PUB_DISTR_USERResolver());
            m_BasicResolvers.Add("CS_PUB_DISTR_PASS", new CSHARPCS_PUB_DISTR_PASSResolver());
            m_BasicResolvers.Add("TRACE_FILE", new CSHARPTRACE_FILEResolver());
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
