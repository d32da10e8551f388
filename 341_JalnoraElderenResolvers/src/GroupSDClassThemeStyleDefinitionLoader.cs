/*
 * Fills a PropDefinitionCollection with a fixed, ordered list of typed property definitions for a
 * group theme style, covering naming, animation, borders, margins, backgrounds, padding,
 * drag-and-drop classes, motion offsets and scroll behaviour. Accept first sets the collection's
 * ContextResolver from a shared resolver factory, then builds each PropDefinition in turn and adds
 * it. Every definition is fully configured before it is added: display text, converter type name,
 * category, optional default and flags, then resolvers, then an attribute array. All definitions
 * share two static objects, the resolver factory and a ThemeStyleParentResolver, so every call
 * hands the same instances to SetResolvers.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;
	/// <summary>
	/// Instances carry no fields of their own; the only state is the two static fields at the
	/// bottom, so any number of loader instances behave identically and share one factory and one
	/// parent resolver.
	/// </summary>
	public sealed class GroupSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Builds every definition on each call and adds it to properties; nothing here checks
		/// whether a name is already present, so calling it twice on the same collection adds a
		/// second set of freshly built definitions. Returns nothing: its whole effect is the
		/// ContextResolver assignment and the Add calls.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any Add, so if properties is null the NullReferenceException is thrown
			// here and nothing is added. m_factory is typed IResolverFactory_v2 and is cast
			// explicitly to IResolverFactory; if the object did not implement that interface the
			// cast would throw InvalidCastException. The same cast is repeated in every
			// SetResolvers call below.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			// The second argument is the value type as a string, resolved by name rather than by a
			// typeof expression, so the compiler does not check it; a misspelled type name is not
			// caught at build time.
			PropDefinition pd_ThemeStyleName = new PropDefinition("ThemeStyleName", "System.String");
			// DisplayName and Description both hold the short text "Name" here; other definitions
			// use a longer sentence for Description.
			pd_ThemeStyleName.DisplayName = "Name";
			pd_ThemeStyleName.Description = "Name";
			// Converter given as an assembly-qualified name string with version, culture and
			// public key token, so it names one exact assembly identity. String-typed definitions
			// in this method use StringConverter or the StandardValuesConverter; custom-typed ones
			// leave the converter name empty.
			pd_ThemeStyleName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes the string "true", not a bool. Only some definitions set
			// it (the name, description, CanRename and ResponsiveRuleId entries, the two
			// background colors, the background image and the image mode); the rest keep whatever
			// PropDefinition starts with.
			pd_ThemeStyleName.ShouldSerializeType = "true";
			// The C# escape "\\" yields one backslash, so the stored category is \Base SD Theme
			// Style Properties. Deeper groupings append further backslash segments, as the Drag &
			// Drop, Motion Effect and Scroll categories do further down.
			pd_ThemeStyleName.Category = "\\Base SD Theme Style Properties";
			// A new, separate list is made for each definition. Nothing is added to any of these
			// lists in this method, so each ToArray below produces an empty array of its own.
			System.Collections.Generic.List<System.Attribute> pta_ThemeStyleName = new System.Collections.Generic.List<System.Attribute>();
			// The second argument repeats the name passed to the PropDefinition constructor, and
			// every definition here keeps the two strings identical, spelling included. The first
			// argument is the same group name for all of them, and the parent resolver and factory
			// are the shared static instances.
			pd_ThemeStyleName.Resolvers.SetResolvers("GroupSDClassThemeStyle", "ThemeStyleName", m_parentResolver, (IResolverFactory)m_factory, false);
			// ToArray copies the list into a new array, so Attributes does not change if the list
			// is modified later.
			pd_ThemeStyleName.Attributes = pta_ThemeStyleName.ToArray();
			// Added only after resolvers and attributes are set, so the collection never holds a
			// partly configured definition from this method.
			properties.Add(pd_ThemeStyleName);
			// Same shape as the name entry: a String value with StringConverter, serialized type,
			// no default and no flags.
			PropDefinition pd_ThemeStyleDescription = new PropDefinition("ThemeStyleDescription", "System.String");
			pd_ThemeStyleDescription.DisplayName = "Description";
			pd_ThemeStyleDescription.Description = "Description";
			pd_ThemeStyleDescription.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_ThemeStyleDescription.ShouldSerializeType = "true";
			pd_ThemeStyleDescription.Category = "\\Base SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_ThemeStyleDescription = new System.Collections.Generic.List<System.Attribute>();
			pd_ThemeStyleDescription.Resolvers.SetResolvers("GroupSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_ThemeStyleDescription.Attributes = pta_ThemeStyleDescription.ToArray();
			properties.Add(pd_ThemeStyleDescription);
			// Boolean-typed, paired with BooleanConverter; the value type and converter name have
			// to agree since both are given only as strings.
			PropDefinition pd_ThemeStyleCanRename = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			pd_ThemeStyleCanRename.DisplayName = "CanRename";
			pd_ThemeStyleCanRename.Description = "CanRename";
			pd_ThemeStyleCanRename.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_ThemeStyleCanRename.ShouldSerializeType = "true";
			pd_ThemeStyleCanRename.Category = "\\Base SD Theme Style Properties";
			// The literal true is boxed as a bool, matching the declared System.Boolean type.
			pd_ThemeStyleCanRename.DefaultValue = true;
			System.Collections.Generic.List<System.Attribute> pta_ThemeStyleCanRename = new System.Collections.Generic.List<System.Attribute>();
			pd_ThemeStyleCanRename.Resolvers.SetResolvers("GroupSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_ThemeStyleCanRename.Attributes = pta_ThemeStyleCanRename.ToArray();
			properties.Add(pd_ThemeStyleCanRename);
			// First definition in this category to carry flags; the three entries above have none.
			PropDefinition pd_ResponsiveRuleId = new PropDefinition("ResponsiveRuleId", "System.String");
			pd_ResponsiveRuleId.DisplayName = "ResponsiveRuleId";
			pd_ResponsiveRuleId.Description = "ResponsiveRuleId";
			pd_ResponsiveRuleId.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_ResponsiveRuleId.ShouldSerializeType = "true";
			pd_ResponsiveRuleId.Category = "\\Base SD Theme Style Properties";
			// Default is the empty string, so an unset ResponsiveRuleId reads as "" rather than as
			// no default at all.
			pd_ResponsiveRuleId.DefaultValue = "";
			System.Collections.Generic.List<System.Attribute> pta_ResponsiveRuleId = new System.Collections.Generic.List<System.Attribute>();
			// Flags are key and value string pairs. Export always carries the text "true" wherever
			// it appears in this method.
			pd_ResponsiveRuleId.AddFlag("Export", "true");
			pd_ResponsiveRuleId.Resolvers.SetResolvers("GroupSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_ResponsiveRuleId.Attributes = pta_ResponsiveRuleId.ToArray();
			properties.Add(pd_ResponsiveRuleId);
			PropDefinition pd_ThemeTransformationReference = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_ThemeTransformationReference.DisplayName = "Transformation";
			pd_ThemeTransformationReference.Description = "Transformation";
			// Empty converter name: no converter type is named for this custom type, as with the
			// other custom-typed definitions here.
			pd_ThemeTransformationReference.ConverterTypeName = "";
			// Category switches to \Base SD Theme Style Properties 2, which the animation, border
			// and margin entries below also use.
			pd_ThemeTransformationReference.Category = "\\Base SD Theme Style Properties 2";
			// The default is the string "(none)", not an instance of the declared
			// ThemeTransformationReference type.
			pd_ThemeTransformationReference.DefaultValue = "(none)";
			System.Collections.Generic.List<System.Attribute> pta_ThemeTransformationReference = new System.Collections.Generic.List<System.Attribute>();
			// SendToCss is added with an empty value here; other definitions pass "All". AddFlag
			// receives the value exactly as given.
			pd_ThemeTransformationReference.AddFlag("SendToCss", "");
			pd_ThemeTransformationReference.AddFlag("Export", "true");
			// DesignSystemName holds a lower-case hyphenated name; here it is plain "transform",
			// while names outside standard CSS vocabulary in this method carry a gx- prefix, as in
			// gx-animated.
			pd_ThemeTransformationReference.AddFlag("DesignSystemName", "transform");
			// DesignSystemResolver names a resolver type by string. Only four definitions set it:
			// this transformation reference and the three composite types for border radius,
			// margin and padding.
			pd_ThemeTransformationReference.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The final argument is true here, as for ThemeAnimated, AnimationDuration,
			// sd_border_color, background_color, highlighted_background_color,
			// background_image_mode, the two motion offsets and the three scroll settings; every
			// other definition passes false.
			pd_ThemeTransformationReference.Resolvers.SetResolvers("GroupSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_ThemeTransformationReference.Attributes = pta_ThemeTransformationReference.ToArray();
			properties.Add(pd_ThemeTransformationReference);
			// Like CanRename this is Boolean with BooleanConverter, but it also carries export and
			// design-system flags.
			PropDefinition pd_ThemeAnimated = new PropDefinition("ThemeAnimated", "System.Boolean");
			pd_ThemeAnimated.DisplayName = "Animated";
			pd_ThemeAnimated.Description = "Animated";
			pd_ThemeAnimated.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_ThemeAnimated.Category = "\\Base SD Theme Style Properties 2";
			// Default false, boxed as bool to match System.Boolean.
			pd_ThemeAnimated.DefaultValue = false;
			System.Collections.Generic.List<System.Attribute> pta_ThemeAnimated = new System.Collections.Generic.List<System.Attribute>();
			pd_ThemeAnimated.AddFlag("SendToCss", "");
			pd_ThemeAnimated.AddFlag("Export", "true");
			pd_ThemeAnimated.AddFlag("DesignSystemName", "gx-animated");
			// Passes true as the last argument, unlike the border, margin and padding strings that
			// follow.
			pd_ThemeAnimated.Resolvers.SetResolvers("GroupSDClassThemeStyle", "ThemeAnimated", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_ThemeAnimated.Attributes = pta_ThemeAnimated.ToArray();
			properties.Add(pd_ThemeAnimated);
			// Typed as String although the description speaks of milliseconds, so a value such as
			// "300" is stored as text and is not checked as a number here.
			PropDefinition pd_AnimationDuration = new PropDefinition("AnimationDuration", "System.String");
			pd_AnimationDuration.DisplayName = "Animation Duration";
			// Per this text, an empty value leaves the duration to the platform; no DefaultValue
			// is set, so that case depends on the value staying empty.
			pd_AnimationDuration.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
			pd_AnimationDuration.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_AnimationDuration.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_AnimationDuration = new System.Collections.Generic.List<System.Attribute>();
			pd_AnimationDuration.AddFlag("SendToCss", "");
			pd_AnimationDuration.AddFlag("Export", "true");
			// Design-system name gx-animation-duration, following the gx- pattern of
			// ThemeAnimated.
			pd_AnimationDuration.AddFlag("DesignSystemName", "gx-animation-duration");
			pd_AnimationDuration.Resolvers.SetResolvers("GroupSDClassThemeStyle", "AnimationDuration", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_AnimationDuration.Attributes = pta_AnimationDuration.ToArray();
			properties.Add(pd_AnimationDuration);
			// First of the single border settings; unlike the composite sd_borders_radius below,
			// these carry SendToCss "All", Export and a JsonName.
			PropDefinition pd_sd_border_style = new PropDefinition("sd_border_style", "System.String");
			pd_sd_border_style.DisplayName = "Border Style";
			pd_sd_border_style.Description = "Border Style";
			pd_sd_border_style.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd_sd_border_style.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_border_style = new System.Collections.Generic.List<System.Attribute>();
			// SendToCss "All", the value used by most CSS-like settings in this method.
			pd_sd_border_style.AddFlag("SendToCss", "All");
			pd_sd_border_style.AddFlag("Export", "true");
			// JsonName drops the sd_ prefix: sd_border_style becomes border_style. The corner,
			// margin and padding strings follow the same rule, for example sd_margin_top becomes
			// margin_top.
			pd_sd_border_style.AddFlag("JsonName", "border_style");
			// DesignSystemName is the hyphenated CSS form border-style, in contrast to the
			// underscore JsonName.
			pd_sd_border_style.AddFlag("DesignSystemName", "border-style");
			pd_sd_border_style.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_border_style", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_border_style.Attributes = pta_sd_border_style.ToArray();
			properties.Add(pd_sd_border_style);
			// ColorType2 is the same custom color type used by background_color and
			// highlighted_background_color.
			PropDefinition pd_sd_border_color = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_sd_border_color.DisplayName = "Border Color";
			pd_sd_border_color.Description = "Border Color";
			pd_sd_border_color.ConverterTypeName = "";
			pd_sd_border_color.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_border_color = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_border_color.AddFlag("SendToCss", "All");
			pd_sd_border_color.AddFlag("Export", "true");
			pd_sd_border_color.AddFlag("JsonName", "border_color");
			pd_sd_border_color.AddFlag("DesignSystemName", "border-color");
			// Passes true as the last argument, while the neighbouring border style and width pass
			// false.
			pd_sd_border_color.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_border_color", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_sd_border_color.Attributes = pta_sd_border_color.ToArray();
			properties.Add(pd_sd_border_color);
			// Width is held as free text with StringConverter, so units are part of the string and
			// not checked here.
			PropDefinition pd_sd_border_width = new PropDefinition("sd_border_width", "System.String");
			pd_sd_border_width.DisplayName = "Border Width";
			pd_sd_border_width.Description = "Border Width";
			pd_sd_border_width.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_border_width.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_border_width = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_border_width.AddFlag("SendToCss", "ALL");
			pd_sd_border_width.AddFlag("Export", "true");
			pd_sd_border_width.AddFlag("JsonName", "border_width");
			pd_sd_border_width.AddFlag("DesignSystemName", "border-width");
			pd_sd_border_width.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_border_width", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_border_width.Attributes = pta_sd_border_width.ToArray();
			properties.Add(pd_sd_border_width);
			// A single string radius with SendToCss "" and no DesignSystemName. Its DisplayName
			// "Border Radius" is the same as that of sd_borders_radius below; the constructor
			// names are what differ.
			PropDefinition pd_sd_border_radius = new PropDefinition("sd_border_radius", "System.String");
			pd_sd_border_radius.DisplayName = "Border Radius";
			pd_sd_border_radius.Description = "Border Radius";
			pd_sd_border_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_border_radius.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_border_radius = new System.Collections.Generic.List<System.Attribute>();
			// Empty SendToCss value, unlike the per-corner radius strings that pass "All".
			pd_sd_border_radius.AddFlag("SendToCss", "");
			pd_sd_border_radius.AddFlag("Export", "true");
			pd_sd_border_radius.AddFlag("JsonName", "border_radius");
			pd_sd_border_radius.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_border_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_border_radius.Attributes = pta_sd_border_radius.ToArray();
			properties.Add(pd_sd_border_radius);
			// Composite radius type SDMultipleBRadiusType; it carries neither SendToCss nor Export
			// and no JsonName, which the four per-corner strings that follow do carry.
			PropDefinition pd_sd_borders_radius = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_sd_borders_radius.DisplayName = "Border Radius";
			pd_sd_borders_radius.Description = "Sets the radius of the borders's corners.";
			pd_sd_borders_radius.ConverterTypeName = "";
			pd_sd_borders_radius.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_borders_radius = new System.Collections.Generic.List<System.Attribute>();
			// NoParent and SilentReset are added with empty values and appear only on the three
			// composite types: this radius, sd_margin and sd_padding.
			pd_sd_borders_radius.AddFlag("NoParent", "");
			pd_sd_borders_radius.AddFlag("SilentReset", "");
			// Its design-system name is the shorthand border-radius, while each corner below maps
			// to its own longhand name.
			pd_sd_borders_radius.AddFlag("DesignSystemName", "border-radius");
			// BordersJsonResolver is named as a string, so its type name is not checked at compile
			// time.
			pd_sd_borders_radius.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_sd_borders_radius.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_borders_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_borders_radius.Attributes = pta_sd_borders_radius.ToArray();
			properties.Add(pd_sd_borders_radius);
			// First of four per-corner strings sharing one description; each maps JsonName to the
			// unprefixed name and DesignSystemName to the hyphenated corner name, here
			// border_top_left_radius and border-top-left-radius.
			PropDefinition pd_sd_border_top_left_radius = new PropDefinition("sd_border_top_left_radius", "System.String");
			pd_sd_border_top_left_radius.DisplayName = "Top Left Radius";
			pd_sd_border_top_left_radius.Description = "Sets the radius of the borders's corners.";
			pd_sd_border_top_left_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_border_top_left_radius.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_border_top_left_radius = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_border_top_left_radius.AddFlag("SendToCss", "All");
			pd_sd_border_top_left_radius.AddFlag("Export", "true");
			pd_sd_border_top_left_radius.AddFlag("JsonName", "border_top_left_radius");
			pd_sd_border_top_left_radius.AddFlag("DesignSystemName", "border-top-left-radius");
			pd_sd_border_top_left_radius.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_border_top_left_radius.Attributes = pta_sd_border_top_left_radius.ToArray();
			properties.Add(pd_sd_border_top_left_radius);
			// Top right corner: JsonName border_top_right_radius, DesignSystemName
			// border-top-right-radius.
			PropDefinition pd_sd_border_top_right_radius = new PropDefinition("sd_border_top_right_radius", "System.String");
			pd_sd_border_top_right_radius.DisplayName = "Top Right Radius";
			pd_sd_border_top_right_radius.Description = "Sets the radius of the borders's corners.";
			pd_sd_border_top_right_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_border_top_right_radius.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_border_top_right_radius = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_border_top_right_radius.AddFlag("SendToCss", "All");
			pd_sd_border_top_right_radius.AddFlag("Export", "true");
			pd_sd_border_top_right_radius.AddFlag("JsonName", "border_top_right_radius");
			pd_sd_border_top_right_radius.AddFlag("DesignSystemName", "border-top-right-radius");
			pd_sd_border_top_right_radius.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_border_top_right_radius.Attributes = pta_sd_border_top_right_radius.ToArray();
			properties.Add(pd_sd_border_top_right_radius);
			// Bottom left corner, named as the two corners above.
			PropDefinition pd_sd_border_bottom_left_radius = new PropDefinition("sd_border_bottom_left_radius", "System.String");
			pd_sd_border_bottom_left_radius.DisplayName = "Bottom Left Radius";
			pd_sd_border_bottom_left_radius.Description = "Sets the radius of the borders's corners.";
			pd_sd_border_bottom_left_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_border_bottom_left_radius.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_border_bottom_left_radius = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_border_bottom_left_radius.AddFlag("SendToCss", "All");
			pd_sd_border_bottom_left_radius.AddFlag("Export", "true");
			pd_sd_border_bottom_left_radius.AddFlag("JsonName", "border_bottom_left_radius");
			pd_sd_border_bottom_left_radius.AddFlag("DesignSystemName", "border-bottom-left-radius");
			pd_sd_border_bottom_left_radius.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_border_bottom_left_radius.Attributes = pta_sd_border_bottom_left_radius.ToArray();
			properties.Add(pd_sd_border_bottom_left_radius);
			// Last corner; after it the definitions move on to margins.
			PropDefinition pd_sd_border_bottom_right_radius = new PropDefinition("sd_border_bottom_right_radius", "System.String");
			pd_sd_border_bottom_right_radius.DisplayName = "Bottom Right Radius";
			pd_sd_border_bottom_right_radius.Description = "Sets the radius of the borders's corners.";
			pd_sd_border_bottom_right_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_border_bottom_right_radius.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_border_bottom_right_radius = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_border_bottom_right_radius.AddFlag("SendToCss", "All");
			pd_sd_border_bottom_right_radius.AddFlag("Export", "true");
			pd_sd_border_bottom_right_radius.AddFlag("JsonName", "border_bottom_right_radius");
			pd_sd_border_bottom_right_radius.AddFlag("DesignSystemName", "border-bottom-right-radius");
			pd_sd_border_bottom_right_radius.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_border_bottom_right_radius.Attributes = pta_sd_border_bottom_right_radius.ToArray();
			properties.Add(pd_sd_border_bottom_right_radius);
			// Composite margin type SDMultipleMarginType, configured like sd_borders_radius: no
			// SendToCss, Export or JsonName, with NoParent, SilentReset and a JSON resolver.
			PropDefinition pd_sd_margin = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_sd_margin.DisplayName = "Margin";
			pd_sd_margin.Description = "Margin";
			pd_sd_margin.ConverterTypeName = "";
			pd_sd_margin.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_margin = new System.Collections.Generic.List<System.Attribute>();
			// Here SilentReset is added before NoParent; sd_borders_radius and sd_padding add them
			// in the other order.
			pd_sd_margin.AddFlag("SilentReset", "");
			pd_sd_margin.AddFlag("NoParent", "");
			pd_sd_margin.AddFlag("DesignSystemName", "margin");
			// MeasureJsonResolver, the same resolver named for sd_padding.
			pd_sd_margin.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_sd_margin.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_margin", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_margin.Attributes = pta_sd_margin.ToArray();
			properties.Add(pd_sd_margin);
			// The four side margins follow in the order bottom, left, right, top, each a String
			// with SendToCss "All", Export, the unprefixed JsonName and a hyphenated
			// DesignSystemName.
			PropDefinition pd_sd_margin_bottom = new PropDefinition("sd_margin_bottom", "System.String");
			pd_sd_margin_bottom.DisplayName = "Margin Bottom";
			pd_sd_margin_bottom.Description = "Margin Bottom";
			pd_sd_margin_bottom.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_margin_bottom.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_margin_bottom = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_margin_bottom.AddFlag("SendToCss", "All");
			pd_sd_margin_bottom.AddFlag("Export", "true");
			// margin_bottom is sd_margin_bottom without its prefix, as with the border names.
			pd_sd_margin_bottom.AddFlag("JsonName", "margin_bottom");
			pd_sd_margin_bottom.AddFlag("DesignSystemName", "margin-bottom");
			pd_sd_margin_bottom.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_margin_bottom.Attributes = pta_sd_margin_bottom.ToArray();
			properties.Add(pd_sd_margin_bottom);
			// Left margin: JsonName margin_left, DesignSystemName margin-left.
			PropDefinition pd_sd_margin_left = new PropDefinition("sd_margin_left", "System.String");
			pd_sd_margin_left.DisplayName = "Margin Left";
			pd_sd_margin_left.Description = "Margin Left";
			pd_sd_margin_left.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_margin_left.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_margin_left = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_margin_left.AddFlag("SendToCss", "All");
			pd_sd_margin_left.AddFlag("Export", "true");
			pd_sd_margin_left.AddFlag("JsonName", "margin_left");
			pd_sd_margin_left.AddFlag("DesignSystemName", "margin-left");
			pd_sd_margin_left.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_margin_left", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_margin_left.Attributes = pta_sd_margin_left.ToArray();
			properties.Add(pd_sd_margin_left);
			// Right margin: JsonName margin_right, DesignSystemName margin-right.
			PropDefinition pd_sd_margin_right = new PropDefinition("sd_margin_right", "System.String");
			pd_sd_margin_right.DisplayName = "Margin Right";
			pd_sd_margin_right.Description = "Margin Right";
			pd_sd_margin_right.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_margin_right.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_margin_right = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_margin_right.AddFlag("SendToCss", "All");
			pd_sd_margin_right.AddFlag("Export", "true");
			pd_sd_margin_right.AddFlag("JsonName", "margin_right");
			pd_sd_margin_right.AddFlag("DesignSystemName", "margin-right");
			pd_sd_margin_right.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_margin_right", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_margin_right.Attributes = pta_sd_margin_right.ToArray();
			properties.Add(pd_sd_margin_right);
			// Top margin, the last of the margin block.
			PropDefinition pd_sd_margin_top = new PropDefinition("sd_margin_top", "System.String");
			pd_sd_margin_top.DisplayName = "Margin Top";
			pd_sd_margin_top.Description = "Margin Top";
			pd_sd_margin_top.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_margin_top.Category = "\\Base SD Theme Style Properties 2";
			System.Collections.Generic.List<System.Attribute> pta_sd_margin_top = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_margin_top.AddFlag("SendToCss", "All");
			pd_sd_margin_top.AddFlag("Export", "true");
			pd_sd_margin_top.AddFlag("JsonName", "margin_top");
			pd_sd_margin_top.AddFlag("DesignSystemName", "margin-top");
			pd_sd_margin_top.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_margin_top", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_margin_top.Attributes = pta_sd_margin_top.ToArray();
			properties.Add(pd_sd_margin_top);
			// Category changes to \Group SD Theme Style Properties, used by everything from here
			// to the end, some entries with a further subcategory. The value type is a reference
			// to a text-block theme class.
			PropDefinition pd_ThemeCaptionClassReference = new PropDefinition("ThemeCaptionClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_ThemeCaptionClassReference.DisplayName = "Caption Class";
			pd_ThemeCaptionClassReference.Description = "Caption Class";
			pd_ThemeCaptionClassReference.ConverterTypeName = "";
			// Group-level category; the base categories above hold the name, animation, border and
			// margin settings.
			pd_ThemeCaptionClassReference.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_ThemeCaptionClassReference = new System.Collections.Generic.List<System.Attribute>();
			pd_ThemeCaptionClassReference.AddFlag("SendToCss", "");
			pd_ThemeCaptionClassReference.AddFlag("Export", "true");
			pd_ThemeCaptionClassReference.AddFlag("DesignSystemName", "gx-caption-class");
			// No JsonName is set here, so this definition carries only SendToCss, Export and its
			// gx- design-system name.
			pd_ThemeCaptionClassReference.Resolvers.SetResolvers("GroupSDClassThemeStyle", "ThemeCaptionClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_ThemeCaptionClassReference.Attributes = pta_ThemeCaptionClassReference.ToArray();
			properties.Add(pd_ThemeCaptionClassReference);
			// Reference to a group-separator theme class, configured like the caption class above.
			PropDefinition pd_ThemeGroupSeparatorClassReference = new PropDefinition("ThemeGroupSeparatorClassReference", "Jalnora.Elderen.Common.CustomTypes.GroupSeparatorThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_ThemeGroupSeparatorClassReference.DisplayName = "Group Separator";
			pd_ThemeGroupSeparatorClassReference.Description = "Group Separator";
			pd_ThemeGroupSeparatorClassReference.ConverterTypeName = "";
			pd_ThemeGroupSeparatorClassReference.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_ThemeGroupSeparatorClassReference = new System.Collections.Generic.List<System.Attribute>();
			pd_ThemeGroupSeparatorClassReference.AddFlag("SendToCss", "");
			pd_ThemeGroupSeparatorClassReference.AddFlag("Export", "true");
			pd_ThemeGroupSeparatorClassReference.AddFlag("DesignSystemName", "gx-group-separator-class");
			pd_ThemeGroupSeparatorClassReference.Resolvers.SetResolvers("GroupSDClassThemeStyle", "ThemeGroupSeparatorClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_ThemeGroupSeparatorClassReference.Attributes = pta_ThemeGroupSeparatorClassReference.ToArray();
			properties.Add(pd_ThemeGroupSeparatorClassReference);
			// Background color uses ColorType2 and sets ShouldSerializeType; it has no JsonName
			// flag.
			PropDefinition pd_background_color = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_background_color.DisplayName = "Background Color";
			pd_background_color.Description = "Sets the background color of an element.";
			pd_background_color.ConverterTypeName = "";
			pd_background_color.ShouldSerializeType = "true";
			pd_background_color.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_background_color = new System.Collections.Generic.List<System.Attribute>();
			pd_background_color.AddFlag("SendToCss", "All");
			pd_background_color.AddFlag("Export", "true");
			pd_background_color.AddFlag("DesignSystemName", "background-color");
			// Passes true as the last argument, as do highlighted_background_color and
			// background_image_mode below.
			pd_background_color.Resolvers.SetResolvers("GroupSDClassThemeStyle", "background_color", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_background_color.Attributes = pta_background_color.ToArray();
			properties.Add(pd_background_color);
			// Same type and category as background_color, but SendToCss is empty and the
			// design-system name carries the gx- prefix.
			PropDefinition pd_highlighted_background_color = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_highlighted_background_color.DisplayName = "Highlighted Background Color";
			pd_highlighted_background_color.Description = "Sets the highlighted background color of an element.";
			pd_highlighted_background_color.ConverterTypeName = "";
			pd_highlighted_background_color.ShouldSerializeType = "true";
			pd_highlighted_background_color.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_highlighted_background_color = new System.Collections.Generic.List<System.Attribute>();
			pd_highlighted_background_color.AddFlag("SendToCss", "");
			pd_highlighted_background_color.AddFlag("Export", "true");
			pd_highlighted_background_color.AddFlag("DesignSystemName", "gx-highlighted-background-color");
			// Also passes true, matching background_color.
			pd_highlighted_background_color.Resolvers.SetResolvers("GroupSDClassThemeStyle", "highlighted_background_color", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_highlighted_background_color.Attributes = pta_highlighted_background_color.ToArray();
			properties.Add(pd_highlighted_background_color);
			// LocalizableImageReference, also used by sd_highlighted_image, is the value type here
			// rather than a plain string.
			PropDefinition pd_background_image = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_background_image.DisplayName = "Background Image";
			// The "\r\n" escape inside the literal puts a line break in the description text, so
			// it shows on two lines.
			pd_background_image.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			pd_background_image.ConverterTypeName = "";
			pd_background_image.ShouldSerializeType = "true";
			pd_background_image.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_background_image = new System.Collections.Generic.List<System.Attribute>();
			// Passes the last argument as false, unlike background_color directly above.
			pd_background_image.AddFlag("SendToCss", "All");
			pd_background_image.AddFlag("Export", "true");
			pd_background_image.AddFlag("DesignSystemName", "background-image");
			pd_background_image.Resolvers.SetResolvers("GroupSDClassThemeStyle", "background_image", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_background_image.Attributes = pta_background_image.ToArray();
			properties.Add(pd_background_image);
			// Highlighted image: same type as background_image but no ShouldSerializeType, and its
			// JsonName is highlighted_image, the name without the sd_ prefix.
			PropDefinition pd_sd_highlighted_image = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_sd_highlighted_image.DisplayName = "Highlighted Background Image";
			pd_sd_highlighted_image.Description = "Highlighted Background Image";
			pd_sd_highlighted_image.ConverterTypeName = "";
			pd_sd_highlighted_image.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_sd_highlighted_image = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_highlighted_image.AddFlag("SendToCss", "All");
			pd_sd_highlighted_image.AddFlag("Export", "true");
			pd_sd_highlighted_image.AddFlag("JsonName", "highlighted_image");
			// DesignSystemName gx-highlighted-background-image differs from the JsonName, so the
			// two names are not derived from each other.
			pd_sd_highlighted_image.AddFlag("DesignSystemName", "gx-highlighted-background-image");
			pd_sd_highlighted_image.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_highlighted_image.Attributes = pta_sd_highlighted_image.ToArray();
			properties.Add(pd_sd_highlighted_image);
			// String value shown through StandardValuesConverter; DisplayName and Description both
			// hold the same single-word text.
			PropDefinition pd_background_image_mode = new PropDefinition("background_image_mode", "System.String");
			pd_background_image_mode.DisplayName = "BackgroundImageFillMode";
			pd_background_image_mode.Description = "BackgroundImageFillMode";
			pd_background_image_mode.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd_background_image_mode.ShouldSerializeType = "true";
			pd_background_image_mode.Category = "\\Group SD Theme Style Properties";
			// Default "stretch" as a string.
			pd_background_image_mode.DefaultValue = "stretch";
			System.Collections.Generic.List<System.Attribute> pta_background_image_mode = new System.Collections.Generic.List<System.Attribute>();
			pd_background_image_mode.AddFlag("SendToCss", "All");
			pd_background_image_mode.AddFlag("Export", "true");
			pd_background_image_mode.AddFlag("DesignSystemName", "gx-background-image-mode");
			// Passes true as the last argument, the third background-related entry to do so.
			pd_background_image_mode.Resolvers.SetResolvers("GroupSDClassThemeStyle", "background_image_mode", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_background_image_mode.Attributes = pta_background_image_mode.ToArray();
			properties.Add(pd_background_image_mode);
			// Elevation is a String with StringConverter; per its description the value is in
			// dips, but no number check happens here.
			PropDefinition pd_elevation = new PropDefinition("elevation", "System.String");
			pd_elevation.DisplayName = "Elevation";
			// Only the text differs from the neighbouring entries; flags follow the usual
			// SendToCss "All", Export and gx- name.
			pd_elevation.Description = "Elevation in dips. Shadows are shown for different view elevations.";
			pd_elevation.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_elevation.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_elevation = new System.Collections.Generic.List<System.Attribute>();
			pd_elevation.AddFlag("SendToCss", "All");
			pd_elevation.AddFlag("Export", "true");
			pd_elevation.AddFlag("DesignSystemName", "gx-elevation");
			pd_elevation.Resolvers.SetResolvers("GroupSDClassThemeStyle", "elevation", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_elevation.Attributes = pta_elevation.ToArray();
			properties.Add(pd_elevation);
			// Composite padding type SDMultiplePaddingType, configured like sd_borders_radius:
			// NoParent first, then SilentReset, and no export-related flags.
			PropDefinition pd_sd_padding = new PropDefinition("sd_padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_sd_padding.DisplayName = "Padding";
			pd_sd_padding.Description = "Padding";
			pd_sd_padding.ConverterTypeName = "";
			pd_sd_padding.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_sd_padding = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_padding.AddFlag("NoParent", "");
			pd_sd_padding.AddFlag("SilentReset", "");
			pd_sd_padding.AddFlag("DesignSystemName", "padding");
			// MeasureJsonResolver again, the resolver used by sd_margin.
			pd_sd_padding.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_sd_padding.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_padding", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_padding.Attributes = pta_sd_padding.ToArray();
			properties.Add(pd_sd_padding);
			// Per-side padding strings in the order bottom, left, right, top, mirroring the margin
			// block, with JsonName padding_bottom and DesignSystemName padding-bottom.
			PropDefinition pd_sd_padding_bottom = new PropDefinition("sd_padding_bottom", "System.String");
			pd_sd_padding_bottom.DisplayName = "Padding Bottom";
			pd_sd_padding_bottom.Description = "Padding Bottom";
			pd_sd_padding_bottom.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_padding_bottom.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_sd_padding_bottom = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_padding_bottom.AddFlag("SendToCss", "All");
			pd_sd_padding_bottom.AddFlag("Export", "true");
			pd_sd_padding_bottom.AddFlag("JsonName", "padding_bottom");
			pd_sd_padding_bottom.AddFlag("DesignSystemName", "padding-bottom");
			pd_sd_padding_bottom.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_padding_bottom.Attributes = pta_sd_padding_bottom.ToArray();
			properties.Add(pd_sd_padding_bottom);
			// Left padding: JsonName padding_left.
			PropDefinition pd_sd_padding_left = new PropDefinition("sd_padding_left", "System.String");
			pd_sd_padding_left.DisplayName = "Padding Left";
			pd_sd_padding_left.Description = "Padding Left";
			pd_sd_padding_left.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_padding_left.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_sd_padding_left = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_padding_left.AddFlag("SendToCss", "All");
			pd_sd_padding_left.AddFlag("Export", "true");
			pd_sd_padding_left.AddFlag("JsonName", "padding_left");
			pd_sd_padding_left.AddFlag("DesignSystemName", "padding-left");
			pd_sd_padding_left.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_padding_left", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_padding_left.Attributes = pta_sd_padding_left.ToArray();
			properties.Add(pd_sd_padding_left);
			// Right padding: JsonName padding_right.
			PropDefinition pd_sd_padding_right = new PropDefinition("sd_padding_right", "System.String");
			pd_sd_padding_right.DisplayName = "Padding Right";
			pd_sd_padding_right.Description = "Padding Right";
			pd_sd_padding_right.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_padding_right.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_sd_padding_right = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_padding_right.AddFlag("SendToCss", "All");
			pd_sd_padding_right.AddFlag("Export", "true");
			pd_sd_padding_right.AddFlag("JsonName", "padding_right");
			pd_sd_padding_right.AddFlag("DesignSystemName", "padding-right");
			pd_sd_padding_right.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_padding_right", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_padding_right.Attributes = pta_sd_padding_right.ToArray();
			properties.Add(pd_sd_padding_right);
			// Top padding, the last string in the padding block.
			PropDefinition pd_sd_padding_top = new PropDefinition("sd_padding_top", "System.String");
			pd_sd_padding_top.DisplayName = "Padding Top";
			pd_sd_padding_top.Description = "Padding Top";
			pd_sd_padding_top.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_sd_padding_top.Category = "\\Group SD Theme Style Properties";
			System.Collections.Generic.List<System.Attribute> pta_sd_padding_top = new System.Collections.Generic.List<System.Attribute>();
			pd_sd_padding_top.AddFlag("SendToCss", "All");
			pd_sd_padding_top.AddFlag("Export", "true");
			pd_sd_padding_top.AddFlag("JsonName", "padding_top");
			pd_sd_padding_top.AddFlag("DesignSystemName", "padding-top");
			pd_sd_padding_top.Resolvers.SetResolvers("GroupSDClassThemeStyle", "sd_padding_top", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_sd_padding_top.Attributes = pta_sd_padding_top.ToArray();
			properties.Add(pd_sd_padding_top);
			// ThemeClassReferenceList is a list of class references rather than a single
			// reference. The category adds the Drag & Drop subcategory under the group category,
			// and the four drag entries share this type and category.
			PropDefinition pd_SDStartDraggingClassReference = new PropDefinition("SDStartDraggingClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_SDStartDraggingClassReference.DisplayName = "Start Dragging Class";
			pd_SDStartDraggingClassReference.Description = "Start Dragging Class";
			pd_SDStartDraggingClassReference.ConverterTypeName = "";
			pd_SDStartDraggingClassReference.Category = "\\Group SD Theme Style Properties\\Drag & Drop";
			System.Collections.Generic.List<System.Attribute> pta_SDStartDraggingClassReference = new System.Collections.Generic.List<System.Attribute>();
			pd_SDStartDraggingClassReference.AddFlag("SendToCss", "");
			pd_SDStartDraggingClassReference.AddFlag("Export", "true");
			// JsonName start_dragging_class is written out here, not derived from the SD-prefixed
			// property name.
			pd_SDStartDraggingClassReference.AddFlag("JsonName", "start_dragging_class");
			pd_SDStartDraggingClassReference.AddFlag("DesignSystemName", "gx-start-dragging-class");
			pd_SDStartDraggingClassReference.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDStartDraggingClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_SDStartDraggingClassReference.Attributes = pta_SDStartDraggingClassReference.ToArray();
			properties.Add(pd_SDStartDraggingClassReference);
			// The name is used exactly as written, SDAccetpDragClassReference, and the same
			// spelling is repeated in the SetResolvers call below; both strings have to change
			// together.
			PropDefinition pd_SDAccetpDragClassReference = new PropDefinition("SDAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_SDAccetpDragClassReference.DisplayName = "Accept Drag";
			pd_SDAccetpDragClassReference.Description = "Accept Drag";
			pd_SDAccetpDragClassReference.ConverterTypeName = "";
			pd_SDAccetpDragClassReference.Category = "\\Group SD Theme Style Properties\\Drag & Drop";
			System.Collections.Generic.List<System.Attribute> pta_SDAccetpDragClassReference = new System.Collections.Generic.List<System.Attribute>();
			pd_SDAccetpDragClassReference.AddFlag("SendToCss", "");
			pd_SDAccetpDragClassReference.AddFlag("Export", "true");
			// JsonName accept_drag_class, DesignSystemName gx-accept-drag-class.
			pd_SDAccetpDragClassReference.AddFlag("JsonName", "accept_drag_class");
			pd_SDAccetpDragClassReference.AddFlag("DesignSystemName", "gx-accept-drag-class");
			pd_SDAccetpDragClassReference.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDAccetpDragClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_SDAccetpDragClassReference.Attributes = pta_SDAccetpDragClassReference.ToArray();
			properties.Add(pd_SDAccetpDragClassReference);
			// Same spelling rule as the entry above: the constructor name and the SetResolvers
			// name are identical.
			PropDefinition pd_SDNoAccetpDragClassReference = new PropDefinition("SDNoAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_SDNoAccetpDragClassReference.DisplayName = "No Accept Drag";
			pd_SDNoAccetpDragClassReference.Description = "No Accept Drag";
			pd_SDNoAccetpDragClassReference.ConverterTypeName = "";
			pd_SDNoAccetpDragClassReference.Category = "\\Group SD Theme Style Properties\\Drag & Drop";
			System.Collections.Generic.List<System.Attribute> pta_SDNoAccetpDragClassReference = new System.Collections.Generic.List<System.Attribute>();
			pd_SDNoAccetpDragClassReference.AddFlag("SendToCss", "");
			pd_SDNoAccetpDragClassReference.AddFlag("Export", "true");
			pd_SDNoAccetpDragClassReference.AddFlag("JsonName", "no_accept_drag_class");
			pd_SDNoAccetpDragClassReference.AddFlag("DesignSystemName", "gx-no-accept-drag-class");
			pd_SDNoAccetpDragClassReference.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDNoAccetpDragClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_SDNoAccetpDragClassReference.Attributes = pta_SDNoAccetpDragClassReference.ToArray();
			properties.Add(pd_SDNoAccetpDragClassReference);
			// Last of the four drag-and-drop class lists.
			PropDefinition pd_SDDragOverClassReference = new PropDefinition("SDDragOverClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_SDDragOverClassReference.DisplayName = "DragOver";
			pd_SDDragOverClassReference.Description = "DragOver";
			pd_SDDragOverClassReference.ConverterTypeName = "";
			pd_SDDragOverClassReference.Category = "\\Group SD Theme Style Properties\\Drag & Drop";
			System.Collections.Generic.List<System.Attribute> pta_SDDragOverClassReference = new System.Collections.Generic.List<System.Attribute>();
			pd_SDDragOverClassReference.AddFlag("SendToCss", "");
			pd_SDDragOverClassReference.AddFlag("Export", "true");
			pd_SDDragOverClassReference.AddFlag("JsonName", "drag_over_class");
			pd_SDDragOverClassReference.AddFlag("DesignSystemName", "gx-drag-over-class");
			pd_SDDragOverClassReference.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDDragOverClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			pd_SDDragOverClassReference.Attributes = pta_SDDragOverClassReference.ToArray();
			properties.Add(pd_SDDragOverClassReference);
			// Int32 value with Int32Converter; this and the vertical offset below are the only
			// integer definitions here.
			PropDefinition pd_SDMotionEffectMaxHorizontalOffset = new PropDefinition("SDMotionEffectMaxHorizontalOffset", "System.Int32");
			pd_SDMotionEffectMaxHorizontalOffset.DisplayName = "Max Horizontal Offset";
			pd_SDMotionEffectMaxHorizontalOffset.Description = "Max Horizontal Offset";
			pd_SDMotionEffectMaxHorizontalOffset.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Motion Effect is a further subcategory under the group category.
			pd_SDMotionEffectMaxHorizontalOffset.Category = "\\Group SD Theme Style Properties\\Motion Effect";
			// The literal 0 is boxed as an int, matching System.Int32; a literal of another
			// numeric type would be boxed as that type instead.
			pd_SDMotionEffectMaxHorizontalOffset.DefaultValue = 0;
			System.Collections.Generic.List<System.Attribute> pta_SDMotionEffectMaxHorizontalOffset = new System.Collections.Generic.List<System.Attribute>();
			pd_SDMotionEffectMaxHorizontalOffset.AddFlag("SendToCss", "");
			pd_SDMotionEffectMaxHorizontalOffset.AddFlag("Export", "true");
			// JsonName sdmotion_max_horizontal keeps an sdmotion prefix, so it does not follow the
			// drop-the-sd_ rule used for borders and margins.
			pd_SDMotionEffectMaxHorizontalOffset.AddFlag("JsonName", "sdmotion_max_horizontal");
			pd_SDMotionEffectMaxHorizontalOffset.AddFlag("DesignSystemName", "gx-motion-effect-max-horizontal-offset");
			// Passes true as the last argument, as does the vertical offset.
			pd_SDMotionEffectMaxHorizontalOffset.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDMotionEffectMaxHorizontalOffset", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_SDMotionEffectMaxHorizontalOffset.Attributes = pta_SDMotionEffectMaxHorizontalOffset.ToArray();
			properties.Add(pd_SDMotionEffectMaxHorizontalOffset);
			// Vertical offset: Int32, default 0, JsonName sdmotion_max_vertical.
			PropDefinition pd_SDMotionEffectMaxVerticalOffset = new PropDefinition("SDMotionEffectMaxVerticalOffset", "System.Int32");
			pd_SDMotionEffectMaxVerticalOffset.DisplayName = "Max Vertical Offset";
			pd_SDMotionEffectMaxVerticalOffset.Description = "Max Vertical Offset";
			pd_SDMotionEffectMaxVerticalOffset.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_SDMotionEffectMaxVerticalOffset.Category = "\\Group SD Theme Style Properties\\Motion Effect";
			pd_SDMotionEffectMaxVerticalOffset.DefaultValue = 0;
			System.Collections.Generic.List<System.Attribute> pta_SDMotionEffectMaxVerticalOffset = new System.Collections.Generic.List<System.Attribute>();
			pd_SDMotionEffectMaxVerticalOffset.AddFlag("SendToCss", "");
			pd_SDMotionEffectMaxVerticalOffset.AddFlag("Export", "true");
			pd_SDMotionEffectMaxVerticalOffset.AddFlag("JsonName", "sdmotion_max_vertical");
			pd_SDMotionEffectMaxVerticalOffset.AddFlag("DesignSystemName", "gx-motion-effect-max-vertical-offset");
			pd_SDMotionEffectMaxVerticalOffset.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDMotionEffectMaxVerticalOffset", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_SDMotionEffectMaxVerticalOffset.Attributes = pta_SDMotionEffectMaxVerticalOffset.ToArray();
			properties.Add(pd_SDMotionEffectMaxVerticalOffset);
			// The three scroll settings are Strings shown through StandardValuesConverter under
			// the Scroll subcategory, each with default "default".
			PropDefinition pd_SDScrollIndicatorsVisibility = new PropDefinition("SDScrollIndicatorsVisibility", "System.String");
			pd_SDScrollIndicatorsVisibility.DisplayName = "Scroll Indicators Visibility";
			pd_SDScrollIndicatorsVisibility.Description = "Specifies the behavior for scroll indicators visibility";
			pd_SDScrollIndicatorsVisibility.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd_SDScrollIndicatorsVisibility.Category = "\\Group SD Theme Style Properties\\Scroll";
			// The default is the word "default", a non-empty string, not an empty value.
			pd_SDScrollIndicatorsVisibility.DefaultValue = "default";
			System.Collections.Generic.List<System.Attribute> pta_SDScrollIndicatorsVisibility = new System.Collections.Generic.List<System.Attribute>();
			pd_SDScrollIndicatorsVisibility.AddFlag("SendToCss", "");
			pd_SDScrollIndicatorsVisibility.AddFlag("Export", "true");
			pd_SDScrollIndicatorsVisibility.AddFlag("DesignSystemName", "gx-scroll-indicator-visibility");
			// All three scroll settings pass true as the last argument.
			pd_SDScrollIndicatorsVisibility.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDScrollIndicatorsVisibility", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_SDScrollIndicatorsVisibility.Attributes = pta_SDScrollIndicatorsVisibility.ToArray();
			properties.Add(pd_SDScrollIndicatorsVisibility);
			// Style of the scroll indicators, configured like the visibility entry above.
			PropDefinition pd_SDScrollIndicatorsStyle = new PropDefinition("SDScrollIndicatorsStyle", "System.String");
			pd_SDScrollIndicatorsStyle.DisplayName = "Scroll Indicators Style";
			pd_SDScrollIndicatorsStyle.Description = "The style of the scroll indicators";
			pd_SDScrollIndicatorsStyle.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd_SDScrollIndicatorsStyle.Category = "\\Group SD Theme Style Properties\\Scroll";
			pd_SDScrollIndicatorsStyle.DefaultValue = "default";
			System.Collections.Generic.List<System.Attribute> pta_SDScrollIndicatorsStyle = new System.Collections.Generic.List<System.Attribute>();
			pd_SDScrollIndicatorsStyle.AddFlag("SendToCss", "");
			pd_SDScrollIndicatorsStyle.AddFlag("Export", "true");
			pd_SDScrollIndicatorsStyle.AddFlag("DesignSystemName", "gx-scroll-indicator-style");
			pd_SDScrollIndicatorsStyle.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDScrollIndicatorsStyle", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_SDScrollIndicatorsStyle.Attributes = pta_SDScrollIndicatorsStyle.ToArray();
			properties.Add(pd_SDScrollIndicatorsStyle);
			// Bouncing is a String here rather than a Boolean, with the same converter and default
			// as the other scroll settings.
			PropDefinition pd_SDScrollBouncing = new PropDefinition("SDScrollBouncing", "System.String");
			pd_SDScrollBouncing.DisplayName = "Scroll Bouncing";
			pd_SDScrollBouncing.Description = "Specifies whether the scroll view bounces past the edge of content and back again";
			pd_SDScrollBouncing.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd_SDScrollBouncing.Category = "\\Group SD Theme Style Properties\\Scroll";
			pd_SDScrollBouncing.DefaultValue = "default";
			System.Collections.Generic.List<System.Attribute> pta_SDScrollBouncing = new System.Collections.Generic.List<System.Attribute>();
			pd_SDScrollBouncing.AddFlag("SendToCss", "");
			pd_SDScrollBouncing.AddFlag("Export", "true");
			pd_SDScrollBouncing.AddFlag("DesignSystemName", "gx-scroll-bouncing");
			pd_SDScrollBouncing.Resolvers.SetResolvers("GroupSDClassThemeStyle", "SDScrollBouncing", m_parentResolver, (IResolverFactory)m_factory, true);
			pd_SDScrollBouncing.Attributes = pta_SDScrollBouncing.ToArray();
			// Last Add; the definitions go into the collection in the same order they are built in
			// this method.
			properties.Add(pd_SDScrollBouncing);
		}
		/// <summary>
		/// Static, so one factory is created when the type is initialized and shared by every
		/// Accept call and every loader instance. Its static type is IResolverFactory_v2, which is
		/// why each use casts it to IResolverFactory.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new GroupSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Static like the factory; the same ThemeStyleParentResolver instance is handed to
		/// SetResolvers for every definition.
		/// </summary>
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();
	}
}
