/*
 * Fills a property definition collection with the full, fixed set of editable properties for an
 * image class theme style, so that a property grid or serializer can work from them. A single
 * method, Accept, first gives the collection a context resolver and then appends one
 * PropDefinition per property, in the order written. Each definition carries a display name, a
 * description, an assembly-qualified value type, a converter type name, a category path and string
 * flags. It is then wired to the same two static resolver objects before it is added. The
 * definitions cover naming data, state class references, CSS box, background, border, font, text,
 * shadow and pseudo-content values, plus a free-form custom CSS field. Accept holds no per-call
 * state of its own, so repeated calls rebuild the same list of definitions into whatever
 * collection they are given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Collections;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The class is sealed and has no instance fields. Its behaviour is fixed by the literals
	/// inside Accept and by the two static fields at the bottom, which every instance shares.
	/// Changing a property means editing its block in Accept; adding one means copying a whole
	/// block, including the SetResolvers and Add calls, or the new definition will not be resolved
	/// or will not appear in the collection.
	/// </summary>
	public sealed class ImageClassThemeStyleDefinitionLoader: IDefinitionLoader
	{ 
		/// <summary>
		/// Builds and appends every definition to the given collection and returns nothing. The
		/// caller must pass a non-null collection, because the first statement dereferences it. The
		/// method never clears the collection or checks for existing names, so calling it twice on
		/// the same collection adds each definition a second time unless
		/// PropDefinitionCollection.Add itself rejects duplicates.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set before any definition is added and comes from the same
			// static factory that each SetResolvers call receives later. The collection and its
			// definitions therefore share one factory instance for the life of the process.
			properties.ContextResolver = m_factory.GetContextResolver();
			// A single local is reused for every block. Each block assigns a fresh PropDefinition
			// to it before setting fields, so no settings carry over from the previous property.
			// Reordering statements across a block boundary would, however, write to the wrong
			// definition.
			PropDefinition prop;
			// The second constructor argument is the value type as a type-name string, not a Type
			// object. Here it is a plain framework name; later blocks use assembly-qualified names
			// for custom value types. A typo in this string surfaces only when something tries to
			// load the type, not when the code compiles.
			prop = new PropDefinition("ThemeStyleName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			// The converter is named by a full assembly-qualified string, including version,
			// culture and public key token. The string must match the loaded framework assembly
			// for anything that resolves it by name to succeed.
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is a string "true" rather than a bool. Most definitions below
			// set it; five leave it at PropDefinition's default: ThemeStyleExternalClass, the
			// three image class references and content_mode.
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base CSS Theme Style Properties";
			// The attribute list is created empty for each block, and nothing in this method ever
			// adds to it. The ToArray call below therefore always yields a zero-length array
			// rather than null.
			List<System.Attribute> attributes = new List<System.Attribute>();
			// The first argument is the literal "ImageClassThemeStyle" in every call. The second
			// repeats the definition's own name. Every call passes the same two static resolver
			// objects. The last argument is false here; it is true for only six definitions in
			// this method: display, content_mode, background_color, border_style, border_width and
			// color.
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			// The attributes are assigned after SetResolvers in every block. Because the array is
			// empty, the relative order of these two steps has no visible effect in this method.
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The description definition repeats the name definition's pattern exactly, with a
			// different key and label. It sets no default value and no flags.
			prop = new PropDefinition("ThemeStyleDescription", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base CSS Theme Style Properties";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// This is the first Boolean property. It pairs the System.Boolean value type with
			// BooleanConverter so that the string-based definition still converts to and from
			// true/false.
			prop = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			prop.DisplayName = "CanRename";
			prop.Description = "CanRename";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base CSS Theme Style Properties";
			// The DefaultValue is a boxed bool true, typed to match the System.Boolean value type
			// declared above. Assigning a string such as "true" here would give a default whose
			// runtime type differs from the declared value type.
			prop.DefaultValue = true;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// ResponsiveRuleId is the only definition in the base group that receives a flag,
			// "Export" set to "true". Its default is an empty string, so the value starts as ""
			// rather than unset.
			prop = new PropDefinition("ResponsiveRuleId", "System.String");
			prop.DisplayName = "ResponsiveRuleId";
			prop.Description = "ResponsiveRuleId";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base CSS Theme Style Properties";
			prop.DefaultValue = "";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Unlike the three definitions above it, this one sets no ShouldSerializeType. Its
			// default is false, while ThemeStyleCanRename defaults to true. The two Boolean
			// definitions therefore start in opposite states.
			prop = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			prop.DisplayName = "External class";
			prop.Description = "External class";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Base CSS Theme Style Properties";
			prop.DefaultValue = false;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The three class-reference definitions use a custom value type named by an
			// assembly-qualified string that gives a public key token but no version or culture.
			// They sit in the image category rather than the base category. Each one carries a CSS
			// selector template and a design-system name.
			prop = new PropDefinition("ThemeImageHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Hovered Class";
			prop.Description = "Class to be used when the Image is hovered";
			// The converter name is an empty string rather than a type name for each custom-typed
			// definition. What an empty name means is decided by whatever reads ConverterTypeName,
			// not here.
			prop.ConverterTypeName = "";
			prop.Category = @"\Image Theme Style Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// The template uses a {0} composite-format placeholder. If a selector such as .Logo
			// were substituted, the hovered template would read .Logo:hover, which matches the
			// element while the pointer is over it.
			prop.AddFlag("CssSelectorTemplate", "{0}:hover");
			// ForceParent is added with an empty string as its value. For this flag and for
			// SendToCss "" the key is present, but the text carries nothing, so only the key's
			// presence can matter to the code that reads it.
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-image-hovered-class");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ThemeImageHoveredClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("ThemeImageFocusedClassReference", "Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Focused Class";
			prop.Description = "Class to be used when a Image gets the focus, if its Link property is set, or when it's bound to an event.";
			prop.ConverterTypeName = "";
			prop.Category = @"\Image Theme Style Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// Unlike the hover template, this one puts the placeholder after a fixed ancestor
			// selector. If .Logo were substituted, the result would be .gx-image-link:focus .Logo.
			// Under CSS descendant matching, that matches .Logo elements inside a focused element
			// with class gx-image-link, not the focused element itself.
			prop.AddFlag("CssSelectorTemplate", ".gx-image-link:focus {0}");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-image-focused-class");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ThemeImageFocusedClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("ThemeImageHighlightedClassReference", "Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Highlighted Class";
			prop.Description = "Class to be used when a Image is in an active state (it's being pressed), if its Link property is set, or when it's bound to an event.";
			prop.ConverterTypeName = "";
			prop.Category = @"\Image Theme Style Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// This template has the same descendant shape as the focused one but uses :active. The
			// highlighted rule therefore applies while the ancestor link is being pressed,
			// matching the wording of the description above.
			prop.AddFlag("CssSelectorTemplate", ".gx-image-link:active {0}");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-image-highlighted-class");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ThemeImageHighlightedClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// This is the first of the CSS-mapped properties. Its key uses an underscore where the
			// CSS property name uses a hyphen, a pattern repeated below (background_attachment,
			// margin_top, z_index). Unlike the first eight, the category adds a \Background
			// subcategory under the image category.
			prop = new PropDefinition("background_attachment", "System.String");
			prop.DisplayName = "BackgroundAttachment";
			prop.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			// StandardValuesConverter is used for the properties whose CSS values come from a
			// fixed keyword set, such as attachment, repeat, clear, float and display. Free-form
			// lengths and positions use StringConverter instead. Whatever list of standard values
			// the converter offers is not defined here.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Background";
			attributes = new List<System.Attribute>();
			// SendToCss takes one of four values in this method: the empty string, "All",
			// "Pseudo,Before" or "Pseudo,After". Background, box_sizing and most keyword
			// properties use the empty string, while lengths and borders use "All". Changing the
			// value changes only the text stored under the flag; its effect is decided by the code
			// that reads it.
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("background_position", "System.String");
			prop.DisplayName = "Background Position";
			prop.Description = "Background Position";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Background";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("background_repeat", "System.String");
			prop.DisplayName = "BackgroundRepeat";
			prop.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Background";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opacity is typed and converted as a plain string, so a value such as "0.5" is stored
			// as text. The 0–1 range in the description is only text shown to the user. No numeric
			// type or range is attached to the definition here.
			prop = new PropDefinition("opacity", "System.String");
			prop.DisplayName = "Opacity";
			prop.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Background";
			// Opacity and ResponsiveRuleId are the two string properties in this method given an
			// explicit empty-string default. Other string properties leave DefaultValue at
			// whatever PropDefinition sets.
			prop.DefaultValue = "";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The four side borders and the bottom, left, right and top offsets all follow one
			// shape: string type, StringConverter, \Box category, SendToCss "All" and Export
			// "true". A side's full border shorthand, such as "1px solid red", is therefore
			// carried as a single string.
			prop = new PropDefinition("border_bottom", "System.String");
			prop.DisplayName = "Border Bottom";
			prop.Description = "Border Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_left", "System.String");
			prop.DisplayName = "Border Left";
			prop.Description = "Border Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_right", "System.String");
			prop.DisplayName = "Border Right";
			prop.Description = "Border Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_top", "System.String");
			prop.DisplayName = "Border Top";
			prop.Description = "Border Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("bottom", "System.String");
			prop.DisplayName = "Bottom";
			prop.Description = "Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// box_sizing uses the keyword converter and an empty SendToCss value, unlike the
			// neighbouring offset properties that send "All".
			prop = new PropDefinition("box_sizing", "System.String");
			prop.DisplayName = "BoxSizing";
			prop.Description = "BoxSizing";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			//Main category \Image Theme Style Properties
			//Description Attaches one or more drop-shadows to the box
			prop = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The composite box-shadow type is paired with the string definitions that follow,
			// named h_boxshadow, v_boxshadow, boxblur, boxspread, boxshadow_color and
			// boxshadow_inset. Those components carry ForceParent, while the composite carries
			// NoParent.
			prop.DisplayName = "Box Shadow";
			prop.Description = "Attaches one or more drop-shadows to the box";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			// Five definitions in this method carry SilentReset together with NoParent, all with
			// composite types: box_shadow, margin, padding, border_color and text_shadow. The
			// other composite types, border_radius and font, receive no flags at all.
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SendToCss", "All");
			// SendDefaultToCss appears only here and on text_shadow, the two shadow composites.
			// Both also set Export to "false", the only two definitions that export with an
			// explicit false rather than "true" or no Export flag.
			prop.AddFlag("SendDefaultToCss", "true");
			prop.AddFlag("Export", "false");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The box-shadow parts are plain strings, so a negative offset such as "-3px" is
			// accepted as text. Signs and units are not parsed here. None of the parts carries a
			// SendToCss flag, unlike the composite above them.
			prop = new PropDefinition("h_boxshadow", "System.String");
			prop.DisplayName = "Horizontal";
			prop.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("v_boxshadow", "System.String");
			prop.DisplayName = "Vertical";
			prop.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The display name "Blur" is reused by the text-shadow blur definition further down.
			// The two stay distinct through their keys, boxblur and blur, and their subcategories,
			// \Box and \Text. Code that looks definitions up by display name would see two
			// matches.
			prop = new PropDefinition("boxblur", "System.String");
			prop.DisplayName = "Blur";
			prop.Description = "The blur distance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("boxspread", "System.String");
			prop.DisplayName = "Spread";
			prop.Description = "The size of the shadow";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// ColorType2 is the single-colour custom type used for shadow, background, border-side
			// and fore colours. Like other custom types here, it has an empty converter name.
			prop = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Color";
			prop.Description = "The color of the shadow.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Inset is a keyword-converted string, not a Boolean, so its value is the CSS keyword
			// text itself rather than true/false.
			prop = new PropDefinition("boxshadow_inset", "System.String");
			prop.DisplayName = "Inset";
			prop.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("clear", "System.String");
			prop.DisplayName = "Clear";
			prop.Description = "Specifies if an element allows floating elements on its sides.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("float", "System.String");
			prop.DisplayName = "Float";
			prop.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "float", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// ime_mode follows the keyword-property shape: StandardValuesConverter, SendToCss ""
			// and Export "true". The keywords it accepts come from the converter, not from this
			// definition.
			prop = new PropDefinition("ime_mode", "System.String");
			prop.DisplayName = "ImeMode";
			prop.Description = "ImeMode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("left", "System.String");
			prop.DisplayName = "Left";
			prop.Description = "Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "left", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			//Main category \Image Theme Style Properties
			//Description Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).
			//If four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.
			prop = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The margin composite carries NoParent and SilentReset but no Export or SendToCss
			// flag. The four margin_* string definitions that follow do carry SendToCss "All" and
			// Export "true". Unlike the shadow parts, they have no ForceParent flag.
			prop.DisplayName = "Margin";
			// The \r\n sequences sit in a regular string, so they become real line breaks in the
			// stored description. Under the CSS shorthand rule this text states, "4px 8px" gives
			// top and bottom 4px and right and left 8px. "4px 8px 2px" gives top 4px, left and
			// right 8px, and bottom 2px.
			prop.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SilentReset", "");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Each side of the margin gets its own string definition under the same \Box category
			// as the composite above it.
			prop = new PropDefinition("margin_bottom", "System.String");
			prop.DisplayName = "Margin Bottom";
			prop.Description = "Margin Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("margin_left", "System.String");
			prop.DisplayName = "Margin Left";
			prop.Description = "Margin Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("margin_right", "System.String");
			prop.DisplayName = "Margin Right";
			prop.Description = "Margin Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("margin_top", "System.String");
			prop.DisplayName = "Margin Top";
			prop.Description = "Margin Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// overflow is keyword-converted and sends with an empty SendToCss value, like clear
			// and float.
			prop = new PropDefinition("overflow", "System.String");
			prop.DisplayName = "Overflow";
			prop.Description = "Overflow";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			//Main category \Image Theme Style Properties
			//Description Padding: space between the content and the border.
			//Sets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).
			//If four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.
			prop = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The padding composite mirrors the margin composite: NoParent and SilentReset, no
			// Export or SendToCss flag, and four per-side string definitions after it. Here the
			// two flags are added in the opposite order to margin.
			prop.DisplayName = "Padding";
			// This description has two \r\n breaks, one more than margin's, because it opens with
			// a one-line summary before the shorthand text. Under that rule, a single value such
			// as "5px" applies to all four sides.
			prop.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("padding_bottom", "System.String");
			prop.DisplayName = "PaddingBottom";
			prop.Description = "PaddingBottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("padding_left", "System.String");
			prop.DisplayName = "PaddingLeft";
			prop.Description = "PaddingLeft";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("padding_right", "System.String");
			prop.DisplayName = "PaddingRight";
			prop.Description = "PaddingRight";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("padding_top", "System.String");
			prop.DisplayName = "PaddingTop";
			prop.Description = "PaddingTop";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// position is keyword-converted, yet it sends with SendToCss "All" rather than the
			// empty value used by the other keyword properties in \Box. That is the only
			// combination of StandardValuesConverter and "All" besides border_style.
			prop = new PropDefinition("position", "System.String");
			prop.DisplayName = "Position";
			prop.Description = "Position";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "position", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("right", "System.String");
			prop.DisplayName = "Right";
			prop.Description = "Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "right", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("top", "System.String");
			prop.DisplayName = "Top";
			prop.Description = "Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "top", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// z_index is a string with StringConverter, so a stacking order such as "10" is kept
			// as text and is not range-checked by this definition.
			prop = new PropDefinition("z_index", "System.String");
			prop.DisplayName = "Z-Index";
			prop.Description = "Z-Index";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("visibility", "System.String");
			prop.DisplayName = "Visibility";
			prop.Description = "Visibility";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Box";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// display starts the \Classification subcategory. It is the first definition whose
			// SetResolvers call passes true as the last argument, and it is the only keyword
			// property here that also carries ForceParent.
			prop = new PropDefinition("display", "System.String");
			prop.DisplayName = "Display";
			prop.Description = "This property describes how/if an element is displayed on the canvas.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Classification";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			// The true argument here is one of only six in this method. The others are for
			// content_mode, background_color, border_style, border_width and color. Switching any
			// call between true and false changes only what SetResolvers receives; its effect lies
			// in SetResolvers.
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "display", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// list_style_image uses the custom LocalizableImageReference type with an empty
			// converter name, the same type used later for background_image.
			prop = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "ListStyleImage";
			prop.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Classification";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			//Main category \Image Theme Style Properties
			//Description Determines how the list-item marker is drawn with regard to the content.
			//Format: url(url) (f.e.: url(file://filename)
			prop = new PropDefinition("list_style_position", "System.String");
			prop.DisplayName = "ListStylePosition";
			prop.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Classification";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// list_style_type is keyword-converted. Its description refers to ListStyleImage by
			// display name, which is the definition two blocks above.
			prop = new PropDefinition("list_style_type", "System.String");
			prop.DisplayName = "ListStyleType";
			prop.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Classification";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("white_space", "System.String");
			prop.DisplayName = "WhiteSpace";
			prop.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Classification";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// _moz_box_sizing is the only definition in the \Extensions subcategory. Its key
			// starts with an underscore, where the CSS name starts with a hyphen.
			prop = new PropDefinition("_moz_box_sizing", "System.String");
			prop.DisplayName = "MozBoxSizing";
			prop.Description = "MozBoxSizing";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Extensions";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// content_mode sets no ShouldSerializeType and no SendToCss. It is the only definition
			// with a JsonName flag, whose value repeats the key. It passes true to SetResolvers
			// and starts the \Defaults for Image Control Properties subcategory.
			prop = new PropDefinition("content_mode", "System.String");
			prop.DisplayName = "Scale Type";
			prop.Description = "Allows to specify how an image is shown, depending on the size of the image and the size of the parent control where the image is located.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("JsonName", "content_mode");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "content_mode", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// background_color is one of three definitions with a DesignSystemName taken from a
			// CSS property name. The others are background_image and color. It also passes true to
			// SetResolvers.
			prop = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Color";
			prop.Description = "Sets the background color of an element.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "background-color");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			//Main category \Image Theme Style Properties
			//Description Sets the background image of an element.
			//Format: url(url) (f.e.: url(file://filename)
			prop = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Image";
			prop.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "background-image");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// border_color uses the MultipleColorType composite with SilentReset and NoParent. The
			// four border_*_color ColorType2 definitions below give one colour per side.
			prop = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "BorderColor";
			prop.Description = "Sets the color of the four borders.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Bottom Color";
			prop.Description = "Border Bottom Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Left Color";
			prop.Description = "Border Left Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Right Color";
			prop.Description = "Border Right Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Top Color";
			prop.Description = "Border Top Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// border_style and border_width both pass true to SetResolvers and send with "All".
			// border_style is keyword-converted, while border_width is a free string such as "1px"
			// or "thin".
			prop = new PropDefinition("border_style", "System.String");
			prop.DisplayName = "Border Style";
			prop.Description = "Sets the style of the four borders.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_width", "System.String");
			prop.DisplayName = "Border Width";
			prop.Description = "Sets the width of the four borders.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// border_radius is a composite MultipleBRadiusType with no flags at all. Its four
			// corner definitions below are strings that send with "All".
			prop = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The four corner-radius definitions share one description text word for word and
			// differ only in key and display name, such as Top Left Radius. A value such as "4px"
			// is stored as text.
			prop = new PropDefinition("border_top_left_radius", "System.String");
			prop.DisplayName = "Top Left Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_top_right_radius", "System.String");
			prop.DisplayName = "Top Right Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_bottom_right_radius", "System.String");
			prop.DisplayName = "Bottom Right Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("border_bottom_left_radius", "System.String");
			prop.DisplayName = "Bottom Left Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The font composite uses ThemeFontType and carries no flags. The font_* string
			// definitions after it send with an empty SendToCss value and export with "true".
			prop = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Font";
			prop.Description = "Font";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "font", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("font_family", "System.String");
			prop.DisplayName = "FontFamily";
			prop.Description = "FontFamily";
			// font_family is the only definition in this method with an EditorTypeName. The editor
			// is named by an assembly-qualified string, so it is resolved by name at run time and
			// not by a compile-time reference.
			prop.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("font_size", "System.String");
			prop.DisplayName = "FontSize";
			prop.Description = "FontSize";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			// DefaultLengthUnit appears only on font_size. It stores "px" as text under the flag;
			// whether a bare number such as "12" ever gets that unit depends on the code that
			// reads the flag.
			prop.AddFlag("DefaultLengthUnit", "px");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("font_style", "System.String");
			prop.DisplayName = "FontStyle";
			prop.Description = "FontStyle";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("font_variant", "System.String");
			prop.DisplayName = "FontVariant";
			prop.Description = "FontVariant";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("font_weight", "System.String");
			prop.DisplayName = "FontWeight";
			prop.Description = "FontWeight";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("text_decoration", "System.String");
			prop.DisplayName = "TextDecoration";
			prop.Description = "TextDecoration";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The key is "color", but the display name is "Forecolor". Code that matches on
			// display names and code that matches on keys will therefore see different labels for
			// the same property.
			prop = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Forecolor";
			prop.Description = "Forecolor";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "color");
			// color sends with an empty SendToCss value, unlike background_color's "All", even
			// though both pass true to SetResolvers and both carry a DesignSystemName.
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "color", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// height, width and their min_ and max_ forms are free strings that send with "All".
			// The valid values in the max and min descriptions are text for the user only; nothing
			// in the definition checks them.
			prop = new PropDefinition("height", "System.String");
			prop.DisplayName = "Height";
			prop.Description = "Height";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "height", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("max_height", "System.String");
			prop.DisplayName = "Max-Height";
			prop.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("min_height", "System.String");
			prop.DisplayName = "Min-Height";
			prop.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("width", "System.String");
			prop.DisplayName = "Width";
			prop.Description = "Width";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "width", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("max_width", "System.String");
			prop.DisplayName = "Max-Width";
			prop.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("min_width", "System.String");
			prop.DisplayName = "Min-Width";
			prop.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Defaults for Image Control Properties";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// cursor is the only definition in the \Mouse and Keyboard subcategory. It is
			// keyword-converted and sends with an empty SendToCss value.
			prop = new PropDefinition("cursor", "System.String");
			prop.DisplayName = "Cursor";
			prop.Description = "Cursor";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Mouse and Keyboard";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// letter_spacing starts the \Text subcategory. Spacing and indent values are free
			// strings; align, transform, vertical_align and overflow use the keyword converter.
			prop = new PropDefinition("letter_spacing", "System.String");
			prop.DisplayName = "LetterSpacing";
			prop.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("text_align", "System.String");
			prop.DisplayName = "TextAlign";
			prop.Description = "Describes how text is aligned within the element.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("text_indent", "System.String");
			prop.DisplayName = "TextIndent";
			prop.Description = "Specifies the indentation that appears before the first formatted line.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("text_transform", "System.String");
			prop.DisplayName = "TextTransform";
			prop.Description = "TextTransform";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			//Main category \Image Theme Style Properties
			//Description Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.
			prop = new PropDefinition("vertical_align", "System.String");
			prop.DisplayName = "VerticalAlign";
			prop.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("word_spacing", "System.String");
			prop.DisplayName = "WordSpacing";
			prop.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("text_overflow", "System.String");
			prop.DisplayName = "Text Overflow";
			prop.Description = "Specifies what should happen when text overflows the containing element";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			//Main category \Image Theme Style Properties
			//Description Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)
			prop = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// text_shadow mirrors box_shadow. It has a composite MultipleShadowType with
			// SilentReset, NoParent, SendToCss "All", SendDefaultToCss "true" and Export "false",
			// followed by string part definitions that each carry ForceParent.
			prop.DisplayName = "Text Shadow";
			prop.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "false");
			prop.AddFlag("SendDefaultToCss", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The text-shadow parts, h_shadow, v_shadow, blur and shadow_color, use different keys
			// from the box-shadow parts, so the two shadow groups do not collide in the
			// collection.
			prop = new PropDefinition("h_shadow", "System.String");
			prop.DisplayName = "Horizontal Shadow";
			prop.Description = "The position of the horizontal shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("v_shadow", "System.String");
			prop.DisplayName = "Vertical Shadow";
			prop.Description = "The position of the vertical shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("blur", "System.String");
			prop.DisplayName = "Blur";
			prop.Description = "The blur distance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Shadow Color";
			prop.Description = "The color of the shadow.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Text";
			attributes = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The two pseudo-content definitions share the CssName "content" but carry different
			// SendToCss values, "Pseudo,Before" and "Pseudo,After". The comma-separated value is a
			// single string passed to AddFlag, not two flags. Both sit in the After/Before Content
			// subcategory, whose slash is part of the name, not a path separator.
			prop = new PropDefinition("textContentBefore", "Jalnora.Elderen.Common.CustomTypes.CssContent, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Text before content";
			prop.Description = "Text to be displayed before the control.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\After/Before Content";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Pseudo,Before");
			prop.AddFlag("CssName", "content");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "textContentBefore", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("textContentAfter", "Jalnora.Elderen.Common.CustomTypes.CssContent, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Text after content";
			prop.Description = "Text to be displayed after the control.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\After/Before Content";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Pseudo,After");
			prop.AddFlag("CssName", "content");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "textContentAfter", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// customCssProperties is the last definition and the only one in \Advanced. It is a
			// free string with StringConverter, so anything typed is kept as text without being
			// split into properties here.
			prop = new PropDefinition("customCssProperties", "System.String");
			prop.DisplayName = "Custom Properties";
			prop.Description = "Custom Properties";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Image Theme Style Properties\Advanced";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ImageClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

		}

		/// <summary>
		/// The factory is static and created once when the type is initialised. Accept uses this
		/// one instance both for the collection's context resolver and in every SetResolvers call,
		/// so any state it holds is shared by all definitions and all calls.
		/// </summary>
		private static IResolverFactory_v2 m_factory
			= new ImageClassThemeStylePropertyResolverFactory();

		/// <summary>
		/// The parent resolver is also a single static instance passed to every SetResolvers call.
		/// A definition cannot receive a different parent resolver without changing this field or
		/// its block's call.
		/// </summary>
		private static IParentResolver m_parentResolver
			= new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

	}
}
