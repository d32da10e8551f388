/*
 * Registers the single HelpKeyword property for the HTMLDATAREA control. Accept takes the context
 * resolver from a static HTMLDATAREAPropertyResolverFactory, then builds an Int32 definition and
 * binds it to that factory. The factory's HTMLDATAREAHelpKeywordResolver supplies the default 87
 * and keeps the property hidden.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class HTMLDATAREADefinitionLoader : IDefinitionLoader
    {        
        private static IResolverFactory_v2 m_factory = new HTMLDATAREAPropertyResolverFactory();
        private static IParentResolver m_parentResolver = null;
		
        public void Accept (PropDefinitionCollection properties)
        {
            properties.ContextResolver = m_factory.GetContextResolver();
                
            // No DefaultValue is set on this definition itself. The default comes from the
            // resolver registered under this same key.
            PropDefinition definition1001 = new PropDefinition("HelpKeyword", "System.Int32");
            definition1001.DisplayName = "HelpKeyword";
            definition1001.Description = "HelpKeyword";
            definition1001.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            definition1001.Category = "\\General";
            List<Attribute> attributes1001 = new List<Attribute>();
            definition1001.Resolvers.SetResolvers("HTMLDATAREA", "HelpKeyword", m_parentResolver, m_factory, false);
            definition1001.Attributes = attributes1001.ToArray();
            properties.Add(definition1001);
        }
    }
}
