/*
 * Builds the resolver table for HTMLDATAREA. The constructor registers the HelpKeyword resolver
 * under its property key and installs a nested context resolver that lists the context values the
 * control depends on.
 */
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
    public sealed class HTMLDATAREAPropertyResolverFactory : ResolverFactoryBase
    {
        public HTMLDATAREAPropertyResolverFactory()
        {
            // The key matches the name that HTMLDATAREADefinitionLoader passes to SetResolvers.
            m_BasicResolvers.Add ("HelpKeyword", new HTMLDATAREAHelpKeywordResolver());
            m_ContextResolver = new TXT_CONTROLContextResolver ();
        }
        private class TXT_CONTROLContextResolver : ContextResolverBase
        {

            /// <summary>
            /// Ten context keys. Unlike the HTMLDIV list, this one has no idIsSDControl.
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
                "AttType"
            };

            public override string[] GetDependencies ()
            {
                return m_Dependencies;
            }
        }
    }
}
