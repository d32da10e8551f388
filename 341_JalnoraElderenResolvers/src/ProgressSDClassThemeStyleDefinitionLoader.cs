/*
 * Accept fills a property definition collection with the eight properties of a progress theme
 * style: a name, a description, a rename switch, a responsive rule id, three class references and
 * a background colour. Each block builds a fresh PropDefinition and sets its type name, display
 * text, converter, category and any default or flags. It then hands SetResolvers the class name,
 * the property name, the shared parent resolver and the shared factory before adding the
 * definition. The factory registers its resolvers under the same property-name keys, so a name
 * changed in one file has to change in the other. The collection's context resolver is set before
 * any definition is added.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resolvers;


using Jalnora.Elderen.Common.Objects.Themes;


using Jalnora.Common.Properties.Resolvers;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state. Every instance uses the two static fields below, so calling Accept
    /// on several collections wires them all to the same resolver objects.
    /// </summary>
    public sealed class ProgressSDClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
		#region Implementation of IDefinitionLoader

            /// <summary>
            /// Built once, on first use of the type. Its constructor fills the per-property
            /// resolver tables and its context resolver, which Accept copies into the collection.
            /// </summary>
            static readonly IResolverFactory_v2 m_factory = new ProgressSDClassThemeStylePropertyResolverFactory();
	   /// <summary>
	   /// Handed unchanged to every SetResolvers call, so all eight properties share this one
	   /// parent resolver.
	   /// </summary>
	   static readonly IParentResolver m_parentResolver =  new ThemeStyleParentResolver();

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable is reused. Each block assigns a new PropDefinition before touching it,
			// so no setting leaks from one property to the next.
			PropDefinition propDefinition;
				propDefinition = new PropDefinition("ThemeStyleName", "System.String");
				propDefinition.DisplayName = "Name";
				propDefinition.Description = "Name";
				// The converter is named by its assembly-qualified string rather than by a Type.
				propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				propDefinition.ShouldSerializeType = "true";
				propDefinition.Category = "\\Base SD Theme Style Properties";
				// Nothing is added to this list, so Attributes receives an empty array here and in
				// every later block.
				List<Attribute> propDefinitionAttributes = new List<Attribute>();
				// The last argument is false for the four base properties and true for the four in
				// the Progress category.
				propDefinition.Resolvers.SetResolvers("ProgressSDClassThemeStyle",  "ThemeStyleName", m_parentResolver, m_factory, false);
				propDefinition.Attributes = propDefinitionAttributes.ToArray();
				properties.Add(propDefinition);

				propDefinition = new PropDefinition("ThemeStyleDescription", "System.String");
				propDefinition.DisplayName = "Description";
				propDefinition.Description = "Description";
				propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				propDefinition.ShouldSerializeType = "true";
				propDefinition.Category = "\\Base SD Theme Style Properties";
				propDefinitionAttributes = new List<Attribute>();
				propDefinition.Resolvers.SetResolvers("ProgressSDClassThemeStyle",  "ThemeStyleDescription", m_parentResolver, m_factory, false);
				propDefinition.Attributes = propDefinitionAttributes.ToArray();
				properties.Add(propDefinition);

				propDefinition = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
				propDefinition.DisplayName = "CanRename";
				propDefinition.Description = "CanRename";
				propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				propDefinition.ShouldSerializeType = "true";
				propDefinition.Category = "\\Base SD Theme Style Properties";
				// Matches the CanRename resolver in the factory, whose GetDefaultValue also yields
				// true; a change to one should be mirrored in the other.
				propDefinition.DefaultValue = true;
				propDefinitionAttributes = new List<Attribute>();
				propDefinition.Resolvers.SetResolvers("ProgressSDClassThemeStyle",  "ThemeStyleCanRename", m_parentResolver, m_factory, false);
				propDefinition.Attributes = propDefinitionAttributes.ToArray();
				properties.Add(propDefinition);

				propDefinition = new PropDefinition("ResponsiveRuleId", "System.String");
				propDefinition.DisplayName = "ResponsiveRuleId";
				propDefinition.Description = "ResponsiveRuleId";
				propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				propDefinition.ShouldSerializeType = "true";
				propDefinition.Category = "\\Base SD Theme Style Properties";
				// Mirrors the empty string returned by the ResponsiveRuleId resolver's
				// GetDefaultValue.
				propDefinition.DefaultValue ="";
				propDefinitionAttributes = new List<Attribute>();
				// From here on every property carries the Export flag with the value "true"; the
				// first three have no flags.
				propDefinition.AddFlag("Export", "true");
				propDefinition.Resolvers.SetResolvers("ProgressSDClassThemeStyle",  "ResponsiveRuleId", m_parentResolver, m_factory, false);
				propDefinition.Attributes = propDefinitionAttributes.ToArray();
				properties.Add(propDefinition);

				// The value type is given as an assembly-qualified name string. Unlike the base
				// properties, no converter type is named.
				propDefinition = new PropDefinition("AnimationClassReference", "Jalnora.Elderen.Common.CustomTypes.AnimationThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				propDefinition.DisplayName = "Animation Class";
				propDefinition.Description = "Animation Class";
				propDefinition.ConverterTypeName = "";
				propDefinition.ShouldSerializeType = "true";
				propDefinition.Category = "\\Progress";
				propDefinitionAttributes = new List<Attribute>();
				propDefinition.AddFlag("Export", "true");
				// Each Progress property also carries a DesignSystemName flag with its own value
				// and a SendToCss flag whose value is empty.
				propDefinition.AddFlag("DesignSystemName", "gx-animation-class");
				propDefinition.AddFlag("SendToCss", "");
				propDefinition.Resolvers.SetResolvers("ProgressSDClassThemeStyle",  "AnimationClassReference", m_parentResolver, m_factory, true);
				propDefinition.Attributes = propDefinitionAttributes.ToArray();
				properties.Add(propDefinition);

				propDefinition = new PropDefinition("TitleClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				propDefinition.DisplayName = "Title Class";
				propDefinition.Description = "Title Class";
				propDefinition.ConverterTypeName = "";
				propDefinition.ShouldSerializeType = "true";
				propDefinition.Category = "\\Progress";
				propDefinitionAttributes = new List<Attribute>();
				propDefinition.AddFlag("Export", "true");
				propDefinition.AddFlag("DesignSystemName", "gx-title-class");
				propDefinition.AddFlag("SendToCss", "");
				propDefinition.Resolvers.SetResolvers("ProgressSDClassThemeStyle",  "TitleClassReference", m_parentResolver, m_factory, true);
				propDefinition.Attributes = propDefinitionAttributes.ToArray();
				properties.Add(propDefinition);

				propDefinition = new PropDefinition("DescriptionClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				propDefinition.DisplayName = "Description Class";
				propDefinition.Description = "Description Class";
				propDefinition.ConverterTypeName = "";
				propDefinition.ShouldSerializeType = "true";
				propDefinition.Category = "\\Progress";
				propDefinitionAttributes = new List<Attribute>();
				propDefinition.AddFlag("Export", "true");
				propDefinition.AddFlag("DesignSystemName", "gx-description-class");
				propDefinition.AddFlag("SendToCss", "");
				propDefinition.Resolvers.SetResolvers("ProgressSDClassThemeStyle",  "DescriptionClassReference", m_parentResolver, m_factory, true);
				propDefinition.Attributes = propDefinitionAttributes.ToArray();
				properties.Add(propDefinition);

				// Same shape as the three class references, but typed as ColorType2 and flagged
				// with the design-system name background-color.
				propDefinition = new PropDefinition("BackgroundColor", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				propDefinition.DisplayName = "BackgroundColor";
				propDefinition.Description = "BackgroundColor";
				propDefinition.ConverterTypeName = "";
				propDefinition.ShouldSerializeType = "true";
				propDefinition.Category = "\\Progress";
				propDefinitionAttributes = new List<Attribute>();
				propDefinition.AddFlag("Export", "true");
				propDefinition.AddFlag("DesignSystemName", "background-color");
				propDefinition.AddFlag("SendToCss", "");
				propDefinition.Resolvers.SetResolvers("ProgressSDClassThemeStyle",  "BackgroundColor", m_parentResolver, m_factory, true);
				propDefinition.Attributes = propDefinitionAttributes.ToArray();
				properties.Add(propDefinition);

		}

		#endregion
	}
}
