/*
 * Builds the property definitions that describe an action group item theme class and appends them
 * to the collection the caller passes to Accept. Accept first takes a context resolver from a
 * shared static factory. It then handles each property in turn. It creates a PropDefinition from
 * an internal name and a value type name, and fills in display text, converter, category, optional
 * default and string flags. It binds resolvers through SetResolvers with the shared parent
 * resolver and factory, and only then adds the definition. Both collaborators are static, so every
 * instance and every call shares them. The order of the Add calls fixes the order in which
 * definitions reach the collection.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{ 
	/// <summary>
	/// The class holds no instance fields, so every instance behaves the same. All per-call work is
	/// in Accept, and all shared collaborators are the two static fields below.
	/// </summary>
	public sealed class ActionGroupItemClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type initializes, and shared by every instance and every Accept
		/// call. The field is declared as IResolverFactory_v2 but is cast to IResolverFactory at
		/// each use. An explicit cast throws InvalidCastException when the object lacks that
		/// interface, so a replacement factory has to implement both interfaces.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new ActionGroupItemClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// One parent resolver object is passed to every SetResolvers call below, so all
		/// definitions built here share it. Because the field is static, assigning a different
		/// resolver would change what later Accept calls hand out, on every instance.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
	
		/// <summary>
		/// Adds definitions to the collection it is given and returns nothing. It never clears or
		/// reads the entries already present. A null collection fails on the first statement with a
		/// NullReferenceException, before any definition is built.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{ 
			// The context resolver comes from the same static factory that is later passed to
			// every SetResolvers call. The collection and all of its new definitions therefore
			// draw on one factory object.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
            // Both locals are reused for every property. v points at a new PropDefinition in each
            // block, and attr is rebuilt before each ToArray call, so the initial null values are
            // never read.
            PropDefinition v = null;
            List<Attribute> attr = null;

			// Each block follows the same sequence: construct with the internal name and value
			// type name, set display name, description, converter, serialization marker and
			// category, set an optional default, add flags, bind resolvers, copy attributes, then
			// Add. The name given here is repeated as the second SetResolvers argument, so
			// renaming a property means changing both strings together.
			v = new PropDefinition("ThemeStyleName", "System.String");
			v.DisplayName = "Name";
			v.Description = "Name";
			// The converter is named by an assembly-qualified string rather than a Type, so the
			// compiler does not check it and a typo only shows up wherever the name is resolved.
			// The same string recurs on the free-text string properties below.
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is assigned the text "true", not a bool value.
			v.ShouldSerializeType = "true";
			// In C# source "\\" is a single backslash, so the stored category starts with one
			// backslash and uses further backslashes to nest subgroups. The first five definitions
			// share this base category. The rest use the action group item class category, mostly
			// with a subgroup after it.
			v.Category = "\\Base CSS Theme Style Properties";

				// A fresh list for each property means no two definitions share an attribute
				// array. Anything added to attr before its ToArray call ends up on this definition
				// only.
				attr = new List<Attribute>();
				// The first argument is the same style key for every property in this loader. The
				// second argument repeats the definition's name, and the shared parent resolver
				// and factory follow. Most calls end with false. Only background_color,
				// border_style, border_width, display and color pass true.
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "ThemeStyleName", m_parentResolver, (IResolverFactory)m_factory, false);
			// List.ToArray copies the current contents into a new array, so later changes to attr
			// do not reach v.Attributes.
			v.Attributes = attr.ToArray();
			
			// Add is reached only after every setting, flag and resolver binding of v has been
			// made. Moving a block changes where its definition sits in the collection.
			properties.Add(v);

			// The description property is built the same way as the name property: same converter,
			// base category and binding pattern, no default and no flags.
			v = new PropDefinition("ThemeStyleDescription", "System.String");
			v.DisplayName = "Description";
			v.Description = "Description";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Base CSS Theme Style Properties";

				attr = new List<Attribute>();
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "ThemeStyleDescription", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The Boolean value type is paired with BooleanConverter. String properties use
			// StringConverter or StandardValuesConverter instead, and custom types use an empty
			// converter name.
			v = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			v.DisplayName = "CanRename";
			v.Description = "CanRename";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Base CSS Theme Style Properties";
			// The default is a boxed bool matching the System.Boolean value type above. Only four
			// definitions in this loader set DefaultValue: this one, ResponsiveRuleId,
			// ThemeStyleExternalClass and opacity.
			v.DefaultValue = true;

				attr = new List<Attribute>();
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Of the five base-category definitions, ResponsiveRuleId is the only one that
			// receives a flag (Export).
			v = new PropDefinition("ResponsiveRuleId", "System.String");
			v.DisplayName = "ResponsiveRuleId";
			v.Description = "ResponsiveRuleId";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Base CSS Theme Style Properties";
			// The default is the empty string rather than null, so the stored default of this
			// string property is an actual string instance.
			v.DefaultValue = "";

				attr = new List<Attribute>();

				// Flags are key/value string pairs. Export always receives the text "true" or
				// "false" in this loader, never a bool value.
				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "ResponsiveRuleId", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Unlike most definitions here, this one sets no ShouldSerializeType. The hovered
			// class reference below is the other one that leaves it unset. Its default is the bool
			// false.
			v = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			v.DisplayName = "External class";
			v.Description = "External class";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Base CSS Theme Style Properties";
			v.DefaultValue = false;

				attr = new List<Attribute>();
				// Binding follows the same pattern as the other base-category properties, with no
				// flags added beforehand.
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The value type is a class reference type from Jalnora.Elderen.Common. The
			// converter name is empty because custom types like this one get no converter name
			// here.
			v = new PropDefinition("ThemeActionGroupItemHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.ActionGroupItemThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The display name and description here are worded specifically for the hovered item,
			// where most other definitions repeat a short label in both fields.
			v.DisplayName = "Hovered Class";
			v.Description = "Class for a hovered item of the action group.";
			v.ConverterTypeName = "";
			// The category has no subgroup after the action group item class path, unlike every
			// later definition, which adds a subgroup such as Background or Box.
			v.Category = "\\Action Group Item Class Properties";

				attr = new List<Attribute>();

				// This definition carries four flags: Export, a selector template, ForceParent and
				// a design system name.
				v.AddFlag("Export", "true");

				// "{0}" is a .NET composite-format placeholder. Formatting this template with
				// string.Format and the selector ".item" would give ".item:hover".
				v.AddFlag("CssSelectorTemplate", "{0}:hover");

				// ForceParent is added with an empty string as its value here and everywhere else
				// in this loader. SilentReset and NoParent follow the same empty-value pattern.
				v.AddFlag("ForceParent", "");

				// DesignSystemName appears on only four definitions: this one, background_color,
				// background_image and color. Its values are hyphenated, while the internal
				// property names use underscores.
				v.AddFlag("DesignSystemName", "gx-action-group-item-hovered-class");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "ThemeActionGroupItemHoveredClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Internal names use underscores (background_attachment). That underscored form is
			// what goes into both the PropDefinition constructor and SetResolvers.
			v = new PropDefinition("background_attachment", "System.String");
			v.DisplayName = "BackgroundAttachment";
			v.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			// StandardValuesConverter, from the Jalnora.Common.Properties assembly, is the
			// converter chosen for keyword-style string properties such as background_repeat,
			// clear, float, position and display. Free-text lengths and offsets use
			// StringConverter instead.
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			// The second backslash nests a Background subgroup under the action group item class
			// category.
			v.Category = "\\Action Group Item Class Properties\\Background";

				attr = new List<Attribute>();

				// SendToCss takes one of two values in this loader, the empty string or "All".
				// This group mixes both: background_attachment uses the empty string and
				// background_color uses "All".
				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "background_attachment", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// Custom value types such as ColorType2 are named by an assembly-qualified string
			// without a Version part. Like the class reference above, they get an empty converter
			// name.
			v = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Background Color";
			v.Description = "Sets the background color of an element.";
			// The converter name is the empty string, matching every other custom-typed definition
			// here.
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Background";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				
				v.AddFlag("DesignSystemName", "background-color");
				// This is one of only five bindings that pass true as the last SetResolvers
				// argument. Every other property in the Background group passes false.
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "background_color", m_parentResolver, (IResolverFactory)m_factory, true);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// background_image uses LocalizableImageReference, the same value type as
			// list_style_image later on. Unlike that definition, it sends "All" to CSS and has a
			// DesignSystemName.
			v = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Background Image";
			// The \r\n escape puts a CR LF pair inside the description, splitting it into two
			// lines of text.
			v.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Background";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				
				v.AddFlag("DesignSystemName", "background-image");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "background_image", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// background_position is free text with StringConverter, while its neighbours
			// attachment and repeat use StandardValuesConverter.
			v = new PropDefinition("background_position", "System.String");
			v.DisplayName = "Background Position";
			v.Description = "Background Position";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Background";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "background_position", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Like background_attachment, this keyword property uses SendToCss "" and Export
			// "true", with false as the last binding argument.
			v = new PropDefinition("background_repeat", "System.String");
			v.DisplayName = "BackgroundRepeat";
			v.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Background";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "background_repeat", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Opacity is stored as a string with StringConverter. Nothing in this definition
			// checks the 0 to 1 range given in its description, and its default is the empty
			// string.
			v = new PropDefinition("opacity", "System.String");
			v.DisplayName = "Opacity";
			v.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Background";
			v.DefaultValue = "";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "opacity", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The Box subgroup starts here. It holds shorthand definitions and their per-side or
			// per-part definitions as separate entries, each with its own resolver binding.
			v = new PropDefinition("border_bottom", "System.String");
			v.DisplayName = "Border Bottom";
			v.Description = "Border Bottom";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// border_color is a MultipleColorType. It carries only SilentReset and NoParent, with
			// no Export or SendToCss, which is the same flag set margin and padding get. The four
			// per-side ColorType2 definitions after it carry SendToCss "All" and Export "true"
			// instead.
			v = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "BorderColor";
			v.Description = "Sets the color of the four borders.";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SilentReset", "");

				// NoParent appears only on the shorthand definitions border_color, box_shadow,
				// margin, padding and text_shadow. Their part definitions never carry it.
				v.AddFlag("NoParent", "");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_color", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// Each side color is a separate ColorType2 definition with its own resolver key. The
			// four blocks differ only in name, display text and key.
			v = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Border Bottom Color";
			v.Description = "Border Bottom Color";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_bottom_color", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			v = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Border Left Color";
			v.Description = "Border Left Color";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_left_color", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			v = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Border Right Color";
			v.Description = "Border Right Color";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_right_color", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			v = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Border Top Color";
			v.Description = "Border Top Color";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_top_color", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The per-side border strings (bottom, left, right, top) all use StringConverter with
			// SendToCss "All" and Export "true".
			v = new PropDefinition("border_left", "System.String");
			v.DisplayName = "Border Left";
			v.Description = "Border Left";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_left", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("border_right", "System.String");
			v.DisplayName = "Border Right";
			v.Description = "Border Right";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_right", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// border_style is a keyword property with StandardValuesConverter, but unlike most
			// such properties it sends "All" to CSS. Position is the only other one that does.
			v = new PropDefinition("border_style", "System.String");
			v.DisplayName = "Border Style";
			v.Description = "Sets the style of the four borders.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				// True as the last argument here, as for border_width. The per-side border strings
				// around them pass false.
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_style", m_parentResolver, (IResolverFactory)m_factory, true);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("border_top", "System.String");
			v.DisplayName = "Border Top";
			v.Description = "Border Top";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_top", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// border_width is free text. Like border_style, it is bound with true as the last
			// SetResolvers argument.
			v = new PropDefinition("border_width", "System.String");
			v.DisplayName = "Border Width";
			v.Description = "Sets the width of the four borders.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_width", m_parentResolver, (IResolverFactory)m_factory, true);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// border_radius is a custom type and gets no flags. The four corner strings after it
			// each carry SendToCss "All" and Export "true". Apart from the base-category fields,
			// font is the only other definition without flags.
			v = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Border Radius";
			v.Description = "Sets the radius of the borders's corners.";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// All four corner definitions share one description text. Only the name, display name
			// and resolver key differ from block to block.
			v = new PropDefinition("border_top_left_radius", "System.String");
			v.DisplayName = "Top Left Radius";
			v.Description = "Sets the radius of the borders's corners.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_top_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("border_top_right_radius", "System.String");
			v.DisplayName = "Top Right Radius";
			v.Description = "Sets the radius of the borders's corners.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_top_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("border_bottom_right_radius", "System.String");
			v.DisplayName = "Bottom Right Radius";
			v.Description = "Sets the radius of the borders's corners.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_bottom_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("border_bottom_left_radius", "System.String");
			v.DisplayName = "Bottom Left Radius";
			v.Description = "Sets the radius of the borders's corners.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "border_bottom_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The offset properties bottom, left, right and top are free-text strings with
			// SendToCss "All". They are spread through the Box group rather than kept together.
			v = new PropDefinition("bottom", "System.String");
			v.DisplayName = "Bottom";
			v.Description = "Bottom";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// box_sizing is a keyword property with SendToCss "". The prefixed _moz_box_sizing
			// variant is defined separately under Extensions.
			v = new PropDefinition("box_sizing", "System.String");
			v.DisplayName = "BoxSizing";
			v.Description = "BoxSizing";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "box_sizing", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// box_shadow has the largest flag set here: SilentReset, NoParent, SendToCss "All",
			// SendDefaultToCss "true" and Export "false". text_shadow gets the same five flags,
			// added in a different order.
			v = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Box Shadow";
			v.Description = "Attaches one or more drop-shadows to the box";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SilentReset", "");

				v.AddFlag("NoParent", "");

				v.AddFlag("SendToCss", "All");

				v.AddFlag("SendDefaultToCss", "true");

				// The string "false" is used for Export only here and on text_shadow. Every other
				// definition that has an Export flag uses "true".
				v.AddFlag("Export", "false");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "box_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The box shadow parts (horizontal, vertical, blur, spread, color, inset) carry
			// ForceParent and Export but no SendToCss. That is the opposite of the box_shadow
			// shorthand, which has SendToCss and NoParent but not ForceParent.
			v = new PropDefinition("h_boxshadow", "System.String");
			v.DisplayName = "Horizontal";
			v.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("ForceParent", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "h_boxshadow", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("v_boxshadow", "System.String");
			v.DisplayName = "Vertical";
			v.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("ForceParent", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "v_boxshadow", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// boxblur is a different internal name from the text shadow's "blur" further down.
			// Both have the display name "Blur", so only the internal name and resolver key tell
			// them apart.
			v = new PropDefinition("boxblur", "System.String");
			v.DisplayName = "Blur";
			v.Description = "The blur distance";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("Export", "true");

				v.AddFlag("ForceParent", "");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "boxblur", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Spread is defined only for the box shadow. The text shadow parts later have no
			// spread or inset counterpart.
			v = new PropDefinition("boxspread", "System.String");
			v.DisplayName = "Spread";
			v.Description = "The size of the shadow";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("Export", "true");

				v.AddFlag("ForceParent", "");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "boxspread", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// The shadow color uses ColorType2 with an empty converter name, like the other color
			// definitions, and carries ForceParent like the other box shadow parts.
			v = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Color";
			v.Description = "The color of the shadow.";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("Export", "true");

				v.AddFlag("ForceParent", "");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "boxshadow_color", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Inset is the only box shadow part that uses StandardValuesConverter. The other
			// string parts use StringConverter.
			v = new PropDefinition("boxshadow_inset", "System.String");
			v.DisplayName = "Inset";
			v.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("Export", "true");

				v.AddFlag("ForceParent", "");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "boxshadow_inset", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// clear, float and ime_mode are keyword properties with SendToCss "" and Export
			// "true", bound with false.
			v = new PropDefinition("clear", "System.String");
			v.DisplayName = "Clear";
			v.Description = "Specifies if an element allows floating elements on its sides.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "clear", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("float", "System.String");
			v.DisplayName = "Float";
			v.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "float", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("ime_mode", "System.String");
			v.DisplayName = "ImeMode";
			v.Description = "ImeMode";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "ime_mode", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// left mirrors bottom: free text, SendToCss "All", Export "true".
			v = new PropDefinition("left", "System.String");
			v.DisplayName = "Left";
			v.Description = "Left";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "left", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// margin is a MultipleMarginType whose description contains a CR LF split. It carries
			// NoParent and then SilentReset, the reverse of the order used on padding and
			// border_color. Its four sides follow as separate string definitions.
			v = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Margin";
			v.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("NoParent", "");

				v.AddFlag("SilentReset", "");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "margin", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Each margin side is free text with SendToCss "All" and Export "true". The four
			// blocks differ only in name, display text and key.
			v = new PropDefinition("margin_bottom", "System.String");
			v.DisplayName = "Margin Bottom";
			v.Description = "Margin Bottom";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "margin_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("margin_left", "System.String");
			v.DisplayName = "Margin Left";
			v.Description = "Margin Left";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "margin_left", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("margin_right", "System.String");
			v.DisplayName = "Margin Right";
			v.Description = "Margin Right";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "margin_right", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("margin_top", "System.String");
			v.DisplayName = "Margin Top";
			v.Description = "Margin Top";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "margin_top", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// overflow is a keyword property with SendToCss "" and no default.
			v = new PropDefinition("overflow", "System.String");
			v.DisplayName = "Overflow";
			v.Description = "Overflow";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "overflow", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// padding mirrors margin: a custom multi-value type with SilentReset and NoParent, a
			// description split by CR LF pairs, and four side strings after it.
			v = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Padding";
			v.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SilentReset", "");

				v.AddFlag("NoParent", "");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "padding", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The padding side display names have no spaces (PaddingBottom), unlike the margin
			// sides (Margin Bottom). The underscored internal names follow the same pattern for
			// both.
			v = new PropDefinition("padding_bottom", "System.String");
			v.DisplayName = "PaddingBottom";
			v.Description = "PaddingBottom";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "padding_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("padding_left", "System.String");
			v.DisplayName = "PaddingLeft";
			v.Description = "PaddingLeft";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "padding_left", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("padding_right", "System.String");
			v.DisplayName = "PaddingRight";
			v.Description = "PaddingRight";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "padding_right", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("padding_top", "System.String");
			v.DisplayName = "PaddingTop";
			v.Description = "PaddingTop";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "padding_top", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// position uses StandardValuesConverter together with SendToCss "All", the same
			// combination as border_style. Other keyword properties here use the empty value.
			v = new PropDefinition("position", "System.String");
			v.DisplayName = "Position";
			v.Description = "Position";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "position", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("right", "System.String");
			v.DisplayName = "Right";
			v.Description = "Right";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "right", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("top", "System.String");
			v.DisplayName = "Top";
			v.Description = "Top";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "top", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// z_index is stored as a string, so numeric stacking values are kept as text and
			// converted with StringConverter.
			v = new PropDefinition("z_index", "System.String");
			v.DisplayName = "Z-Index";
			v.Description = "Z-Index";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "z_index", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// visibility is a keyword property with SendToCss "", placed between the offset and
			// size groups.
			v = new PropDefinition("visibility", "System.String");
			v.DisplayName = "Visibility";
			v.Description = "Visibility";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "visibility", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The size properties height, max_height, min_height, width, max_width and min_width
			// are all free-text strings with SendToCss "All" and Export "true".
			v = new PropDefinition("height", "System.String");
			v.DisplayName = "Height";
			v.Description = "Height";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "height", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("max_height", "System.String");
			v.DisplayName = "Max-Height";
			v.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "max_height", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("min_height", "System.String");
			v.DisplayName = "Min-Height";
			v.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "min_height", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("width", "System.String");
			v.DisplayName = "Width";
			v.Description = "Width";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "width", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("max_width", "System.String");
			v.DisplayName = "Max-Width";
			v.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "max_width", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("min_width", "System.String");
			v.DisplayName = "Min-Width";
			v.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Box";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "min_width", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// display opens the Classification subgroup. It is the only definition that has
			// SendToCss, Export and ForceParent together, and it passes true to SetResolvers.
			v = new PropDefinition("display", "System.String");
			v.DisplayName = "Display";
			v.Description = "This property describes how/if an element is displayed on the canvas.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Classification";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");

				v.AddFlag("ForceParent", "");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "display", m_parentResolver, (IResolverFactory)m_factory, true);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// list_style_image reuses the LocalizableImageReference type of background_image. It
			// sends "" rather than "All" and has no DesignSystemName.
			v = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "ListStyleImage";
			v.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Classification";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "list_style_image", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// list_style_position and list_style_type are keyword properties with SendToCss "" and
			// Export "true".
			v = new PropDefinition("list_style_position", "System.String");
			v.DisplayName = "ListStylePosition";
			v.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Classification";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "list_style_position", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("list_style_type", "System.String");
			v.DisplayName = "ListStyleType";
			v.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Classification";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "list_style_type", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// white_space closes the Classification subgroup with the same converter and flags as
			// the list style keywords.
			v = new PropDefinition("white_space", "System.String");
			v.DisplayName = "WhiteSpace";
			v.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Classification";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "white_space", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// Extensions contains only this definition. Its internal name starts with an
			// underscore, and that underscore is also part of the SetResolvers key.
			v = new PropDefinition("_moz_box_sizing", "System.String");
			v.DisplayName = "MozBoxSizing";
			v.Description = "MozBoxSizing";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Extensions";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "_moz_box_sizing", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The Mouse and Keyboard subgroup holds only cursor, a keyword property with SendToCss
			// "".
			v = new PropDefinition("cursor", "System.String");
			v.DisplayName = "Cursor";
			v.Description = "Cursor";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Mouse and Keyboard";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "cursor", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// font is a ThemeFontType with no flags. The separate font_* string definitions after
			// it each carry SendToCss "" and Export "true".
			v = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Font";
			v.Description = "Font";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "font", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("font_family", "System.String");
			v.DisplayName = "FontFamily";
			v.Description = "FontFamily";
			// font_family is the only definition in this loader that sets EditorTypeName. The
			// editor is named by an assembly-qualified string like the converters, so its assembly
			// appears here only as text.
			v.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "font_family", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("font_size", "System.String");
			v.DisplayName = "FontSize";
			v.Description = "FontSize";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				// DefaultLengthUnit with the value "px" appears only on font_size. Every other
				// length property here gets no unit flag.
				v.AddFlag("DefaultLengthUnit", "px");

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "font_size", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// font_style, font_variant, font_weight and text_decoration are keyword properties
			// with StandardValuesConverter, SendToCss "" and Export "true".
			v = new PropDefinition("font_style", "System.String");
			v.DisplayName = "FontStyle";
			v.Description = "FontStyle";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "font_style", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("font_variant", "System.String");
			v.DisplayName = "FontVariant";
			v.Description = "FontVariant";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "font_variant", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("font_weight", "System.String");
			v.DisplayName = "FontWeight";
			v.Description = "FontWeight";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "font_weight", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("text_decoration", "System.String");
			v.DisplayName = "TextDecoration";
			v.Description = "TextDecoration";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "text_decoration", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// color is shown as Forecolor. Unlike background_color, it sends "" to CSS, while
			// keeping a DesignSystemName and the true binding argument.
			v = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Forecolor";
			v.Description = "Forecolor";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				
				v.AddFlag("DesignSystemName", "color");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "color", m_parentResolver, (IResolverFactory)m_factory, true);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// letter_spacing and word_spacing are free text with StringConverter and SendToCss "".
			v = new PropDefinition("letter_spacing", "System.String");
			v.DisplayName = "LetterSpacing";
			v.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "letter_spacing", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// text_align, text_transform, vertical_align and text_overflow are keyword properties.
			// text_indent, between them, is free text with StringConverter.
			v = new PropDefinition("text_align", "System.String");
			v.DisplayName = "TextAlign";
			v.Description = "Describes how text is aligned within the element.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "text_align", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("text_indent", "System.String");
			v.DisplayName = "TextIndent";
			v.Description = "Specifies the indentation that appears before the first formatted line.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "text_indent", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("text_transform", "System.String");
			v.DisplayName = "TextTransform";
			v.Description = "TextTransform";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "text_transform", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("vertical_align", "System.String");
			v.DisplayName = "VerticalAlign";
			v.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "vertical_align", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("word_spacing", "System.String");
			v.DisplayName = "WordSpacing";
			v.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "word_spacing", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("text_overflow", "System.String");
			v.DisplayName = "Text Overflow";
			v.Description = "Specifies what should happen when text overflows the containing element";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "text_overflow", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// text_shadow is a MultipleShadowType with the same five flags as box_shadow, added in
			// a different order.
			v = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Text Shadow";
			v.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("SilentReset", "");

				v.AddFlag("NoParent", "");

				v.AddFlag("SendToCss", "All");

				v.AddFlag("Export", "false");

				v.AddFlag("SendDefaultToCss", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "text_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// The text shadow parts (horizontal, vertical, blur, color) carry ForceParent and
			// Export only, matching the box shadow parts. Their internal names differ from the box
			// shadow ones: h_shadow versus h_boxshadow.
			v = new PropDefinition("h_shadow", "System.String");
			v.DisplayName = "Horizontal Shadow";
			v.Description = "The position of the horizontal shadow. Negative values are allowed";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("ForceParent", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "h_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			v = new PropDefinition("v_shadow", "System.String");
			v.DisplayName = "Vertical Shadow";
			v.Description = "The position of the vertical shadow. Negative values are allowed";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("ForceParent", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "v_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// blur is the text shadow's blur distance and is separate from boxblur in the Box
			// group. Both use display name "Blur" and the same description.
			v = new PropDefinition("blur", "System.String");
			v.DisplayName = "Blur";
			v.Description = "The blur distance";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("ForceParent", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "blur", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);
			
			// shadow_color follows the same ColorType2 pattern as boxshadow_color, in the Text
			// subgroup instead of Box.
			v = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Shadow Color";
			v.Description = "The color of the shadow.";
			v.ConverterTypeName = "";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Text";

				attr = new List<Attribute>();

				v.AddFlag("ForceParent", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "shadow_color", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			properties.Add(v);

			// customCssProperties is the last definition added, the only one in the Advanced
			// subgroup and the only one with a camel-case name. It is free text with SendToCss ""
			// and Export "true".
			v = new PropDefinition("customCssProperties", "System.String");
			v.DisplayName = "Custom Properties";
			v.Description = "Custom Properties";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "true";
			v.Category = "\\Action Group Item Class Properties\\Advanced";

				attr = new List<Attribute>();

				v.AddFlag("SendToCss", "");

				v.AddFlag("Export", "true");
				v.Resolvers.SetResolvers("ActionGroupItemClassThemeStyle", "customCssProperties", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attr.ToArray();
			
			// Nothing follows this final Add, so Accept returns once the collection holds every
			// definition built above, in the order of the blocks.
			properties.Add(v);
    	}
	}
}
