/*
 * Registers no basic or default resolvers. The constructor only installs a context resolver whose
 * single dependency is "PWFTaskType", through its own nested class.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class NotificationTemplatePropertyResolverFactory : ResolverFactoryBase
    {
        public NotificationTemplatePropertyResolverFactory()
            : base()
        {
            m_ContextResolver = new UseCaseDiagramNodeContextResolver();
        }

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
