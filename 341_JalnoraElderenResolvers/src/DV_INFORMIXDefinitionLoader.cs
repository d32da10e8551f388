/*
 * Populates a property definition collection with the five DV_INFORMIX dataview properties, in the
 * order HelpKeyword, NAME, LOC, SCHEMA, EXTNAM. The collection's context resolver comes from the
 * static factory before any property is added. Every PropDefinition gets display text, a converter
 * type name and the same category. Each is bound through SetResolvers with the DV_INFORMIX key and
 * its own name, which are the keys DV_INFORMIXPropertyResolverFactory registers its resolvers
 * under.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
 public sealed class DV_INFORMIXDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Built once by the static initialiser; all loader instances and all Accept calls reuse it
        /// and its resolver objects.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new DV_INFORMIXPropertyResolverFactory();
        /// <summary>
        /// Null for the lifetime of the type and passed unchanged to every SetResolvers call.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        public void Accept(PropDefinitionCollection properties)
        {
            // A factory result that is not an IContextResolver makes the 'as' cast yield null here
            // rather than raise an exception.
            properties.ContextResolver = m_factory.GetContextResolver() as IContextResolver;

            PropDefinition property;
            List<Attribute> attributes;
            // HelpKeyword has no DefaultValue in this method; DV_INFORMIXHelpKeywordResolver
            // returns 31 and marks it not visible.
            property = new PropDefinition("HelpKeyword", "System.Int32");
            property.DisplayName =  "HelpKeyword";
            property.Description =  "HelpKeyword";
            property.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
                        // At run time this literal is \Dataviews, with a single backslash after
                        // escaping.
                        property.Category =  "\\Dataviews";
            
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_INFORMIX", "HelpKeyword", m_parentResolver, m_factory, false);
            // No attribute is ever added, so every property here ends up with an empty Attribute
            // array.
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            
                        property = new PropDefinition("NAME", "System.String");
            property.DisplayName =  "Name";
            property.Description =  "Name";
            property.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
                        property.Category =  "\\Dataviews";
            
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_INFORMIX", "NAME", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            
                        property = new PropDefinition("LOC", "System.String");
            property.DisplayName =  "Location";
            property.Description =  "Location";
            property.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
                        property.Category =  "\\Dataviews";
            
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_INFORMIX", "LOC", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            
                        property = new PropDefinition("SCHEMA", "System.String");
            property.DisplayName =  "Schema name";
            property.Description =  "Schema name";
            property.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
                        property.Category =  "\\Dataviews";
            
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_INFORMIX", "SCHEMA", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            
                        property = new PropDefinition("EXTNAM", "System.String");
            property.DisplayName =  "Use external name";
            property.Description =  "Use external name";
            // Named by a literal assembly-qualified string rather than through typeof like the
            // converters above; the matching DV_INFORMIXEXTNAMResolver implements IValuesResolver
            // with a YES/NO list.
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                        property.Category =  "\\Dataviews";
            // Kept equal to the YES that DV_INFORMIXEXTNAMResolver.GetDefaultValue returns.
            property.DefaultValue = "YES";
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_INFORMIX", "EXTNAM", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);            
                    }
    }
}
