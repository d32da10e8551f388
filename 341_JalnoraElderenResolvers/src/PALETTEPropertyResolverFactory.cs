/*
 * Fills the resolver tables for PALETTE properties. Name gets a basic resolver and an after-set
 * handler. Description gets a custom default resolver and a basic resolver. A plain
 * ContextResolverBase serves as the context resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed  class PALETTEPropertyResolverFactory: ResolverFactoryBase
    {
		public PALETTEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new PALETTENameResolver());
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new PALETTEDescriptionResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
