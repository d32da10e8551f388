/*
 * Registers the three flow node resolvers under the property names FlowNodeDefinitionLoader
 * declares, plus a fresh ContextResolverBase, when the factory is constructed.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class FlowNodePropertyResolverFactory : ResolverFactoryBase
	{
		public FlowNodePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ResolversTrigger",new FlowNodeResolversTriggerResolver());
			m_BasicResolvers.Add("PWFTaskName",new FlowNodePWFTaskNameResolver());
			m_BasicResolvers.Add("PWFTaskDsc",new FlowNodePWFTaskDscResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
