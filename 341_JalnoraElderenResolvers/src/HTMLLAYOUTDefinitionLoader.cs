/*
 * Fills a PropDefinitionCollection with the three property definitions of the HTMLLAYOUT control,
 * using the same steps as HTMLIMGDefinitionLoader. It sets the collection's context resolver from
 * a static factory, then creates, flags, registers and adds each definition in turn. The names
 * passed to SetResolvers, HelpKeyword, ControlName and formId, are the same keys under which
 * HTMLLAYOUTPropertyResolverFactory stores its basic resolvers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class HTMLLAYOUTDefinitionLoader : IDefinitionLoader
    {
        // Static members
        private static IResolverFactory_v2 m_factory = new HTMLLAYOUTPropertyResolverFactory();
        /// <summary>
        /// Never assigned in this class, so every SetResolvers call below receives null as the
        /// parent resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        // Methods
        public void Accept(PropDefinitionCollection properties)
        {
            // Set before any definition is added, through the same cast to IResolverFactory used
            // in each registration.
            properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
            
			
            PropDefinition property; // Auxiliar variable
            
            // HelpKeyword property definition

            property = new PropDefinition("HelpKeyword", "System.Int32");
            property.DisplayName = "HelpKeyword";
            property.Description = "HelpKeyword";
            property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_HelpKeyword = new List<Attribute>();

            property.Resolvers.SetResolvers("HTMLLAYOUT", "HelpKeyword", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_HelpKeyword.ToArray();
            properties.Add(property); 
        	

        
			
            // ControlName property definition

            property = new PropDefinition("ControlName", "System.String");
            // Stored and shown under the same name, ControlName.
            property.DisplayName = "ControlName";
            property.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_ControlName = new List<Attribute>();
            property.AddFlag("SpecificationFormat", "normalizeControlName");
            property.AddFlag("Specificable", string.Empty);
            // OnlyDefault with the value IfReadonly appears only here; together with the two flags
            // above, ControlName carries three flags, the most of the three properties.
            property.AddFlag("OnlyDefault", "IfReadonly");

            property.Resolvers.SetResolvers("HTMLLAYOUT", "ControlName", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_ControlName.ToArray();
            properties.Add(property); 
        	

        
			
            // FormId property definition

            property = new PropDefinition("formId", "System.Int32");
            // Stored as formId with a lowercase f but shown as FormId; the factory keys this
            // property's resolver as formId, and that resolver always hides it.
            property.DisplayName = "FormId";
            property.Description = "FormId";
            property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_FormId = new List<Attribute>();

            property.Resolvers.SetResolvers("HTMLLAYOUT", "formId", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_FormId.ToArray();
            properties.Add(property); 
        	

        }
    }
}
