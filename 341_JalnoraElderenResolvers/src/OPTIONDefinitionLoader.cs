/*
 * Builds the OPTION property schema from four definitions: Description, GenexusObject,
 * GenexusCallType and MenuOptionCode. Each is bound by name to a resolver in
 * OPTIONPropertyResolverFactory. The layout parallels MNUOPTIONDefinitionLoader, but uses
 * different property names, the category \Menu Option, the entity text &#32; in display names, and
 * empty descriptions for two properties.
 */
namespace Jalnora.Elderen.Resolvers
{
    using System;

    using System.Collections.Generic;
    
    using Jalnora.Common.Properties;
    


    /// <summary>
    /// Definition for loading OPTION class properties
    /// </summary>
    public sealed partial class OPTIONDefinitionLoader: IDefinitionLoader
    {
        /// <summary>
        /// Shared by all instances; its registrations are keyed by the property names below, so a
        /// rename here must be matched in OPTIONPropertyResolverFactory.
        /// </summary>
        static IResolverFactory_v2 m_factory =new OPTIONPropertyResolverFactory();
        static IParentResolver m_parentResolver = null;
        

        /// <summary>
        /// Acceptor method for IDefinitionLoader.
        /// </summary>
        /// <param name="properties">Collection of properties to which class properties will be added.</param>
        public void Accept(PropDefinitionCollection properties)
        {
            // Assigned before any property is added, so the collection carries the factory's
            // ContextResolverBase.
            properties.ContextResolver  = m_factory.GetContextResolver();
            PropDefinition p;
            p = new PropDefinition("Description", "System.String");
            p.DisplayName = "Description";
            // Left empty, as is the GenexusCallType description.
            p.Description = "";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Menu Option";
            List<Attribute> attributeList0 = new List<Attribute>();
            p.Resolvers.SetResolvers("OPTION", "Description", m_parentResolver, m_factory, false);
            p.Attributes = attributeList0.ToArray();
            properties.Add(p);
            p = new PropDefinition("GenexusObject", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "Genexus&#32;Object";
            p.Description = "Genexus Object";
            p.ConverterTypeName = "";
            p.Category = @"\Menu Option";
            List<Attribute> attributeList1 = new List<Attribute>();
            // Uses the same reference-settings text as the MNUOPTION object property, so its
            // allowed types and creation settings must be edited in both places to stay aligned.
            attributeList1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=7CA8524C-8B34-44b7-98D9-9821B45B50E5,AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1,AllowedType=497C0353-2904-4b7e-8711-D0CA41AC4460,AllowNone=false,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            p.Resolvers.SetResolvers("OPTION", "GenexusObject", m_parentResolver, m_factory, false);
            p.Attributes = attributeList1.ToArray();
            properties.Add(p);
            p = new PropDefinition("GenexusCallType", "System.String");
            p.DisplayName = "Call&#32;Type";
            p.Description = "";
            p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=10.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            p.Category = @"\Menu Option";
            // The string "idCall" matches the declared String type and the default used for the
            // MNUOPTION call type.
            p.DefaultValue = "idCall";
            List<Attribute> attributeList2 = new List<Attribute>();
            p.Resolvers.SetResolvers("OPTION", "GenexusCallType", m_parentResolver, m_factory, false);
            p.Attributes = attributeList2.ToArray();
            properties.Add(p);
            p = new PropDefinition("MenuOptionCode", "System.Int32");
            p.DisplayName = "Option&#32;Code";
            p.Description = "Option code enclosed in OPTION ... ENDOPTION clause";
            p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Menu Option";
            // The default 1 is a boxed Int32 matching the declared type.
            p.DefaultValue = 1;
            List<Attribute> attributeList3 = new List<Attribute>();
            p.Resolvers.SetResolvers("OPTION", "MenuOptionCode", m_parentResolver, m_factory, false);
            p.Attributes = attributeList3.ToArray();
            properties.Add(p);
            

        }

    }
}
