/*
 * Resolver factory that registers no per-property resolvers and supplies only a plain
 * ContextResolverBase.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class CONTROLPropertyResolverFactory : ResolverFactoryBase
	{
		public CONTROLPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
