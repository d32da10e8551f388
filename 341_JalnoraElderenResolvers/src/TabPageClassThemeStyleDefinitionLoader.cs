/*
 * Fills a caller-supplied PropDefinitionCollection with the full list of editable settings for a
 * tab page class style in a theme. Accept first sets the collection's context resolver, taken from
 * a shared factory. It then builds each PropDefinition in turn and appends it: type name, display
 * text, converter, grid category, optional default, a set of string flags and its resolvers. Every
 * definition is wired to the same two static objects, the resolver factory and the parent
 * resolver, under the owner key TabPageClassThemeStyle. The type keeps no state beyond those two
 * shared fields, so each call runs the same sequence of definitions in the same order.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader through its single Accept method. The class has no instance
	/// fields, so separate instances behave the same way: all of them read the same two static
	/// resolver objects.
	/// </summary>
	public sealed class TabPageClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once by the static field initializer and shared by every instance and every
		/// Accept call. Accept reads it at the start to obtain the collection's context resolver,
		/// and passes it to each SetResolvers call. Replacing it therefore changes the factory seen
		/// by all definitions built afterwards at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new TabPageClassThemeStylePropertyResolverFactory();

		/// <summary>
		/// Shared parent resolver handed to every SetResolvers call next to the factory. Like
		/// m_factory it is built once per type, so all definitions added by any instance refer to
		/// this same object.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		/// <summary>
		/// Appends definitions to properties and assigns its ContextResolver; nothing is read back
		/// from the collection. The argument must be non-null: the first statement dereferences it,
		/// so a null collection ends the call with a NullReferenceException before anything is
		/// added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is assigned before the first Add, so the collection already
			// carries the factory's resolver by the time any definition lands in it. It is
			// requested from the factory again on each Accept call rather than cached in this
			// class.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Every entry follows the same sequence. Construct it with a property key and a type
			// name, then set display text, converter, serialization marker, category and an
			// optional default. Attach flags, wire the resolvers, assign the attribute array, and
			// only then Add. The key given here is repeated as the second SetResolvers argument;
			// keep the two strings identical when adding or renaming an entry.
			PropDefinition propDefinition = new PropDefinition("ThemeStyleName", "System.String");
			// DisplayName is not among the arguments passed to SetResolvers; only the key string
			// is, so the two can differ as they do here (key ThemeStyleName, display text Name).
			propDefinition.DisplayName = "Name";
			propDefinition.Description = "Name";
			// Converters are given as assembly-qualified name strings rather than Type objects, so
			// a misspelled name is not caught when this code compiles. String-typed entries name
			// System.ComponentModel.StringConverter, and Boolean entries name BooleanConverter, to
			// match the type name passed to the constructor.
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is assigned the text "true", not a bool. Most entries set it;
			// ThemeStyleExternalClass and the three tab page class-reference entries further down
			// leave it unset.
			propDefinition.ShouldSerializeType = "true";
			// Categories are backslash-separated paths written with escaped backslashes, so this
			// literal holds \Base CSS Theme Style Properties with a single leading backslash. The
			// first five entries share this root group. All later entries sit under \TabPage or
			// one of its subgroups: Background, Box, Classification, Extensions, Mouse and
			// Keyboard, Text and Advanced.
			propDefinition.Category = "\\Base CSS Theme Style Properties";
			// A new, empty attribute list is created for each entry, and nothing is added to any
			// of them in this method. As a result, every definition receives its own zero-length
			// Attribute array.
			List<Attribute> list = new List<Attribute>();
			// Arguments, in order: the owner key shared by all entries, the property key, the
			// shared parent resolver, the shared factory, and a final bool. The bool is false here
			// and on most entries. It is true only for background_color, border_style,
			// border_width, display and color.
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			// Add runs only after every setting on the definition has been made, so this method
			// never hands the collection a partly configured entry. Entries are appended in
			// exactly the order they are written here.
			properties.Add(propDefinition);
			// The local propDefinition is reassigned for the next entry. The previous definition
			// is already in the collection, and reassigning the local variable does not alter that
			// object.
			propDefinition = new PropDefinition("ThemeStyleDescription", "System.String");
			propDefinition.DisplayName = "Description";
			propDefinition.Description = "Description";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\Base CSS Theme Style Properties";
			// A fresh list is created for each entry rather than the old one being cleared.
			// Together with ToArray always producing a new array, this means no definition shares
			// its attribute array with another.
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Boolean entry whose default is true, unlike ThemeStyleExternalClass below, whose
			// default is false. Its converter name matches the System.Boolean type given to the
			// constructor.
			propDefinition = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			propDefinition.DisplayName = "CanRename";
			propDefinition.Description = "CanRename";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\Base CSS Theme Style Properties";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// ResponsiveRuleId is the only entry in the base group that carries the Export flag.
			// Its empty-string default is an explicit value, whereas most string entries below
			// leave DefaultValue unset.
			propDefinition = new PropDefinition("ResponsiveRuleId", "System.String");
			propDefinition.DisplayName = "ResponsiveRuleId";
			propDefinition.Description = "ResponsiveRuleId";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\Base CSS Theme Style Properties";
			propDefinition.DefaultValue = "";
			list = new List<Attribute>();
			// Flags are name/value pairs of strings. Export is always given as text, "true" or
			// "false", and entries that omit the call simply have no Export flag at all.
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Unlike the other base entries, this one sets no ShouldSerializeType. Its default of
			// false is assigned explicitly, so DefaultValue holds false rather than remaining
			// unset.
			propDefinition = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			propDefinition.DisplayName = "External class";
			propDefinition.Description = "External class";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Base CSS Theme Style Properties";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The three class-reference entries use TabPageThemeClassReference from
			// Jalnora.Elderen.Common. The type name carries a PublicKeyToken but no Version or
			// Culture part. Each is placed in the \TabPage root category rather than a subgroup.
			propDefinition = new PropDefinition("ThemeTabPageSelectedClass", "Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Selected Class";
			propDefinition.Description = "Class to style the selected Tab Page";
			// An empty converter string is used for every custom-typed entry in this method: class
			// references, colors, images, the multi-value box types and the font. By contrast,
			// every System.String and System.Boolean entry names a converter.
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\TabPage";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// CssSelectorTemplate holds a selector with a {0} slot. Read as a composite-format
			// placeholder, substituting .tab would give ".tab li.active a, .tab.active a". The
			// first part covers an active list item nested inside the element; the second covers
			// the element itself carrying active.
			propDefinition.AddFlag("CssSelectorTemplate", "{0} li.active a, {0}.active a");
			// ForceParent and NoParent are added with empty values, so only their presence is
			// recorded. ForceParent appears on the three class references, on every box-shadow and
			// text-shadow part, and on display.
			propDefinition.AddFlag("ForceParent", "");
			// DesignSystemName attaches a second, hyphenated lower-case name. It appears only on
			// the three class references, background_color, background_image and color.
			propDefinition.AddFlag("DesignSystemName", "gx-tab-page-selected-class");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ThemeTabPageSelectedClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Same layout as the selected-class entry, with a different template and design-system
			// name.
			propDefinition = new PropDefinition("ThemeTabPageHoveredClass", "Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Hovered Class";
			propDefinition.Description = "Class to be used when the Tab Page is hovered";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\TabPage";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// Under the same substitution as above, .tab would become .tab:hover.
			propDefinition.AddFlag("CssSelectorTemplate", "{0}:hover");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-tab-page-hovered-class");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ThemeTabPageHoveredClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeTabPageFocusedClass", "Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Focused Class";
			propDefinition.Description = "Class to be used when the Tab Page is focused";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\TabPage";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// Under the same substitution, .tab would become .tab:focus. Each of the three state
			// templates uses {0} exactly once or twice, so the slot is the only variable part.
			propDefinition.AddFlag("CssSelectorTemplate", "{0}:focus");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-tab-page-focused-class");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ThemeTabPageFocusedClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// First entry of the Background group. It names StandardValuesConverter from
			// Jalnora.Common.Properties instead of StringConverter. String entries in this method
			// use one or the other, and only the Jalnora converter name includes an explicit
			// Version.
			propDefinition = new PropDefinition("background_attachment", "System.String");
			propDefinition.DisplayName = "BackgroundAttachment";
			propDefinition.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Background";
			list = new List<Attribute>();
			// SendToCss is added with an empty value here, while entries such as background_color
			// give it the value "All". This method stores whichever string is written and does not
			// compare the two.
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Background color uses the ColorType2 custom type. The same type is used for the four
			// per-side border colors, the box-shadow and text-shadow colors, and the foreground
			// color.
			propDefinition = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Background Color";
			propDefinition.Description = "Sets the background color of an element.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Background";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "background-color");
			// Passes true as the last SetResolvers argument, the first of five entries to do so.
			// It is also one of only two ColorType2 entries with a DesignSystemName.
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Image entries use LocalizableImageReference with an empty converter. This one sends
			// with SendToCss "All" and carries the background-image design-system name.
			propDefinition = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Background Image";
			// The literal contains \r\n, so the description text spans two lines wherever it is
			// shown verbatim.
			propDefinition.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Background";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "background-image");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Plain string entries like this one take free text through StringConverter. Nothing
			// in this definition checks the value; any constraint on its form is left to whatever
			// reads it.
			propDefinition = new PropDefinition("background_position", "System.String");
			propDefinition.DisplayName = "Background Position";
			propDefinition.Description = "Background Position";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Background";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Enumerated background repeat, with the same converter and flag pair as
			// background_attachment at the start of this group.
			propDefinition = new PropDefinition("background_repeat", "System.String");
			propDefinition.DisplayName = "BackgroundRepeat";
			propDefinition.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Background";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Opacity keeps the Background category even though its description speaks of the
			// whole control.
			propDefinition = new PropDefinition("opacity", "System.String");
			propDefinition.DisplayName = "Opacity";
			propDefinition.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Background";
			// The description names a 0 to 1 range, but the entry is a plain string with
			// StringConverter and an empty-string default. Nothing in this definition checks that
			// range, so a text such as 1.5 is not refused here.
			propDefinition.DefaultValue = "";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Start of the Box group, which runs from border_bottom to min_width. Every entry in
			// it uses the \TabPage\Box category.
			propDefinition = new PropDefinition("border_bottom", "System.String");
			propDefinition.DisplayName = "Border Bottom";
			propDefinition.Description = "Border Bottom";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Composite border color using MultipleColorType, followed by the four per-side
			// ColorType2 entries. Like margin, padding, box_shadow and text_shadow, it carries
			// SilentReset and NoParent. Unlike box_shadow and text_shadow, it adds no SendToCss
			// and no Export flag.
			propDefinition = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "BorderColor";
			propDefinition.Description = "Sets the color of the four borders.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.AddFlag("NoParent", "");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Per-side colors appear in bottom, left, right, top order. Each one repeats SendToCss
			// "All" and Export "true" on its own, independently of the composite border_color
			// entry above.
			propDefinition = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Bottom Color";
			propDefinition.Description = "Border Bottom Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Left Color";
			propDefinition.Description = "Border Left Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Right Color";
			propDefinition.Description = "Border Right Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Top Color";
			propDefinition.Description = "Border Top Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Per-side border shorthands are strings with StringConverter and SendToCss "All".
			// border_left and border_right follow the side colors, while border_top comes after
			// border_style, so the written order is not grouped strictly by side.
			propDefinition = new PropDefinition("border_left", "System.String");
			propDefinition.DisplayName = "Border Left";
			propDefinition.Description = "Border Left";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_right", "System.String");
			propDefinition.DisplayName = "Border Right";
			propDefinition.Description = "Border Right";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// border_style and border_width both pass true as the last SetResolvers argument,
			// while the per-side border strings around them pass false.
			propDefinition = new PropDefinition("border_style", "System.String");
			propDefinition.DisplayName = "Border Style";
			propDefinition.Description = "Sets the style of the four borders.";
			// border_style uses StandardValuesConverter while border_width below uses
			// StringConverter, although both are string-typed and share the same flags.
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_top", "System.String");
			propDefinition.DisplayName = "Border Top";
			propDefinition.Description = "Border Top";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_width", "System.String");
			propDefinition.DisplayName = "Border Width";
			propDefinition.Description = "Sets the width of the four borders.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Composite border radius using MultipleBRadiusType. It adds no flags at all, unlike
			// the other composite types that carry SilentReset and NoParent. The four corner
			// strings that follow each carry their own SendToCss and Export flags.
			propDefinition = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Corners follow clockwise from top-left: top-left, top-right, bottom-right,
			// bottom-left. All four share the same description text, so only their keys and
			// display names tell them apart.
			propDefinition = new PropDefinition("border_top_left_radius", "System.String");
			propDefinition.DisplayName = "Top Left Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_top_right_radius", "System.String");
			propDefinition.DisplayName = "Top Right Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_bottom_right_radius", "System.String");
			propDefinition.DisplayName = "Bottom Right Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("border_bottom_left_radius", "System.String");
			propDefinition.DisplayName = "Bottom Left Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Offset entries bottom, left, right and top are strings with SendToCss "All", placed
			// among the other Box entries in roughly alphabetical order by key.
			propDefinition = new PropDefinition("bottom", "System.String");
			propDefinition.DisplayName = "Bottom";
			propDefinition.Description = "Bottom";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// box_sizing sends with an empty SendToCss value, while its neighbors bottom and left
			// use "All". A near-identical entry appears later under the key _moz_box_sizing.
			propDefinition = new PropDefinition("box_sizing", "System.String");
			propDefinition.DisplayName = "BoxSizing";
			propDefinition.Description = "BoxSizing";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Besides SilentReset and NoParent, this composite also sets SendToCss "All",
			// SendDefaultToCss "true" and Export "false". That makes it one of two entries in this
			// method whose Export flag is the text false; text_shadow is the other.
			propDefinition = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Box Shadow";
			propDefinition.Description = "Attaches one or more drop-shadows to the box";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.AddFlag("NoParent", "");
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("SendDefaultToCss", "true");
			propDefinition.AddFlag("Export", "false");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The box-shadow parts that follow are h_boxshadow, v_boxshadow, boxblur, boxspread,
			// boxshadow_color and boxshadow_inset. Each carries ForceParent and Export "true" but
			// no SendToCss, which sets them apart from the ordinary Box entries.
			propDefinition = new PropDefinition("h_boxshadow", "System.String");
			propDefinition.DisplayName = "Horizontal";
			propDefinition.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("v_boxshadow", "System.String");
			propDefinition.DisplayName = "Vertical";
			propDefinition.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// boxblur adds Export before ForceParent, the reverse of the two parts above; the same
			// two flags end up attached. Its display name, Blur, is also used by the text-shadow
			// blur entry, so only the keys boxblur and blur distinguish the two.
			propDefinition = new PropDefinition("boxblur", "System.String");
			propDefinition.DisplayName = "Blur";
			propDefinition.Description = "The blur distance";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("boxspread", "System.String");
			propDefinition.DisplayName = "Spread";
			propDefinition.Description = "The size of the shadow";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Shadow color reuses ColorType2 with an empty converter, while the sibling box-shadow
			// parts are strings.
			propDefinition = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Color";
			propDefinition.Description = "The color of the shadow.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// boxshadow_inset is the only box-shadow part that names StandardValuesConverter. The
			// other string parts use StringConverter, and the color part names none.
			propDefinition = new PropDefinition("boxshadow_inset", "System.String");
			propDefinition.DisplayName = "Inset";
			propDefinition.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Enumerated entries clear and float both send with an empty SendToCss value.
			propDefinition = new PropDefinition("clear", "System.String");
			propDefinition.DisplayName = "Clear";
			propDefinition.Description = "Specifies if an element allows floating elements on its sides.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// float is a C# keyword, but here it appears only inside string literals as a property
			// key, so no escaping with @ is needed.
			propDefinition = new PropDefinition("float", "System.String");
			propDefinition.DisplayName = "Float";
			propDefinition.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "float", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// ime_mode follows the same enumerated pattern as clear and float:
			// StandardValuesConverter, empty SendToCss and Export "true".
			propDefinition = new PropDefinition("ime_mode", "System.String");
			propDefinition.DisplayName = "ImeMode";
			propDefinition.Description = "ImeMode";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("left", "System.String");
			propDefinition.DisplayName = "Left";
			propDefinition.Description = "Left";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "left", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// margin is a MultipleMarginType with NoParent and SilentReset, and with no SendToCss
			// or Export. The four side strings after it, in bottom, left, right, top order, each
			// carry SendToCss "All" and Export "true".
			propDefinition = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Margin";
			// The literal contains \r\n, splitting the description into a summary line and a line
			// on how one to four values map to sides.
			propDefinition.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("NoParent", "");
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The side margins share one shape: string type, StringConverter, SendToCss "All",
			// Export "true" and false as the last SetResolvers argument. Only the key and display
			// text change between them.
			propDefinition = new PropDefinition("margin_bottom", "System.String");
			propDefinition.DisplayName = "Margin Bottom";
			propDefinition.Description = "Margin Bottom";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("margin_left", "System.String");
			propDefinition.DisplayName = "Margin Left";
			propDefinition.Description = "Margin Left";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("margin_right", "System.String");
			propDefinition.DisplayName = "Margin Right";
			propDefinition.Description = "Margin Right";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("margin_top", "System.String");
			propDefinition.DisplayName = "Margin Top";
			propDefinition.Description = "Margin Top";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Within the Box group, enumerated entries send with an empty SendToCss value:
			// overflow, clear, float, ime_mode, box_sizing and visibility. Length and offset
			// strings use "All". position is the one StandardValuesConverter entry here that uses
			// "All".
			propDefinition = new PropDefinition("overflow", "System.String");
			propDefinition.DisplayName = "Overflow";
			propDefinition.Description = "Overflow";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Composite padding mirrors margin: MultiplePaddingType, SilentReset and NoParent (in
			// that order here), and four per-side strings following in bottom, left, right, top
			// order.
			propDefinition = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Padding";
			// This description holds two \r\n breaks, so it reads as three lines.
			propDefinition.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.AddFlag("NoParent", "");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Padding side names use display text without spaces, such as PaddingBottom, while
			// margin sides use spaced names such as Margin Bottom. Only the keys feed
			// SetResolvers.
			propDefinition = new PropDefinition("padding_bottom", "System.String");
			propDefinition.DisplayName = "PaddingBottom";
			propDefinition.Description = "PaddingBottom";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("padding_left", "System.String");
			propDefinition.DisplayName = "PaddingLeft";
			propDefinition.Description = "PaddingLeft";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("padding_right", "System.String");
			propDefinition.DisplayName = "PaddingRight";
			propDefinition.Description = "PaddingRight";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("padding_top", "System.String");
			propDefinition.DisplayName = "PaddingTop";
			propDefinition.Description = "PaddingTop";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// position is enumerated through StandardValuesConverter yet sends with SendToCss
			// "All", unlike the other enumerated Box entries.
			propDefinition = new PropDefinition("position", "System.String");
			propDefinition.DisplayName = "Position";
			propDefinition.Description = "Position";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "position", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("right", "System.String");
			propDefinition.DisplayName = "Right";
			propDefinition.Description = "Right";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "right", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("top", "System.String");
			propDefinition.DisplayName = "Top";
			propDefinition.Description = "Top";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "top", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// z_index is stored as a string type, so any number typed for it passes through
			// StringConverter as text.
			propDefinition = new PropDefinition("z_index", "System.String");
			propDefinition.DisplayName = "Z-Index";
			propDefinition.Description = "Z-Index";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// visibility stays in the Box category and follows the enumerated pattern with an
			// empty SendToCss value.
			propDefinition = new PropDefinition("visibility", "System.String");
			propDefinition.DisplayName = "Visibility";
			propDefinition.Description = "Visibility";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Size entries are height, max_height, min_height, width, max_width and min_width. All
			// are strings with StringConverter, SendToCss "All" and Export "true".
			propDefinition = new PropDefinition("height", "System.String");
			propDefinition.DisplayName = "Height";
			propDefinition.Description = "Height";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "height", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("max_height", "System.String");
			propDefinition.DisplayName = "Max-Height";
			// The value list in this description is display text only; this definition does not
			// check max_height against it.
			propDefinition.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("min_height", "System.String");
			propDefinition.DisplayName = "Min-Height";
			// As with max_height, the listed valid values are part of the description, not a
			// constraint applied by this method.
			propDefinition.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("width", "System.String");
			propDefinition.DisplayName = "Width";
			propDefinition.Description = "Width";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "width", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("max_width", "System.String");
			propDefinition.DisplayName = "Max-Width";
			propDefinition.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("min_width", "System.String");
			propDefinition.DisplayName = "Min-Width";
			propDefinition.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Box";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// display opens the Classification group. It is the only entry that carries both
			// ForceParent and SendToCss, and it passes true as the last SetResolvers argument.
			propDefinition = new PropDefinition("display", "System.String");
			propDefinition.DisplayName = "Display";
			propDefinition.Description = "This property describes how/if an element is displayed on the canvas.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Classification";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "display", m_parentResolver, m_factory, true);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Uses LocalizableImageReference like background_image, but sends with an empty
			// SendToCss where background_image uses "All", and has no DesignSystemName.
			propDefinition = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "ListStyleImage";
			propDefinition.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Classification";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("list_style_position", "System.String");
			propDefinition.DisplayName = "ListStylePosition";
			propDefinition.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Classification";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// list_style_type and list_style_position are enumerated strings with the same flag
			// pair as list_style_image.
			propDefinition = new PropDefinition("list_style_type", "System.String");
			propDefinition.DisplayName = "ListStyleType";
			propDefinition.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Classification";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Last entry of the Classification group; white_space uses the same enumerated pattern
			// as the list-style entries above.
			propDefinition = new PropDefinition("white_space", "System.String");
			propDefinition.DisplayName = "WhiteSpace";
			propDefinition.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Classification";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Sole entry of the Extensions category. It mirrors box_sizing's settings — string
			// type, StandardValuesConverter, empty SendToCss, Export "true" — under its own key.
			propDefinition = new PropDefinition("_moz_box_sizing", "System.String");
			propDefinition.DisplayName = "MozBoxSizing";
			propDefinition.Description = "MozBoxSizing";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Extensions";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Sole entry of the Mouse and Keyboard category.
			propDefinition = new PropDefinition("cursor", "System.String");
			propDefinition.DisplayName = "Cursor";
			propDefinition.Description = "Cursor";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Mouse and Keyboard";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// font uses ThemeFontType and, like border_radius, attaches no flags. The font_*
			// entries that follow are separate definitions, each with its own flags.
			propDefinition = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Font";
			propDefinition.Description = "Font";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "font", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("font_family", "System.String");
			propDefinition.DisplayName = "FontFamily";
			propDefinition.Description = "FontFamily";
			// The only entry in this method that names an editor type, given as an
			// assembly-qualified string like the converters. It is set together with a
			// StringConverter.
			propDefinition.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("font_size", "System.String");
			propDefinition.DisplayName = "FontSize";
			propDefinition.Description = "FontSize";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			// DefaultLengthUnit appears only on font_size, with the value px. It is added before
			// SendToCss and Export, though the order of flags on an entry does not change which
			// flags are attached.
			propDefinition.AddFlag("DefaultLengthUnit", "px");
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// font_style, font_variant and font_weight share one shape: enumerated strings with
			// StandardValuesConverter, empty SendToCss and Export "true".
			propDefinition = new PropDefinition("font_style", "System.String");
			propDefinition.DisplayName = "FontStyle";
			propDefinition.Description = "FontStyle";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("font_variant", "System.String");
			propDefinition.DisplayName = "FontVariant";
			propDefinition.Description = "FontVariant";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("font_weight", "System.String");
			propDefinition.DisplayName = "FontWeight";
			propDefinition.Description = "FontWeight";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// text_decoration follows the same enumerated pattern as the font style entries.
			propDefinition = new PropDefinition("text_decoration", "System.String");
			propDefinition.DisplayName = "TextDecoration";
			propDefinition.Description = "TextDecoration";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Key color, display name Forecolor. It is the second ColorType2 entry with a
			// DesignSystemName, after background_color, and the fifth and last with true as the
			// final SetResolvers argument. Its SendToCss value is empty, while background_color's
			// is "All".
			propDefinition = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Forecolor";
			propDefinition.Description = "Forecolor";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "color");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "color", m_parentResolver, m_factory, true);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Spacing and indent entries (letter_spacing, text_indent, word_spacing) are free-text
			// strings with StringConverter. Alignment and transform entries use
			// StandardValuesConverter.
			propDefinition = new PropDefinition("letter_spacing", "System.String");
			propDefinition.DisplayName = "LetterSpacing";
			propDefinition.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("text_align", "System.String");
			propDefinition.DisplayName = "TextAlign";
			propDefinition.Description = "Describes how text is aligned within the element.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("text_indent", "System.String");
			propDefinition.DisplayName = "TextIndent";
			propDefinition.Description = "Specifies the indentation that appears before the first formatted line.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("text_transform", "System.String");
			propDefinition.DisplayName = "TextTransform";
			propDefinition.Description = "TextTransform";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("vertical_align", "System.String");
			propDefinition.DisplayName = "VerticalAlign";
			propDefinition.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("word_spacing", "System.String");
			propDefinition.DisplayName = "WordSpacing";
			propDefinition.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// text_overflow closes the ordinary Text entries before the text-shadow composite and
			// its parts.
			propDefinition = new PropDefinition("text_overflow", "System.String");
			propDefinition.DisplayName = "Text Overflow";
			propDefinition.Description = "Specifies what should happen when text overflows the containing element";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Composite text shadow using MultipleShadowType. Its flags match box_shadow's:
			// SilentReset, NoParent, SendToCss "All", Export "false" and SendDefaultToCss "true",
			// with the last two added in the opposite order.
			propDefinition = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Text Shadow";
			propDefinition.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.AddFlag("NoParent", "");
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "false");
			propDefinition.AddFlag("SendDefaultToCss", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The text-shadow parts are h_shadow, v_shadow, blur and shadow_color. Each carries
			// ForceParent and Export "true", matching the box-shadow parts. This group has no
			// spread or inset counterpart.
			propDefinition = new PropDefinition("h_shadow", "System.String");
			propDefinition.DisplayName = "Horizontal Shadow";
			propDefinition.Description = "The position of the horizontal shadow. Negative values are allowed";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("v_shadow", "System.String");
			propDefinition.DisplayName = "Vertical Shadow";
			propDefinition.Description = "The position of the vertical shadow. Negative values are allowed";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The key blur has no prefix, unlike boxblur in the Box group, and both entries share
			// the display name Blur. Lookups by key keep them apart.
			propDefinition = new PropDefinition("blur", "System.String");
			propDefinition.DisplayName = "Blur";
			propDefinition.Description = "The blur distance";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Text-shadow color is ColorType2 with an empty converter, set up like boxshadow_color
			// but with ForceParent added before Export.
			propDefinition = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Shadow Color";
			propDefinition.Description = "The color of the shadow.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Last entry, alone in the Advanced category. Its key is camel case, unlike the
			// underscore-separated keys above, so any code that looks it up by key must use this
			// exact spelling.
			propDefinition = new PropDefinition("customCssProperties", "System.String");
			propDefinition.DisplayName = "Custom Properties";
			propDefinition.Description = "Custom Properties";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\TabPage\\Advanced";
			list = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			// As with every entry, the owner key and this property key are passed to SetResolvers
			// together with the same two shared resolver objects.
			propDefinition.Resolvers.SetResolvers("TabPageClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			// Accept returns nothing. The caller sees the result only through the collection
			// passed in, whose ContextResolver and contents were changed in place.
			properties.Add(propDefinition);
		}
	}
}
