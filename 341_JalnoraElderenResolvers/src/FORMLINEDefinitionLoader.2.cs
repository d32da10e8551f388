/*
 * Builds the property definitions for a line control. Accept first sets the collection's context
 * resolver, then appends sixteen PropDefinition entries. Each entry carries an assembly-qualified
 * value type, a type converter, a backslash-separated category path, an optional default, optional
 * flags, and resolvers bound through one shared factory. The property name passed to SetResolvers
 * is the same string FORMLINEPropertyResolverFactory uses as that property's key, so renaming one
 * side means renaming the other. Entries are grouped by category: general line data first, then
 * Behavior, Appearance and Layout\Position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no state of its own beyond two static fields, so every instance fills a collection
    /// with the same definitions.
    /// </summary>
    public sealed class FORMLINEDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once when the type is initialized and shared by every Accept call on every
        /// instance; it supplies both the context resolver and the per-property resolvers.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new FORMLINEPropertyResolverFactory();
        /// <summary>
        /// Never assigned in this class, so every SetResolvers call below receives null as its
        /// parent resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

		
        /// <summary>
        /// The locals propDef and attributes are reused for each entry, but each block creates a
        /// fresh PropDefinition and a fresh attribute list, so no two entries share a list.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
       		// Set before any definition is added. It comes from the shared factory, whose
       		// constructor assigns a FORMWNDContextResolver as its context resolver.
       		properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition propDef;
			List<Attribute> attributes;

			// Each block follows the same order: construct with the name and the value type name,
			// then set display text, converter and category, then flags, then resolvers, then
			// attributes, then Add.
			propDef = new PropDefinition("HelpKeyword", "System.Int32");
			propDef.DisplayName = "HelpKeyword";
			propDef.Description = "HelpKeyword";
			// Converters and value types are named by assembly-qualified strings rather than Type
			// objects, so the compiler does not check them.
			propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line";
			attributes = new List<Attribute>();
			// Called while the attribute list is still empty; the list becomes the Attributes
			// array only on the next line.
			propDef.Resolvers.SetResolvers("FORMLINE", "HelpKeyword", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("FormType", "System.String");
			propDef.DisplayName = "FormType";
			propDef.Description = "FormType";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is given as the string "false", not a bool, and FormType is the
			// only entry in this method that sets it.
			propDef.ShouldSerializeType = "false";
			propDef.Category = "\\Line";
			attributes = new List<Attribute>();
			propDef.Resolvers.SetResolvers("FORMLINE", "FormType", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("Name", "System.String");
			propDef.DisplayName = "Name";
			propDef.Description = "Name";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line";
			attributes = new List<Attribute>();
			// Name and ForeColor each carry four flags. Here they are a composite format with a
			// {0} placeholder, a format step name, NoSpecify with no value, and OnlyDefault set to
			// IfReadonly.
			propDef.AddFlag("SpecificationLit_iNameFormat", "ctlname({0})");
			propDef.AddFlag("SpecificationFormat", "normalizeControlName");
			propDef.AddFlag("NoSpecify", "");
			propDef.AddFlag("OnlyDefault", "IfReadonly");
			propDef.Resolvers.SetResolvers("FORMLINE", "Name", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("Tag", "System.String");
			propDef.DisplayName = "Tag";
			propDef.Description = "Tag";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line";
			attributes = new List<Attribute>();
			propDef.AddFlag("NoSpecify", "");
			propDef.Resolvers.SetResolvers("FORMLINE", "Tag", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("FromDefault", "System.Boolean");
			propDef.DisplayName = "FromDefault";
			propDef.Description = "FromDefault";
			propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line";
			// Boxed as a bool so that the default's runtime type matches the declared
			// System.Boolean; FromStyle below does the same.
			propDef.DefaultValue = (bool)false;
			attributes = new List<Attribute>();
			propDef.Resolvers.SetResolvers("FORMLINE", "FromDefault", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("FromStyle", "System.Boolean");
			propDef.DisplayName = "FromStyle";
			propDef.Description = "FromStyle";
			propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line";
			propDef.DefaultValue = (bool)false;
			attributes = new List<Attribute>();
			propDef.Resolvers.SetResolvers("FORMLINE", "FromStyle", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			// Enabled sets no DefaultValue, unlike visible below, which defaults to true.
			propDef = new PropDefinition("Enabled", "System.Boolean");
			propDef.DisplayName = "Enabled";
			propDef.Description = "Enabled";
			propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line\\Behavior";
			attributes = new List<Attribute>();
			propDef.Resolvers.SetResolvers("FORMLINE", "Enabled", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			// The name is lower-case to match the factory key. The DisplayName flag carries the
			// capitalized form Visible, while the DisplayName property stays lower-case.
			propDef = new PropDefinition("visible", "System.Boolean");
			propDef.DisplayName = "visible";
			propDef.Description = "visible";
			propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line\\Behavior";
			propDef.DefaultValue = (bool)true;
			attributes = new List<Attribute>();
			// visible is the only entry whose attribute list is not empty; its attribute is built
			// from a type-name string through CustomAttributeFactory.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// WebLayoutProperty is Override here, while ForeColor adds the same flag with no
			// value.
			propDef.AddFlag("WebLayoutProperty", "Override");
			propDef.AddFlag("DisplayName", "Visible");
			propDef.Resolvers.SetResolvers("FORMLINE", "visible", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("Orientation", "System.Int32");
			propDef.DisplayName = "Orientation";
			propDef.Description = "Orientation";
			// Orientation is an Int32 shown through StandardValuesConverter rather than
			// Int32Converter and defaults to 0; the factory also registers an after-set handler
			// for it.
			propDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef.Category = "\\Line\\Appearance";
			propDef.DefaultValue = (int)0;
			attributes = new List<Attribute>();
			propDef.Resolvers.SetResolvers("FORMLINE", "Orientation", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("LineWidth", "System.Int32");
			propDef.DisplayName = "LineWidth";
			propDef.Description = "LineWidth";
			propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line\\Appearance";
			// Defaults to 1. Like Orientation, LineWidth has an after-set handler registered in
			// the factory.
			propDef.DefaultValue = (int)1;
			attributes = new List<Attribute>();
			propDef.AddFlag("SpecificationLit_iNameFormat", "border({0})");
			propDef.AddFlag("NoSpecify", "");
			propDef.Resolvers.SetResolvers("FORMLINE", "LineWidth", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDef.DisplayName = "ForeColor";
			propDef.Description = "ForeColor";
			propDef.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDef.Category = "\\Line\\Appearance";
			attributes = new List<Attribute>();
			propDef.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			// ForeColor is the only entry flagged Specificable, with the value IfNotText.
			propDef.AddFlag("Specificable", "IfNotText");
			propDef.AddFlag("NoSpecify", "");
			propDef.AddFlag("WebLayoutProperty", "");
			propDef.Resolvers.SetResolvers("FORMLINE", "ForeColor", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			// ForeColorText shares ForeColor's display name, description, category and fore({0})
			// format flag. It differs by holding a TextColor value, having no converter name and
			// defaulting to the string Lime.
			propDef = new PropDefinition("ForeColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			propDef.DisplayName = "ForeColor";
			propDef.Description = "ForeColor";
			propDef.ConverterTypeName = "";
			propDef.Category = "\\Line\\Appearance";
			propDef.DefaultValue = (string)"Lime";
			attributes = new List<Attribute>();
			propDef.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			propDef.Resolvers.SetResolvers("FORMLINE", "ForeColorText", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			// Left and Top default to 10, and Width and Height below default to 30 and 17. All
			// four sit in Layout\Position and are flagged NoSpecify.
			propDef = new PropDefinition("Left", "System.Int32");
			propDef.DisplayName = "Left";
			propDef.Description = "Left";
			propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line\\Layout\\Position";
			propDef.DefaultValue = (int)10;
			attributes = new List<Attribute>();
			propDef.AddFlag("NoSpecify", "");
			propDef.Resolvers.SetResolvers("FORMLINE", "Left", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("Top", "System.Int32");
			propDef.DisplayName = "Top";
			propDef.Description = "Top";
			propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line\\Layout\\Position";
			propDef.DefaultValue = (int)10;
			attributes = new List<Attribute>();
			propDef.AddFlag("NoSpecify", "");
			propDef.Resolvers.SetResolvers("FORMLINE", "Top", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("Width", "System.Int32");
			propDef.DisplayName = "Width";
			propDef.Description = "Width";
			propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line\\Layout\\Position";
			propDef.DefaultValue = (int)30;
			attributes = new List<Attribute>();
			propDef.AddFlag("NoSpecify", "");
			propDef.Resolvers.SetResolvers("FORMLINE", "Width", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);

			propDef = new PropDefinition("Height", "System.Int32");
			propDef.DisplayName = "Height";
			propDef.Description = "Height";
			propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\Line\\Layout\\Position";
			propDef.DefaultValue = (int)17;
			attributes = new List<Attribute>();
			propDef.AddFlag("NoSpecify", "");
			propDef.Resolvers.SetResolvers("FORMLINE", "Height", m_parentResolver, m_factory);
			propDef.Attributes = attributes.ToArray();
			properties.Add(propDef);
        }
    }
}
