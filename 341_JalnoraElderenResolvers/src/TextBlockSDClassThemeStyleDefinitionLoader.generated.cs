/*
 * Builds the property definitions of the "TextBlockSDClassThemeStyle" theme style class and
 * registers them on a PropDefinitionCollection supplied by the caller. Accept first gives the
 * collection a context resolver taken from the shared factory. It then creates 45 PropDefinition
 * objects one after another, each with an internal name, a type name string, display text, a
 * converter, a category path, optional defaults and a set of string flags. Every definition is
 * wired through Resolvers.SetResolvers to the same two static objects, the resolver factory and
 * the parent resolver, and is appended with properties.Add in the order written. Nothing is
 * returned, so the caller sees the result only through the collection it passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no per-instance state. Every instance therefore shares the two static resolver objects
	/// below and produces the same definitions from Accept.
	/// </summary>
	public sealed class TextBlockSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the class is first used, and shared by every instance and every
		/// Accept call. It is declared as IResolverFactory_v2, but each use in Accept casts it to
		/// IResolverFactory, so the concrete factory must implement both interfaces. Otherwise the
		/// first cast throws InvalidCastException as soon as Accept runs, before any definition is
		/// added.
		/// </summary>
		static IResolverFactory_v2 m_factory = new TextBlockSDClassThemeStylePropertyResolverFactory();

		/// <summary>
		/// One parent resolver object handed to every SetResolvers call in Accept, so all 45
		/// definitions share this single instance rather than each getting its own.
		/// </summary>
		static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

		/// <summary>
		/// A null collection makes the first statement throw NullReferenceException, before any
		/// definition is built. Each call creates fresh PropDefinition objects, so calling it twice
		/// on the same collection adds every name a second time. How duplicates are treated is left
		/// to PropDefinitionCollection.Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned once per call and before any definition is added; it belongs to the
			// collection as a whole, while per-property resolvers come from the SetResolvers calls
			// below. A repeated Accept call reassigns it from the same factory.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();

			// Each block keeps the same order: construct with the internal name and type name, set
			// display text, converter and category, add flags, attach resolvers, fill Attributes,
			// then Add. The name given to the constructor is also the second argument of
			// SetResolvers, and the two are identical in every block here, so a rename must change
			// both strings.
			PropDefinition prop55 = new PropDefinition("ThemeStyleName", "System.String");
			prop55.DisplayName = "Name";
			prop55.Description = "Name";
			// Both pieces are constant strings, so the compiler joins them into one
			// assembly-qualified type name. The break inside the token carries no meaning, and no
			// space may be added at the join.
			prop55.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b" +
				"77a5c561934e089";
			// ShouldSerializeType is set as the string "true", not a bool. It appears only on the
			// four entries of this first category and on background_color,
			// highlighted_background_color, background_image, color, highlighted_color,
			// sd_text_decoration and customCssProperties.
			prop55.ShouldSerializeType = "true";
			// In a regular C# literal the doubled backslash is one character, so the stored
			// category starts with a single backslash. Later categories add a further segment
			// after another backslash, as in the Advanced and Drag & Drop groups.
			prop55.Category = "\\Base SD Theme Style Properties";
			List<Attribute> attributes55 = new List<Attribute>();
			// The fifth argument is false here. Only eight definitions pass true:
			// ThemeTransformationReference, ThemeAnimated, AnimationDuration, sd_border_color,
			// background_color, highlighted_background_color, color and highlighted_color. When
			// adding a property, copy this value from an existing block of the same kind.
			prop55.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "ThemeStyleName", m_parentResolver, (IResolverFactory)m_factory, false);
			// ToArray copies the list into a new array, so later changes to attributes55 would not
			// reach the definition.
			prop55.Attributes = attributes55.ToArray();
			// Add is reached only after every setter above has run, so if one of them throws, the
			// collection is left without this entry rather than holding a partly set one.
			properties.Add(prop55);

			// Same shape as ThemeStyleName: a plain string with StringConverter, no DefaultValue
			// and no flags, so it carries neither an Export nor a SendToCss marker.
			PropDefinition prop54 = new PropDefinition("ThemeStyleDescription", "System.String");
			prop54.DisplayName = "Description";
			prop54.Description = "Description";
			prop54.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b" +
				"77a5c561934e089";
			prop54.ShouldSerializeType = "true";
			prop54.Category = "\\Base SD Theme Style Properties";
			List<Attribute> attributes54 = new List<Attribute>();
			prop54.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, (IResolverFactory)m_factory, false);
			prop54.Attributes = attributes54.ToArray();
			properties.Add(prop54);

			// The only Boolean in the first category. It gets BooleanConverter to match its
			// System.Boolean type name, while the entries around it use StringConverter.
			PropDefinition prop53 = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			prop53.DisplayName = "CanRename";
			prop53.Description = "CanRename";
			prop53.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop53.ShouldSerializeType = "true";
			prop53.Category = "\\Base SD Theme Style Properties";
			// Given as a bool literal, matching the declared Boolean type. ThemeAnimated below
			// sets false the same way.
			prop53.DefaultValue = true;
			List<Attribute> attributes53 = new List<Attribute>();
			prop53.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, (IResolverFactory)m_factory, false);
			prop53.Attributes = attributes53.ToArray();
			properties.Add(prop53);

			// Differs from the three entries before it by carrying an Export flag and a
			// DefaultValue. Like them, it is placed in the first category and passes false to
			// SetResolvers.
			PropDefinition prop52 = new PropDefinition("ResponsiveRuleId", "System.String");
			prop52.DisplayName = "ResponsiveRuleId";
			prop52.Description = "ResponsiveRuleId";
			prop52.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop52.ShouldSerializeType = "true";
			prop52.Category = "\\Base SD Theme Style Properties";
			prop52.DefaultValue = "";
			List<Attribute> attributes52 = new List<Attribute>();
			// Flags are name and value string pairs. Export is always given the text "true"
			// wherever it is set, never a bool.
			prop52.AddFlag("Export", "true");
			prop52.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, (IResolverFactory)m_factory, false);
			prop52.Attributes = attributes52.ToArray();
			properties.Add(prop52);

			// The type here is a custom class named by an assembly-qualified string rather than a
			// framework type. Its converter name is blank, and its DefaultValue is the text
			// "(none)" instead of an instance of that type.
			PropDefinition prop51 = new PropDefinition("ThemeTransformationReference", "Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference, Jalnora.Elderen.Common" +
				", PublicKeyToken=6f5bf81c27b6b8aa");
			prop51.DisplayName = "Transformation";
			prop51.Description = "Transformation";
			prop51.ConverterTypeName = "";
			prop51.Category = "\\Base SD Theme Style Properties 2";
			prop51.DefaultValue = "(none)";
			List<Attribute> attributes51 = new List<Attribute>();
			// First entry of the second category. From here on, most definitions carry SendToCss,
			// Export and DesignSystemName flags, and this one also names a DesignSystemResolver
			// type.
			prop51.AddFlag("SendToCss", "");
			prop51.AddFlag("Export", "true");
			prop51.AddFlag("DesignSystemName", "transform");
			// The resolver type is named only as a string, so the compiler does not check it. A
			// misspelt type or assembly name compiles and shows up only where the flag is read.
			prop51.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformJsonResolver, Jalnora.Elderen.Common, PublicKey" +
				"Token=6f5bf81c27b6b8aa");
			prop51.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "ThemeTransformationReference", m_parentResolver, (IResolverFactory)m_factory, true);
			prop51.Attributes = attributes51.ToArray();
			properties.Add(prop51);

			// Boolean with a false default. Its flags match the Transformation entry above, except
			// that it names no DesignSystemResolver.
			PropDefinition prop34 = new PropDefinition("ThemeAnimated", "System.Boolean");
			prop34.DisplayName = "Animated";
			prop34.Description = "Animated";
			prop34.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop34.Category = "\\Base SD Theme Style Properties 2";
			prop34.DefaultValue = false;
			List<Attribute> attributes34 = new List<Attribute>();
			prop34.AddFlag("SendToCss", "");
			prop34.AddFlag("Export", "true");
			prop34.AddFlag("DesignSystemName", "gx-animated");
			prop34.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "ThemeAnimated", m_parentResolver, (IResolverFactory)m_factory, true);
			prop34.Attributes = attributes34.ToArray();
			properties.Add(prop34);

			// Kept as a string with no DefaultValue set. The millisecond unit is stated only in
			// the Description text; no flag records it.
			PropDefinition prop33 = new PropDefinition("AnimationDuration", "System.String");
			prop33.DisplayName = "Animation Duration";
			prop33.Description = "Duration of the animation (in milliseconds). Empty uses the platform default.";
			prop33.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop33.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes33 = new List<Attribute>();
			prop33.AddFlag("SendToCss", "");
			prop33.AddFlag("Export", "true");
			prop33.AddFlag("DesignSystemName", "gx-animation-duration");
			prop33.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "AnimationDuration", m_parentResolver, (IResolverFactory)m_factory, true);
			prop33.Attributes = attributes33.ToArray();
			properties.Add(prop33);

			// Uses StandardValuesConverter instead of StringConverter. sd_text_decoration,
			// sd_font_weight, sd_font_style and sd_font_category do the same.
			PropDefinition prop32 = new PropDefinition("sd_border_style", "System.String");
			prop32.DisplayName = "Border Style";
			prop32.Description = "Border Style";
			prop32.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0" +
				".0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop32.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes32 = new List<Attribute>();
			prop32.AddFlag("SendToCss", "All");
			prop32.AddFlag("Export", "true");
			// For the border, margin and padding side entries, JsonName drops the sd_ prefix from
			// the property name, and DesignSystemName also turns the underscores into hyphens. For
			// example, sd_border_style becomes border_style and border-style, and sd_margin_left
			// becomes margin_left and margin-left.
			prop32.AddFlag("JsonName", "border_style");
			prop32.AddFlag("DesignSystemName", "border-style");
			prop32.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_border_style", m_parentResolver, (IResolverFactory)m_factory, false);
			prop32.Attributes = attributes32.ToArray();
			properties.Add(prop32);

			// Color-typed and one of the entries passing true to SetResolvers, while
			// sd_border_style and sd_border_width on either side of it pass false.
			PropDefinition prop31 = new PropDefinition("sd_border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Comm" +
				"on, PublicKeyToken=6f5bf81c27b6b8aa");
			prop31.DisplayName = "Border Color";
			prop31.Description = "Border Color";
			prop31.ConverterTypeName = "";
			prop31.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes31 = new List<Attribute>();
			prop31.AddFlag("SendToCss", "All");
			prop31.AddFlag("Export", "true");
			prop31.AddFlag("JsonName", "border_color");
			prop31.AddFlag("DesignSystemName", "border-color");
			prop31.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_border_color", m_parentResolver, (IResolverFactory)m_factory, true);
			prop31.Attributes = attributes31.ToArray();
			properties.Add(prop31);

			PropDefinition prop30 = new PropDefinition("sd_border_width", "System.String");
			prop30.DisplayName = "Border Width";
			prop30.Description = "Border Width";
			prop30.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop30.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes30 = new List<Attribute>();
			prop30.AddFlag("SendToCss", "ALL");
			prop30.AddFlag("Export", "true");
			prop30.AddFlag("JsonName", "border_width");
			prop30.AddFlag("DesignSystemName", "border-width");
			prop30.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_border_width", m_parentResolver, (IResolverFactory)m_factory, false);
			prop30.Attributes = attributes30.ToArray();
			properties.Add(prop30);

			// Has a JsonName but no DesignSystemName. The border-radius design system name is
			// carried by the composite sd_borders_radius entry that follows instead.
			PropDefinition prop29 = new PropDefinition("sd_border_radius", "System.String");
			prop29.DisplayName = "Border Radius";
			prop29.Description = "Border Radius";
			prop29.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop29.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes29 = new List<Attribute>();
			prop29.AddFlag("SendToCss", "");
			prop29.AddFlag("Export", "true");
			prop29.AddFlag("JsonName", "border_radius");
			prop29.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_border_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			prop29.Attributes = attributes29.ToArray();
			properties.Add(prop29);

			// A composite type that is added next to the single-value sd_border_radius and the
			// four per-corner strings after it. Each of these is a separate definition with its
			// own resolvers, and nothing in this method links them. This entry has NoParent and
			// SilentReset flags, no Export or SendToCss, and names BordersJsonResolver as its
			// DesignSystemResolver.
			PropDefinition prop28 = new PropDefinition("sd_borders_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType, Jalnora" +
				".Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop28.DisplayName = "Border Radius";
			prop28.Description = "Sets the radius of the borders\'s corners.";
			prop28.ConverterTypeName = "";
			prop28.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes28 = new List<Attribute>();
			prop28.AddFlag("NoParent", "");
			prop28.AddFlag("SilentReset", "");
			prop28.AddFlag("DesignSystemName", "border-radius");
			prop28.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.BordersJsonResolver, Jalnora.Elderen.Common, PublicKeyT" +
				"oken=6f5bf81c27b6b8aa");
			prop28.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_borders_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			prop28.Attributes = attributes28.ToArray();
			properties.Add(prop28);

			// The four corner entries share one Description and differ only in their names and
			// flags. Each maps to its own hyphenated DesignSystemName; for example,
			// sd_border_top_left_radius maps to border-top-left-radius.
			PropDefinition prop27 = new PropDefinition("sd_border_top_left_radius", "System.String");
			prop27.DisplayName = "Top Left Radius";
			prop27.Description = "Sets the radius of the borders\'s corners.";
			prop27.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop27.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes27 = new List<Attribute>();
			prop27.AddFlag("SendToCss", "All");
			prop27.AddFlag("Export", "true");
			prop27.AddFlag("JsonName", "border_top_left_radius");
			prop27.AddFlag("DesignSystemName", "border-top-left-radius");
			prop27.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_border_top_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			prop27.Attributes = attributes27.ToArray();
			properties.Add(prop27);

			PropDefinition prop26 = new PropDefinition("sd_border_top_right_radius", "System.String");
			prop26.DisplayName = "Top Right Radius";
			prop26.Description = "Sets the radius of the borders\'s corners.";
			prop26.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop26.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes26 = new List<Attribute>();
			prop26.AddFlag("SendToCss", "All");
			prop26.AddFlag("Export", "true");
			prop26.AddFlag("JsonName", "border_top_right_radius");
			prop26.AddFlag("DesignSystemName", "border-top-right-radius");
			prop26.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_border_top_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			prop26.Attributes = attributes26.ToArray();
			properties.Add(prop26);

			PropDefinition prop25 = new PropDefinition("sd_border_bottom_left_radius", "System.String");
			prop25.DisplayName = "Bottom Left Radius";
			prop25.Description = "Sets the radius of the borders\'s corners.";
			prop25.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop25.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes25 = new List<Attribute>();
			prop25.AddFlag("SendToCss", "All");
			prop25.AddFlag("Export", "true");
			prop25.AddFlag("JsonName", "border_bottom_left_radius");
			prop25.AddFlag("DesignSystemName", "border-bottom-left-radius");
			prop25.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_border_bottom_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			prop25.Attributes = attributes25.ToArray();
			properties.Add(prop25);

			PropDefinition prop24 = new PropDefinition("sd_border_bottom_right_radius", "System.String");
			prop24.DisplayName = "Bottom Right Radius";
			prop24.Description = "Sets the radius of the borders\'s corners.";
			prop24.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop24.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes24 = new List<Attribute>();
			prop24.AddFlag("SendToCss", "All");
			prop24.AddFlag("Export", "true");
			prop24.AddFlag("JsonName", "border_bottom_right_radius");
			prop24.AddFlag("DesignSystemName", "border-bottom-right-radius");
			prop24.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_border_bottom_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			prop24.Attributes = attributes24.ToArray();
			properties.Add(prop24);

			// Follows the same pattern as sd_borders_radius: a composite with SilentReset and
			// NoParent, no Export or SendToCss, and MeasureJsonResolver as its
			// DesignSystemResolver. sd_padding later names the same resolver.
			PropDefinition prop23 = new PropDefinition("sd_margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType, Jalnora.G" +
				"enexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop23.DisplayName = "Margin";
			prop23.Description = "Margin";
			prop23.ConverterTypeName = "";
			prop23.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes23 = new List<Attribute>();
			prop23.AddFlag("SilentReset", "");
			prop23.AddFlag("NoParent", "");
			prop23.AddFlag("DesignSystemName", "margin");
			prop23.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyT" +
				"oken=6f5bf81c27b6b8aa");
			prop23.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_margin", m_parentResolver, (IResolverFactory)m_factory, false);
			prop23.Attributes = attributes23.ToArray();
			properties.Add(prop23);

			// The four margin side entries are added in the order bottom, left, right, top; the
			// padding side entries later use the same order.
			PropDefinition prop22 = new PropDefinition("sd_margin_bottom", "System.String");
			prop22.DisplayName = "Margin Bottom";
			prop22.Description = "Margin Bottom";
			prop22.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop22.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes22 = new List<Attribute>();
			prop22.AddFlag("SendToCss", "All");
			prop22.AddFlag("Export", "true");
			prop22.AddFlag("JsonName", "margin_bottom");
			prop22.AddFlag("DesignSystemName", "margin-bottom");
			prop22.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_margin_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			prop22.Attributes = attributes22.ToArray();
			properties.Add(prop22);

			PropDefinition prop21 = new PropDefinition("sd_margin_left", "System.String");
			prop21.DisplayName = "Margin Left";
			prop21.Description = "Margin Left";
			prop21.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop21.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes21 = new List<Attribute>();
			prop21.AddFlag("SendToCss", "All");
			prop21.AddFlag("Export", "true");
			prop21.AddFlag("JsonName", "margin_left");
			prop21.AddFlag("DesignSystemName", "margin-left");
			prop21.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_margin_left", m_parentResolver, (IResolverFactory)m_factory, false);
			prop21.Attributes = attributes21.ToArray();
			properties.Add(prop21);

			PropDefinition prop20 = new PropDefinition("sd_margin_right", "System.String");
			prop20.DisplayName = "Margin Right";
			prop20.Description = "Margin Right";
			prop20.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop20.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes20 = new List<Attribute>();
			prop20.AddFlag("SendToCss", "All");
			prop20.AddFlag("Export", "true");
			prop20.AddFlag("JsonName", "margin_right");
			prop20.AddFlag("DesignSystemName", "margin-right");
			prop20.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_margin_right", m_parentResolver, (IResolverFactory)m_factory, false);
			prop20.Attributes = attributes20.ToArray();
			properties.Add(prop20);

			PropDefinition prop19 = new PropDefinition("sd_margin_top", "System.String");
			prop19.DisplayName = "Margin Top";
			prop19.Description = "Margin Top";
			prop19.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop19.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes19 = new List<Attribute>();
			prop19.AddFlag("SendToCss", "All");
			prop19.AddFlag("Export", "true");
			prop19.AddFlag("JsonName", "margin_top");
			prop19.AddFlag("DesignSystemName", "margin-top");
			prop19.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_margin_top", m_parentResolver, (IResolverFactory)m_factory, false);
			prop19.Attributes = attributes19.ToArray();
			properties.Add(prop19);

			// Color-typed and passes true to SetResolvers, like sd_border_color, but it also sets
			// ShouldSerializeType. Its name has no sd_ prefix and it carries no JsonName.
			PropDefinition prop18 = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Comm" +
				"on, PublicKeyToken=6f5bf81c27b6b8aa");
			prop18.DisplayName = "Background Color";
			prop18.Description = "Sets the background color of an element.";
			prop18.ConverterTypeName = "";
			prop18.ShouldSerializeType = "true";
			prop18.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes18 = new List<Attribute>();
			prop18.AddFlag("SendToCss", "All");
			prop18.AddFlag("Export", "true");
			prop18.AddFlag("DesignSystemName", "background-color");
			prop18.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "background_color", m_parentResolver, (IResolverFactory)m_factory, true);
			prop18.Attributes = attributes18.ToArray();
			properties.Add(prop18);

			// Paired with background_color. It also passes true and sets ShouldSerializeType, but
			// its SendToCss value is empty instead of All.
			PropDefinition prop17 = new PropDefinition("highlighted_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora" +
				".Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop17.DisplayName = "Highlighted Background Color";
			prop17.Description = "Sets the highlighted background color of an element.";
			prop17.ConverterTypeName = "";
			prop17.ShouldSerializeType = "true";
			prop17.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes17 = new List<Attribute>();
			prop17.AddFlag("SendToCss", "");
			prop17.AddFlag("Export", "true");
			prop17.AddFlag("DesignSystemName", "gx-highlighted-background-color");
			prop17.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "highlighted_background_color", m_parentResolver, (IResolverFactory)m_factory, true);
			prop17.Attributes = attributes17.ToArray();
			properties.Add(prop17);

			// The \r\n escape in the Description literal puts a line break into that text.
			PropDefinition prop16 = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Co" +
				"mmon, PublicKeyToken=6f5bf81c27b6b8aa");
			prop16.DisplayName = "Background Image";
			prop16.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			prop16.ConverterTypeName = "";
			prop16.ShouldSerializeType = "true";
			prop16.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes16 = new List<Attribute>();
			prop16.AddFlag("SendToCss", "All");
			prop16.AddFlag("Export", "true");
			prop16.AddFlag("DesignSystemName", "background-image");
			prop16.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "background_image", m_parentResolver, (IResolverFactory)m_factory, false);
			prop16.Attributes = attributes16.ToArray();
			properties.Add(prop16);

			// Passes false to SetResolvers, unlike the highlighted colors. Its JsonName drops the
			// sd_ prefix, but its DesignSystemName is not the hyphenated form of that name.
			PropDefinition prop15 = new PropDefinition("sd_highlighted_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Genexu" +
				"s.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop15.DisplayName = "Highlighted Background Image";
			prop15.Description = "Highlighted Background Image";
			prop15.ConverterTypeName = "";
			prop15.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes15 = new List<Attribute>();
			prop15.AddFlag("SendToCss", "All");
			prop15.AddFlag("Export", "true");
			prop15.AddFlag("JsonName", "highlighted_image");
			prop15.AddFlag("DesignSystemName", "gx-highlighted-background-image");
			prop15.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_highlighted_image", m_parentResolver, (IResolverFactory)m_factory, false);
			prop15.Attributes = attributes15.ToArray();
			properties.Add(prop15);

			// The internal name is color, while the display name is Forecolor. To locate this
			// entry, search for the string passed to the constructor rather than the text users
			// see.
			PropDefinition prop14 = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Comm" +
				"on, PublicKeyToken=6f5bf81c27b6b8aa");
			prop14.DisplayName = "Forecolor";
			prop14.Description = "Forecolor";
			prop14.ConverterTypeName = "";
			prop14.ShouldSerializeType = "true";
			prop14.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes14 = new List<Attribute>();
			prop14.AddFlag("SendToCss", "");
			prop14.AddFlag("Export", "true");
			prop14.AddFlag("DesignSystemName", "color");
			prop14.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "color", m_parentResolver, (IResolverFactory)m_factory, true);
			prop14.Attributes = attributes14.ToArray();
			properties.Add(prop14);

			PropDefinition prop13 = new PropDefinition("highlighted_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Genexu" +
				"s.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop13.DisplayName = "Highlighted Forecolor";
			prop13.Description = "Highlighted Forecolor";
			prop13.ConverterTypeName = "";
			prop13.ShouldSerializeType = "true";
			prop13.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes13 = new List<Attribute>();
			prop13.AddFlag("SendToCss", "");
			prop13.AddFlag("Export", "true");
			prop13.AddFlag("DesignSystemName", "gx-highlighted-color");
			prop13.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "highlighted_color", m_parentResolver, (IResolverFactory)m_factory, true);
			prop13.Attributes = attributes13.ToArray();
			properties.Add(prop13);

			// A composite font entry whose only flag is DesignSystemName. Unlike the margin,
			// padding and radius composites, it sets no Export, SendToCss, NoParent, SilentReset
			// or DesignSystemResolver flag.
			PropDefinition prop12 = new PropDefinition("sd_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType, Jalnora.Elderen.Common, " +
				"PublicKeyToken=6f5bf81c27b6b8aa");
			prop12.DisplayName = "Font";
			prop12.Description = "Font";
			prop12.ConverterTypeName = "";
			prop12.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes12 = new List<Attribute>();
			prop12.AddFlag("DesignSystemName", "font");
			prop12.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_font", m_parentResolver, (IResolverFactory)m_factory, false);
			prop12.Attributes = attributes12.ToArray();
			properties.Add(prop12);

			// The only definition in this method that sets EditorTypeName, pointing at a font
			// family list editor in a separate package assembly. It also uses its own converter
			// instead of StringConverter or StandardValuesConverter.
			PropDefinition prop36 = new PropDefinition("sd_font_family", "System.String");
			prop36.DisplayName = "Font Family";
			prop36.Description = "Font Family";
			prop36.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyList, Jalnora.Packages.ThemesEditor, Public" +
				"KeyToken=6f5bf81c27b6b8aa";
			prop36.ConverterTypeName = "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDThemeFamilyConverter, Jalnora.Elderen.Com" +
				"mon, PublicKeyToken=6f5bf81c27b6b8aa";
			prop36.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes36 = new List<Attribute>();
			prop36.AddFlag("SendToCss", "");
			prop36.AddFlag("Export", "true");
			prop36.AddFlag("JsonName", "font_family");
			prop36.AddFlag("DesignSystemName", "font-family");
			prop36.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_font_family", m_parentResolver, (IResolverFactory)m_factory, false);
			prop36.Attributes = attributes36.ToArray();
			properties.Add(prop36);

			PropDefinition prop35 = new PropDefinition("sd_font_size", "System.String");
			prop35.DisplayName = "Font Size";
			prop35.Description = "Font Size";
			prop35.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop35.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes35 = new List<Attribute>();
			// The only definition with a DefaultLengthUnit flag, set to dip. The other size-like
			// strings, such as the margin and padding sides, carry no unit flag.
			prop35.AddFlag("DefaultLengthUnit", "dip");
			prop35.AddFlag("SendToCss", "");
			prop35.AddFlag("Export", "true");
			prop35.AddFlag("JsonName", "font_size");
			prop35.AddFlag("DesignSystemName", "font-size");
			prop35.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_font_size", m_parentResolver, (IResolverFactory)m_factory, false);
			prop35.Attributes = attributes35.ToArray();
			properties.Add(prop35);

			// Combines StandardValuesConverter with ShouldSerializeType, the only entry in this
			// method that sets both.
			PropDefinition prop11 = new PropDefinition("sd_text_decoration", "System.String");
			prop11.DisplayName = "TextDecoration";
			prop11.Description = "TextDecoration";
			prop11.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0" +
				".0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop11.ShouldSerializeType = "true";
			prop11.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes11 = new List<Attribute>();
			prop11.AddFlag("SendToCss", "");
			prop11.AddFlag("Export", "true");
			prop11.AddFlag("JsonName", "text_decoration");
			prop11.AddFlag("DesignSystemName", "text-decoration");
			prop11.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_text_decoration", m_parentResolver, (IResolverFactory)m_factory, false);
			prop11.Attributes = attributes11.ToArray();
			properties.Add(prop11);

			PropDefinition prop10 = new PropDefinition("sd_font_weight", "System.String");
			prop10.DisplayName = "Font Weight";
			prop10.Description = "Optional. Defines the boldness of the font.";
			prop10.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0" +
				".0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop10.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes10 = new List<Attribute>();
			prop10.AddFlag("SendToCss", "");
			prop10.AddFlag("Export", "true");
			prop10.AddFlag("JsonName", "font_weight");
			prop10.AddFlag("DesignSystemName", "font-weight");
			prop10.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_font_weight", m_parentResolver, (IResolverFactory)m_factory, false);
			prop10.Attributes = attributes10.ToArray();
			properties.Add(prop10);

			PropDefinition prop9 = new PropDefinition("sd_font_style", "System.String");
			prop9.DisplayName = "Font Style";
			prop9.Description = "Font Style";
			prop9.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0" +
				", Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop9.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes9 = new List<Attribute>();
			prop9.AddFlag("SendToCss", "");
			prop9.AddFlag("Export", "true");
			prop9.AddFlag("JsonName", "font_style");
			prop9.AddFlag("DesignSystemName", "font-style");
			prop9.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_font_style", m_parentResolver, (IResolverFactory)m_factory, false);
			prop9.Attributes = attributes9.ToArray();
			properties.Add(prop9);

			// Uses StandardValuesConverter like the font weight and style entries before it. Its
			// JsonName strips the sd_ prefix.
			PropDefinition prop8 = new PropDefinition("sd_font_category", "System.String");
			prop8.DisplayName = "Font Category";
			prop8.Description = "Font semantic meaning";
			prop8.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0" +
				".0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop8.Category = "\\Base SD Theme Style Properties 2";
			List<Attribute> attributes8 = new List<Attribute>();
			prop8.AddFlag("SendToCss", "");
			prop8.AddFlag("Export", "true");
			prop8.AddFlag("JsonName", "font_category");
			prop8.AddFlag("DesignSystemName", "gx-font-category");
			prop8.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_font_category", m_parentResolver, (IResolverFactory)m_factory, false);
			prop8.Attributes = attributes8.ToArray();
			properties.Add(prop8);

			// Placed in a nested Advanced category under the second Base category. It is exported
			// but has neither a JsonName nor a DesignSystemName.
			PropDefinition prop7 = new PropDefinition("customCssProperties", "System.String");
			prop7.DisplayName = "Custom Properties";
			prop7.Description = "Custom Properties";
			prop7.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop7.ShouldSerializeType = "true";
			prop7.Category = "\\Base SD Theme Style Properties 2\\Advanced";
			List<Attribute> attributes7 = new List<Attribute>();
			prop7.AddFlag("SendToCss", "");
			prop7.AddFlag("Export", "true");
			prop7.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "customCssProperties", m_parentResolver, (IResolverFactory)m_factory, false);
			prop7.Attributes = attributes7.ToArray();
			properties.Add(prop7);

			// First entry of the TextBlock category; every definition added before it belongs to
			// one of the Base categories.
			PropDefinition prop39 = new PropDefinition("elevation", "System.String");
			prop39.DisplayName = "Elevation";
			prop39.Description = "Elevation in dips. Shadows are shown for different view elevations.";
			prop39.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop39.Category = "\\TextBlock SD Theme Style Properties";
			List<Attribute> attributes39 = new List<Attribute>();
			prop39.AddFlag("SendToCss", "All");
			prop39.AddFlag("Export", "true");
			prop39.AddFlag("DesignSystemName", "gx-elevation");
			prop39.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "elevation", m_parentResolver, (IResolverFactory)m_factory, false);
			prop39.Attributes = attributes39.ToArray();
			properties.Add(prop39);

			// Mirrors sd_margin, with the same flags and MeasureJsonResolver, but sits in the
			// TextBlock category rather than a Base one.
			PropDefinition prop6 = new PropDefinition("sd_padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType, Jalnora.G" +
				"enexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop6.DisplayName = "Padding";
			prop6.Description = "Padding";
			prop6.ConverterTypeName = "";
			prop6.Category = "\\TextBlock SD Theme Style Properties";
			List<Attribute> attributes6 = new List<Attribute>();
			prop6.AddFlag("NoParent", "");
			prop6.AddFlag("SilentReset", "");
			prop6.AddFlag("DesignSystemName", "padding");
			prop6.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.MeasureJsonResolver, Jalnora.Elderen.Common, PublicKeyT" +
				"oken=6f5bf81c27b6b8aa");
			prop6.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_padding", m_parentResolver, (IResolverFactory)m_factory, false);
			prop6.Attributes = attributes6.ToArray();
			properties.Add(prop6);

			PropDefinition prop5 = new PropDefinition("sd_padding_bottom", "System.String");
			prop5.DisplayName = "Padding Bottom";
			prop5.Description = "Padding Bottom";
			prop5.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop5.Category = "\\TextBlock SD Theme Style Properties";
			List<Attribute> attributes5 = new List<Attribute>();
			prop5.AddFlag("SendToCss", "All");
			prop5.AddFlag("Export", "true");
			prop5.AddFlag("JsonName", "padding_bottom");
			prop5.AddFlag("DesignSystemName", "padding-bottom");
			prop5.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_padding_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			prop5.Attributes = attributes5.ToArray();
			properties.Add(prop5);

			PropDefinition prop4 = new PropDefinition("sd_padding_left", "System.String");
			prop4.DisplayName = "Padding Left";
			prop4.Description = "Padding Left";
			prop4.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop4.Category = "\\TextBlock SD Theme Style Properties";
			List<Attribute> attributes4 = new List<Attribute>();
			prop4.AddFlag("SendToCss", "All");
			prop4.AddFlag("Export", "true");
			prop4.AddFlag("JsonName", "padding_left");
			prop4.AddFlag("DesignSystemName", "padding-left");
			prop4.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_padding_left", m_parentResolver, (IResolverFactory)m_factory, false);
			prop4.Attributes = attributes4.ToArray();
			properties.Add(prop4);

			PropDefinition prop3 = new PropDefinition("sd_padding_right", "System.String");
			prop3.DisplayName = "Padding Right";
			prop3.Description = "Padding Right";
			prop3.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop3.Category = "\\TextBlock SD Theme Style Properties";
			List<Attribute> attributes3 = new List<Attribute>();
			prop3.AddFlag("SendToCss", "All");
			prop3.AddFlag("Export", "true");
			prop3.AddFlag("JsonName", "padding_right");
			prop3.AddFlag("DesignSystemName", "padding-right");
			prop3.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_padding_right", m_parentResolver, (IResolverFactory)m_factory, false);
			prop3.Attributes = attributes3.ToArray();
			properties.Add(prop3);

			PropDefinition prop2 = new PropDefinition("sd_padding_top", "System.String");
			prop2.DisplayName = "Padding Top";
			prop2.Description = "Padding Top";
			prop2.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToke" +
				"n=b77a5c561934e089";
			prop2.Category = "\\TextBlock SD Theme Style Properties";
			List<Attribute> attributes2 = new List<Attribute>();
			prop2.AddFlag("SendToCss", "All");
			prop2.AddFlag("Export", "true");
			prop2.AddFlag("JsonName", "padding_top");
			prop2.AddFlag("DesignSystemName", "padding-top");
			prop2.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "sd_padding_top", m_parentResolver, (IResolverFactory)m_factory, false);
			prop2.Attributes = attributes2.ToArray();
			properties.Add(prop2);

			// The four drag-and-drop entries that close the method share the
			// ThemeClassReferenceList type and the nested Drag & Drop category. All four pass
			// false to SetResolvers, and each JsonName ends in _class.
			PropDefinition prop1 = new PropDefinition("SDStartDraggingClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Genexu" +
				"s.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "Start Dragging Class";
			prop1.Description = "Start Dragging Class";
			prop1.ConverterTypeName = "";
			prop1.Category = "\\TextBlock SD Theme Style Properties\\Drag & Drop";
			List<Attribute> attributes1 = new List<Attribute>();
			prop1.AddFlag("SendToCss", "");
			prop1.AddFlag("Export", "true");
			prop1.AddFlag("JsonName", "start_dragging_class");
			prop1.AddFlag("DesignSystemName", "gx-start-dragging-class");
			prop1.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "SDStartDraggingClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			prop1.Attributes = attributes1.ToArray();
			properties.Add(prop1);

			// This local is named prop, with attributes as its list, instead of carrying a number.
			// Only the strings passed to the constructor and to SetResolvers identify the
			// property.
			PropDefinition prop = new PropDefinition("SDAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Genexu" +
				"s.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Accept Drag";
			prop.Description = "Accept Drag";
			prop.ConverterTypeName = "";
			prop.Category = "\\TextBlock SD Theme Style Properties\\Drag & Drop";
			List<Attribute> attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("JsonName", "accept_drag_class");
			prop.AddFlag("DesignSystemName", "gx-accept-drag-class");
			prop.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "SDAccetpDragClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The numbers in the local names do not follow the order of the Add calls: prop55 is
			// added first and prop56 last, with prop39 and prop36 in between. The sequence of
			// blocks, not the numbers, fixes the order in the collection.
			PropDefinition prop57 = new PropDefinition("SDNoAccetpDragClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Genexu" +
				"s.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop57.DisplayName = "No Accept Drag";
			prop57.Description = "No Accept Drag";
			prop57.ConverterTypeName = "";
			prop57.Category = "\\TextBlock SD Theme Style Properties\\Drag & Drop";
			List<Attribute> attributes57 = new List<Attribute>();
			prop57.AddFlag("SendToCss", "");
			prop57.AddFlag("Export", "true");
			prop57.AddFlag("JsonName", "no_accept_drag_class");
			prop57.AddFlag("DesignSystemName", "gx-no-accept-drag-class");
			prop57.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "SDNoAccetpDragClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			prop57.Attributes = attributes57.ToArray();
			properties.Add(prop57);

			// The last definition added. After this Add, Accept returns with no further step, so a
			// property placed after this block ends up last in the collection.
			PropDefinition prop56 = new PropDefinition("SDDragOverClassReference", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Genexu" +
				"s.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop56.DisplayName = "DragOver";
			prop56.Description = "DragOver";
			prop56.ConverterTypeName = "";
			prop56.Category = "\\TextBlock SD Theme Style Properties\\Drag & Drop";
			List<Attribute> attributes56 = new List<Attribute>();
			prop56.AddFlag("SendToCss", "");
			prop56.AddFlag("Export", "true");
			prop56.AddFlag("JsonName", "drag_over_class");
			prop56.AddFlag("DesignSystemName", "gx-drag-over-class");
			prop56.Resolvers.SetResolvers("TextBlockSDClassThemeStyle", "SDDragOverClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			prop56.Attributes = attributes56.ToArray();
			properties.Add(prop56);
		}
	}
}
