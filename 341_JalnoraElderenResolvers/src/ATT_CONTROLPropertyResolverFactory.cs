/*
 * Resolver factory that registers no per-property resolvers and supplies only a plain
 * ContextResolverBase as its context resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class ATT_CONTROLPropertyResolverFactory : ResolverFactoryBase
	{
		public ATT_CONTROLPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
