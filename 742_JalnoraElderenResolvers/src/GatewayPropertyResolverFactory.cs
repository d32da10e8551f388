/*
 * Maps each Gateway property name to its resolver instance, using the same keys as
 * GatewayDefinitionLoader, and installs a context resolver whose only dependency is PWFTaskType.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
public sealed class GatewayPropertyResolverFactory : ResolverFactoryBase
{
	public GatewayPropertyResolverFactory() : base()
	{
		// One instance per property, created once per factory; GatewayDefinitionLoader holds a
		// single static factory.
		m_BasicResolvers.Add("ResolversTrigger", new GatewayResolversTriggerResolver());
		m_BasicResolvers.Add("PWFTaskName", new GatewayPWFTaskNameResolver());
		m_BasicResolvers.Add("PWFTaskDsc", new GatewayPWFTaskDscResolver());
		m_BasicResolvers.Add("PWFGatewayType", new GatewayPWFGatewayTypeResolver());
		m_BasicResolvers.Add("PWFNSCndPrg", new GatewayPWFNSCndPrgResolver());
		m_BasicResolvers.Add("PWFTaskVisible", new GatewayPWFTaskVisibleResolver());
		m_BasicResolvers.Add("PWFTaskVisType", new GatewayPWFTaskVisTypeResolver());

		m_ContextResolver = new UseCaseDiagramNodeContextResolver();
	}
	private class UseCaseDiagramNodeContextResolver : ContextResolverBase
	{
		/// <summary>
		/// The only dependency; GatewayPWFTaskVisibleResolver reads PWFTaskType through
		/// TypedCompareFromContext.
		/// </summary>
		private string[] m_Dependencies = { "PWFTaskType" };

		public override string[] GetDependencies()
		{ 
			return m_Dependencies; 
		}
	}
}
}
