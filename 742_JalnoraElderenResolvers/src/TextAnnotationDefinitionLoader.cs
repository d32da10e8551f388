/*
 * Adds two string properties for a text annotation to a property definition collection and wires
 * each property to resolvers from a shared static factory. Accept first sets the collection's
 * context resolver from that factory. It then builds each PropDefinition with display text, a
 * string converter, a category path and resolvers keyed by "TextAnnotation" and the property name.
 * Those property names are the same keys the factory's constructor registers.
 */
using System;
using Jalnora.Common.Properties;
using System.Collections.Generic;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class TextAnnotationDefinitionLoader : IDefinitionLoader
	{
        /// <summary>
        /// Static, so it is created once when the type initializes and every loader instance shares
        /// it.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new TextAnnotationPropertyResolverFactory();
        /// <summary>
        /// Passed as the parent resolver to both SetResolvers calls.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
            // The factory's context resolver lists PWFTaskType as its only dependency.
            properties.ContextResolver = m_factory.GetContextResolver();

            #region Attribute Name
            PropDefinition prop = new PropDefinition("PWFArtifactName", "System.String");
            prop.DisplayName = "Name";
            prop.Description = "Name";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = @"\Artifact";
		
            // The list is never filled, so Attributes becomes an empty array, not null.
            List<Attribute> listAttributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("TextAnnotation", "PWFArtifactName", m_parentResolver, m_factory, false);
            prop.Attributes = listAttributes.ToArray();

            properties.Add(prop);
            #endregion

            #region Attribute Description
            prop = new PropDefinition("PWFAnnotationText", "System.String");
            prop.DisplayName = "Text";
            prop.Description = "Text";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = @"\TextAnnotation";
		
            listAttributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("TextAnnotation", "PWFAnnotationText", m_parentResolver, m_factory, false);
            prop.Attributes = listAttributes.ToArray();

            properties.Add(prop);
            #endregion
		}
	}
}
