/*
 * Builds the list of property definitions for a popup theme class: its name and metadata,
 * references to the header, content, resize-handle and close-button classes, and a long run of
 * CSS-style settings grouped under \Popup categories. Accept first gives the collection the
 * context resolver from the shared factory. Then, for each setting, it creates a PropDefinition,
 * fills in its label, value type, converter, category, optional default and string flags, and
 * binds its resolvers under the key "PopupClassThemeStyle" with the shared parent resolver and
 * factory. Finally it adds the definition. Both resolver objects are static, so every loader
 * instance and every Accept call use the same two objects. The method only appends to the
 * collection and reads nothing back from it.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state; apart from the two static fields, everything Accept does depends
    /// only on the collection it is given. Calling it again appends another full set of definitions
    /// to whatever collection is passed in.
    /// </summary>
    public sealed class PopupClassThemeStyleDefinitionLoader: IDefinitionLoader
    {
        /// <summary>
        /// Created once by the static initializer and shared by all instances. Accept asks it for
        /// the collection's context resolver, and every SetResolvers call below receives it too, so
        /// all bindings for this style go through this single factory object.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new PopupClassThemeStylePropertyResolverFactory ();
		/// <summary>
		/// Passed as the parent resolver to every binding in Accept. Some definitions also carry
		/// NoParent or ForceParent flags; those are stored on the definition as strings and do not
		/// change which resolver object is passed here.
		/// </summary>
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver ();
		
        /// <summary>
        /// Fills the caller's collection in place and returns nothing. It only calls Add, never
        /// removes or replaces entries, so the caller decides whether the collection starts empty
        /// and what duplicate names mean if Accept runs twice on the same collection.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // This runs before any definition is added, so the context resolver is already on the
            // collection when the first Add happens. Any new setup that the collection needs
            // before receiving definitions belongs here as well.
            properties.ContextResolver = m_factory.GetContextResolver ();

            // One variable is reused for every definition. Each block starts by assigning a fresh
            // PropDefinition, so all of that block's settings must come before the next assignment
            // replaces the reference.
            PropDefinition prop;

			// The identity group comes first: name, description, rename permission, responsive
			// rule id and external-class switch. All five sit in the base category, and none of
			// them carries a SendToCss flag.
			prop = new PropDefinition ("ThemeStyleName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			// The converter is given as an assembly-qualified type name string rather than a Type
			// object, so the compiler cannot check it. It has to match a loadable type name
			// exactly, version and token included.
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			// The doubled backslashes are C# escapes. The category text is \Base CSS Theme Style
			// Properties, with a single leading backslash, which is the same path-like form as the
			// \Popup\... categories further down.
			prop.Category = "\\Base CSS Theme Style Properties";
			// Each block builds a fresh list of attributes. Nothing is added to it anywhere in
			// this method, so every Attributes assignment ends up with an empty array. An
			// attribute for one definition would be added to its list before ToArray.
			List<Attribute> a = new List<Attribute> ();
			// The second argument repeats the definition's name. Nothing in this code links the
			// two, so renaming a definition means changing both strings together, here and in
			// every block below.
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			// Add ends the block. The next statement points prop at a new object, so any later
			// setting for this definition has to be placed above this call.
			properties.Add (prop);

			// Same shape as the name entry: a plain string using StringConverter, with no default
			// and no flags. Its label and description are the same word.
			prop = new PropDefinition ("ThemeStyleDescription", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			a = new List<Attribute> ();
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The first boolean entry, using BooleanConverter. Its default is true, while
			// ThemeStyleExternalClass below defaults to false, so the two boolean entries start
			// from opposite values.
			prop = new PropDefinition ("ThemeStyleCanRename", "System.Boolean");
			prop.DisplayName = "CanRename";
			prop.Description = "CanRename";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			prop.DefaultValue = true;
			a = new List<Attribute> ();
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The default here is the empty string, not null. This is the first entry to carry the
			// Export flag; the three entries above carry no flags at all.
			prop = new PropDefinition ("ResponsiveRuleId", "System.String");
			prop.DisplayName = "ResponsiveRuleId";
			prop.Description = "ResponsiveRuleId";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			prop.DefaultValue = "";
			a = new List<Attribute> ();
			// AddFlag takes both the flag name and the value as strings. Across this file the
			// values are the texts "true", "false", "All", "px", a CSS selector template, a
			// design-system name, or the empty string.
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Boolean entry with a false default. Unlike the other four entries in the base
			// category, it does not set ShouldSerializeType.
			prop = new PropDefinition ("ThemeStyleExternalClass", "System.Boolean");
			prop.DisplayName = "External class";
			prop.Description = "External class";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Base CSS Theme Style Properties";
			prop.DefaultValue = false;
			a = new List<Attribute> ();
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The class-reference properties use custom types from Jalnora.Elderen.Common. Their
			// names carry no Version, unlike the StandardValuesConverter names, which pin
			// Version=11.0.0.0.
			prop = new PropDefinition ("ThemePopupHeaderClass", "Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Header Class";
			prop.Description = "Class to style the Popup Header";
			// An empty converter name, as on every custom-typed entry in this file. The value type
			// is one of the custom reference types rather than a plain string.
			prop.ConverterTypeName = "";
			prop.Category = "\\Popup";
			a = new List<Attribute> ();
			prop.AddFlag("Export", "true");
			// {0} is a placeholder for the popup's own selector. If ".pop" is put in its place,
			// the template reads ".pop > div.gx-popup-header". The > is the CSS child combinator,
			// so only a header div sitting directly under the popup element matches.
			prop.AddFlag ("CssSelectorTemplate", "{0} > div.gx-popup-header");
			// ForceParent is added with an empty string as its value, as it is on every entry in
			// this file that carries it.
			prop.AddFlag ("ForceParent", "");
			// The design-system name is a lower-case hyphenated string that is set separately from
			// the definition name, so renaming the definition does not change it.
			prop.AddFlag ("DesignSystemName", "gx-popup-header-class");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ThemePopupHeaderClass", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Uses the same section reference type as the header and follows the same flag
			// pattern; only the name, labels, selector and design-system name differ.
			prop = new PropDefinition ("ThemePopupContentClass", "Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Content Class";
			prop.Description = "Class to style the Popup Content";
			prop.ConverterTypeName = "";
			prop.Category = "\\Popup";
			a = new List<Attribute> ();
			prop.AddFlag("Export", "true");
			// The same child-combinator pattern as the header: with ".pop" the template becomes
			// ".pop > div.gx-popup-content", matching only a content div directly under the popup.
			prop.AddFlag ("CssSelectorTemplate", "{0} > div.gx-popup-content");
			prop.AddFlag ("ForceParent", "");
			prop.AddFlag ("DesignSystemName", "gx-popup-content-class");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ThemePopupContentClass", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// An image class reference, rather than the section reference used for the header and
			// content.
			prop = new PropDefinition ("ThemePopupResizeHandleClass", "Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Resize handle Class";
			prop.Description = "Class to be used for resize handles for Popups";
			prop.ConverterTypeName = "";
			prop.Category = "\\Popup";
			a = new List<Attribute> ();
			prop.AddFlag("Export", "true");
			// There is no > here, so this is a descendant selector: ".pop div.gx-popup-resize"
			// matches a resize div at any depth under the popup element.
			prop.AddFlag ("CssSelectorTemplate", "{0} div.gx-popup-resize");
			// The second template extends the same selector down to the img inside the div, giving
			// ".pop div.gx-popup-resize img" when ".pop" is put in place of the placeholder.
			prop.AddFlag ("DsoCssSelectorTemplate", "{0} div.gx-popup-resize img");
			prop.AddFlag ("ForceParent", "");
			prop.AddFlag ("DesignSystemName", "gx-popup-resize-handle-class");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ThemePopupResizeHandleClass", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The second image class reference. Its selector templates target a span rather than a
			// div.
			prop = new PropDefinition ("ThemePopupCloseButtonClass", "Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Close button Class";
			prop.Description = "Class to style the Popup Close Button";
			prop.ConverterTypeName = "";
			prop.Category = "\\Popup";
			a = new List<Attribute> ();
			prop.AddFlag("Export", "true");
			// A descendant selector for the close span: ".pop span.gx-popup-close" matches it at
			// any depth under the popup.
			prop.AddFlag ("CssSelectorTemplate", "{0} span.gx-popup-close");
			// Appends the CSS :before pseudo-element, so ".pop span.gx-popup-close:before" targets
			// generated content placed before the span's own content rather than the span box
			// itself.
			prop.AddFlag ("DsoCssSelectorTemplate", "{0} span.gx-popup-close:before");
			prop.AddFlag ("ForceParent", "");
			prop.AddFlag ("DesignSystemName", "gx-popup-close-button-class");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ThemePopupCloseButtonClass", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Starts the \Popup\Background group. StandardValuesConverter is used in this file on
			// keyword-style strings such as attachment, repeat, border style, clear, float,
			// display and the font keywords, while free-form strings get StringConverter.
			prop = new PropDefinition ("background_attachment", "System.String");
			prop.DisplayName = "BackgroundAttachment";
			prop.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Background";
			a = new List<Attribute> ();
			// SendToCss is empty here but "All" on background_color and background_image.
			// Throughout the file each CSS-bound entry carries one of these two values, and the
			// choice is made separately for each entry.
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// ColorType2 is a custom type, so the converter name is left empty. The
			// DesignSystemName is "background-color", in the hyphenated CSS spelling rather than
			// the underscored definition name.
			prop = new PropDefinition ("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Color";
			prop.Description = "Sets the background color of an element.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Background";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.AddFlag ("DesignSystemName", "background-color");
			// Uses the four-argument SetResolvers overload, without the trailing false that most
			// entries pass. border_style, border_width, display and color are the other entries
			// bound this way.
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "background_color", m_parentResolver, m_factory);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Uses the localizable image reference type, which list_style_image in the
			// classification group uses as well. It carries SendToCss "All" and the design-system
			// name "background-image".
			prop = new PropDefinition ("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Image";
			prop.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Background";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.AddFlag ("DesignSystemName", "background-image");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A free-form string using StringConverter, unlike attachment and repeat on either
			// side of it, which use the standard-values converter.
			prop = new PropDefinition ("background_position", "System.String");
			prop.DisplayName = "Background Position";
			prop.Description = "Background Position";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Background";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string like background_attachment, with the same converter and the same
			// empty SendToCss value.
			prop = new PropDefinition ("background_repeat", "System.String");
			prop.DisplayName = "BackgroundRepeat";
			prop.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Background";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Kept as a string with StringConverter and an empty-string default. The definition
			// sets no numeric type or bounds, so the 0 to 1 range in the description is text only.
			prop = new PropDefinition("opacity", "System.String");
			prop.DisplayName = "Opacity";
			prop.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Background";
			prop.DefaultValue = "";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);
#region box
			// Starts the \Popup\Box group: borders, corner radii, offsets, sizes, shadows, margins
			// and padding. The four per-side border strings all carry SendToCss "All" and Export
			// "true".
			prop = new PropDefinition ("border_bottom", "System.String");
			prop.DisplayName = "Border Bottom";
			prop.Description = "Border Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A composite color value for all four sides. It carries SilentReset and NoParent but
			// neither SendToCss nor Export; the four per-side color entries that follow carry
			// those two flags instead.
			prop = new PropDefinition ("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "BorderColor";
			prop.Description = "Sets the color of the four borders.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SilentReset","");
			prop.AddFlag("NoParent","");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// First of four per-side color entries that are identical apart from name and label.
			// Keeping the sides consistent means editing all four blocks.
			prop = new PropDefinition ("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Bottom Color";
			prop.Description = "Border Bottom Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Left side, with the same settings as the bottom color entry.
			prop = new PropDefinition ("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Left Color";
			prop.Description = "Border Left Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Right side, with the same settings as the bottom color entry.
			prop = new PropDefinition ("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Right Color";
			prop.Description = "Border Right Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Top side, with the same settings as the bottom color entry.
			prop = new PropDefinition ("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Top Color";
			prop.Description = "Border Top Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A per-side border string, like border_bottom above and border_right and border_top
			// below.
			prop = new PropDefinition ("border_left", "System.String");
			prop.DisplayName = "Border Left";
			prop.Description = "Border Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Right border string, with the same settings as border_left.
			prop = new PropDefinition ("border_right", "System.String");
			prop.DisplayName = "Border Right";
			prop.Description = "Border Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with the standard-values converter, bound through the four-argument
			// SetResolvers overload, as border_width is two entries below.
			prop = new PropDefinition ("border_style", "System.String");
			prop.DisplayName = "Border Style";
			prop.Description = "Sets the style of the four borders.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_style", m_parentResolver, m_factory);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Top border string; it completes the four side strings together with bottom, left and
			// right.
			prop = new PropDefinition ("border_top", "System.String");
			prop.DisplayName = "Border Top";
			prop.Description = "Border Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A free-form width string, but bound with the four-argument overload like
			// border_style, not with the trailing false.
			prop = new PropDefinition("border_width", "System.String");
			prop.DisplayName = "Border Width";
			prop.Description = "Sets the width of the four borders.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_width", m_parentResolver, m_factory);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A composite radius type that carries no flags at all, unlike margin and padding,
			// which carry NoParent and SilentReset. The four corner strings that follow carry
			// SendToCss "All" and Export.
			prop = new PropDefinition ("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The first of four corner entries. All four share the same description text and
			// differ only in name and label.
			prop = new PropDefinition("border_top_left_radius", "System.String");
			prop.DisplayName = "Top Left Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Top-right corner, with the same settings as top-left.
			prop = new PropDefinition("border_top_right_radius", "System.String");
			prop.DisplayName = "Top Right Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Bottom-right corner, with the same settings as top-left.
			prop = new PropDefinition("border_bottom_right_radius", "System.String");
			prop.DisplayName = "Bottom Right Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Bottom-left corner, the last of the four corner strings.
			prop = new PropDefinition("border_bottom_left_radius", "System.String");
			prop.DisplayName = "Bottom Left Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// First of the four offset strings (bottom, left, right, top). Each is free-form, uses
			// StringConverter and carries SendToCss "All".
			prop = new PropDefinition("bottom", "System.String");
			prop.DisplayName = "Bottom";
			prop.Description = "Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string, but with an empty SendToCss value rather than "All".
			// _moz_box_sizing in the extensions group has the same settings.
			prop = new PropDefinition("box_sizing", "System.String");
			prop.DisplayName = "BoxSizing";
			prop.Description = "BoxSizing";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The composite box-shadow list. It carries SilentReset and NoParent, SendToCss "All"
			// with SendDefaultToCss "true", and Export "false"; text_shadow is the only other
			// entry with Export set to "false". The six parts that follow each carry ForceParent
			// and Export "true" but no SendToCss.
			prop = new PropDefinition ("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Box Shadow";
			prop.Description = "Attaches one or more drop-shadows to the box";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SilentReset","");
			prop.AddFlag("NoParent","");
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("SendDefaultToCss", "true");
			prop.AddFlag("Export","false");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The horizontal offset part of the box shadow: a free-form string, so negative values
			// arrive as text.
			prop = new PropDefinition ("h_boxshadow", "System.String");
			prop.DisplayName = "Horizontal";
			prop.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("ForceParent","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The vertical offset part, with the same settings as the horizontal one.
			prop = new PropDefinition ("v_boxshadow", "System.String");
			prop.DisplayName = "Vertical";
			prop.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("ForceParent","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The blur part. It adds the same two flags as its siblings, with Export written
			// before ForceParent.
			prop = new PropDefinition ("boxblur", "System.String");
			prop.DisplayName = "Blur";
			prop.Description = "The blur distance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("Export","true");
			prop.AddFlag("ForceParent","");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The spread part. Text shadows below have no matching entry, so this part exists only
			// for box shadows.
			prop = new PropDefinition ("boxspread", "System.String");
			prop.DisplayName = "Spread";
			prop.Description = "The size of the shadow";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("Export","true");
			prop.AddFlag("ForceParent","");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The shadow color part, using ColorType2 with an empty converter name like the other
			// color entries.
			prop = new PropDefinition ("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Color";
			prop.Description = "The color of the shadow.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("Export","true");
			prop.AddFlag("ForceParent","");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The inset part uses the keyword converter rather than StringConverter. It is the
			// sixth and last box-shadow part, and like the other five it carries no SendToCss.
			prop = new PropDefinition ("boxshadow_inset", "System.String");
			prop.DisplayName = "Inset";
			prop.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("Export","true");
			prop.AddFlag("ForceParent","");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with an empty SendToCss value, like float and ime_mode below it.
			prop = new PropDefinition ("clear", "System.String");
			prop.DisplayName = "Clear";
			prop.Description = "Specifies if an element allows floating elements on its sides.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Same converter and flags as clear. Only the description differs in substance.
			prop = new PropDefinition ("float", "System.String");
			prop.DisplayName = "Float";
			prop.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "float", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Another keyword entry with an empty SendToCss value and no description beyond its
			// own name.
			prop = new PropDefinition ("ime_mode", "System.String");
			prop.DisplayName = "ImeMode";
			prop.Description = "ImeMode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Left offset string with SendToCss "All", matching bottom, right and top.
			prop = new PropDefinition("left", "System.String");
			prop.DisplayName = "Left";
			prop.Description = "Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "left", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A shorthand composite carrying only NoParent and SilentReset, the same pair that
			// padding carries. The four margin sides below carry SendToCss "All" and Export.
			prop = new PropDefinition ("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Margin";
			prop.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("NoParent","");
			prop.AddFlag("SilentReset","");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The first of four margin side strings. All four share the same converter and flags.
			prop = new PropDefinition ("margin_bottom", "System.String");
			prop.DisplayName = "Margin Bottom";
			prop.Description = "Margin Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Left margin, with the same settings as margin_bottom.
			prop = new PropDefinition ("margin_left", "System.String");
			prop.DisplayName = "Margin Left";
			prop.Description = "Margin Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Right margin, with the same settings as margin_bottom.
			prop = new PropDefinition ("margin_right", "System.String");
			prop.DisplayName = "Margin Right";
			prop.Description = "Margin Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Top margin; it completes the four sides that the margin composite groups.
			prop = new PropDefinition ("margin_top", "System.String");
			prop.DisplayName = "Margin Top";
			prop.Description = "Margin Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with an empty SendToCss value, unlike position further down, which
			// uses "All".
			prop = new PropDefinition ("overflow", "System.String");
			prop.DisplayName = "Overflow";
			prop.Description = "Overflow";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Padding composite with SilentReset and NoParent, the same two flags as margin but
			// written in the opposite order.
			prop = new PropDefinition ("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Padding";
			prop.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SilentReset","");
			prop.AddFlag("NoParent","");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The first of four padding side strings. Their labels are written without spaces,
			// unlike the margin labels.
			prop = new PropDefinition ("padding_bottom", "System.String");
			prop.DisplayName = "PaddingBottom";
			prop.Description = "PaddingBottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Left padding, with the same settings as padding_bottom.
			prop = new PropDefinition ("padding_left", "System.String");
			prop.DisplayName = "PaddingLeft";
			prop.Description = "PaddingLeft";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Right padding, with the same settings as padding_bottom.
			prop = new PropDefinition ("padding_right", "System.String");
			prop.DisplayName = "PaddingRight";
			prop.Description = "PaddingRight";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Top padding; it completes the four sides that the padding composite groups.
			prop = new PropDefinition ("padding_top", "System.String");
			prop.DisplayName = "PaddingTop";
			prop.Description = "PaddingTop";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword converter combined with SendToCss "All". Other keyword entries such as
			// clear, float and overflow pass an empty value.
			prop = new PropDefinition ("position", "System.String");
			prop.DisplayName = "Position";
			prop.Description = "Position";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "position", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Right offset, a free-form string with SendToCss "All".
			prop = new PropDefinition ("right", "System.String");
			prop.DisplayName = "Right";
			prop.Description = "Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "right", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Top offset, the last of the four offset strings.
			prop = new PropDefinition ("top", "System.String");
			prop.DisplayName = "Top";
			prop.Description = "Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "top", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Stored as a string through StringConverter, so the definition applies no integer
			// type to it.
			prop = new PropDefinition ("z_index", "System.String");
			prop.DisplayName = "Z-Index";
			prop.Description = "Z-Index";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with an empty SendToCss value.
			prop = new PropDefinition ("visibility", "System.String");
			prop.DisplayName = "Visibility";
			prop.Description = "Visibility";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// First of the six size strings (height, max, min, then width, max, min). All six use
			// StringConverter and SendToCss "All".
			prop = new PropDefinition ("height", "System.String");
			prop.DisplayName = "Height";
			prop.Description = "Height";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "height", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The description lists the accepted forms, but the value is a plain string, so this
			// definition does not check it against them.
			prop = new PropDefinition("max_height", "System.String");
			prop.DisplayName = "Max-Height";
			prop.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Minimum height, with the same converter and flags as the other size entries.
			prop = new PropDefinition("min_height", "System.String");
			prop.DisplayName = "Min-Height";
			prop.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Width, mirroring height's settings.
			prop = new PropDefinition("width", "System.String");
			prop.DisplayName = "Width";
			prop.Description = "Width";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "width", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

 			// Maximum width, mirroring max_height, including its description wording.
 			prop = new PropDefinition("max_width", "System.String");
			prop.DisplayName = "Max-Width";
			prop.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Minimum width, the last entry in the box group.
			prop = new PropDefinition("min_width", "System.String");
			prop.DisplayName = "Min-Width";
			prop.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Box";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);
#endregion
#region classification
			// Starts the \Popup\Classification group. display combines the keyword converter, an
			// empty SendToCss value, ForceParent and the four-argument SetResolvers overload.
			prop = new PropDefinition ("display", "System.String");
			prop.DisplayName = "Display";
			prop.Description = "This property describes how/if an element is displayed on the canvas.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Classification";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.AddFlag ("ForceParent", "");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "display", m_parentResolver, m_factory);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Localizable image reference, the same type used by background_image, but with an
			// empty SendToCss value instead of "All".
			prop = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "ListStyleImage";
			prop.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Classification";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with the standard-values converter and an empty SendToCss value.
			prop = new PropDefinition ("list_style_position", "System.String");
			prop.DisplayName = "ListStylePosition";
			prop.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Classification";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Paired by its description with list_style_image; here it is a keyword string with
			// the same flags as list_style_position.
			prop = new PropDefinition ("list_style_type", "System.String");
			prop.DisplayName = "ListStyleType";
			prop.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Classification";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string, and the last entry of the classification group.
			prop = new PropDefinition ("white_space", "System.String");
			prop.DisplayName = "WhiteSpace";
			prop.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Classification";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);
#endregion
#region extensions
			// The leading underscore is part of the definition name and of the resolver key. This
			// is the only entry in \Popup\Extensions.
			prop = new PropDefinition ("_moz_box_sizing", "System.String");
			prop.DisplayName = "MozBoxSizing";
			prop.Description = "MozBoxSizing";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Extensions";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);
#endregion
#region mouse  and keyboard
			// The only entry in \Popup\Mouse and Keyboard: a keyword string with an empty
			// SendToCss value.
			prop = new PropDefinition ("cursor", "System.String");
			prop.DisplayName = "Cursor";
			prop.Description = "Cursor";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Mouse and Keyboard";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);
#endregion
#region text
			// Starts the \Popup\Text group. The composite font type carries no flags, like
			// border_radius, while font_family through font_weight below carry SendToCss with an
			// empty value.
			prop = new PropDefinition ("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Font";
			prop.Description = "Font";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "font", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			prop = new PropDefinition ("font_family", "System.String");
			prop.DisplayName = "FontFamily";
			prop.Description = "FontFamily";
            // The only entry in this file that sets EditorTypeName. The value is an
            // assembly-qualified name in a separate assembly, given as a string and so not checked
            // by the compiler.
            prop.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			prop = new PropDefinition ("font_size", "System.String");
			prop.DisplayName = "FontSize";
			prop.Description = "FontSize";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
            // The only entry with DefaultLengthUnit, set to "px". It is added before SendToCss and
            // Export.
            prop.AddFlag("DefaultLengthUnit", "px");
			prop.AddFlag ("SendToCss", "");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with the standard-values converter, like font_variant and
			// font_weight after it.
			prop = new PropDefinition ("font_style", "System.String");
			prop.DisplayName = "FontStyle";
			prop.Description = "FontStyle";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag ("SendToCss", "");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The same settings as font_style apart from name and label.
			prop = new PropDefinition ("font_variant", "System.String");
			prop.DisplayName = "FontVariant";
			prop.Description = "FontVariant";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag ("SendToCss", "");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The same settings as font_style apart from name and label.
			prop = new PropDefinition ("font_weight", "System.String");
			prop.DisplayName = "FontWeight";
			prop.Description = "FontWeight";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag ("SendToCss", "");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with an empty SendToCss value.
			prop = new PropDefinition ("text_decoration", "System.String");
			prop.DisplayName = "TextDecoration";
			prop.Description = "TextDecoration";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag ("SendToCss", "");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Text color as ColorType2. Unlike background_color it uses an empty SendToCss value,
			// but it shares that entry's four-argument SetResolvers overload and DesignSystemName
			// flag.
			prop = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Forecolor";
			prop.Description = "Forecolor";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag ("SendToCss", "");
			prop.AddFlag ("Export", "true");
			prop.AddFlag("DesignSystemName","color");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "color", m_parentResolver, m_factory);
			prop.Attributes = a.ToArray();
			properties.Add(prop);

			// A free-form spacing string. word_spacing below has the same settings.
			prop = new PropDefinition("letter_spacing", "System.String");
			prop.DisplayName = "LetterSpacing";
			prop.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with an empty SendToCss value.
			prop = new PropDefinition ("text_align", "System.String");
			prop.DisplayName = "TextAlign";
			prop.Description = "Describes how text is aligned within the element.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A free-form indentation string with StringConverter.
			prop = new PropDefinition ("text_indent", "System.String");
			prop.DisplayName = "TextIndent";
			prop.Description = "Specifies the indentation that appears before the first formatted line.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with the standard-values converter.
			prop = new PropDefinition ("text_transform", "System.String");
			prop.DisplayName = "TextTransform";
			prop.Description = "TextTransform";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string whose description refers to values by their keyword names.
			prop = new PropDefinition ("vertical_align", "System.String");
			prop.DisplayName = "VerticalAlign";
			prop.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The same settings as letter_spacing apart from name and description.
			prop = new PropDefinition("word_spacing", "System.String");
			prop.DisplayName = "WordSpacing";
			prop.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// A keyword string with an empty SendToCss value.
			prop = new PropDefinition("text_overflow", "System.String");
			prop.DisplayName = "Text Overflow";
			prop.Description = "Specifies what should happen when text overflows the containing element";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Mirrors box_shadow's flags: SilentReset, NoParent, SendToCss "All", Export "false"
			// and SendDefaultToCss "true", although the last two are added in the opposite order.
			// Its four parts below carry ForceParent and Export only.
			prop = new PropDefinition ("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Text Shadow";
			prop.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag("SilentReset","");
			prop.AddFlag("NoParent","");
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export","false");
			prop.AddFlag("SendDefaultToCss", "true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// First text-shadow part. There are four parts (horizontal, vertical, blur, color),
			// with no spread or inset as the box shadow has.
			prop = new PropDefinition("h_shadow", "System.String");
			prop.DisplayName = "Horizontal Shadow";
			prop.Description = "The position of the horizontal shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("ForceParent","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Vertical offset part, with the same settings as the horizontal one.
			prop = new PropDefinition("v_shadow", "System.String");
			prop.DisplayName = "Vertical Shadow";
			prop.Description = "The position of the vertical shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("ForceParent","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// Named blur, separate from the box-shadow part boxblur; both definition names are
			// passed as resolver keys, so each must stay unique.
			prop = new PropDefinition("blur", "System.String");
			prop.DisplayName = "Blur";
			prop.Description = "The blur distance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute>();
			prop.AddFlag("ForceParent","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);

			// The text-shadow color part, using ColorType2 with an empty converter name.
			prop = new PropDefinition ("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Shadow Color";
			prop.Description = "The color of the shadow.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Text";
			a = new List<Attribute> ();
			prop.AddFlag("ForceParent","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);
#endregion
#region advanced
			// The last entry, alone in \Popup\Advanced: a free-form string with an empty SendToCss
			// value and Export "true".
			prop = new PropDefinition ("customCssProperties", "System.String");
			prop.DisplayName = "Custom Properties";
			prop.Description = "Custom Properties";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Popup\\Advanced";
			a = new List<Attribute>();
			prop.AddFlag("SendToCss","");
			prop.AddFlag("Export","true");
			prop.Resolvers.SetResolvers ("PopupClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			prop.Attributes = a.ToArray ();
			properties.Add (prop);
#endregion
        }
    }
}
