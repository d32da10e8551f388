/*
 * Defines the property sheet of the application bars theme style class. Accept appends
 * twenty-three PropDefinitions: four shared theme style base properties, then bar colours, images,
 * title mode, icon, a composite text style with five font entries, elevation, alignment, and
 * button class, image and text settings. Each definition carries display text, a converter, a
 * category and name/value flags. SetResolvers binds each one to a static factory and parent
 * resolver, and that factory supplies defaults, validation, visibility and value lists per
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The fields are static, so all instances and Accept calls share one factory and one parent
	/// resolver, both initialised before Accept first reads them.
	/// </summary>
	public sealed class ApplicationBarsSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// The property names passed to SetResolvers below are the keys registered in this
		/// factory's constructor. The two lists are maintained by hand and have to match name for
		/// name.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new ApplicationBarsSDClassThemeStylePropertyResolverFactory();
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();
		/// <summary>
		/// Adds the definitions in a fixed order and does not clear the collection first. The first
		/// four blocks match the animation loader's, apart from the class name passed to
		/// SetResolvers.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Taken before any property is added; the factory's constructor ends by creating a
			// ContextResolverBase.
			properties.ContextResolver = m_factory.GetContextResolver();
			// ThemeStyleName
			PropDefinition prop = new PropDefinition("ThemeStyleName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base SD Theme Style Properties";
			// Attribute lists stay empty except for the reference and font properties, so most
			// Attributes end up as zero-length arrays.
			List<Attribute> ThemeStyleNameAttrs = new List<Attribute>();
			// Every definition in this loader passes false as the last SetResolvers argument.
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			prop.Attributes = ThemeStyleNameAttrs.ToArray();
			properties.Add( prop );
		
			// ThemeStyleDescription
			prop = new PropDefinition("ThemeStyleDescription", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base SD Theme Style Properties";
			List<Attribute> ThemeStyleDescriptionAttrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			prop.Attributes = ThemeStyleDescriptionAttrs.ToArray();
			properties.Add( prop );
		
			// ThemeStyleCanRename
			prop = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			prop.DisplayName = "CanRename";
			prop.Description = "CanRename";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base SD Theme Style Properties";
			// Kept equal to the true returned by
			// ApplicationBarsSDClassThemeStyleThemeStyleCanRenameResolver.GetDefaultValue.
			prop.DefaultValue =  true ;
			List<Attribute> ThemeStyleCanRenameAttrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			prop.Attributes = ThemeStyleCanRenameAttrs.ToArray();
			properties.Add( prop );
		
			// ResponsiveRuleId
			prop = new PropDefinition("ResponsiveRuleId", "System.String");
			prop.DisplayName = "ResponsiveRuleId";
			prop.Description = "ResponsiveRuleId";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base SD Theme Style Properties";
			// Matches the empty-string default of the ResponsiveRuleId resolver.
			prop.DefaultValue =  "";
			List<Attribute> ResponsiveRuleIdAttrs = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			prop.Attributes = ResponsiveRuleIdAttrs.ToArray();
			properties.Add( prop );
		
			// background_color
			prop = new PropDefinition("background_color", "System.String");
			prop.DisplayName = "Background Color";
			prop.Description = "Background Color";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> background_colorAttrs = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("CssName", "background-color");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "background_color");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "background_color", m_parentResolver, m_factory, false);
			prop.Attributes = background_colorAttrs.ToArray();
			properties.Add( prop );
		
			// background_image
			prop = new PropDefinition("background_image", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Image";
			prop.Description = "Background Image";
			prop.ConverterTypeName = "Jalnora.Architecture.Common.Properties.KBObjectPropertyConverter, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> background_imageAttrs = new List<Attribute>();
			// Same reference settings string as the other three image references and the animation
			// loader's idLottieFile.
			background_imageAttrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1,AllowNone=true,NoneText=(none)),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("CssName", "background-image");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("CssPrefix", "url(");
			prop.AddFlag("CssPostfix", ")");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "background_image");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			prop.Attributes = background_imageAttrs.ToArray();
			properties.Add( prop );
		
			// status_bar_color
			prop = new PropDefinition("status_bar_color", "System.String");
			prop.DisplayName = "Status Bar Color";
			prop.Description = "Status Bar Color";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> status_bar_colorAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "status-bar-color");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "status_bar_color", m_parentResolver, m_factory, false);
			prop.Attributes = status_bar_colorAttrs.ToArray();
			properties.Add( prop );
		
			// title_image
			prop = new PropDefinition("title_image", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Title Image";
			prop.Description = "Title Image";
			prop.ConverterTypeName = "Jalnora.Architecture.Common.Properties.KBObjectPropertyConverter, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> title_imageAttrs = new List<Attribute>();
			title_imageAttrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1,AllowNone=true,NoneText=(none)),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "title-image");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			// CssEmpty is set to url(none); application_bar_back_button_image uses the same flag
			// and value.
			prop.AddFlag("CssEmpty", "url(none)");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "title_image", m_parentResolver, m_factory, false);
			prop.Attributes = title_imageAttrs.ToArray();
			properties.Add( prop );
		
			// application_bar_large_title_mode
			prop = new PropDefinition("application_bar_large_title_mode", "System.String");
			prop.DisplayName = "Large Title Mode";
			prop.Description = "Large Title Mode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			prop.DefaultValue =  "automatic";
			List<Attribute> application_bar_large_title_modeAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "application-bar-large-title-mode");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "application_bar_large_title_mode");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_large_title_mode", m_parentResolver, m_factory, false);
			prop.Attributes = application_bar_large_title_modeAttrs.ToArray();
			properties.Add( prop );
		
			// color
			prop = new PropDefinition("color", "System.String");
			// Exported colour whose CssName is the plain CSS color property.
			prop.DisplayName = "Color";
			prop.Description = "Color";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> colorAttrs = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("CssName", "color");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "color");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "color", m_parentResolver, m_factory, false);
			prop.Attributes = colorAttrs.ToArray();
			properties.Add( prop );
		
			// application_bar_icon
			prop = new PropDefinition("application_bar_icon", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Icon reference using KBObjectPropertyConverter; its CssName and DesignSystemName are
			// both application-icon rather than the property name.
			prop.DisplayName = "Icon";
			prop.Description = "Icon";
			prop.ConverterTypeName = "Jalnora.Architecture.Common.Properties.KBObjectPropertyConverter, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> application_bar_iconAttrs = new List<Attribute>();
			application_bar_iconAttrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1,AllowNone=true,NoneText=(none)),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("Export", "true");
			prop.AddFlag("CssName", "application-icon");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("DesignSystemName", "application-icon");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_icon", m_parentResolver, m_factory, false);
			prop.Attributes = application_bar_iconAttrs.ToArray();
			properties.Add( prop );
		
			// sd_font
			prop = new PropDefinition("sd_font", "EldeRen.Client.Design.SDFont");
			// Composite text style typed by name as SDFont, with its own converter. The factory
			// gives it a composite-type after-set handler and SDFontDefaultResolver, and gives
			// each of the five sd_font_* definitions that follow the same shared visible resolver.
			prop.DisplayName = "Text Style";
			prop.Description = "Text Style";
			prop.ConverterTypeName = "Jalnora.Elderen.Common.Resolvers.SDFont.SDFontConverter, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			prop.DefaultValue =  "EldeRen.Client.Design.SDFontConverter, Jalnora.Elderen.Common, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			List<Attribute> sd_fontAttrs = new List<Attribute>();
			// Two attributes, both built from text by CustomAttributeFactory. One holds reference
			// settings with an AllowedType that differs from the image references; the other holds
			// report editor settings naming SDFontReportEditor.
			sd_fontAttrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=B5C5F3A6-FDC4-4183-A7CF-CF77E875CFBD, AllowNone=true, NoneText=(none))"));
			sd_fontAttrs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.ReportEditorSettingsAttribute(ReportEditorTypeName=Jalnora.Elderen.Common.Resolvers.SDFont.SDFontReportEditor, Jalnora.Elderen.Common)"));
			prop.AddFlag("FontControlOrigin", "Theme Style");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidOnSDPlatform", "false");
			// ExpandableProperty, SendGroupValuesToCss, FontControlOrigin and AvoidOnSDPlatform
			// appear only on this definition.
			prop.AddFlag("SendGroupValuesToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ExpandableProperty", "");
			prop.AddFlag("DesignSystemName", "font");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font", m_parentResolver, m_factory, false);
			prop.Attributes = sd_fontAttrs.ToArray();
			properties.Add( prop );
		
			// sd_font_family
			prop = new PropDefinition("sd_font_family", "System.String");
			prop.DisplayName = "Family";
			prop.Description = "Family";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			// An empty Category is shared by all five sd_font_* entries, unlike the Application
			// bars category used by the rest.
			prop.Category = "";
			prop.DefaultValue =  "";
			List<Attribute> sd_font_familyAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "font-family");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "sd_font_family");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_family", m_parentResolver, m_factory, false);
			prop.Attributes = sd_font_familyAttrs.ToArray();
			properties.Add( prop );
		
			// sd_font_size
			prop = new PropDefinition("sd_font_size", "System.String");
			prop.DisplayName = "Size";
			prop.Description = "Size";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "";
			List<Attribute> sd_font_sizeAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "font-size");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			// DefaultLengthUnit is empty here, whereas the animation width and height use dip. The
			// factory checks this value with SDLengthPropertyValidResolver.
			prop.AddFlag("DefaultLengthUnit", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "sd_font_size");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_size", m_parentResolver, m_factory, false);
			prop.Attributes = sd_font_sizeAttrs.ToArray();
			properties.Add( prop );
		
			// sd_font_weight
			prop = new PropDefinition("sd_font_weight", "System.String");
			// Its choices come from the weight resolver, whose first entry is empty; no
			// DefaultValue is set, and the resolver offers none either.
			prop.DisplayName = "Weight";
			prop.Description = "Weight";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "";
			List<Attribute> sd_font_weightAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "font-weight");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "24");
			prop.AddFlag("DesignSystemName", "sd_font_weight");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_weight", m_parentResolver, m_factory, false);
			prop.Attributes = sd_font_weightAttrs.ToArray();
			properties.Add( prop );
		
			// sd_font_style
			prop = new PropDefinition("sd_font_style", "System.String");
			prop.DisplayName = "Style";
			prop.Description = "Style";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "";
			List<Attribute> sd_font_styleAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "font-style");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "sd_font_style");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_style", m_parentResolver, m_factory, false);
			prop.Attributes = sd_font_styleAttrs.ToArray();
			properties.Add( prop );
		
			// sd_font_category
			prop = new PropDefinition("sd_font_category", "System.String");
			// Like sd_font_style above, this takes its choices from its resolver's table and has
			// no default.
			prop.DisplayName = "Font Category";
			prop.Description = "Font Category";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "";
			List<Attribute> sd_font_categoryAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "sd_font_category");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "sd_font_category");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "sd_font_category", m_parentResolver, m_factory, false);
			prop.Attributes = sd_font_categoryAttrs.ToArray();
			properties.Add( prop );
		
			// elevation
			prop = new PropDefinition("elevation", "System.String");
			// The only definition here that carries AvoidWeb, together with AvoidMobile. CssPrefix
			// holds 0 followed by a space, and the factory checks values with
			// IntegerOrEmptyValidResolver.
			prop.DisplayName = "Elevation";
			prop.Description = "Elevation";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> elevationAttrs = new List<Attribute>();
			prop.AddFlag("AvoidWeb", "");
			prop.AddFlag("CssName", "elevation");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssPrefix", "0 ");
			prop.AddFlag("DesignSystemName", "elevation");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "elevation", m_parentResolver, m_factory, false);
			prop.Attributes = elevationAttrs.ToArray();
			properties.Add( prop );
		
			// application_bar_alignment
			prop = new PropDefinition("application_bar_alignment", "System.String");
			// Default pd is the first entry of the alignment resolver's table, where three of the
			// five entries also carry a FlagDesignSystemName value.
			prop.DisplayName = "Alignment";
			prop.Description = "Alignment";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			prop.DefaultValue =  "pd";
			List<Attribute> application_bar_alignmentAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "application-bar-alignment");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "application_bar_alignment");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_alignment", m_parentResolver, m_factory, false);
			prop.Attributes = application_bar_alignmentAttrs.ToArray();
			properties.Add( prop );
		
			// application_bar_default_button_class
			prop = new PropDefinition("application_bar_default_button_class", "System.String");
			// The two button class properties are plain strings in the Application bars category
			// with the same flag set as the other AvoidIOS string properties.
			prop.DisplayName = "Default Button Class";
			prop.Description = "Default Button Class";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> application_bar_default_button_classAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "application-bar-default-button-class");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "application_bar_default_button_class");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_default_button_class", m_parentResolver, m_factory, false);
			prop.Attributes = application_bar_default_button_classAttrs.ToArray();
			properties.Add( prop );
		
			// application_bar_back_button_class
			prop = new PropDefinition("application_bar_back_button_class", "System.String");
			prop.DisplayName = "Back Button Class";
			prop.Description = "Back Button Class";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> application_bar_back_button_classAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "application-bar-back-button-class");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "application_bar_back_button_class");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_back_button_class", m_parentResolver, m_factory, false);
			prop.Attributes = application_bar_back_button_classAttrs.ToArray();
			properties.Add( prop );
		
			// application_bar_back_button_image
			prop = new PropDefinition("application_bar_back_button_image", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Same reference settings attribute and CssEmpty value as title_image.
			prop.DisplayName = "Back Button Image";
			prop.Description = "Back Button Image";
			prop.ConverterTypeName = "Jalnora.Architecture.Common.Properties.KBObjectPropertyConverter, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> application_bar_back_button_imageAttrs = new List<Attribute>();
			application_bar_back_button_imageAttrs.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1,AllowNone=true,NoneText=(none)),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "application-bar-back-button-image");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssEmpty", "url(none)");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_back_button_image", m_parentResolver, m_factory, false);
			prop.Attributes = application_bar_back_button_imageAttrs.ToArray();
			properties.Add( prop );
		
			// application_bar_back_button_text
			prop = new PropDefinition("application_bar_back_button_text", "System.String");
			// Last definition added; it has the same flag set as the button class properties.
			prop.DisplayName = "Back Button Text";
			prop.Description = "Back Button Text";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Application bars";
			List<Attribute> application_bar_back_button_textAttrs = new List<Attribute>();
			prop.AddFlag("AvoidIOS", "");
			prop.AddFlag("CssName", "application-bar-back-button-text");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("AvoidMobile", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.AddFlag("DesignSystemName", "application_bar_back_button_text");
			prop.Resolvers.SetResolvers("ApplicationBarsSDClassThemeStyle", "application_bar_back_button_text", m_parentResolver, m_factory, false);
			prop.Attributes = application_bar_back_button_textAttrs.ToArray();
			properties.Add( prop );
		}
	}
}
