/*
 * Builds the property definitions for a tab theme style class and adds them to a
 * PropDefinitionCollection. Accept first sets the collection's ContextResolver from a static
 * factory. It then builds each PropDefinition in its own brace block and adds it to the collection
 * in source order. A block sets the type name, display text, converter, category, optional default
 * and string flags, then wires the resolvers. Every definition uses the class key
 * "TabSDClassThemeStyle", its own property name, and the two static resolver objects declared at
 * the end of the class. Border radius, margin and padding each appear as one composite entry
 * followed by one string entry per side or corner.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects.Themes;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader with no instance fields. Every instance reads the same static
	/// factory and parent resolver, and every call to Accept builds the same list of definitions in
	/// the same order.
	/// </summary>
	public sealed class TabSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Appends to properties instead of replacing its contents, so calling Accept twice on one
		/// collection adds each definition again unless Add itself refuses repeats. The first
		/// statement dereferences properties, so a null collection fails before any definition is
		/// built.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any definition is added. The factory cast here is the same static object
			// later passed to every SetResolvers call, so the context resolver and the
			// per-property resolvers come from one factory instance.
			properties.ContextResolver = (m_factory as IResolverFactory).GetContextResolver();
			{
				// Each brace block scopes its own sec and attributesList, so later blocks can
				// reuse those local names. Built-in types are named with typeof(...).FullName,
				// which gives System.String here.
				PropDefinition sec = new PropDefinition("ThemeStyleName", typeof(string).FullName);
				sec.DisplayName = "Name";
				sec.Description = "Name";
				// Converters for built-in types are named with typeof(...).AssemblyQualifiedName.
				// Entries with custom types further down pass an empty converter name instead.
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				// ShouldSerializeType takes the string "true", not a bool. Only some blocks set
				// it, so check each block before assuming the setting applies.
				sec.ShouldSerializeType = "true";
				// A category is a leading backslash joined to a group name. This file uses three
				// groups: the base group, the base group with " 2" appended, and the tab-specific
				// group.
				sec.Category = "\\"+"Base SD Theme Style Properties";
				// No entry is ever added to attributesList in this method, so each definition's
				// Attributes becomes an empty array, not null.
				List<Attribute> attributesList = new List<Attribute>();
				// The arguments are the class key, the property name, the shared parent resolver,
				// the shared factory and a flag, which is false here. Every block passes the same
				// name it gave the PropDefinition constructor, so keep the two in step when
				// renaming.
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				// Add is the last step in every block, so each setting, flag and resolver is in
				// place before the definition joins the collection.
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("ThemeStyleDescription", typeof(string).FullName);
				sec.DisplayName = "Description";
				sec.Description = "Description";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Base SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Declared as System.Boolean with BooleanConverter. Its DefaultValue below is a
				// boxed bool, unlike the string defaults used by text entries.
				PropDefinition sec = new PropDefinition("ThemeStyleCanRename", typeof(bool).FullName);
				sec.DisplayName = "CanRename";
				sec.Description = "CanRename";
				sec.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Base SD Theme Style Properties";
				sec.DefaultValue = true;
				List<Attribute> attributesList = new List<Attribute>();
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// This is the first block that adds a flag, and it adds only Export. The default
				// is an empty verbatim string literal.
				PropDefinition sec = new PropDefinition("ResponsiveRuleId", typeof(string).FullName);
				sec.DisplayName = "ResponsiveRuleId";
				sec.Description = "ResponsiveRuleId";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Base SD Theme Style Properties";
				sec.DefaultValue = @"";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("Export", "true");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Custom types are named by an assembly-qualified string literal instead of
				// typeof, so the compiler does not catch a rename or move of that type. The same
				// pattern recurs for every custom type below, each with an empty converter name.
				PropDefinition sec = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Transformation";
				sec.Description = "Transformation";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				// The default is the text "(none)", stored as a string even though the declared
				// type is ThemeTransformationReference.
				sec.DefaultValue = "(none)";
				List<Attribute> attributesList = new List<Attribute>();
				// SendToCss is added with an empty value. Other entries pass "All". Besides
				// Export, this entry has a design-system name and a DesignSystemResolver type
				// name, but no JsonName.
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "transform");
				sec.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				// The last argument is true here. It is also true for Animated, Animation
				// Duration, every ColorType2 entry and the tab strip elevation and height. All
				// other entries pass false.
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("ThemeAnimated", typeof(bool).FullName);
				sec.DisplayName = "Animated";
				sec.Description = "Animated";
				sec.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				// Boxed false default. The gx- prefixed design name here sits beside unprefixed
				// names such as border-style and margin-top used by other entries.
				sec.DefaultValue = false;
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-animated");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Declared as a plain string with StringConverter and no DefaultValue, so this
				// definition enforces no numeric type or range for the duration.
				PropDefinition sec = new PropDefinition("AnimationDuration", typeof(string).FullName);
				sec.DisplayName = "Animation Duration";
				sec.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-animation-duration");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// StandardValuesConverter is used only here and for Tabs Position. Every other
				// string entry uses StringConverter.
				PropDefinition sec = new PropDefinition("sd_border_style", typeof(string).FullName);
				sec.DisplayName = "Border Style";
				sec.Description = "Border Style";
				sec.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				// JsonName is the property name without its sd_ prefix, and DesignSystemName swaps
				// underscores for hyphens. For example, sd_border_style gives border_style and
				// border-style.
				sec.AddFlag("JsonName", "border_style");
				sec.AddFlag("DesignSystemName", "border-style");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_border_style", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Border color uses the ColorType2 literal type name, an empty converter name and
				// a true last SetResolvers argument, as every ColorType2 entry in this method
				// does.
				PropDefinition sec = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Border Color";
				sec.Description = "Border Color";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "border_color");
				sec.AddFlag("DesignSystemName", "border-color");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_border_width", typeof(string).FullName);
				sec.DisplayName = "Border Width";
				sec.Description = "Border Width";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","ALL");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "border_width");
				sec.AddFlag("DesignSystemName", "border-width");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_border_width", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// This single string radius sends an empty SendToCss value and has no
				// DesignSystemName. The four corner entries below send All and carry their own
				// design names.
				PropDefinition sec = new PropDefinition("sd_border_radius", typeof(string).FullName);
				sec.DisplayName = "Border Radius";
				sec.Description = "Border Radius";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "border_radius");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Composite radius entry: it has NoParent, SilentReset, a design name and a
				// BordersJsonResolver, but no SendToCss, Export or JsonName. The corner strings
				// that follow carry those flags. It shares the display name Border Radius with
				// sd_border_radius, so only the property name tells them apart.
				PropDefinition sec = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Border Radius";
				sec.Description = "Sets the radius of the borders's corners.";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("NoParent", "");
				sec.AddFlag("SilentReset", "");
				sec.AddFlag("DesignSystemName", "border-radius");
				sec.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// All four corner entries reuse one description. Each JsonName drops the sd_
				// prefix, so sd_border_top_left_radius maps to border_top_left_radius and
				// border-top-left-radius.
				PropDefinition sec = new PropDefinition("sd_border_top_left_radius", typeof(string).FullName);
				sec.DisplayName = "Top Left Radius";
				sec.Description = "Sets the radius of the borders's corners.";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "border_top_left_radius");
				sec.AddFlag("DesignSystemName", "border-top-left-radius");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_border_top_right_radius", typeof(string).FullName);
				sec.DisplayName = "Top Right Radius";
				sec.Description = "Sets the radius of the borders's corners.";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "border_top_right_radius");
				sec.AddFlag("DesignSystemName", "border-top-right-radius");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_border_bottom_left_radius", typeof(string).FullName);
				sec.DisplayName = "Bottom Left Radius";
				sec.Description = "Sets the radius of the borders's corners.";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "border_bottom_left_radius");
				sec.AddFlag("DesignSystemName", "border-bottom-left-radius");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_border_bottom_right_radius", typeof(string).FullName);
				sec.DisplayName = "Bottom Right Radius";
				sec.Description = "Sets the radius of the borders's corners.";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "border_bottom_right_radius");
				sec.AddFlag("DesignSystemName", "border-bottom-right-radius");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Composite margin entry built like the composite radius: NoParent and SilentReset
				// flags, a MeasureJsonResolver name, and no SendToCss, Export or JsonName. The
				// four side entries below carry those flags.
				PropDefinition sec = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Margin";
				sec.Description = "Margin";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SilentReset", "");
				sec.AddFlag("NoParent", "");
				sec.AddFlag("DesignSystemName", "margin");
				sec.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_margin", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Sides are added in the order bottom, left, right, top, the same order as the
				// padding sides later. Each sends All, exports, and maps a name such as
				// sd_margin_bottom to margin_bottom and margin-bottom.
				PropDefinition sec = new PropDefinition("sd_margin_bottom", typeof(string).FullName);
				sec.DisplayName = "Margin Bottom";
				sec.Description = "Margin Bottom";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "margin_bottom");
				sec.AddFlag("DesignSystemName", "margin-bottom");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_margin_left", typeof(string).FullName);
				sec.DisplayName = "Margin Left";
				sec.Description = "Margin Left";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "margin_left");
				sec.AddFlag("DesignSystemName", "margin-left");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_margin_right", typeof(string).FullName);
				sec.DisplayName = "Margin Right";
				sec.Description = "Margin Right";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "margin_right");
				sec.AddFlag("DesignSystemName", "margin-right");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_margin_top", typeof(string).FullName);
				sec.DisplayName = "Margin Top";
				sec.Description = "Margin Top";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Base SD Theme Style Properties 2";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "margin_top");
				sec.AddFlag("DesignSystemName", "margin-top");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// First entry in the tab-specific category, which every later block also uses.
				// Moving a block across this point changes its group. StandardValuesConverter
				// supplies its converter.
				PropDefinition sec = new PropDefinition("sd_tabs_position", typeof(string).FullName);
				sec.DisplayName = "Tabs Position";
				sec.Description = "Tabs Position";
				sec.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "tabs_position");
				sec.AddFlag("DesignSystemName", "gx-tabs-position");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_tabs_position", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Background color sends All and exports. It has no JsonName, only the design name
				// background-color, and it also sets ShouldSerializeType.
				PropDefinition sec = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Background Color";
				sec.Description = "Sets the background color of an element.";
				sec.ConverterTypeName = "";
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "background-color");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Differs from background_color by an empty SendToCss value and a gx- prefixed
				// design name. It also passes true as the last SetResolvers argument.
				PropDefinition sec = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Highlighted Background Color";
				sec.Description = "Sets the highlighted background color of an element.";
				sec.ConverterTypeName = "";
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-highlighted-background-color");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Both image entries use the LocalizableImageReference literal type name. This
				// description contains a CRLF escape, so it holds two lines of text.
				PropDefinition sec = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Background Image";
				sec.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
				sec.ConverterTypeName = "";
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "background-image");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// The JsonName drops the sd_ prefix, giving highlighted_image, while the design
				// name is gx-highlighted-background-image. Unlike background_image, this entry
				// does not set ShouldSerializeType.
				PropDefinition sec = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Highlighted Background Image";
				sec.Description = "Highlighted Background Image";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "highlighted_image");
				sec.AddFlag("DesignSystemName", "gx-highlighted-background-image");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Elevation is a free string with no default. The description speaks of dips, but
				// this definition checks no unit and adds none.
				PropDefinition sec = new PropDefinition("elevation", typeof(string).FullName);
				sec.DisplayName = "Elevation";
				sec.Description = "Elevation in dips. Shadows are shown for different view elevations.";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-elevation");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "elevation", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// The four tab-strip entries (background, elevation, height, indicator) have
				// gx-tab-strip design names and pass true as the last SetResolvers argument. Only
				// the first three set ShouldSerializeType.
				PropDefinition sec = new PropDefinition("tab_strip_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Tab Strip Background Color";
				sec.Description = "Background color for the Tab Strip.";
				sec.ConverterTypeName = "";
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-tab-strip-background-color");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "tab_strip_background_color", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("tab_strip_elevation", typeof(string).FullName);
				sec.DisplayName = "Tab Strip Elevation";
				sec.Description = "Elevation (in dips) for the Tab Strip.";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-tab-strip-elevation");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "tab_strip_elevation", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("tab_strip_height", typeof(string).FullName);
				sec.DisplayName = "Tab Strip Height";
				sec.Description = "Height (in dips) for the Tab Strip.";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.ShouldSerializeType = "true";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-tab-strip-height");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "tab_strip_height", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("tab_strip_indicator_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Tab Strip Indicator Color";
				sec.Description = "Color for the Tab Strip Indicator (used to highlight the selected tab).";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss", "All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-tab-strip-indicator-color");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "tab_strip_indicator_color", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// The property name line_color, the display name Tab Strip Separator Color and the
				// design name gx-tab-strip-line-color all differ, so search by property name when
				// tracing this entry. Its JsonName equals the property name because the name has
				// no sd_ prefix.
				PropDefinition sec = new PropDefinition("line_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Tab Strip Separator Color";
				sec.Description = "Color for the Tab Strip Separator.";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "line_color");
				sec.AddFlag("DesignSystemName", "gx-tab-strip-line-color");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "line_color", m_parentResolver, m_factory, true);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Composite padding entry, built like the composite margin and also naming
				// MeasureJsonResolver. It sits in the tab category, while margin sits in the
				// second base category.
				PropDefinition sec = new PropDefinition("sd_padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Padding";
				sec.Description = "Padding";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("NoParent", "");
				sec.AddFlag("SilentReset", "");
				sec.AddFlag("DesignSystemName", "padding");
				sec.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_padding", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// Padding sides mirror the margin sides: bottom, left, right, top. Each maps a
				// name such as sd_padding_bottom to padding_bottom and padding-bottom.
				PropDefinition sec = new PropDefinition("sd_padding_bottom", typeof(string).FullName);
				sec.DisplayName = "Padding Bottom";
				sec.Description = "Padding Bottom";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "padding_bottom");
				sec.AddFlag("DesignSystemName", "padding-bottom");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_padding_left", typeof(string).FullName);
				sec.DisplayName = "Padding Left";
				sec.Description = "Padding Left";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "padding_left");
				sec.AddFlag("DesignSystemName", "padding-left");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_padding_left", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_padding_right", typeof(string).FullName);
				sec.DisplayName = "Padding Right";
				sec.Description = "Padding Right";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "padding_right");
				sec.AddFlag("DesignSystemName", "padding-right");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_padding_right", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("sd_padding_top", typeof(string).FullName);
				sec.DisplayName = "Padding Top";
				sec.Description = "Padding Top";
				sec.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","All");
				sec.AddFlag("Export", "true");
				sec.AddFlag("JsonName", "padding_top");
				sec.AddFlag("DesignSystemName", "padding-top");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "sd_padding_top", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				// The selected and unselected tab page entries both use the
				// TabPageThemeClassReference literal type and an empty SendToCss value. They
				// differ only in property name, display text and gx- design name.
				PropDefinition sec = new PropDefinition("ThemeSelectedTabPageClassReference", "Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Selected TabPage Class";
				sec.Description = "Selected TabPage Class";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-selected-tab-page-class");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "ThemeSelectedTabPageClassReference", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
			{
				PropDefinition sec = new PropDefinition("ThemeUnselectedTabPageClassReference", "Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				sec.DisplayName = "Unselected TabPage Class";
				sec.Description = "Unselected TabPage Class";
				sec.ConverterTypeName = "";
				sec.Category = "\\"+"Tab SD Theme Style Properties";
				List<Attribute> attributesList = new List<Attribute>();
				sec.AddFlag("SendToCss","");
				sec.AddFlag("Export", "true");
				sec.AddFlag("DesignSystemName", "gx-unselected-tab-page-class");
				sec.Resolvers.SetResolvers("TabSDClassThemeStyle", "ThemeUnselectedTabPageClassReference", m_parentResolver, m_factory, false);
				sec.Attributes = attributesList.ToArray();
				properties.Add(sec);
			}
		}
		/// <summary>
		/// Static field initializers run before the type is first used, so this factory exists
		/// before any Accept call. The one instance supplies ContextResolver and is passed to every
		/// SetResolvers call.
		/// </summary>
		private static IResolverFactory m_factory = new TabSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Shared the same way as the factory: every definition's SetResolvers call receives this
		/// same parent resolver object.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
	}
}
