// Written for CSHARPCFDefinitionLoader, which no part held: it registers the CSHARPCF<PROP>Resolver
// classes this part holds, and the context resolver, as the other generators' factories do.
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class CSHARPCFPropertyResolverFactory : ResolverFactoryBase
	{
		public CSHARPCFPropertyResolverFactory()
		{
			m_BasicResolvers.Add("threshold", new CSHARPCFthresholdResolver());
			m_BasicResolvers.Add("LOG_OUTPUT", new CSHARPCFLOG_OUTPUTResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
