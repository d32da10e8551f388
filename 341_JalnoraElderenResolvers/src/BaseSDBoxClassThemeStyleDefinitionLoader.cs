/*
 * Builds the property list for the box theme style type. Accept takes a caller's
 * PropDefinitionCollection and first installs the context resolver from a static factory. It then
 * creates one PropDefinition per property: it fills in labels, converter, category, optional
 * default and string flags. It wires resolvers through SetResolvers with the type key
 * BaseSDBoxClassThemeStyle, the shared factory and a null parent resolver, then appends the
 * definition. The first four blocks sit in the base category, and everything after them goes into
 * the category ending in 2. Composite radius and margin definitions appear beside per-side string
 * definitions, and each of those carries its own JSON and design-system names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Registers the property definitions for the "Jalnora.Elderen.BaseSDBoxClassThemeStyle"
	/// type: the four base style properties, then transformation, animation, border, corner radius
	/// and margin properties.
	/// </summary>
	[PropertyResolver(typeDescriptionName = "Jalnora.Elderen.BaseSDBoxClassThemeStyle")]
    public sealed class BaseSDBoxClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so one factory object serves every loader instance and every definition built in
		/// Accept, and it is also the source of the collection's context resolver.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new BaseSDBoxClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns this field, so every SetResolvers call below receives a
		/// null parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Adds to whatever the collection already holds without clearing or checking it, so the
		/// result depends on its prior contents and on how Add treats a repeated name.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, from the same factory that later backs each
			// property's resolvers, so collection context and per-property resolvers share one
			// source.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Both locals are reassigned at the start of every block, so no setting from one
			// property leaks into the next.
			PropDefinition pstr;
			List<Attribute> attributes;

			//themestylename
			pstr = new PropDefinition("ThemeStyleName", "System.String");
			pstr.DisplayName = "Name";
			pstr.Description = "Name";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Only the four blocks in the base category set ShouldSerializeType; every later block
			// leaves it unset.
			pstr.ShouldSerializeType = "true";
			// The doubled backslash is a C# escape, so the stored category starts with a single
			// backslash; the later blocks use the same text with a trailing 2.
			pstr.Category = "\\Base SD Theme Style Properties";

			attributes = new List<Attribute>();
			// The second argument repeats the name given to the PropDefinition, so renaming a
			// property means changing both strings in its block.
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			// Definitions are appended in block order, which fixes their order in the collection.
			properties.Add(pstr);

			//themestyledescription
			pstr = new PropDefinition("ThemeStyleDescription", "System.String");
			pstr.DisplayName = "Description";
			pstr.Description = "Description";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.ShouldSerializeType = "true";
			pstr.Category = "\\Base SD Theme Style Properties";

			attributes = new List<Attribute>();
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//themestylecanrename
			pstr = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			pstr.DisplayName = "CanRename";
			pstr.Description = "CanRename";
			pstr.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.ShouldSerializeType = "true";
			pstr.Category = "\\Base SD Theme Style Properties";
			// The true default is the same value BaseSDClassThemeStyleThemeStyleCanRenameResolver
			// hands back as its default.
			pstr.DefaultValue = true;

			attributes = new List<Attribute>();
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//ResponsiveRuleId
			pstr = new PropDefinition("ResponsiveRuleId", "System.String");
			pstr.DisplayName = "ResponsiveRuleId";
			pstr.Description = "ResponsiveRuleId";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.ShouldSerializeType = "true";
			pstr.Category = "\\Base SD Theme Style Properties";
			pstr.DefaultValue = "";
				
			attributes = new List<Attribute>();
			// Of the four base properties only this one carries the Export flag; the other three
			// have no flags at all.
			pstr.AddFlag("Export", "true");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//ThemeTransformationReference
			pstr = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pstr.DisplayName = "Transformation";
			pstr.Description = "Transformation";
			// An empty converter name is given for every custom-typed property here:
			// transformation, border color, composite radius and margin. Plain strings and
			// booleans instead name a System.ComponentModel converter.
			pstr.ConverterTypeName = "";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			// The default is the text "(none)" although the declared type is
			// ThemeTransformationReference, not a string.
			pstr.DefaultValue = "(none)";
			
			attributes = new List<Attribute>();
 			// SendToCss takes an empty value here, on both animation entries and on
 			// sd_border_radius, but "All" or "ALL" on border style, color, width, corners and
 			// margin sides.
 			pstr.AddFlag("SendToCss", "");
 			pstr.AddFlag("Export", "true");
			pstr.AddFlag("DesignSystemName", "transform");
			// Only the transformation, composite radius and margin definitions name a
			// DesignSystemResolver type by assembly-qualified string; the rest give just a
			// DesignSystemName or neither.
			pstr.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The last argument is true here and for ThemeAnimated, AnimationDuration and
			// sd_border_color; every other block passes false.
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			// animated
			pstr = new PropDefinition("ThemeAnimated", "System.Boolean");
			pstr.DisplayName = "Animated";
			pstr.Description = "Animated";
			pstr.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			pstr.DefaultValue = false;
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "");
			pstr.AddFlag("Export", "true");
			// Unlike the border and margin entries, the two animation design-system names carry a
			// gx- prefix rather than a plain CSS-style name.
			pstr.AddFlag("DesignSystemName", "gx-animated");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			// animation duration
			pstr = new PropDefinition("AnimationDuration", "System.String");
			pstr.DisplayName = "Animation Duration";
			pstr.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// No DefaultValue is assigned here, whereas ThemeAnimated sets false and the
			// transformation sets "(none)".
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("DesignSystemName", "gx-animation-duration");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_border_style
			pstr = new PropDefinition("sd_border_style", "System.String");
			pstr.DisplayName = "Border Style";
			pstr.Description = "Border Style";
			// Border style alone names StandardValuesConverter from Jalnora.Common.Properties,
			// even though its declared type stays System.String like the other plain border
			// fields.
			pstr.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pstr.Category = "\\Base SD Theme Style Properties 2";

			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			// JsonName drops the sd_ prefix and DesignSystemName also turns underscores into
			// hyphens, so sd_border_style yields border_style and border-style.
			pstr.AddFlag("JsonName", "border_style");
			pstr.AddFlag("DesignSystemName", "border-style");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_border_color
			pstr = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pstr.DisplayName = "Border Color";
			pstr.Description = "Border Color";
			// Border color uses the custom ColorType2 type, so like the other custom types it
			// gives no converter name.
			pstr.ConverterTypeName = "";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "border_color");
			pstr.AddFlag("DesignSystemName", "border-color");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);


			//sd_border_width
			pstr = new PropDefinition("sd_border_width", "System.String");
			pstr.DisplayName = "Border Width";
			pstr.Description = "Border Width";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";

			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "ALL");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "border_width");
			pstr.AddFlag("DesignSystemName", "border-width");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_border_radius
			pstr = new PropDefinition("sd_border_radius", "System.String");
			// This plain string radius gets a JsonName but no DesignSystemName, and it shares the
			// display name "Border Radius" with sd_borders_radius below. Only the property name
			// tells the two apart.
			pstr.DisplayName = "Border Radius";
			pstr.Description = "Border Radius";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";

			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "border_radius");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_borders_radius
			pstr = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pstr.DisplayName = "Border Radius";
			pstr.Description = "Sets the radius of the borders's corners.";
			pstr.ConverterTypeName = "";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			// The composite radius of type SDMultipleBRadiusType gets NoParent and SilentReset and
			// no SendToCss, Export or JsonName. The four corner strings after it each carry those
			// flags themselves.
			pstr.AddFlag("NoParent", "");
			pstr.AddFlag("SilentReset", "");
			pstr.AddFlag("DesignSystemName", "border-radius");
			// The composite's design-system value is tied to BordersJsonResolver, while each
			// corner string maps straight to its own border-*-radius name.
			pstr.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_border_top_left_radius
			pstr = new PropDefinition("sd_border_top_left_radius", "System.String");
			pstr.DisplayName = "Top Left Radius";
			pstr.Description = "Sets the radius of the borders's corners.";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			// Worked mapping: sd_border_top_left_radius gives JsonName border_top_left_radius and
			// DesignSystemName border-top-left-radius, and the other three corners follow the same
			// pattern.
			pstr.AddFlag("JsonName", "border_top_left_radius");
			pstr.AddFlag("DesignSystemName", "border-top-left-radius");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_border_top_right_radius
			pstr = new PropDefinition("sd_border_top_right_radius", "System.String");
			pstr.DisplayName = "Top Right Radius";
			pstr.Description = "Sets the radius of the borders's corners.";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "border_top_right_radius");
			pstr.AddFlag("DesignSystemName", "border-top-right-radius");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_border_bottom_left_radius
			pstr = new PropDefinition("sd_border_bottom_left_radius", "System.String");
			pstr.DisplayName = "Bottom Left Radius";
			pstr.Description = "Sets the radius of the borders's corners.";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "border_bottom_left_radius");
			pstr.AddFlag("DesignSystemName", "border-bottom-left-radius");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_border_bottom_right_radius
			pstr = new PropDefinition("sd_border_bottom_right_radius", "System.String");
			pstr.DisplayName = "Bottom Right Radius";
			pstr.Description = "Sets the radius of the borders's corners.";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "border_bottom_right_radius");
			pstr.AddFlag("DesignSystemName", "border-bottom-right-radius");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_margin
			pstr = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pstr.DisplayName = "Margin";
			pstr.Description = "Margin";
			pstr.ConverterTypeName = "";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			// Mirrors the composite radius with the same NoParent and SilentReset flags, added in
			// the reverse order, but with MeasureJsonResolver in place of BordersJsonResolver.
			pstr.AddFlag("SilentReset", "");
			pstr.AddFlag("NoParent", "");
			pstr.AddFlag("DesignSystemName", "margin");
			pstr.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_margin", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_margin_bottom
			pstr = new PropDefinition("sd_margin_bottom", "System.String");
			// The four margin sides follow in the order bottom, left, right, top, each with the
			// same flag set as the corner radii.
			pstr.DisplayName = "Margin Bottom";
			pstr.Description = "Margin Bottom";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "margin_bottom");
			pstr.AddFlag("DesignSystemName", "margin-bottom");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_margin_left
			pstr = new PropDefinition("sd_margin_left", "System.String");
			pstr.DisplayName = "Margin Left";
			pstr.Description = "Margin Left";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "margin_left");
			pstr.AddFlag("DesignSystemName", "margin-left");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_margin_right
			pstr = new PropDefinition("sd_margin_right", "System.String");
			pstr.DisplayName = "Margin Right";
			pstr.Description = "Margin Right";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "margin_right");
			pstr.AddFlag("DesignSystemName", "margin-right");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//sd_margin_top
			pstr = new PropDefinition("sd_margin_top", "System.String");
			pstr.DisplayName = "Margin Top";
			pstr.Description = "Margin Top";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.Category = "\\Base SD Theme Style Properties 2";
			attributes = new List<Attribute>();
			pstr.AddFlag("SendToCss", "All");
			pstr.AddFlag("Export", "true");
			pstr.AddFlag("JsonName", "margin_top");
			// The final definition maps sd_margin_top to margin_top and margin-top, the same
			// sd_-stripped, hyphenated pattern as the other sides.
			pstr.AddFlag("DesignSystemName", "margin-top");
			pstr.Resolvers.SetResolvers("BaseSDBoxClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);
		}
	}
}
