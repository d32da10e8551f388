/*
 * Builds the HTMLDIV resolver tables. The constructor fills the basic, custom-default and
 * custom-valid maps under the same property keys that the definition loader passes to
 * SetResolvers. It then installs a nested context resolver that lists the context keys the control
 * depends on.
 */
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
    public sealed class HTMLDIVPropertyResolverFactory : ResolverFactoryBase
    {
        public HTMLDIVPropertyResolverFactory()
        {
            m_BasicResolvers.Add ("HelpKeyword", new HTMLDIVHelpKeywordResolver());
            m_BasicResolvers.Add ("IsAbstractLayoutControl", new HTMLDIVIsAbstractLayoutControlResolver());
            // BaseClass and classref each get a custom default resolver in addition to their basic
            // resolver. Their definitions set no default of their own.
            m_CustomDefaultResolver.Add ("BaseClass", new ControlBaseClassDefaultResolver());
            m_BasicResolvers.Add ("BaseClass", new HTMLDIVBaseClassResolver());
            m_CustomDefaultResolver.Add ("classref", new ControlClassDefaultResolver());
            m_BasicResolvers.Add ("classref", new HTMLDIVclassrefResolver());
            m_BasicResolvers.Add ("id", new HTMLDIVidResolver());
            // The id property gets a separate validity check on top of its basic resolver, which
            // only governs when id applies.
            m_CustomValidResolver.Add ("id", new ControlNameValidResolver());
            // This entry must come before the width entry, which looks the instance up by the
            // height key.
            m_CustomValidResolver.Add ("height", new MeasureValidResolver());
            m_BasicResolvers.Add ("height", new HTMLDIVheightResolver());
            // width reuses the same MeasureValidResolver object instead of a new one, so one
            // validator serves both measures.
            m_CustomValidResolver.Add ("width", m_CustomValidResolver["height"] );
            m_BasicResolvers.Add ("width", new HTMLDIVwidthResolver());
            m_BasicResolvers.Add ("SemanticContent", new HTMLDIVSemanticContentResolver());
            m_BasicResolvers.Add ("Internalname", new HTMLDIVInternalnameResolver());
            m_BasicResolvers.Add ("visible", new HTMLDIVvisibleResolver());
            m_BasicResolvers.Add ("align", new HTMLDIValignResolver());
            m_BasicResolvers.Add ("vAlign", new HTMLDIVvAlignResolver());
            // Installs the context resolver that the definition loader hands to the collection
            // through GetContextResolver.
            m_ContextResolver = new TXT_CONTROLContextResolver ();
        }
        private class TXT_CONTROLContextResolver : ContextResolverBase
        {

            /// <summary>
            /// Eleven keys. UserMode and idIsSDControl are the ones HTMLDIVvisibleResolver reads
            /// from the context, and UserMode also drives id, Internalname and align.
            /// </summary>
            private string[] m_Dependencies = new string[]
            {
                "UserMode",
                "OBJ_TYPE",
                "HAS_DOMAIN",
                "OBJ_DATATYPE",
                "VarDimsProtected",
                "AttEditReadonly",
                "ColReadOnly",
                "FormType",
                "idATTISFORMULA",
                "AttType",
                "idIsSDControl"
            };

            public override string[] GetDependencies ()
            {
                return m_Dependencies;
            }
        }
    }
}
