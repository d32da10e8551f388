/*
 * Builds the property schema for MODEL objects: Accept adds seventeen definitions. They cover the
 * model type, maximum name lengths, user interface, language and version, environment and
 * reorganization settings, multi-tenancy, data source, target path and generator. Each definition
 * is bound by name to a resolver registered in MODELPropertyResolverFactory. Those resolvers
 * decide defaults, visibility, validity and applicability per property bag, mostly by comparing
 * ModelType with Design or Prototype. The DefaultValue stored on a definition here is separate
 * from the value a resolver's GetDefaultValue returns.
 */
namespace Jalnora.Elderen.Resolvers
{
    using System;

    using System.Collections.Generic;
    
    using Jalnora.Common.Properties;
    


    /// <summary>
    /// Definition for loading MODEL class properties
    /// </summary>
    public sealed partial class MODELDefinitionLoader: IDefinitionLoader
    {
        /// <summary>
        /// MODELPropertyResolverFactory registers one resolver under each id-prefixed name used
        /// below, so the names passed to SetResolvers and the factory keys must stay identical.
        /// </summary>
        static IResolverFactory_v2 m_factory =new MODELPropertyResolverFactory();
        static IParentResolver m_parentResolver = null;
        

        /// <summary>
        /// Acceptor method for IDefinitionLoader.
        /// </summary>
        /// <param name="properties">Collection of properties to which class properties will be added.</param>
        public void Accept(PropDefinitionCollection properties)
        {
            properties.ContextResolver  = m_factory.GetContextResolver();
            PropDefinition p;
            // Has no default; its resolver, MODELModelTypeResolver, always reports it as not
            // visible.
            p = new PropDefinition("idModelType", "System.Int32");
            p.DisplayName = "ModelType";
            p.Description = "ModelType";
            p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Model";
            List<Attribute> attributeList0 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idModelType", m_parentResolver, m_factory, false);
            p.Attributes = attributeList0.ToArray();
            properties.Add(p);
            // The three name-length properties are declared as strings with string defaults ("30",
            // "30", "128") yet use Int32Converter. Their resolvers return the ints 30, 30 and 128
            // and apply only when ModelType compares equal to Design.
            p = new PropDefinition("idATTNAME_LEN", "System.String");
            p.DisplayName = "ATTNAME_LEN";
            p.Description = "ATTNAME_LEN";
            p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Names maximum length";
            p.DefaultValue = "30";
            List<Attribute> attributeList1 = new List<Attribute>();
            // A ValidationRange attribute built from text with no arguments; the same attribute
            // text is attached to all three length properties.
            attributeList1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Properties.ValidationRange(),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            p.Resolvers.SetResolvers("MODEL", "idATTNAME_LEN", m_parentResolver, m_factory, false);
            p.Attributes = attributeList1.ToArray();
            properties.Add(p);
            p = new PropDefinition("idTBLNAME_LEN", "System.String");
            p.DisplayName = "TBLNAME_LEN";
            p.Description = "TBLNAME_LEN";
            p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Names maximum length";
            p.DefaultValue = "30";
            List<Attribute> attributeList2 = new List<Attribute>();
            attributeList2.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Properties.ValidationRange(),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            p.Resolvers.SetResolvers("MODEL", "idTBLNAME_LEN", m_parentResolver, m_factory, false);
            p.Attributes = attributeList2.ToArray();
            properties.Add(p);
            p = new PropDefinition("idOBJNAME_LEN", "System.String");
            p.DisplayName = "OBJNAME_LEN";
            p.Description = "OBJNAME_LEN";
            p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Names maximum length";
            p.DefaultValue = "128";
            List<Attribute> attributeList3 = new List<Attribute>();
            attributeList3.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Properties.ValidationRange(),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            p.Resolvers.SetResolvers("MODEL", "idOBJNAME_LEN", m_parentResolver, m_factory, false);
            p.Attributes = attributeList3.ToArray();
            properties.Add(p);
            // Defaults to "1". MODELUserInterfaceResolver rejects any value that compares equal to
            // "3", and the property applies only when ModelType is Prototype.
            p = new PropDefinition("idUserInterface", "Jalnora.Genexus.Common.CustomTypes.UIType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "UserInterface";
            p.Description = "UserInterface";
            p.ConverterTypeName = "";
            p.Category = @"\User interface";
            p.DefaultValue = "1";
            List<Attribute> attributeList4 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idUserInterface", m_parentResolver, m_factory, false);
            p.Attributes = attributeList4.ToArray();
            properties.Add(p);
            // idLanguage here and idVersion below keep the defaults "eng" and "Version 1.0", which
            // their resolvers also return; both resolvers always report the property as hidden.
            p = new PropDefinition("idLanguage", "Jalnora.Genexus.Common.CustomTypes.LanguageCategoryReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "Language";
            p.Description = "Language";
            p.ConverterTypeName = "";
            p.Category = @"\Environments";
            p.DefaultValue = "eng";
            List<Attribute> attributeList5 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idLanguage", m_parentResolver, m_factory, false);
            p.Attributes = attributeList5.ToArray();
            properties.Add(p);
            p = new PropDefinition("idVersion", "Jalnora.Genexus.Common.CustomTypes.VersionReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "Version";
            p.Description = "Version";
            p.ConverterTypeName = "";
            p.Category = @"\Environments";
            p.DefaultValue = "Version 1.0";
            List<Attribute> attributeList6 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idVersion", m_parentResolver, m_factory, false);
            p.Attributes = attributeList6.ToArray();
            properties.Add(p);
            // Stored as a string with the text default "false" rather than as a Boolean;
            // MODELHasLegacyGeneratorResolver always hides it.
            p = new PropDefinition("idHasLegacyGenerator", "System.String");
            p.DisplayName = "HasLegacyGenerator";
            p.Description = "HasLegacyGenerator";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Patterns";
            p.DefaultValue = "false";
            List<Attribute> attributeList7 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idHasLegacyGenerator", m_parentResolver, m_factory, false);
            p.Attributes = attributeList7.ToArray();
            properties.Add(p);
            // No default; applies only when ModelType compares equal to Prototype.
            p = new PropDefinition("idGeneratedLanguage", "Jalnora.Genexus.Common.CustomTypes.PatternsLanguageCategoryReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "GeneratedLanguage";
            p.Description = "GeneratedLanguage";
            p.ConverterTypeName = "";
            p.Category = @"\Environments";
            List<Attribute> attributeList8 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idGeneratedLanguage", m_parentResolver, m_factory, false);
            p.Attributes = attributeList8.ToArray();
            properties.Add(p);
            // Applies whenever ModelType does not compare equal to Design, the reverse of the
            // Design-only length properties; idDefaultEnvironment uses the same test.
            p = new PropDefinition("idReorgEnvironment", "Jalnora.Genexus.Common.CustomTypes.EnvironmentsCategoryReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "ReorgEnvironment";
            p.Description = "ReorgEnvironment";
            p.ConverterTypeName = "";
            p.Category = @"\Environments";
            List<Attribute> attributeList9 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idReorgEnvironment", m_parentResolver, m_factory, false);
            p.Attributes = attributeList9.ToArray();
            properties.Add(p);
            // Always hidden, and applicable only for Prototype models; idReorgGeneratedLanguage
            // below has the same rules.
            p = new PropDefinition("idReorgUserInterface", "Jalnora.Genexus.Common.CustomTypes.UIType, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "ReorgUserInterface";
            p.Description = "ReorgUserInterface";
            p.ConverterTypeName = "";
            p.Category = @"\Environments";
            List<Attribute> attributeList10 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idReorgUserInterface", m_parentResolver, m_factory, false);
            p.Attributes = attributeList10.ToArray();
            properties.Add(p);
            // MODELDataSourceResolver lists this property as a dependency and reads it to choose a
            // data-source default. For example, a value comparing equal to "22" gives "12".
            p = new PropDefinition("idReorgGeneratedLanguage", "Jalnora.Genexus.Common.CustomTypes.PatternsLanguageCategoryReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "ReorgGeneratedLanguage";
            p.Description = "ReorgGeneratedLanguage";
            p.ConverterTypeName = "";
            p.Category = @"\Environments";
            List<Attribute> attributeList11 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idReorgGeneratedLanguage", m_parentResolver, m_factory, false);
            p.Attributes = attributeList11.ToArray();
            properties.Add(p);
            p = new PropDefinition("idDefaultEnvironment", "Jalnora.Genexus.Common.CustomTypes.EnvironmentsCategoryReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "DefaultEnvironment";
            p.Description = "DefaultEnvironment";
            p.ConverterTypeName = "";
            p.Category = @"\Environments";
            List<Attribute> attributeList12 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idDefaultEnvironment", m_parentResolver, m_factory, false);
            p.Attributes = attributeList12.ToArray();
            properties.Add(p);
            // DisplayName holds the entity text &#32; where a space would be. The default is the
            // Boolean false, and MODELidMULTITENANTResolver applies the property only for Design
            // models.
            p = new PropDefinition("idMULTITENANT", "System.Boolean");
            p.DisplayName = "Reorg&#32;multitenant";
            p.Description = "Allow multi-tenancy";
            p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Environments";
            p.DefaultValue = false;
            List<Attribute> attributeList13 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idMULTITENANT", m_parentResolver, m_factory, false);
            p.Attributes = attributeList13.ToArray();
            properties.Add(p);
            // Has no stored default; MODELDataSourceResolver computes one from
            // idReorgGeneratedLanguage. For example, "5" or "6" gives "4", and "27" or "31" gives
            // "19". Any value it does not list yields null and false.
            p = new PropDefinition("idDataSource", "Jalnora.Genexus.Common.CustomTypes.PatternsLanguageCategoryReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "DataSource";
            p.Description = "DataSource";
            p.ConverterTypeName = "";
            p.Category = @"\Environments";
            List<Attribute> attributeList14 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idDataSource", m_parentResolver, m_factory, false);
            p.Attributes = attributeList14.ToArray();
            properties.Add(p);
            p = new PropDefinition("idTargetPath", "System.String");
            p.DisplayName = "TargetPath";
            p.Description = "TargetPath";
            p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            p.Category = @"\Design";
            List<Attribute> attributeList15 = new List<Attribute>();
            // The only property here with a ValidationString attribute. MODELTargetPathResolver
            // hides it for Design models and rejects an empty value when ModelType is Prototype.
            attributeList15.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Properties.ValidationString(),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            p.Resolvers.SetResolvers("MODEL", "idTargetPath", m_parentResolver, m_factory, false);
            p.Attributes = attributeList15.ToArray();
            properties.Add(p);
            p = new PropDefinition("idGenerator", "Jalnora.Genexus.Common.CustomTypes.GeneratorCategoryReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            p.DisplayName = "Generator";
            p.Description = "Generator";
            p.ConverterTypeName = "";
            p.Category = @"\Design";
            // The default "12" is a string; MODELGeneratorResolver returns the same value, always
            // hides the property and applies it only for Prototype models.
            p.DefaultValue = "12";
            List<Attribute> attributeList16 = new List<Attribute>();
            p.Resolvers.SetResolvers("MODEL", "idGenerator", m_parentResolver, m_factory, false);
            p.Attributes = attributeList16.ToArray();
            properties.Add(p);
            

        }

    }
}
