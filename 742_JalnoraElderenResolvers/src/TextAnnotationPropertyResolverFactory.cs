/*
 * Builds the resolver set for text annotations. The constructor stores one basic resolver under
 * each property name the definition loader uses. It also installs a nested context resolver whose
 * dependency list is the single name PWFTaskType.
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
    public sealed class TextAnnotationPropertyResolverFactory : ResolverFactoryBase
	{
        public TextAnnotationPropertyResolverFactory()
		{
            m_BasicResolvers.Add("PWFArtifactName", new TextAnnotationPWFArtifactNameResolver());
            m_BasicResolvers.Add("PWFAnnotationText", new TextAnnotationPWFAnnotationTextResolver());
    	    m_ContextResolver = new UseCaseDiagramNodeContextResolver();
		}

        private class UseCaseDiagramNodeContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Built once per context resolver instance and handed out as-is, not copied.
            /// </summary>
            private string[] m_Dependencies = new string[] {"PWFTaskType"};

            public override string[] GetDependencies() { return m_Dependencies; }
        }
	}
}
