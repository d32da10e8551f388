/*
 * Registers FlowElementResolversTriggerResolver under "ResolversTrigger", and a new
 * ContextResolverBase, when the factory is constructed.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class FlowElementPropertyResolverFactory : ResolverFactoryBase
	{
		public FlowElementPropertyResolverFactory()
		{
			m_BasicResolvers.Add("ResolversTrigger",new FlowElementResolversTriggerResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
