/*
 * Builds the property schema for MNU objects: Accept fills a caller-supplied
 * PropDefinitionCollection with eleven PropDefinition entries. Each entry gets display text, a
 * converter type name, a category path, an optional default, optional flags and a resolver
 * binding. Both static fields are shared by every loader instance. The factory supplies the
 * collection's context resolver and is passed, together with the parent resolver, to each
 * property's SetResolvers call. The order of the Add calls fixes the order in which the
 * definitions sit in the collection.
 */
namespace Jalnora.Elderen.Resolvers
{
    using System;

    using System.Collections.Generic;
    
    using Jalnora.Common.Properties;
    


    /// <summary>
    /// Definition for loading MNU class properties
    /// </summary>
    public sealed class MNUDefinitionLoader: IDefinitionLoader
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by all instances. Every
        /// SetResolvers call below passes this same factory along with the class name "MNU" and the
        /// property name, so the factory supplies the resolver logic for each property.
        /// </summary>
        static IResolverFactory_v2 m_factory =new MNUPropertyResolverFactory();
        /// <summary>
        /// Stays null and is handed to every SetResolvers call; nothing in this class assigns it.
        /// </summary>
        static IParentResolver m_parentResolver = null;
        

        /// <summary>
        /// Acceptor method for IDefinitionLoader.
        /// </summary>
        /// <param name="properties">Collection of properties to which class properties will be added.</param>
        public void Accept(PropDefinitionCollection properties)
        {
            // Set before any definition is added, so the collection carries the factory's context
            // resolver alongside the properties.
            properties.ContextResolver  = m_factory.GetContextResolver();
            // One variable is reused for all eleven definitions. Each block assigns a fresh
            // PropDefinition before configuring it, so reassigning the variable leaves the entries
            // already added unchanged.
            PropDefinition p;
            // The first argument is the property name, which is repeated in the SetResolvers call.
            // The second is the type name, passed as text rather than as a Type.
            p = new PropDefinition("Name", "System.String");
            p.DisplayName = "Name";
            p.Description = "Name";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.ShouldSerializeType = "true";
            p.Category = @"\Base properties";
            // The attribute list stays empty for this property; it is still converted, so
            // Attributes is set to an empty array rather than left unset.
            List<Attribute> attributeList0 = new List<Attribute>();
            // Flags are name/value string pairs. Specificable, AssertSDTProperty and Vallevan
            // carry an empty value, while SpecificationName carries ObjName.
            p.AddFlag("Specificable", "");
            p.AddFlag("SpecificationName", "ObjName");
            p.AddFlag("AssertSDTProperty", "");
            p.AddFlag("Vallevan", "");
            // Binds the definition to resolver logic looked up by the class name "MNU" and the
            // property name; the name here has to be kept in step with the constructor argument
            // when renaming.
            p.Resolvers.SetResolvers("MNU", "Name", m_parentResolver, m_factory, false);
            p.Attributes = attributeList0.ToArray();
            properties.Add(p);
            // Uses the same four flags as Name; only the SpecificationName value differs
            // (ObjDesc).
            p = new PropDefinition("Description", "System.String");
            p.DisplayName = "Description";
            p.Description = "Describe the content or purpose of the element";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.ShouldSerializeType = "true";
            p.Category = @"\Base properties";
            List<Attribute> attributeList1 = new List<Attribute>();
            p.AddFlag("Specificable", "");
            p.AddFlag("SpecificationName", "ObjDesc");
            p.AddFlag("AssertSDTProperty", "");
            p.AddFlag("Vallevan", "");
            p.Resolvers.SetResolvers("MNU", "Description", m_parentResolver, m_factory, false);
            p.Attributes = attributeList1.ToArray();
            properties.Add(p);
            // Key is an Int32 displayed as ObjId under the \MNU category; unlike Name and
            // Description it has no flags and no default.
            p = new PropDefinition("Key", "System.Int32");
            p.DisplayName = "ObjId";
            p.Description = "ObjId";
            p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\MNU";
            List<Attribute> attributeList2 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNU", "Key", m_parentResolver, m_factory, false);
            p.Attributes = attributeList2.ToArray();
            properties.Add(p);
            // The type is given by assembly-qualified name, and ConverterTypeName is the empty
            // string, as it is for AppGenerator, the other custom reference type in this loader.
            p = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "Folder";
            p.Description = "Folder";
            p.ConverterTypeName = "";
            p.Category = @"\MNU";
            List<Attribute> attributeList3 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNU", "Folder", m_parentResolver, m_factory, false);
            p.Attributes = attributeList3.ToArray();
            properties.Add(p);
            p = new PropDefinition("IsMain", "System.Boolean");
            p.DisplayName = "Main program";
            p.Description = "To specify that the object is main. That is: it can be executed as standalone application.";
            p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\MNU";
            // The default is the boxed bool false, matching the declared Boolean type. The
            // RedundantValue flag below and the two SpecificationName flags are the only flags
            // here with a non-empty value.
            p.DefaultValue = false;
            List<Attribute> attributeList4 = new List<Attribute>();
            p.AddFlag("RedundantValue", "true");
            p.Resolvers.SetResolvers("MNU", "IsMain", m_parentResolver, m_factory, false);
            p.Attributes = attributeList4.ToArray();
            properties.Add(p);
            // Defaults to the empty string and carries only the Specificable flag; DKL_DIAGRAM,
            // which follows, has the same default but no flags.
            p = new PropDefinition("OBJECT_METADATA", "System.String");
            p.DisplayName = "ObjectMetadata";
            p.Description = "ObjectMetadata";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\MNU";
            p.DefaultValue = "";
            List<Attribute> attributeList5 = new List<Attribute>();
            p.AddFlag("Specificable", "");
            p.Resolvers.SetResolvers("MNU", "OBJECT_METADATA", m_parentResolver, m_factory, false);
            p.Attributes = attributeList5.ToArray();
            properties.Add(p);
            p = new PropDefinition("DKL_DIAGRAM", "System.String");
            p.DisplayName = "DKL_DIAGRAM";
            p.Description = "DKL_DIAGRAM";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\MNU";
            p.DefaultValue = "";
            List<Attribute> attributeList6 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNU", "DKL_DIAGRAM", m_parentResolver, m_factory, false);
            p.Attributes = attributeList6.ToArray();
            properties.Add(p);
            p = new PropDefinition("AppTitle", "System.String");
            p.DisplayName = "Application title";
            p.Description = "Application title";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // AppTitle, AppIcon, AppLocation and AppGenerator are grouped under the nested
            // category path \MNU\Main object properties.
            p.Category = @"\MNU\Main object properties";
            List<Attribute> attributeList7 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNU", "AppTitle", m_parentResolver, m_factory, false);
            p.Attributes = attributeList7.ToArray();
            properties.Add(p);
            p = new PropDefinition("AppIcon", "System.String");
            p.DisplayName = "Application icon";
            p.Description = "Application icon";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\MNU\Main object properties";
            List<Attribute> attributeList8 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNU", "AppIcon", m_parentResolver, m_factory, false);
            p.Attributes = attributeList8.ToArray();
            properties.Add(p);
            p = new PropDefinition("AppLocation", "System.String");
            p.DisplayName = "Location";
            p.Description = "Location";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\MNU\Main object properties";
            List<Attribute> attributeList9 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNU", "AppLocation", m_parentResolver, m_factory, false);
            p.Attributes = attributeList9.ToArray();
            properties.Add(p);
            // The last definition added. It uses GeneratorCategoryReference, the same type MODEL
            // uses for idGenerator, but sets no default here.
            p = new PropDefinition("AppGenerator", "Jalnora.Genexus.Common.CustomTypes.GeneratorCategoryReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "Generator";
            p.Description = "Generator";
            p.ConverterTypeName = "";
            p.Category = @"\MNU\Main object properties";
            List<Attribute> attributeList10 = new List<Attribute>();
            p.Resolvers.SetResolvers("MNU", "AppGenerator", m_parentResolver, m_factory, false);
            p.Attributes = attributeList10.ToArray();
            properties.Add(p);
            

        }

    }
}
