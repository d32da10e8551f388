/*
 * Fills a caller-supplied PropDefinition collection with every editable property of an action
 * group class theme style. Accept first installs the context resolver taken from a shared static
 * factory. It then builds the definitions one at a time: names, texts, type and converter names,
 * category path and string flags are set, the definition is bound through SetResolvers to the same
 * static parent resolver and factory, and it is appended to the collection. The definitions come
 * in three groups: base theme style fields, sub-class references with CSS selector templates, and
 * CSS-style properties filed under nested category paths. Apart from the two static resolver
 * objects, nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader through the single Accept method. The class declares no
	/// instance fields, so every instance behaves the same and shares the two static resolver
	/// objects below.
	/// </summary>
	public sealed class ActionGroupClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once for the type by the static initializer and shared by every instance and
		/// every Accept call. Accept reads its context resolver from it and passes it to every
		/// SetResolvers call, so a different factory object here changes resolution for every
		/// definition built afterwards. The field is not readonly, so assigning it later would
		/// affect all later loads.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new ActionGroupClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// The one ThemeStyleParentResolver instance passed as the parent resolver argument of
		/// every SetResolvers call in Accept. Like the factory it is static, so definitions built
		/// by any loader instance, in any call, refer to the same object.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		/// <summary>
		/// Works on the caller's collection in place and returns nothing; properties must not be
		/// null, because the first statement dereferences it. Each call constructs new
		/// PropDefinition objects and appends them in the fixed order written below. Nothing here
		/// checks whether the collection already holds definitions with these names, so a second
		/// call on the same collection depends on what the collection's Add does with repeated
		/// names.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any Add, so the collection already holds the factory's context resolver
			// when the first definition arrives. Because the factory is static, every collection
			// filled by this loader takes its context resolver from the same factory object.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Every definition follows the same sequence: construct it with a property name and a
			// type name, set display name, description, converter, serialization marker and
			// category, optionally a default value and flags, call SetResolvers, assign
			// Attributes, then Add. The constructor's first argument is repeated as the second
			// argument of SetResolvers for every property in this method, so renaming a property
			// means changing both strings together.
			PropDefinition pd = new PropDefinition("ThemeStyleName","System.String");
			pd.DisplayName = "Name";
			pd.Description = "Name";
			// The converter is given as an assembly-qualified type name string rather than a Type
			// object, so it is resolved by name elsewhere. The framework's StringConverter matches
			// the System.String type named in the constructor. Free-text string properties
			// throughout the method use this same converter name.
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The value is the string "true", not a bool. Most definitions below set it, but
			// ThemeStyleExternalClass and the seven class reference properties leave it unset.
			pd.ShouldSerializeType = "true";
			// The doubled backslash in the C# literal stores a single backslash, so the category
			// is a path starting with one backslash. The five base theme style fields share this
			// path. Later properties use "\Action Group Class Properties" or deeper paths under
			// it, such as its Background and Box branches.
			pd.Category = "\\Base CSS Theme Style Properties";
		
			// No attribute is added to attribs before ToArray, so Attributes receives a
			// zero-length array. The same new-list-then-ToArray pattern repeats for every
			// property, with a new list created each time.
			List<Attribute> attribs = new List<Attribute>();
			// The first argument is the style key ActionGroupClassThemeStyle, which is the same in
			// every call in this method; the second is the property name. The shared parent
			// resolver and factory follow. The final argument is false here; true is passed for
			// background_color, border_style, border_width, display and color, and false for every
			// other property.
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeStyleName",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			// Add comes after every setter, so the collection receives a fully configured
			// definition. The next statement assigns a new instance to pd, so the setters that
			// follow act on that new definition and leave this one alone.
			properties.Add(pd);
			// Same shape as ThemeStyleName: a free-text string with StringConverter, the base
			// category, serialization marker set, and no default value or flags.
			pd = new PropDefinition("ThemeStyleDescription","System.String");
			pd.DisplayName = "Description";
			pd.Description = "Description";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base CSS Theme Style Properties";
		
			attribs = new List<Attribute>();
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeStyleDescription",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A boolean field whose type name, converter and default must agree. System.Boolean
			// goes with BooleanConverter, and DefaultValue below is the boxed bool true, not a
			// string.
			pd = new PropDefinition("ThemeStyleCanRename","System.Boolean");
			pd.DisplayName = "CanRename";
			pd.Description = "CanRename";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base CSS Theme Style Properties";
			// Assigned as object, so the value keeps its runtime type; true here is a bool, while
			// ResponsiveRuleId and opacity assign an empty string.
			pd.DefaultValue = true;
		
			attribs = new List<Attribute>();
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeStyleCanRename",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// String field with an empty-string default. It is the first definition in the method
			// to carry a flag, an Export of "true", and, like the other base fields, it has no
			// SendToCss flag.
			pd = new PropDefinition("ResponsiveRuleId","System.String");
			pd.DisplayName = "ResponsiveRuleId";
			pd.Description = "ResponsiveRuleId";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base CSS Theme Style Properties";
			pd.DefaultValue = "";
		
			attribs = new List<Attribute>();
			// Flags are name/value string pairs. Export appears with "true" on most definitions
			// and with "false" on box_shadow and text_shadow, and margin, padding, border_color,
			// border_radius and font carry no Export flag at all.
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ResponsiveRuleId",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Boolean default false with BooleanConverter. Unlike the other four base fields it
			// sets no ShouldSerializeType, and it carries no flags.
			pd = new PropDefinition("ThemeStyleExternalClass","System.Boolean");
			pd.DisplayName = "External class";
			pd.Description = "External class";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Base CSS Theme Style Properties";
			pd.DefaultValue = false;
		
			attribs = new List<Attribute>();
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeStyleExternalClass",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// First of the seven class reference properties: item, selected item, link, toggle
			// button, items list, caption and image. Each is typed as an assembly-qualified custom
			// type, sets ConverterTypeName to an empty string instead of a converter name, skips
			// ShouldSerializeType, moves to the \Action Group Class Properties category, and
			// carries Export, CssSelectorTemplate, ForceParent and DesignSystemName flags.
			pd = new PropDefinition("ThemeActionGroupItemClassReference","Jalnora.Elderen.Common.CustomTypes.ActionGroupItemThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Item Class";
			pd.Description = "Class for each item of the action group.";
			pd.ConverterTypeName = "";
			pd.Category = "\\Action Group Class Properties";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// A comma-separated CSS selector list with {0} placeholders. Where {0} follows
			// .gx-navbar with no space, it joins the same element as a compound selector; a
			// preceding space makes it a new descendant step. If {0} became .Menu, the first entry
			// would read .gx-navbar.Menu .navbar-nav>li, matching li children of .navbar-nav
			// inside an element carrying both classes. Entries prefixed with .open and a space
			// only match inside an element that has the open class.
			pd.AddFlag("CssSelectorTemplate", ".gx-navbar{0} .navbar-nav>li,.open {0}.gx-dropdown-menu.dropdown-menu>li>a, .gx-navbar{0} .navbar-nav>li>a,.open .gx-navbar{0} .navbar-nav>li.dropdown>a, .gx-navbar{0} .navbar-nav>li.open>a");
			// ForceParent is added with an empty value. ForceParent, NoParent, SilentReset and, on
			// many properties, SendToCss all appear with empty values, so for these definitions
			// the key alone is what gets recorded.
			pd.AddFlag("ForceParent", "");
			// Each class reference gets a distinct hyphenated name with the gx-action-group-
			// prefix. The same key appears later only on background_color, background_image and
			// color, where it takes a plain CSS property name.
			pd.AddFlag("DesignSystemName", "gx-action-group-item-class");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeActionGroupItemClassReference",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Uses the same ActionGroupItemThemeClassReference type as the item class. Only the
			// name, texts, selector template and design system name differ from the previous
			// block.
			pd = new PropDefinition("ThemeActionGroupSelectedItemClassReference","Jalnora.Elderen.Common.CustomTypes.ActionGroupItemThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Selected Item Class";
			pd.Description = "Class for the selected item (if there's one) of the action group.";
			pd.ConverterTypeName = "";
			pd.Category = "\\Action Group Class Properties";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// Narrows the item selectors to li elements carrying the active class, in both the
			// navbar and an open dropdown menu. As in the item template, .gx-navbar{0} attaches
			// {0} to the navbar element itself rather than to a descendant.
			pd.AddFlag("CssSelectorTemplate", ".gx-navbar{0} .navbar-nav>li.active>a,.open {0}.gx-dropdown-menu.dropdown-menu>li.active>a");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-action-group-selected-item-class");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeActionGroupSelectedItemClassReference",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Typed as TextBlockThemeClassReference rather than an action group item reference.
			// The caption class further down uses the same type.
			pd = new PropDefinition("ThemeActionGroupLinkClassReference","Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Link Class";
			pd.Description = "Class to be used for items that contain TextBlocks that have its Link property set, or when the TextBlock is bound to an event.";
			pd.ConverterTypeName = "";
			pd.Category = "\\Action Group Class Properties";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// Two selectors: anchors directly inside navbar list items, and anchors inside
			// dropdown menu items. In the second, no space separates {0} from .gx-dropdown-menu,
			// so both class selectors apply to the same dropdown element.
			pd.AddFlag("CssSelectorTemplate", ".gx-navbar{0} .navbar-nav>li>a,{0}.gx-dropdown-menu.dropdown-menu>li>a");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-action-group-link-class");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeActionGroupLinkClassReference",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The one class reference typed as ButtonThemeClassReference; its description ties it
			// to the extra small size.
			pd = new PropDefinition("ThemeActionGroupToggleButtonClassReference","Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Toggle Button Class";
			pd.Description = "Class to style the toggle button when in extra small size.";
			pd.ConverterTypeName = "";
			pd.Category = "\\Action Group Class Properties";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// The > combinator restricts the match to button elements that are direct children of
			// .navbar-header, inside a .gx-navbar element combined with {0}.
			pd.AddFlag("CssSelectorTemplate", ".gx-navbar{0} .navbar-header>button");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-action-group-toggle-button-class");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeActionGroupToggleButtonClassReference",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Typed as SectionThemeClassReference, the one class reference of that type.
			pd = new PropDefinition("ThemeActionGroupItemsListClassReference","Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Items List Class";
			pd.Description = "Class to style the list of items that contains the action group.";
			pd.ConverterTypeName = "";
			pd.Category = "\\Action Group Class Properties";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// The one template that opens with {0} instead of .gx-navbar. It matches a descendant
			// ul that has both the nav and navbar-nav classes.
			pd.AddFlag("CssSelectorTemplate", "{0} ul.nav.navbar-nav");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-action-group-items-list-class");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeActionGroupItemsListClassReference",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Display name Caption Class although the property name says Title; it shares the
			// TextBlockThemeClassReference type with the link class.
			pd = new PropDefinition("ThemeActionGroupTitleClassReference","Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Caption Class";
			pd.Description = "Class to style the action group caption.";
			pd.ConverterTypeName = "";
			pd.Category = "\\Action Group Class Properties";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// Matches the .navbar-brand element. The image template below is this selector with a
			// descendant img appended, so it reaches images inside the same brand element.
			pd.AddFlag("CssSelectorTemplate", ".gx-navbar{0} .navbar-brand");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-action-group-title-class");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeActionGroupTitleClassReference",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The last class reference and the only one typed as ImageThemeClassReference.
			pd = new PropDefinition("ThemeActionGroupImageClassReference","Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Image Class";
			pd.Description = "Class to style the action group image (set through the control's Image property).";
			pd.ConverterTypeName = "";
			pd.Category = "\\Action Group Class Properties";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("CssSelectorTemplate", ".gx-navbar{0} .navbar-brand img");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-action-group-image-class");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ThemeActionGroupImageClassReference",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Start of the CSS-style properties, filed under the Background branch of the category
			// path. Property names use underscores where the CSS name has hyphens:
			// background_attachment stands for background-attachment, and the DesignSystemName
			// flags on background_color and background_image spell out the hyphenated forms.
			pd = new PropDefinition("background_attachment","System.String");
			pd.DisplayName = "BackgroundAttachment";
			pd.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			// Names StandardValuesConverter from Jalnora.Common.Properties instead of
			// StringConverter. The same converter recurs on keyword properties such as
			// background_repeat, border_style, clear, float, overflow, position, visibility,
			// display and the font style settings. Free-form lengths such as widths, margins and
			// offsets keep StringConverter.
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Background";
		
			attribs = new List<Attribute>();
			// SendToCss carries an empty value here, as on the other keyword and text properties.
			// background_color, background_image and most Box properties use "All" instead.
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","background_attachment",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Typed as the custom ColorType2 with an empty converter name. It is one of the five
			// definitions whose SetResolvers call passes true, and one of three that set a plain
			// CSS DesignSystemName.
			pd = new PropDefinition("background_color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Background Color";
			pd.Description = "Sets the background color of an element.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Background";
		
			attribs = new List<Attribute>();
			// Combines SendToCss "All", Export "true" and a DesignSystemName; background_image
			// below carries the same three flags.
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.AddFlag("DesignSystemName", "background-color");
		
			// The final argument is true here, unlike the neighbouring background properties.
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","background_color",m_parentResolver,m_factory, true);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Typed as LocalizableImageReference; list_style_image later uses the same type. The
			// description embeds \r\n, so the help text has a CRLF line break before the format
			// hint.
			pd = new PropDefinition("background_image","Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Background Image";
			pd.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Background";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.AddFlag("DesignSystemName", "background-image");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","background_image",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Free-text position string with StringConverter; unlike attachment and repeat it
			// takes no keyword converter.
			pd = new PropDefinition("background_position","System.String");
			pd.DisplayName = "Background Position";
			pd.Description = "Background Position";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Background";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","background_position",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with StandardValuesConverter and SendToCss "", the same setup as
			// background_attachment.
			pd = new PropDefinition("background_repeat","System.String");
			pd.DisplayName = "BackgroundRepeat";
			pd.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Background";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","background_repeat",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Stored as a string with an empty-string default, not as a number. StringConverter
			// accepts any text, so nothing in this definition enforces the 0 to 1 range given in
			// the description.
			pd = new PropDefinition("opacity","System.String");
			pd.DisplayName = "Opacity";
			pd.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Background";
			pd.DefaultValue = "";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","opacity",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// First property in the Box category, which holds the border shorthands, per-side
			// colors, corner radii, offsets, box shadow parts, margins, padding, positioning and
			// sizes. Border shorthands such as this one are plain strings with SendToCss "All".
			pd = new PropDefinition("border_bottom","System.String");
			pd.DisplayName = "Border Bottom";
			pd.Description = "Border Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_bottom",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A composite MultipleColorType for all four sides, followed by four per-side
			// ColorType2 definitions. Margin and padding follow the same composite-then-sides
			// pattern. The composite carries SilentReset and NoParent and no SendToCss or Export
			// flag, while each side carries SendToCss "All" and Export "true".
			pd = new PropDefinition("border_color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "BorderColor";
			pd.Description = "Sets the color of the four borders.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			// SilentReset and NoParent appear together on border_color, margin, padding,
			// box_shadow and text_shadow. border_radius and font are also composite types, but
			// they carry no flags at all.
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_color",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// First per-side color split from border_color. Bottom, left, right and top follow in
			// that order with identical settings apart from names and texts.
			pd = new PropDefinition("border_bottom_color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Bottom Color";
			pd.Description = "Border Bottom Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_bottom_color",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as border_bottom_color; only the side differs.
			pd = new PropDefinition("border_left_color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Left Color";
			pd.Description = "Border Left Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_left_color",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as border_bottom_color; only the side differs.
			pd = new PropDefinition("border_right_color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Right Color";
			pd.Description = "Border Right Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_right_color",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Last of the four per-side colors; the border_left and border_right shorthands follow
			// before border_style.
			pd = new PropDefinition("border_top_color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Top Color";
			pd.Description = "Border Top Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_top_color",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A plain string shorthand with StringConverter and SendToCss "All", matching
			// border_bottom.
			pd = new PropDefinition("border_left","System.String");
			pd.DisplayName = "Border Left";
			pd.Description = "Border Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_left",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as border_left.
			pd = new PropDefinition("border_right","System.String");
			pd.DisplayName = "Border Right";
			pd.Description = "Border Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_right",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A keyword property with StandardValuesConverter, but with SendToCss "All" rather
			// than the empty value used by most keyword properties.
			pd = new PropDefinition("border_style","System.String");
			pd.DisplayName = "Border Style";
			pd.Description = "Sets the style of the four borders.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			// The final argument is true, as it is for border_width, background_color, display and
			// color.
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_style",m_parentResolver,m_factory, true);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as the other border shorthands; it comes after border_style rather
			// than next to border_bottom.
			pd = new PropDefinition("border_top","System.String");
			pd.DisplayName = "Border Top";
			pd.Description = "Border Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_top",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Free-text width shared by all four borders.
			pd = new PropDefinition("border_width","System.String");
			pd.DisplayName = "Border Width";
			pd.Description = "Sets the width of the four borders.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			// The final argument is true, as for border_style.
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_width",m_parentResolver,m_factory, true);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A composite MultipleBRadiusType with no flags at all, which sets it apart from
			// border_color, margin and padding. The four corner strings that follow each have
			// their own SendToCss "All" and Export "true".
			pd = new PropDefinition("border_radius","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_radius",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// All four corners reuse the composite's description text; only the name and display
			// name tell them apart.
			pd = new PropDefinition("border_top_left_radius","System.String");
			pd.DisplayName = "Top Left Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_top_left_radius",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as the top left corner.
			pd = new PropDefinition("border_top_right_radius","System.String");
			pd.DisplayName = "Top Right Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_top_right_radius",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as the top left corner.
			pd = new PropDefinition("border_bottom_right_radius","System.String");
			pd.DisplayName = "Bottom Right Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_bottom_right_radius",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Last corner definition, followed by the bottom offset.
			pd = new PropDefinition("border_bottom_left_radius","System.String");
			pd.DisplayName = "Bottom Left Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","border_bottom_left_radius",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Offset property; left, right and top later have the same string, StringConverter,
			// SendToCss "All" setup.
			pd = new PropDefinition("bottom","System.String");
			pd.DisplayName = "Bottom";
			pd.Description = "Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","bottom",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with SendToCss "". _moz_box_sizing in the Extensions category later
			// uses the same converter and flags.
			pd = new PropDefinition("box_sizing","System.String");
			pd.DisplayName = "BoxSizing";
			pd.Description = "BoxSizing";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","box_sizing",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A composite MultipleBoxShadowType. Together with text_shadow, it is one of two
			// definitions with Export "false" and one of two with SendDefaultToCss "true". It also
			// carries SilentReset, NoParent and SendToCss "All".
			pd = new PropDefinition("box_shadow","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Box Shadow";
			pd.Description = "Attaches one or more drop-shadows to the box";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("SendDefaultToCss", "true");
			pd.AddFlag("Export", "false");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","box_shadow",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// First of six box shadow parts: h_boxshadow, v_boxshadow, boxblur, boxspread,
			// boxshadow_color and boxshadow_inset. Each carries ForceParent and Export "true" and
			// none carries SendToCss. The order in which the two flags are added varies between
			// them.
			pd = new PropDefinition("h_boxshadow","System.String");
			pd.DisplayName = "Horizontal";
			pd.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","h_boxshadow",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as h_boxshadow; only the axis differs.
			pd = new PropDefinition("v_boxshadow","System.String");
			pd.DisplayName = "Vertical";
			pd.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","v_boxshadow",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Shares the display name Blur with the text shadow's blur property further down. The
			// property names boxblur and blur keep the two definitions apart.
			pd = new PropDefinition("boxblur","System.String");
			pd.DisplayName = "Blur";
			pd.Description = "The blur distance";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","boxblur",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Shadow size as free text, with the same flags as boxblur.
			pd = new PropDefinition("boxspread","System.String");
			pd.DisplayName = "Spread";
			pd.Description = "The size of the shadow";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","boxspread",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Color part of the box shadow, typed as ColorType2 like the border and text colors.
			pd = new PropDefinition("boxshadow_color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Color";
			pd.Description = "The color of the shadow.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","boxshadow_color",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The one box shadow part that uses StandardValuesConverter instead of
			// StringConverter.
			pd = new PropDefinition("boxshadow_inset","System.String");
			pd.DisplayName = "Inset";
			pd.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","boxshadow_inset",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with SendToCss "", like float and overflow.
			pd = new PropDefinition("clear","System.String");
			pd.DisplayName = "Clear";
			pd.Description = "Specifies if an element allows floating elements on its sides.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","clear",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// float is a C# keyword, but here it appears only inside string literals, so it needs
			// no escaping.
			pd = new PropDefinition("float","System.String");
			pd.DisplayName = "Float";
			pd.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","float",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with the same converter and flags as clear and float.
			pd = new PropDefinition("ime_mode","System.String");
			pd.DisplayName = "ImeMode";
			pd.Description = "ImeMode";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","ime_mode",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Offset property with SendToCss "All", matching bottom.
			pd = new PropDefinition("left","System.String");
			pd.DisplayName = "Left";
			pd.Description = "Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","left",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A composite MultipleMarginType followed by four per-side strings. As the description
			// says, with two values such as 4px 8px, top gets 4px and right 8px, bottom copies top
			// and left copies right, giving 4px 8px 4px 8px. The composite carries only NoParent
			// and SilentReset.
			pd = new PropDefinition("margin","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Margin";
			pd.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SilentReset", "");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","margin",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// First per-side margin. Left, right and top follow with identical settings apart from
			// names and texts.
			pd = new PropDefinition("margin_bottom","System.String");
			pd.DisplayName = "Margin Bottom";
			pd.Description = "Margin Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","margin_bottom",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as margin_bottom.
			pd = new PropDefinition("margin_left","System.String");
			pd.DisplayName = "Margin Left";
			pd.Description = "Margin Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","margin_left",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as margin_bottom.
			pd = new PropDefinition("margin_right","System.String");
			pd.DisplayName = "Margin Right";
			pd.Description = "Margin Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","margin_right",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Last per-side margin; overflow and the padding composite follow.
			pd = new PropDefinition("margin_top","System.String");
			pd.DisplayName = "Margin Top";
			pd.Description = "Margin Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","margin_top",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with SendToCss "", unlike the surrounding Box lengths that use
			// "All".
			pd = new PropDefinition("overflow","System.String");
			pd.DisplayName = "Overflow";
			pd.Description = "Overflow";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","overflow",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A composite MultiplePaddingType, built like margin: no Export or SendToCss, only
			// SilentReset and NoParent (added in the opposite order to margin). The four per-side
			// strings follow.
			pd = new PropDefinition("padding","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Padding";
			pd.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","padding",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// First per-side padding. Display names here have no spaces, unlike the margin sides,
			// but the flags are the same.
			pd = new PropDefinition("padding_bottom","System.String");
			pd.DisplayName = "PaddingBottom";
			pd.Description = "PaddingBottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","padding_bottom",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as padding_bottom.
			pd = new PropDefinition("padding_left","System.String");
			pd.DisplayName = "PaddingLeft";
			pd.Description = "PaddingLeft";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","padding_left",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as padding_bottom.
			pd = new PropDefinition("padding_right","System.String");
			pd.DisplayName = "PaddingRight";
			pd.Description = "PaddingRight";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","padding_right",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Last per-side padding.
			pd = new PropDefinition("padding_top","System.String");
			pd.DisplayName = "PaddingTop";
			pd.Description = "PaddingTop";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","padding_top",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A keyword converter with SendToCss "All", like border_style and unlike the other
			// keyword properties here, which use an empty value.
			pd = new PropDefinition("position","System.String");
			pd.DisplayName = "Position";
			pd.Description = "Position";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","position",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Offset property matching left and bottom.
			pd = new PropDefinition("right","System.String");
			pd.DisplayName = "Right";
			pd.Description = "Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","right",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Offset property matching left and bottom.
			pd = new PropDefinition("top","System.String");
			pd.DisplayName = "Top";
			pd.Description = "Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","top",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Kept as a free-text string with StringConverter, so no integer check happens in this
			// definition.
			pd = new PropDefinition("z_index","System.String");
			pd.DisplayName = "Z-Index";
			pd.Description = "Z-Index";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","z_index",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with SendToCss "".
			pd = new PropDefinition("visibility","System.String");
			pd.DisplayName = "Visibility";
			pd.Description = "Visibility";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","visibility",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// First of six sizing strings: height, max_height, min_height, width, max_width and
			// min_width. All use StringConverter, SendToCss "All" and Export "true".
			pd = new PropDefinition("height","System.String");
			pd.DisplayName = "Height";
			pd.Description = "Height";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","height",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The description lists length, percentage, none and inherit; as a string property,
			// those are not checked here.
			pd = new PropDefinition("max_height","System.String");
			pd.DisplayName = "Max-Height";
			pd.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","max_height",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Unlike max_height, the description leaves out none.
			pd = new PropDefinition("min_height","System.String");
			pd.DisplayName = "Min-Height";
			pd.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","min_height",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as height.
			pd = new PropDefinition("width","System.String");
			pd.DisplayName = "Width";
			pd.Description = "Width";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","width",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as max_height.
			pd = new PropDefinition("max_width","System.String");
			pd.DisplayName = "Max-Width";
			pd.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","max_width",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Last of the sizing strings and the last definition in the Box category.
			pd = new PropDefinition("min_width","System.String");
			pd.DisplayName = "Min-Width";
			pd.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Box";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","min_width",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Opens the Classification category. It combines a keyword converter, SendToCss "",
			// Export and ForceParent, and its SetResolvers call passes true.
			pd = new PropDefinition("display","System.String");
			pd.DisplayName = "Display";
			pd.Description = "This property describes how/if an element is displayed on the canvas.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Classification";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","display",m_parentResolver,m_factory, true);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Shares the LocalizableImageReference type with background_image, but uses SendToCss
			// "" rather than "All" and has no DesignSystemName.
			pd = new PropDefinition("list_style_image","Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "ListStyleImage";
			pd.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Classification";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","list_style_image",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with StandardValuesConverter. Its description repeats the url
			// format line that also appears on background_image.
			pd = new PropDefinition("list_style_position","System.String");
			pd.DisplayName = "ListStylePosition";
			pd.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Classification";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","list_style_position",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with the same flags as list_style_position.
			pd = new PropDefinition("list_style_type","System.String");
			pd.DisplayName = "ListStyleType";
			pd.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Classification";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","list_style_type",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Last property in the Classification category, again a keyword converter with
			// SendToCss "".
			pd = new PropDefinition("white_space","System.String");
			pd.DisplayName = "WhiteSpace";
			pd.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Classification";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","white_space",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The leading underscore follows the underscore-for-hyphen naming, standing for the
			// -moz- prefixed box-sizing. It is the only property in the Extensions category and
			// has the same converter and flags as box_sizing.
			pd = new PropDefinition("_moz_box_sizing","System.String");
			pd.DisplayName = "MozBoxSizing";
			pd.Description = "MozBoxSizing";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Extensions";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","_moz_box_sizing",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The only property in the Mouse and Keyboard category; keyword converter with
			// SendToCss "".
			pd = new PropDefinition("cursor","System.String");
			pd.DisplayName = "Cursor";
			pd.Description = "Cursor";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Mouse and Keyboard";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","cursor",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A composite ThemeFontType that opens the Text category. Like border_radius, it gets
			// no flags, only the empty attribute array and its resolvers.
			pd = new PropDefinition("font","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Font";
			pd.Description = "Font";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","font",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			pd = new PropDefinition("font_family","System.String");
			pd.DisplayName = "FontFamily";
			pd.Description = "FontFamily";
			// The only definition in this method that sets EditorTypeName. It names an editor type
			// from a separate themes editor assembly, while the value itself stays a string with
			// StringConverter.
			pd.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","font_family",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			pd = new PropDefinition("font_size","System.String");
			pd.DisplayName = "FontSize";
			pd.Description = "FontSize";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			// The only definition with a DefaultLengthUnit flag, set to px.
			pd.AddFlag("DefaultLengthUnit", "px");
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","font_size",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property; font_variant, font_weight and text_decoration follow with the same
			// converter and flags.
			pd = new PropDefinition("font_style","System.String");
			pd.DisplayName = "FontStyle";
			pd.Description = "FontStyle";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","font_style",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as font_style.
			pd = new PropDefinition("font_variant","System.String");
			pd.DisplayName = "FontVariant";
			pd.Description = "FontVariant";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","font_variant",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as font_style.
			pd = new PropDefinition("font_weight","System.String");
			pd.DisplayName = "FontWeight";
			pd.Description = "FontWeight";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","font_weight",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as font_style.
			pd = new PropDefinition("text_decoration","System.String");
			pd.DisplayName = "TextDecoration";
			pd.Description = "TextDecoration";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","text_decoration",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The property name is color, but its display name is Forecolor. It is typed as
			// ColorType2, carries DesignSystemName color, and its SetResolvers call passes true,
			// the last of the five that do.
			pd = new PropDefinition("color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Forecolor";
			pd.Description = "Forecolor";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.AddFlag("DesignSystemName", "color");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","color",m_parentResolver,m_factory, true);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Free-text spacing string with SendToCss "", like word_spacing further down.
			pd = new PropDefinition("letter_spacing","System.String");
			pd.DisplayName = "LetterSpacing";
			pd.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","letter_spacing",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with StandardValuesConverter.
			pd = new PropDefinition("text_align","System.String");
			pd.DisplayName = "TextAlign";
			pd.Description = "Describes how text is aligned within the element.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","text_align",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Free-text length with StringConverter.
			pd = new PropDefinition("text_indent","System.String");
			pd.DisplayName = "TextIndent";
			pd.Description = "Specifies the indentation that appears before the first formatted line.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","text_indent",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with StandardValuesConverter.
			pd = new PropDefinition("text_transform","System.String");
			pd.DisplayName = "TextTransform";
			pd.Description = "TextTransform";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","text_transform",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with StandardValuesConverter.
			pd = new PropDefinition("vertical_align","System.String");
			pd.DisplayName = "VerticalAlign";
			pd.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","vertical_align",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same setup as letter_spacing.
			pd = new PropDefinition("word_spacing","System.String");
			pd.DisplayName = "WordSpacing";
			pd.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","word_spacing",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Keyword property with StandardValuesConverter; last plain text property before the
			// shadow group.
			pd = new PropDefinition("text_overflow","System.String");
			pd.DisplayName = "Text Overflow";
			pd.Description = "Specifies what should happen when text overflows the containing element";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","text_overflow",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// A composite MultipleShadowType with the same five flags as box_shadow, added in a
			// different order: SilentReset, NoParent, SendToCss "All", Export "false" and
			// SendDefaultToCss "true". The four parts that follow are h_shadow, v_shadow, blur and
			// shadow_color.
			pd = new PropDefinition("text_shadow","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Text Shadow";
			pd.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "false");
			pd.AddFlag("SendDefaultToCss", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","text_shadow",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Text shadow parts carry ForceParent and Export "true" but no SendToCss, the same
			// split as the box shadow parts.
			pd = new PropDefinition("h_shadow","System.String");
			pd.DisplayName = "Horizontal Shadow";
			pd.Description = "The position of the horizontal shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","h_shadow",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Same settings as h_shadow; only the axis differs.
			pd = new PropDefinition("v_shadow","System.String");
			pd.DisplayName = "Vertical Shadow";
			pd.Description = "The position of the vertical shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","v_shadow",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// Named plainly blur, while the box shadow's part is boxblur. Both have display name
			// Blur and identical flags.
			pd = new PropDefinition("blur","System.String");
			pd.DisplayName = "Blur";
			pd.Description = "The blur distance";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","blur",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The text shadow's color part, typed as ColorType2 like boxshadow_color.
			pd = new PropDefinition("shadow_color","Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Shadow Color";
			pd.Description = "The color of the shadow.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Text";
		
			attribs = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","shadow_color",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			properties.Add(pd);
			// The last definition and the only one in the Advanced category. Its camelCase name
			// departs from the underscore naming of the CSS properties. It is a free-text string
			// with SendToCss "".
			pd = new PropDefinition("customCssProperties","System.String");
			pd.DisplayName = "Custom Properties";
			pd.Description = "Custom Properties";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Action Group Class Properties\\Advanced";
		
			attribs = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
		
			pd.Resolvers.SetResolvers("ActionGroupClassThemeStyle","customCssProperties",m_parentResolver,m_factory, false);
			pd.Attributes = attribs.ToArray();
			// Final Add. Nothing runs after it, so the collection's contents are exactly what the
			// blocks above appended, in their written order.
			properties.Add(pd);
		}
	}
}
