/*
 * Registers a single property definition, HelpImportLanguage, in a collection passed in by the
 * caller. Accept first sets the shared factory's context resolver on the collection, then builds
 * the definition, binds its resolvers and adds it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HELPIMPSETTINGSDefinitionLoader : IDefinitionLoader
	{
        /// <summary>
        /// Static, so every loader instance shares one factory; its constructor registers resolvers
        /// under HelpImportLanguage, the name passed to SetResolvers below.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new HELPIMPSETTINGSPropertyResolverFactory();
	    private static IParentResolver m_parentResolver = null;


	    #region IDefinitionLoader Members

	    public void Accept(PropDefinitionCollection properties)
	    {
	        properties.ContextResolver = m_factory.GetContextResolver();
			
				PropDefinition pd;
                pd = new PropDefinition("HelpImportLanguage", "Jalnora.Genexus.Common.CustomTypes.LanguageReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				pd.DisplayName = "Language";
				pd.Description = "Language";
                pd.ConverterTypeName = "";
				pd.Category = @"\HELPIMPSETTINGS";
				
				List<Attribute> attributes = new List<Attribute>();

				// Binds resolvers by group and property name; the attribute array stays empty
				// since nothing is added to the list.
				pd.Resolvers.SetResolvers("HELPIMPSETTINGS", "HelpImportLanguage", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
	    }
	    #endregion
	}
}
