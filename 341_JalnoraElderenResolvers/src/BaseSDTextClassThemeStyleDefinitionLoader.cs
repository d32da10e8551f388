/*
 * Registers the editable style properties of one theme style class into a caller's
 * PropDefinitionCollection. Accept first installs the context resolver taken from a single static
 * factory. It then builds each PropDefinition in turn, setting its type name, display text,
 * converter, category and string flags, and its resolvers keyed by "BaseSDTextClassThemeStyle"
 * plus the property name, before adding it to the collection. The factory and the null parent
 * resolver are static, so every instance and every call hands the same objects to every
 * definition. Definitions enter the collection in the order written.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader with a single entry point, Accept, and keeps no per-instance
	/// state, so separate instances behave identically.
	/// </summary>
	public sealed class BaseSDTextClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once by the static initializer on first use of the type and shared by all
		/// instances. It is passed to every SetResolvers call and, through a cast at the top of
		/// Accept, also supplies the collection's context resolver, so replacing it changes
		/// resolution for all properties at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new BaseSDTextClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Never assigned after initialization, so every SetResolvers call below receives null as
		/// its parent resolver argument.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		
		
		/// <summary>
		/// Mutates the passed collection in place and returns nothing. A null collection throws
		/// NullReferenceException at the first statement, before any definition is built. Calling
		/// it twice on one collection repeats every Add, and how duplicates are handled is up to
		/// PropDefinitionCollection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, overwriting any context resolver already on the
			// collection. The explicit cast to IResolverFactory succeeds at run time only if the
			// factory object also implements that interface; otherwise it throws
			// InvalidCastException.
			properties.ContextResolver = ((IResolverFactory) m_factory).GetContextResolver();
			
			// One variable is reused for every definition, so each block must call properties.Add
			// before reassigning it, or the previous definition is lost.
			PropDefinition propdef;
			
            // The property type is given by FullName ("System.String"), while most converters
            // below use AssemblyQualifiedName, which adds the assembly identity; keep that split
            // when adding properties.
            propdef = new PropDefinition("ThemeStyleName", typeof(String).FullName);
			propdef.DisplayName = "Name";
			propdef.Description = "Name";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			// ShouldSerializeType is a string, not a bool, and only some definitions set it; the
			// rest keep whatever PropDefinition starts with.
			propdef.ShouldSerializeType = "true";
			// The C# literal escapes the backslash, so the category begins with a single backslash
			// character. The four properties in this first group share this category, and the
			// later ones use the same text followed by " 2".
			propdef.Category = "\\Base SD Theme Style Properties";
			
			// Each block creates its own attribute list, but none of them ever receives an item,
			// so every definition ends with an empty Attributes array.
			List<Attribute> attrs_propdef = new List<Attribute>();
			
			// In every block the second argument repeats the name given to the PropDefinition
			// constructor, so keep the two in step when renaming a property.
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory);
			
			// ToArray on the empty list yields a zero-length array rather than null.
			propdef.Attributes = attrs_propdef.ToArray();
			// Added only after all settings are made; because propdef is a reference, the
			// collection holds this same object.
			properties.Add(propdef);
			
            // Same shape as ThemeStyleName: string type, StringConverter, ShouldSerializeType and
            // the first category, with no default and no flags.
            propdef = new PropDefinition("ThemeStyleDescription", typeof(String).FullName);
			propdef.DisplayName = "Description";
			propdef.Description = "Description";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties";
			
			List<Attribute> attrs_propdef2 = new List<Attribute>();
			
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef2.ToArray();
			properties.Add(propdef);
			
            // typeof(Boolean).FullName gives "System.Boolean", which is paired here with
            // BooleanConverter.
            propdef = new PropDefinition("ThemeStyleCanRename", typeof(Boolean).FullName);
			propdef.DisplayName = "CanRename";
			propdef.Description = "CanRename";
			propdef.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties";
			// A boxed bool default; ThemeStyleName and ThemeStyleDescription above set no default
			// at all.
			propdef.DefaultValue = true;
			
			List<Attribute> attrs_propdef3 = new List<Attribute>();
			
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef3.ToArray();
			properties.Add(propdef);
			
            propdef = new PropDefinition("ResponsiveRuleId", typeof(String).FullName);
			propdef.DisplayName = "ResponsiveRuleId";
			propdef.Description = "ResponsiveRuleId";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties";
			// An empty-string default, whereas AnimationDuration further down sets no DefaultValue
			// at all.
			propdef.DefaultValue = "";
			
			List<Attribute> attrs_propdef4 = new List<Attribute>();
			// Flags are name/value string pairs. This is the first definition to carry one, and
			// Export with "true" is repeated on most later definitions.
			propdef.AddFlag("Export", "true");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef4.ToArray();
			properties.Add(propdef);
			
            // The type is named by an assembly-qualified string instead of typeof, so this file
            // needs no compile-time reference to that type, and a typo here only shows up when the
            // name is resolved.
            propdef = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Transformation";
			propdef.Description = "Transformation";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\Base SD Theme Style Properties 2";
			// The default is the string "(none)", not an instance of the declared reference type.
			propdef.DefaultValue = "(none)";
			
			List<Attribute> attrs_propdef5 = new List<Attribute>();
			// SendToCss always takes a value. Here the value is empty, while the border style,
			// border color, corner radius and margin side properties pass "All".
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("DesignSystemName", "transform");
			// A DesignSystemResolver flag names a resolver type by string. Only this definition
			// and the two composite types, sd_borders_radius and sd_margin, carry one.
			propdef.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// This overload takes a fifth argument of true. Only some definitions pass it: this
			// one, ThemeAnimated, AnimationDuration, sd_border_color, background_color,
			// highlighted_background_color, color and highlighted_color.
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "ThemeTransformationReference", m_parentResolver, m_factory, true);
			
			propdef.Attributes = attrs_propdef5.ToArray();
			properties.Add(propdef);
			
			// typeof(bool) and typeof(Boolean) give the same FullName, so this spelling does not
			// change the registered type name.
			propdef = new PropDefinition("ThemeAnimated", typeof(bool).FullName);
			propdef.DisplayName = "Animated";
			propdef.Description = "Animated";
			// The converter is written as a literal assembly-qualified string rather than via
			// typeof, unlike ThemeStyleCanRename. Both name BooleanConverter, but the literal
			// fixes the assembly identity in the string, while typeof takes it from the running
			// framework.
			propdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propdef.Category = "\\Base SD Theme Style Properties 2";
			propdef.DefaultValue = false;
			
			List<Attribute> attrs_propdef6 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("DesignSystemName", "gx-animated");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "ThemeAnimated", m_parentResolver, m_factory, true);
			
			propdef.Attributes = attrs_propdef6.ToArray();
			properties.Add(propdef);
			
			// Declared as a string rather than a numeric type, and given no DefaultValue.
			propdef = new PropDefinition("AnimationDuration", typeof(string).FullName);
			propdef.DisplayName = "Animation Duration";
			propdef.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
			propdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propdef.Category = "\\Base SD Theme Style Properties 2";
			
			List<Attribute> attrs_propdef7 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("DesignSystemName", "gx-animation-duration");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "AnimationDuration", m_parentResolver, m_factory, true);
			
			propdef.Attributes = attrs_propdef7.ToArray();
			properties.Add(propdef);
			
            // From here most sd_ definitions add a JsonName equal to the property name without its
            // "sd_" prefix and a hyphenated DesignSystemName. For example, sd_border_style gives
            // JsonName border_style and DesignSystemName border-style.
            propdef = new PropDefinition("sd_border_style", typeof(String).FullName);
			propdef.DisplayName = "Border Style";
			propdef.Description = "Border Style";
			// Uses StandardValuesConverter instead of StringConverter while the property type
			// stays string. The same converter appears on text decoration, font weight, font style
			// and font category.
			propdef.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\Base SD Theme Style Properties 2";
			
			List<Attribute> attrs_propdef8 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "border_style");
			propdef.AddFlag("DesignSystemName", "border-style");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_border_style", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef8.ToArray();
			properties.Add(propdef);
			
			// Custom types such as ColorType2 get an empty ConverterTypeName, so no converter type
			// is named for them here.
			propdef = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Border Color";
			propdef.Description = "Border Color";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\Base SD Theme Style Properties 2";
			
			List<Attribute> attrs_propdef9 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "border_color");
			propdef.AddFlag("DesignSystemName", "border-color");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_border_color", m_parentResolver, m_factory, true);
			
			propdef.Attributes = attrs_propdef9.ToArray();
			properties.Add(propdef);
			
            // typeof(System.String) is the same type as typeof(String) used above; the fully
            // qualified spelling changes nothing.
            propdef = new PropDefinition("sd_border_width", typeof(System.String).FullName);
			propdef.DisplayName = "Border Width";
			propdef.Description = "Border Width";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\Base SD Theme Style Properties 2";
			
			List<Attribute> attrs_propdef10 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "ALL");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "border_width");
			propdef.AddFlag("DesignSystemName", "border-width");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_border_width", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef10.ToArray();
			properties.Add(propdef);
			
            // This single string radius has a JsonName but no DesignSystemName. The design-system
            // name "border-radius" goes instead to the composite sd_borders_radius that follows.
            propdef = new PropDefinition("sd_border_radius", typeof(System.String).FullName);
			propdef.DisplayName = "Border Radius";
			propdef.Description = "Border Radius";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\Base SD Theme Style Properties 2";
			
			List<Attribute> attrs_propdef11 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "border_radius");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_border_radius", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef11.ToArray();
			properties.Add(propdef);

            // A composite radius type, defined alongside the four per-corner string properties
            // after it. Unlike those four, it carries no SendToCss or Export flag.
            propdef = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            propdef.DisplayName = "Border Radius";
            propdef.Description = "Sets the radius of the borders's corners.";
            propdef.ConverterTypeName = "";
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef12 = new List<Attribute>();
            // NoParent and SilentReset are set, each with an empty value, only on the two
            // composite types, sd_borders_radius and sd_margin.
            propdef.AddFlag("NoParent", "");
            propdef.AddFlag("SilentReset", "");
			propdef.AddFlag("DesignSystemName", "border-radius");
            propdef.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_borders_radius", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef12.ToArray();
            properties.Add(propdef);

            // The four corner properties differ only in name, display text, JsonName and
            // DesignSystemName, and they share one description string.
            propdef = new PropDefinition("sd_border_top_left_radius", typeof(System.String).FullName);
            propdef.DisplayName = "Top Left Radius";
            propdef.Description = "Sets the radius of the borders's corners.";
            propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef13 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "border_top_left_radius");
			propdef.AddFlag("DesignSystemName", "border-top-left-radius");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef13.ToArray();
            properties.Add(propdef);

            propdef = new PropDefinition("sd_border_top_right_radius", typeof(System.String).FullName);
            propdef.DisplayName = "Top Right Radius";
            propdef.Description = "Sets the radius of the borders's corners.";
            propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef14 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "border_top_right_radius");
			propdef.AddFlag("DesignSystemName", "border-top-right-radius");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef14.ToArray();
            properties.Add(propdef);

            propdef = new PropDefinition("sd_border_bottom_left_radius", typeof(System.String).FullName);
            propdef.DisplayName = "Bottom Left Radius";
            propdef.Description = "Sets the radius of the borders's corners.";
            propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef15 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "border_bottom_left_radius");
			propdef.AddFlag("DesignSystemName", "border-bottom-left-radius");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef15.ToArray();
            properties.Add(propdef);

            propdef = new PropDefinition("sd_border_bottom_right_radius", typeof(System.String).FullName);
            propdef.DisplayName = "Bottom Right Radius";
            propdef.Description = "Sets the radius of the borders's corners.";
            propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef16 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "border_bottom_right_radius");
			propdef.AddFlag("DesignSystemName", "border-bottom-right-radius");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef16.ToArray();
            properties.Add(propdef);

            // Built like sd_borders_radius: a composite type with NoParent, SilentReset and a
            // DesignSystemResolver, and no SendToCss or Export. The four side properties after it
            // are plain strings with their own flags.
            propdef = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            propdef.DisplayName = "Margin";
            propdef.Description = "Margin";
            propdef.ConverterTypeName = "";
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef17 = new List<Attribute>();
            propdef.AddFlag("SilentReset", "");
            propdef.AddFlag("NoParent", "");
			propdef.AddFlag("DesignSystemName", "margin");
            propdef.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_margin", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef17.ToArray();
            properties.Add(propdef);

            // The sides are added in the order bottom, left, right, top, and that is the order in
            // which they enter the collection.
            propdef = new PropDefinition("sd_margin_bottom", typeof(System.String).FullName);
            propdef.DisplayName = "Margin Bottom";
            propdef.Description = "Margin Bottom";
            propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef18 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "margin_bottom");
			propdef.AddFlag("DesignSystemName", "margin-bottom");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_margin_bottom", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef18.ToArray();
            properties.Add(propdef);

            propdef = new PropDefinition("sd_margin_left", typeof(System.String).FullName);
            propdef.DisplayName = "Margin Left";
            propdef.Description = "Margin Left";
            propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef19 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "margin_left");
			propdef.AddFlag("DesignSystemName", "margin-left");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_margin_left", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef19.ToArray();
            properties.Add(propdef);

            propdef = new PropDefinition("sd_margin_right", typeof(System.String).FullName);
            propdef.DisplayName = "Margin Right";
            propdef.Description = "Margin Right";
            propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef20 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "margin_right");
			propdef.AddFlag("DesignSystemName", "margin-right");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_margin_right", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef20.ToArray();
            properties.Add(propdef);

            propdef = new PropDefinition("sd_margin_top", typeof(System.String).FullName);
            propdef.DisplayName = "Margin Top";
            propdef.Description = "Margin Top";
            propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";

            List<Attribute> attrs_propdef21 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "margin_top");
			propdef.AddFlag("DesignSystemName", "margin-top");
            propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_margin_top", m_parentResolver, m_factory);

            propdef.Attributes = attrs_propdef21.ToArray();
            properties.Add(propdef);

			// background_color, highlighted_background_color, background_image, color and
			// highlighted_color have no sd_ prefix and set no JsonName flag.
			propdef = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Background Color";
			propdef.Description = "Sets the background color of an element.";
			propdef.ConverterTypeName = "";
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef210 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("DesignSystemName", "background-color");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "background_color", m_parentResolver, m_factory, true);

			propdef.Attributes = attrs_propdef210.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Highlighted Background Color";
			propdef.Description = "Sets the highlighted background color of an element.";
			propdef.ConverterTypeName = "";
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef215 = new List<Attribute>();
			// SendToCss is empty here but "All" on background_color. The highlighted variants use
			// DesignSystemName values with a "gx-" prefix.
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("DesignSystemName", "gx-highlighted-background-color");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "highlighted_background_color", m_parentResolver, m_factory, true);

			propdef.Attributes = attrs_propdef215.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Background Image";
			// The description contains a CR LF pair, so it spans two lines wherever it is shown
			// unchanged.
			propdef.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			propdef.ConverterTypeName = "";
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef211 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("DesignSystemName", "background-image");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "background_image", m_parentResolver, m_factory);

			propdef.Attributes = attrs_propdef211.ToArray();
			properties.Add(propdef);

			// Unlike background_image, this property keeps the sd_ prefix, sets JsonName
			// highlighted_image and does not set ShouldSerializeType.
			propdef = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Highlighted Background Image";
			propdef.Description = "Highlighted Background Image";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef212 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "All");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "highlighted_image");
			propdef.AddFlag("DesignSystemName", "gx-highlighted-background-image");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_highlighted_image", m_parentResolver, m_factory);

			propdef.Attributes = attrs_propdef212.ToArray();
			properties.Add(propdef);

			// Shown to the user as Forecolor but named color, which is also its DesignSystemName.
			propdef = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Forecolor";
			propdef.Description = "Forecolor";
			propdef.ConverterTypeName = "";
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef213 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("DesignSystemName", "color");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "color", m_parentResolver, m_factory, true);

			propdef.Attributes = attrs_propdef213.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("highlighted_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Highlighted Forecolor";
			propdef.Description = "Highlighted Forecolor";
			propdef.ConverterTypeName = "";
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef216 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("DesignSystemName", "gx-highlighted-color");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "highlighted_color", m_parentResolver, m_factory, true);

			propdef.Attributes = attrs_propdef216.ToArray();
			properties.Add(propdef);

			// A composite font type that carries only a DesignSystemName flag. The family, size,
			// decoration, weight, style and category properties after it each have their own
			// SendToCss, Export and JsonName flags.
			propdef = new PropDefinition("sd_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Font";
			propdef.Description = "Font";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\Base SD Theme Style Properties 2";
			
			List<Attribute> attrs_propdef22 = new List<Attribute>();
			propdef.AddFlag("DesignSystemName", "font");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_font", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef22.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("sd_font_family", typeof(System.String).FullName);
			propdef.DisplayName = "Font Family";
			propdef.Description = "Font Family";
			// The only definition with an EditorTypeName, which names an editor type from a
			// separate assembly by string.
			propdef.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyList, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            // Pairs that editor with a custom converter type rather than StringConverter.
            propdef.ConverterTypeName = "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDThemeFamilyConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef23 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "font_family");
			propdef.AddFlag("DesignSystemName", "font-family");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_font_family", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef23.ToArray();
			properties.Add(propdef);

			// The size stays a string with StringConverter, and the DefaultLengthUnit flag below
			// is the only unit information attached to it.
			propdef = new PropDefinition("sd_font_size", typeof(System.String).FullName);
			propdef.DisplayName = "Font Size";
			propdef.Description = "Font Size";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef24 = new List<Attribute>();
			// The only definition with a DefaultLengthUnit flag, valued "dip".
			propdef.AddFlag("DefaultLengthUnit", "dip");
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "font_size");
			propdef.AddFlag("DesignSystemName", "font-size");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_font_size", m_parentResolver, m_factory);

			propdef.Attributes = attrs_propdef24.ToArray();
			properties.Add(propdef);

			// DisplayName has no space, unlike the other multi-word display names in this group.
			propdef = new PropDefinition("sd_text_decoration", typeof(System.String).FullName);
			propdef.DisplayName = "TextDecoration";
			propdef.Description = "TextDecoration";
			propdef.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			propdef.ShouldSerializeType = "true";
			propdef.Category = "\\Base SD Theme Style Properties 2";
			
			List<Attribute> attrs_propdef25 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "text_decoration");
			propdef.AddFlag("DesignSystemName", "text-decoration");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_text_decoration", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef25.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("sd_font_weight", typeof(System.String).FullName);
			propdef.DisplayName = "Font Weight";
			propdef.Description = "Optional. Defines the boldness of the font.";
			propdef.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef26 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "font_weight");
			propdef.AddFlag("DesignSystemName", "font-weight");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_font_weight", m_parentResolver, m_factory);

			propdef.Attributes = attrs_propdef26.ToArray();
			properties.Add(propdef);

            propdef = new PropDefinition("sd_font_style", typeof(System.String).FullName);
            propdef.DisplayName = "Font Style";
            propdef.Description = "Font Style";
            propdef.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            propdef.Category = "\\Base SD Theme Style Properties 2";
			
			List<Attribute> attrs_propdef27 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "font_style");
			propdef.AddFlag("DesignSystemName", "font-style");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_font_style", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef27.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("sd_font_category", typeof(System.String).FullName);
			propdef.DisplayName = "Font Category";
			propdef.Description = "Font semantic meaning";
			propdef.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\Base SD Theme Style Properties 2";

			List<Attribute> attrs_propdef28 = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.AddFlag("JsonName", "font_category");
			// Its DesignSystemName uses the "gx-" prefix, while JsonName keeps the plain
			// font_category.
			propdef.AddFlag("DesignSystemName", "gx-font-category");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "sd_font_category", m_parentResolver, m_factory);
			
			propdef.Attributes = attrs_propdef28.ToArray();
			properties.Add(propdef);
			
            // The last definition added. It has no JsonName or DesignSystemName flag, only
            // SendToCss and Export.
            propdef = new PropDefinition("customCssProperties", typeof(System.String).FullName);
			propdef.DisplayName = "Custom Properties";
			propdef.Description = "Custom Properties";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propdef.ShouldSerializeType = "true";
            // The category adds a further "Advanced" segment, after a backslash, to the " 2"
            // category used above.
            propdef.Category = "\\Base SD Theme Style Properties 2\\Advanced";
						
			List<Attribute> attrs_customCssProperties = new List<Attribute>();
			propdef.AddFlag("SendToCss", "");
			propdef.AddFlag("Export", "true");
			propdef.Resolvers.SetResolvers("BaseSDTextClassThemeStyle", "customCssProperties", m_parentResolver, m_factory);

			propdef.Attributes = attrs_customCssProperties.ToArray();
			// After this Add the method ends. Nothing is returned or checked, so callers see the
			// result only through the collection they passed in.
			properties.Add(propdef);
		}
	}
}
