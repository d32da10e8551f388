/*
 * Resolver factory that registers no basic resolvers. Its constructor only installs a nested
 * context resolver whose dependency list holds the single name PWFTaskType.
 */
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class UseCaseDiagramEdgePropertyResolverFactory : ResolverFactoryBase
	{
        public UseCaseDiagramEdgePropertyResolverFactory()
		{
    	    m_ContextResolver = new UseCaseDiagramNodeContextResolver();
		}

        private class UseCaseDiagramNodeContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Each context resolver instance gets its own array.
            /// </summary>
            private string[] m_Dependencies = new string[] {"PWFTaskType"};

            /// <summary>
            /// Returns the stored array itself, so callers share it.
            /// </summary>
            public override string[] GetDependencies() { return m_Dependencies; }
        }
	}
}
