/*
 * Builds the property schema for a language object: each call to Accept fills a
 * PropDefinitionCollection with twelve PropDefinition entries, from Name and Description through
 * the ISO codes, code page and formatting settings. Each entry receives a type name, display text,
 * a TypeConverter named by assembly-qualified string, a category path, optional default and flags,
 * and then resolvers bound under the "LNG" key and its own property name. The resolver factory and
 * parent resolver are static fields, so every call and every instance hands the same two objects
 * to every definition. The collection's context resolver is set first, before any definition is
 * added.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Stateless apart from the two shared static fields, so Accept can be called repeatedly and
    /// each call adds a fresh set of definitions to the collection it is given.
    /// </summary>
    public sealed class LNGDefinitionLoader : IDefinitionLoader
    {
        #region IDefinitionLoader Members

        /// <summary>
        /// Adds the definitions in a fixed order, one scoped block per property; the braces let
        /// every block reuse the names definition and attribs without clashes.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Takes the collection-wide context resolver from the same factory that later supplies
            // per-property resolvers, so both come from one source.
            properties.ContextResolver = m_factory.GetContextResolver();

            // Name
            {
                // Name and Description are the only two entries placed under the "\Base
                // properties" category; all the others go under "\LNG".
                PropDefinition definition = new PropDefinition("Name", "System.String");
                definition.DisplayName = "Name";
                definition.Description = "Name";
                definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.ShouldSerializeType = "true";
                definition.Category = @"\Base properties";

                // The list receives no items in this block, so Attributes ends up as an empty
                // array; flags are stored through AddFlag instead of as attributes.
                List<Attribute> attribs = new List<Attribute>();
                // Flags are name/value string pairs; an empty value marks a flag that carries no
                // value, while SpecificationName carries "ObjName" here and "ObjDesc" for
                // Description.
                definition.AddFlag("Specificable", "");
                definition.AddFlag("SpecificationName", "ObjName");
                definition.AddFlag("AssertSDTProperty", "");
                definition.AddFlag("Vallevan", "");

                // The pair ("LNG", "Name") selects this property's resolvers from the factory, so
                // the second argument must match the property name given to the PropDefinition
                // constructor.
                definition.Resolvers.SetResolvers("LNG", "Name", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // Description
            {
                PropDefinition definition = new PropDefinition("Description", "System.String");
                definition.DisplayName = "Description";
                definition.Description = "Describe the content or purpose of the element";
                definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.ShouldSerializeType = "true";
                definition.Category = @"\Base properties";

                List<Attribute> attribs = new List<Attribute>();
                definition.AddFlag("Specificable", "");
                definition.AddFlag("SpecificationName", "ObjDesc");
                definition.AddFlag("AssertSDTProperty", "");
                definition.AddFlag("Vallevan", "");

                definition.Resolvers.SetResolvers("LNG", "Description", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // Key
            {
                // Key is stored as an Int32 but shown under the display name "ObjId"; unlike Name
                // and Description it sets neither ShouldSerializeType nor any flag.
                PropDefinition definition = new PropDefinition("Key", "System.Int32");
                definition.DisplayName = "ObjId";
                definition.Description = "ObjId";
                definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.Category = @"\LNG";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("LNG", "Key", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // ParentLanguage
            {
                // The value type is given as an assembly-qualified string and resolved by name
                // rather than by a compile-time type reference; the empty converter name leaves no
                // TypeConverter named.
                PropDefinition definition = new PropDefinition("ParentLanguage", "Jalnora.Elderen.Common.CustomTypes.LanguageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                definition.DisplayName = "Parent language";
                definition.Description = "Language of which this one is a specialization";
                definition.ConverterTypeName = "";
                definition.Category = @"\LNG";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("LNG", "ParentLanguage", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // IsRightToLeft
            {
                // The only entry here whose ShouldSerializeType is "false"; it also carries the
                // flags OnlyDefault, ForceSerialization "false" and Export "false".
                PropDefinition definition = new PropDefinition("IsRightToLeft", "System.Boolean");
                definition.DisplayName = "IsRightToLeft";
                definition.Description = "Represents if the language has a writing system where text flows from right to left";
                definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.ShouldSerializeType = "false";
                definition.Category = @"\LNG";
                // A boxed bool rather than a string, matching the System.Boolean value type
                // declared for this property.
                definition.DefaultValue = false;

                List<Attribute> attribs = new List<Attribute>();
                definition.AddFlag("OnlyDefault", "");
                definition.AddFlag("ForceSerialization", "false");
                definition.AddFlag("Export", "false");

                definition.Resolvers.SetResolvers("LNG", "IsRightToLeft", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // ISOLangCode
            {
                // ISOLangCode, ISOCountryCode, LangDateFormat, LangTimeFormat and LangDecimalPoint
                // all use StandardValuesConverter and each sets a string default.
                PropDefinition definition = new PropDefinition("ISOLangCode", "System.String");
                definition.DisplayName = "ISO Language Code";
                definition.Description = "ISO Language Code";
                definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                definition.Category = @"\LNG";
                // With no other value stored, a new language reads "EN" here and "US" for
                // ISOCountryCode.
                definition.DefaultValue = "EN";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("LNG", "ISOLangCode", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // ISOCountryCode
            {
                PropDefinition definition = new PropDefinition("ISOCountryCode", "System.String");
                definition.DisplayName = "ISO Country Code";
                definition.Description = "ISO Country Code";
                definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                definition.Category = @"\LNG";
                definition.DefaultValue = "US";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("LNG", "ISOCountryCode", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // Codepage
            {
                // Codepage has no default value; its only flag is RedundantValue with the value
                // "true".
                PropDefinition definition = new PropDefinition("Codepage", "System.Int32");
                definition.DisplayName = "Codepage";
                definition.Description = "ANSI Code Page associated to this language";
                definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.Category = @"\LNG";

                List<Attribute> attribs = new List<Attribute>();
                definition.AddFlag(@"RedundantValue", "true");

                definition.Resolvers.SetResolvers("LNG", "Codepage", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // LanguageLocalization
            {
                // LanguageLocalization is a plain string with StringConverter and, unlike its
                // neighbours, neither a default value nor any flag.
                PropDefinition definition = new PropDefinition("LanguageLocalization", "System.String");
                definition.DisplayName = "Language localization";
                definition.Description = "Language localization";
                definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.Category = @"\LNG";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("LNG", "LanguageLocalization", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // LangDateFormat
            {
                PropDefinition definition = new PropDefinition("LangDateFormat", "System.String");
                definition.DisplayName = "Date format";
                definition.Description = "Date format";
                definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                definition.Category = @"\LNG";
                // Defaults are stored as strings even where they look numeric, e.g. "12" for
                // LangTimeFormat below and "." for the decimal separator.
                definition.DefaultValue = "ENG";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("LNG", "LangDateFormat", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // LangTimeFormat
            {
                PropDefinition definition = new PropDefinition("LangTimeFormat", "System.String");
                definition.DisplayName = "Time format";
                definition.Description = "Time format";
                definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                definition.Category = @"\LNG";
                definition.DefaultValue = "12";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("LNG", "LangTimeFormat", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // LangDecimalPoint
            {
                PropDefinition definition = new PropDefinition("LangDecimalPoint", "System.String");
                definition.DisplayName = "Decimal separator";
                definition.Description = "Decimal separator";
                definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                definition.Category = @"\LNG";
                definition.DefaultValue = ".";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("LNG", "LangDecimalPoint", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

        }

        #endregion

        /// <summary>
        /// Initialised once per AppDomain before first use, even though it is declared after
        /// Accept; every definition from every call is bound to this single factory instance.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new LNGPropertyResolverFactory();
        /// <summary>
        /// Passed unchanged into every SetResolvers call in Accept, so all twelve properties share
        /// the same parent resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.LanguageParentResolver();
    }
}
