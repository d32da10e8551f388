/*
 * Resolver factory that registers no per-property resolvers and supplies only a
 * ContextResolverBase as its context resolver.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Resolvers.Valid;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class EXOITEMPropertyResolverFactory : ResolverFactoryBase	
	{
		public EXOITEMPropertyResolverFactory() : base()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
