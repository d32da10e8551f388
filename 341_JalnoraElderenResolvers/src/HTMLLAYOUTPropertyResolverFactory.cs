/*
 * Builds the HTMLLAYOUT resolver table in its constructor. It stores one basic resolver under each
 * of the three property names the HTMLLAYOUT loader registers, adds a validity resolver and a
 * default resolver for ControlName, and sets a nested context resolver that lists the context
 * values the control depends on.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class HTMLLAYOUTPropertyResolverFactory : ResolverFactoryBase
    {
        // Constructors
        public HTMLLAYOUTPropertyResolverFactory()
        {
            
            m_BasicResolvers.Add("HelpKeyword", new HTMLLAYOUTHelpKeywordResolver());
            
            m_BasicResolvers.Add("ControlName", new HTMLLAYOUTControlNameResolver());
            
            // ControlName is the only property with custom valid and default resolvers, and both
            // come from the shared Jalnora.Elderen.Common.Resolvers namespace rather than from
            // this project's resolver classes.
            m_CustomValidResolver.Add("ControlName", new Jalnora.Elderen.Common.Resolvers.ControlNameValidResolver());
            
            m_CustomDefaultResolver.Add("ControlName", new Jalnora.Elderen.Common.Resolvers.OBJ_CTRL_NAME_DefaultResolver());
            
            m_BasicResolvers.Add("formId", new HTMLLAYOUTformIdResolver());
            
            m_ContextResolver = new HTMLLAYOUTPropertyResolverFactory.TXT_CONTROLContextResolver();
        }

        // Classes
        private class TXT_CONTROLContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
        {
            // Members
            private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize" };

            // Methods
            public override string[] GetDependencies()
            {
                // Returns the same array instance on every call, so a caller that writes into it
                // changes the list for later callers; it holds 13 names, among them UserMode,
                // which the ControlName resolver reads.
                return m_Dependencies;
            }
        }
    }
}
