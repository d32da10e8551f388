/*
 * Builds the property schema for an MBR object: Accept adds seven PropDefinition entries (Name,
 * Description, Key, ObjIsStyle, Folder, Theme and STD_FUNC_OBJECT) to a PropDefinitionCollection.
 * Each entry gets type, display text, converter, category and defaults, then is bound through
 * SetResolvers under "MBR" and its own property name to the resolvers that
 * MBRPropertyResolverFactory registers under the same seven names. The factory and a null parent
 * resolver are static, so every definition from every call shares them. The collection's context
 * resolver is taken from that factory before any definition is added.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class MBRDefinitionLoader : IDefinitionLoader
    {
        #region IDefinitionLoader Members

        /// <summary>
        /// Definitions are added in a fixed order, one scoped block per property; Name and
        /// Description go under "\Base properties", and the rest go under "\MBR".
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // The context resolver comes from the same factory that SetResolvers uses below, so
            // the collection and its properties are served by one resolver set.
            properties.ContextResolver = m_factory.GetContextResolver();

            // Name
            {
                PropDefinition definition = new PropDefinition("Name", "System.String");
                definition.DisplayName = "Name";
                definition.Description = "Name";
                definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.ShouldSerializeType = "true";
                definition.Category = @"\Base properties";

                List<Attribute> attribs = new List<Attribute>();
                definition.AddFlag("Specificable", "");
                definition.AddFlag("SpecificationName", "ObjName");
                definition.AddFlag("AssertSDTProperty", "");
                definition.AddFlag("Vallevan", "");

                // The key ("MBR", "Name") must match the name the factory uses in its resolver
                // dictionaries, or this property gets no resolver from it.
                definition.Resolvers.SetResolvers("MBR", "Name", m_parentResolver, m_factory, false);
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

                definition.Resolvers.SetResolvers("MBR", "Description", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // Key
            {
                // Shown as "ObjId"; the factory's Key resolver also makes it read-only and hidden.
                PropDefinition definition = new PropDefinition("Key", "System.Int32");
                definition.DisplayName = "ObjId";
                definition.Description = "ObjId";
                definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.Category = @"\MBR";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("MBR", "Key", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // ObjIsStyle
            {
                PropDefinition definition = new PropDefinition("ObjIsStyle", "System.Boolean");
                definition.DisplayName = "IsStyle";
                definition.Description = "IsStyle";
                definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                definition.Category = @"\MBR";
                // The boxed false agrees with the default that MBRObjIsStyleResolver returns.
                definition.DefaultValue = false;

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("MBR", "ObjIsStyle", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // Folder
            {
                // The type is named by assembly-qualified string; the empty converter name leaves
                // no TypeConverter named for the reference value.
                PropDefinition definition = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                definition.DisplayName = "Folder";
                definition.Description = "Folder";
                definition.ConverterTypeName = "";
                definition.Category = @"\MBR";

                List<Attribute> attribs = new List<Attribute>();

                definition.Resolvers.SetResolvers("MBR", "Folder", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // Theme
            {
                // Theme is the only entry here that adds an item to attribs, so its Attributes
                // array has one element while the other six get an empty array.
                PropDefinition definition = new PropDefinition("Theme", "Jalnora.Elderen.Common.CustomTypes.ThemeWebReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                definition.DisplayName = "Theme";
                definition.Description = "Theme";
                definition.ConverterTypeName = "";
                definition.Category = @"\MBR";

                List<Attribute> attribs = new List<Attribute>();
                // CustomAttributeFactory builds the attribute from a single descriptor string that
                // names the attribute type, two AllowedType arguments and its assembly.
                attribs.Add(global::Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
                definition.AddFlag("Specificable", "");
                // A DisplayName flag with value "Style" is set alongside the definition's own
                // DisplayName of "Theme".
                definition.AddFlag("DisplayName", "Style");

                definition.Resolvers.SetResolvers("MBR", "Theme", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

            // STD_FUNC_OBJECT
            {
                PropDefinition definition = new PropDefinition("STD_FUNC_OBJECT", "System.String");
                definition.DisplayName = "Standard Functions";
                definition.Description = "Standard functions checking";
                definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                definition.Category = @"\MBR";
                // Matches the first of the three values offered by MBRSTD_FUNC_OBJECTResolver and
                // the default that resolver returns.
                definition.DefaultValue = "UMPV";

                List<Attribute> attribs = new List<Attribute>();
                definition.AddFlag("OnlyDefault", "");

                definition.Resolvers.SetResolvers("MBR", "STD_FUNC_OBJECT", m_parentResolver, m_factory, false);
                definition.Attributes = attribs.ToArray();

                properties.Add(definition);
            }

        }

        #endregion

        private static IResolverFactory_v2 m_factory = new MBRPropertyResolverFactory();
        /// <summary>
        /// Null is passed as the parent resolver for every property, whereas the language loader
        /// supplies a LanguageParentResolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;
    }
}
