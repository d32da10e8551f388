/*
 * Registers the six DOCPART properties in a definition collection. Accept first installs the
 * context resolver taken from the shared factory. It then builds each PropDefinition in turn with
 * its CLR type name, display text, converter, category and flags, and adds it to the collection.
 * Each property's resolvers are bound through SetResolvers using the "DOCPART" prefix and the
 * property name. These are the same names under which DOCPARTPropertyResolverFactory registers its
 * resolvers. The factory and the parent resolver are static, so every loader instance and every
 * Accept call share one factory and its resolver objects.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property definition loader
	/// </summary>
	public sealed class DOCPARTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Built once when the type is first used, so the resolver objects it holds are shared by
		/// every collection this loader fills.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DOCPARTPropertyResolverFactory();
		/// <summary>
		/// Passed to every SetResolvers call below; being null, none of these properties is given a
		/// parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

        public void Accept(PropDefinitionCollection properties)
        {
			// Done before any property is added, so the collection carries the factory's context
			// resolver alongside its definitions.
			properties.ContextResolver = m_factory.GetContextResolver();
            PropDefinition prop;
            List<Attribute> attributes;
			// DocPartRedundant is a Boolean, and all five other DOCPART resolvers list it as the
			// dependency of their visibility.
			prop = new PropDefinition("DocPartRedundant", "System.Boolean");
			prop.DisplayName = "Synchronize with External Wiki";
			prop.Description = "Synchronize with External Wiki";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
            attributes = new List<Attribute>();
			// Among the six properties, only this one gets the BuildAction flag, with value
			// NoActionIsRequired.
			prop.AddFlag("BuildAction", "NoActionIsRequired");
			prop.Resolvers.SetResolvers("DOCPART", "DocPartRedundant", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// This property is typed by an assembly-qualified name and has an empty converter
			// name. The other five each name a System.ComponentModel converter that matches their
			// Boolean, String or Int32 type.
			prop = new PropDefinition("ConfigureExternalPage", "Jalnora.Packages.WikiEngine.ConfigWikiPage, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Configure External Page";
			prop.Description = "Configure External Page";
			prop.ConverterTypeName = "";
			// This property and the four after it share the \General\Server Data category; only
			// DocPartRedundant sits in \General.
			prop.Category = @"\General\Server Data";
            attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DOCPART", "ConfigureExternalPage", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ExternalWikiServerName", "System.String");
			prop.DisplayName = "Wiki";
			prop.Description = "Wiki";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General\Server Data";
            attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DOCPART", "ExternalWikiServerName", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ExternalPageId", "System.Int32");
			prop.DisplayName = "Page Id";
			prop.Description = "Page Id";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General\Server Data";
            attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DOCPART", "ExternalPageId", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ExternalPageName", "System.String");
			prop.DisplayName = "PageName";
			prop.Description = "Shows the document name for the Wiki";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General\Server Data";
            attributes = new List<Attribute>();
			// OnlyDefault is set with an empty value. In the factory this property also gets a
			// custom default resolver, and its own resolver makes it read-only.
			prop.AddFlag("OnlyDefault", "");
			prop.Resolvers.SetResolvers("DOCPART", "ExternalPageName", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ExternalLastVersionId", "System.Int32");
			prop.DisplayName = "Last Version";
			prop.Description = "Last Version";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General\Server Data";
            attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DOCPART", "ExternalLastVersionId", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
        }
    }
}
