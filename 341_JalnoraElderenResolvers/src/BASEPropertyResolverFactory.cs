/*
 * Registers each property's resolvers under its name: Name gets a basic resolver and an after-set
 * handler, Description gets a custom default and a basic resolver, and one context resolver is
 * set.
 */
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class BASEPropertyResolverFactory : ResolverFactoryBase
	{
		public BASEPropertyResolverFactory() : base()
		{
			this.m_BasicResolvers.Add("Name",new BASENameResolver());
			this.m_AfterSetHandlersResolver.Add("Name", new Elderen.Common.Resolvers.ObjectNameAfterSetHandler()); 

			this.m_CustomDefaultResolver.Add("Description", new Architecture.Common.Resolvers.ObjectDescriptionResolver());
			this.m_BasicResolvers.Add("Description", new BASEDescriptionResolver());
			this.m_ContextResolver = new Common.Resolvers.ContextResolverBase();

		}
	}
}
