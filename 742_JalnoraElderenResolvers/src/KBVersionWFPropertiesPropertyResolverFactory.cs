/*
 * Maps each workflow property name used by KBVersionWFPropertiesDefinitionLoader to the resolver
 * object that serves it. The constructor fills the inherited m_BasicResolvers table with one
 * resolver per name, fifteen in all. It also adds one extra entry to m_CustomDefaultResolver for
 * the notification template, and finally sets the inherited context resolver. The loader keeps one
 * instance in a static field and passes it to every SetResolvers call.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class KBVersionWFPropertiesPropertyResolverFactory : ResolverFactoryBase
    {
        public KBVersionWFPropertiesPropertyResolverFactory()
            : base()
        {
            // Keys here must equal, character for character, the names the loader passes to
            // SetResolvers.
            m_BasicResolvers.Add("EnableWorkflowRuntime", new KBVersionWFPropertiesEnableWorkflowRuntimeResolver());
            m_BasicResolvers.Add("IncludeGXflowClient", new KBVersionWFPropertiesIncludeGXflowClientResolver());
            m_BasicResolvers.Add("PWFExteralAuthProc", new KBVersionWFPropertiesPWFExteralAuthProcResolver());
            // The custom default resolver is created by reflection from an assembly-qualified type
            // name, so this assembly needs no compile-time reference to that type. The created
            // object must implement IDefaultResolver, or the cast throws InvalidCastException.
            m_CustomDefaultResolver.Add("PWFDefaultNotificationTemplate", (IDefaultResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TemplateNotificationDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFDefaultNotificationTemplate", new KBVersionWFPropertiesPWFDefaultNotificationTemplateResolver());
            m_BasicResolvers.Add("PWFOnActionPerformed", new KBVersionWFPropertiesPWFOnActionPerformedResolver());
            m_BasicResolvers.Add("PWFOnAssignmentChange", new KBVersionWFPropertiesPWFOnAssignmentChangeResolver());
            m_BasicResolvers.Add("PWFOnDataChange", new KBVersionWFPropertiesPWFOnDataChangeResolver());
            m_BasicResolvers.Add("PWFOnDeadline", new KBVersionWFPropertiesPWFOnDeadlineResolver());
            m_BasicResolvers.Add("PWFOnWarning", new KBVersionWFPropertiesPWFOnWarningResolver());
            m_BasicResolvers.Add("PWFOnError", new KBVersionWFPropertiesPWFOnErrorResolver());
            m_BasicResolvers.Add("PWFOnNewInstance", new KBVersionWFPropertiesPWFOnNewInstanceResolver());
            m_BasicResolvers.Add("PWFOnPriorityChange", new KBVersionWFPropertiesPWFOnPriorityChangeResolver());
            m_BasicResolvers.Add("PWFOnResourceNonAvailable", new KBVersionWFPropertiesPWFOnResourceNonAvailableResolver());
            m_BasicResolvers.Add("PWFOnStateChange", new KBVersionWFPropertiesPWFOnStateChangeResolver());
            m_BasicResolvers.Add("PWFOnUnsatisfiedCondition", new KBVersionWFPropertiesPWFOnUnsatisfiedConditionResolver());
            m_ContextResolver = new UseCaseDiagramNodeContextResolver();
        }

        /// <summary>
        /// GetDependencies returns the same array object on every call, so a caller that changed
        /// its contents would change what later calls see.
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
