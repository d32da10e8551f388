/*
 * Registers the three resolvers for OperatorDefinitionLoader's properties under the same names the
 * loader passes to SetResolvers. It then installs a context resolver whose only dependency is
 * "PWFTaskType".
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class OperatorPropertyResolverFactory : ResolverFactoryBase
    {
        public OperatorPropertyResolverFactory()
            : base()
        {
		   m_BasicResolvers.Add("ResolversTrigger", new OperatorResolversTriggerResolver());
			m_BasicResolvers.Add("PWFTaskName", new OperatorPWFTaskNameResolver());
			m_BasicResolvers.Add("PWFTaskDsc", new OperatorPWFTaskDscResolver());
			m_ContextResolver = new UseCaseDiagramNodeContextResolver();
        }

        /// <summary>
        /// GetDependencies hands back one shared array instance, reused on each call.
        /// </summary>
        class UseCaseDiagramNodeContextResolver : ContextResolverBase
        {
            private string[] m_Dependencies = { "PWFTaskType" };

            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
        }
    }
}
