/*
 * Adds the four DV_DBFIDX dataview properties to a property definition collection: HelpKeyword,
 * NAME, LOC and EXTNAM. Accept first installs the context resolver from the shared static factory.
 * It then builds each PropDefinition the same way: display text, a type converter and a category,
 * then a SetResolvers binding to that factory. Each property is appended in that order, and the
 * names used match the keys the factory registers its resolvers under.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
 public sealed class DV_DBFIDXDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once when the loader type is initialised, so every loader instance and every
        /// Accept call share this factory and the resolver objects it holds.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new DV_DBFIDXPropertyResolverFactory();
        /// <summary>
        /// Stays null; it is handed as the parent resolver to each SetResolvers call below.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        public void Accept(PropDefinitionCollection properties)
        {
            // The 'as' cast assigns null rather than throwing if the factory returns an object
            // that does not implement IContextResolver.
            properties.ContextResolver = m_factory.GetContextResolver() as IContextResolver;

            PropDefinition property;
            List<Attribute> attributes;
            property = new PropDefinition("HelpKeyword", "System.Int32");
            property.DisplayName =  "HelpKeyword";
            property.Description =  "HelpKeyword";
            property.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
                        // The escaped literal yields the runtime string \Dataviews with one
                        // leading backslash, and all four properties use it.
                        property.Category =  "\\Dataviews";
            
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_DBFIDX", "HelpKeyword", m_parentResolver, m_factory, false);
            // Nothing is ever added to the list, so each property receives a zero-length Attribute
            // array.
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            
                        property = new PropDefinition("NAME", "System.String");
            property.DisplayName =  "Name";
            property.Description =  "Name";
            property.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
                        property.Category =  "\\Dataviews";
            
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_DBFIDX", "NAME", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            
                        property = new PropDefinition("LOC", "System.String");
            property.DisplayName =  "Location";
            property.Description =  "Location";
            property.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
                        property.Category =  "\\Dataviews";
            
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_DBFIDX", "LOC", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);
            
                        property = new PropDefinition("EXTNAM", "System.String");
            property.DisplayName =  "Use external name";
            property.Description =  "Use external name";
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                        property.Category =  "\\Dataviews";
            // Agrees with DV_DBFIDXEXTNAMResolver, whose GetDefaultValue also yields YES, one of
            // its two listed values.
            property.DefaultValue = "YES";
            attributes = new List<Attribute>();
            
            property.Resolvers.SetResolvers("DV_DBFIDX", "EXTNAM", m_parentResolver, m_factory, false);
            property.Attributes = attributes.ToArray();
            properties.Add(property);            
                    }
    }
}
