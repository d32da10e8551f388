/*
 * Builds the property schema for MNUOPTION objects by adding four definitions to the caller's
 * collection: a description string, an object reference, a call type and an integer option code.
 * The static factory is a MNUOPTIONPropertyResolverFactory. Its constructor registers a basic
 * resolver under each of these four names, plus an extra custom default resolver for the
 * description. Each SetResolvers call here therefore uses a name that the factory knows.
 */
namespace Jalnora.Elderen.Resolvers
{
    using System;

    using System.Collections.Generic;
    
    using Jalnora.Common.Properties;
    


    /// <summary>
    /// Definition for loading MNUOPTION class properties
    /// </summary>
    public sealed class MNUOPTIONDefinitionLoader: IDefinitionLoader
    {
        /// <summary>
        /// Shared by all instances. Its resolver registrations are keyed by the exact property-name
        /// strings used below, so renaming a property here needs the same change in
        /// MNUOPTIONPropertyResolverFactory.
        /// </summary>
        static IResolverFactory_v2 m_factory =new MNUOPTIONPropertyResolverFactory();
        static IParentResolver m_parentResolver = null;
        

        /// <summary>
        /// Acceptor method for IDefinitionLoader.
        /// </summary>
        /// <param name="properties">Collection of properties to which class properties will be added.</param>
        public void Accept(PropDefinitionCollection properties)
        {
            // Assigned before any property is added; the factory's constructor stores a
            // ContextResolverBase as its context resolver.
            properties.ContextResolver  = m_factory.GetContextResolver();
            PropDefinition p;
            p = new PropDefinition("idMenuOptionDescription", "System.String");
            p.DisplayName = "Description";
            p.Description = "Description";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\MenuOption";
            List<Attribute> attributeList0 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNUOPTION", "idMenuOptionDescription", m_parentResolver, m_factory, false);
            p.Attributes = attributeList0.ToArray();
            properties.Add(p);
            p = new PropDefinition("idGenexusObject", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "GenexusObject";
            p.Description = "Genexus Object";
            p.ConverterTypeName = "";
            p.Category = @"\MenuOption";
            List<Attribute> attributeList1 = new List<Attribute>();
            // Attaches a KBObjectReferenceSettingsAttribute that CustomAttributeFactory creates
            // from its text form; this is the only property in this loader with a non-empty
            // attribute list. The six AllowedType entries, AllowNone=false and
            // CreateMissingObject=true all live inside this one string, so changing them means
            // editing the text.
            attributeList1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=7CA8524C-8B34-44b7-98D9-9821B45B50E5,AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1,AllowedType=497C0353-2904-4b7e-8711-D0CA41AC4460,AllowNone=false,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            p.Resolvers.SetResolvers("MNUOPTION", "idGenexusObject", m_parentResolver, m_factory, false);
            p.Attributes = attributeList1.ToArray();
            properties.Add(p);
            p = new PropDefinition("idMenuOptionCallType", "System.String");
            p.DisplayName = "CallType";
            p.Description = "Call Type";
            p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            p.Category = @"\MenuOption";
            // The "idCall" default fits the StandardValuesConverter above.
            // MNUOPTIONidMenuOptionCallTypeResolver offers idCall and idSubmit from GetValues,
            // maps between names and values through that same two-item array, and also returns
            // idCall from GetDefaultValue.
            p.DefaultValue = "idCall";
            List<Attribute> attributeList2 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNUOPTION", "idMenuOptionCallType", m_parentResolver, m_factory, false);
            p.Attributes = attributeList2.ToArray();
            properties.Add(p);
            p = new PropDefinition("idMenuOptionCode", "System.Int32");
            p.DisplayName = "OptionCode";
            p.Description = "Option Code";
            p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\MenuOption";
            // The default 1 is a boxed Int32 matching the declared type;
            // MNUOPTIONidMenuOptionCodeResolver also returns 1 from GetDefaultValue.
            p.DefaultValue = 1;
            List<Attribute> attributeList3 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNUOPTION", "idMenuOptionCode", m_parentResolver, m_factory, false);
            p.Attributes = attributeList3.ToArray();
            properties.Add(p);
            

        }

    }
}
