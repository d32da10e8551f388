/*
 * Registers the five DesignSystem properties in a definition collection. Accept sets the
 * collection's context resolver from a static factory. For each property it then fills a
 * PropDefinition with type name, display text, converter, category, an optional default value and
 * flags. It binds that property's resolvers using the "DesignSystem" prefix and the property name,
 * then adds it. The names passed to SetResolvers match the keys
 * DesignSystemPropertyResolverFactory registers. The static factory and the null parent resolver
 * are shared by every Accept call.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property definition loader
	/// </summary>
	public sealed class DesignSystemDefinitionLoader : IDefinitionLoader
	{
		private static IResolverFactory_v2 m_factory = new DesignSystemPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;

        public void Accept(PropDefinitionCollection properties)
        {
			properties.ContextResolver = m_factory.GetContextResolver();
            PropDefinition prop;
            List<Attribute> attributes;
			prop = new PropDefinition("Name", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Name and Description are the two properties given ShouldSerializeType and the
            // Specificable, AssertSDTProperty and Vallevan flags.
            prop.ShouldSerializeType = "true";
			prop.Category = @"\Base properties";
            attributes = new List<Attribute>();
			prop.AddFlag("Specificable", "");
			// SpecificationName is ObjName here and ObjDesc on Description; it is the one flag
			// value that differs between the two.
			prop.AddFlag("SpecificationName", "ObjName");
			prop.AddFlag("AssertSDTProperty", "");
			prop.AddFlag("Vallevan", "");
			prop.Resolvers.SetResolvers("DesignSystem", "Name", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Description", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Describe the content or purpose of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.ShouldSerializeType = "true";
			prop.Category = @"\Base properties";
            attributes = new List<Attribute>();
			prop.AddFlag("Specificable", "");
			prop.AddFlag("SpecificationName", "ObjDesc");
			prop.AddFlag("AssertSDTProperty", "");
			prop.AddFlag("Vallevan", "");
			prop.Resolvers.SetResolvers("DesignSystem", "Description", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Folder is typed by an assembly-qualified reference type, has an empty converter
			// name, and has no flags or default value.
			prop = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Folder";
			prop.Description = "Folder";
			prop.ConverterTypeName = "";
			prop.Category = @"\DesignSystem";
            attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DesignSystem", "Folder", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("BaseCssLibrary", "System.String");
			prop.DisplayName = "Base CSS";
			prop.Description = "A CSS library to include as a base style.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\DesignSystem";
			// idNone is the stored default. The factory also attaches a custom visibility resolver
			// to this property.
			prop.DefaultValue = "idNone";
            attributes = new List<Attribute>();
			// The OldId value here, like DSDefaultTemplateLayout below, is the property name with
			// a DS prefix.
			prop.AddFlag("OldId", "DSBaseCssLibrary");
			prop.Resolvers.SetResolvers("DesignSystem", "BaseCssLibrary", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("DefaultTemplateLayout", "System.String");
			prop.DisplayName = "Default Template Layout";
			prop.Description = "Specifies a template used to generate default Transactions and WorkWith web layouts.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\DesignSystem";
			// This is the same value that DesignSystemDefaultTemplateLayoutResolver returns from
			// GetDefaultValue. Changing one without the other gives two different defaults.
			prop.DefaultValue = "CarmineTemplate";
            attributes = new List<Attribute>();
			prop.AddFlag("OldId", "DSDefaultTemplateLayout");
			prop.Resolvers.SetResolvers("DesignSystem", "DefaultTemplateLayout", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
			properties.Add(prop);
        }
    }
}
