/*
 * Fills a PropDefinitionCollection with the editable properties of the theme style key
 * "ErrorViewerClassThemeStyle". Accept first gives the collection a context resolver from a static
 * factory. It then builds 92 PropDefinition objects one after another and adds each one in source
 * order. Each definition gets a name, a type name string, display text, a converter type name, a
 * category path and optional string flags, and its resolvers are wired with the same style key,
 * the same static parent resolver and the same factory. The two static fields are created once for
 * the type and shared by every instance and every call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader with one member, Accept, and has no instance fields. Any number
	/// of instances therefore behave the same, and all of them reach the same two static resolver
	/// objects. The class is sealed, so no subclass can add or override definitions; a variant
	/// style would need its own loader.
	/// </summary>
	public sealed class ErrorViewerClassThemeStyleDefinitionLoader:IDefinitionLoader
	{
        /// <summary>
        /// Factory shared by every definition built in Accept. It supplies the collection's
        /// ContextResolver and is passed as the fourth argument to every SetResolvers call. It is a
        /// static field with an initializer, so one instance is made when the type is first used
        /// and is kept for the life of the application domain, across all calls and all loader
        /// instances.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new ErrorViewerClassThemeStylePropertyResolverFactory();
        /// <summary>
        /// Parent resolver passed as the third argument to every SetResolvers call in Accept. It is
        /// written with its full namespace and is typed as IParentResolver. Like m_factory it is
        /// static, so each definition from each call to Accept receives this same instance rather
        /// than a new one.
        /// </summary>
        private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

		/// <summary>
		/// Writes into the given collection and returns nothing. The argument must not be null: the
		/// first statement reads its ContextResolver setter, which throws NullReferenceException on
		/// null before any definition is built. No check for existing entries is made, so calling
		/// Accept twice on one collection calls Add a second time for every name, and the
		/// collection's own Add decides what happens then.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
            // Runs before any definition is added, and on each call asks the factory for a context
            // resolver again, replacing whatever ContextResolver the collection held before. The
            // factory is the same static instance that every definition below also receives.
            properties.ContextResolver = m_factory.GetContextResolver();

			// Reused by all 92 blocks. Each block assigns a new PropDefinition to this local, and
			// giving the local a new value does not change the object already passed to
			// properties.Add in the block before.
			PropDefinition definition;
			// Also reused: each block assigns a new empty List<Attribute> here, so no attribute
			// can carry over from one definition to the next.
			List<Attribute> attributes;
            // Every block follows one pattern: construct with a property name and a type name
            // given as a string rather than a Type, set the texts, converter, serialization
            // marker, category and any default, create the attribute list, add flags, wire
            // resolvers, set Attributes, then Add. Since the type is named by a string, a
            // misspelled type name is not caught at compile time.
            definition = new PropDefinition("ThemeStyleName", "System.String");
            definition.DisplayName = "Name";
            definition.Description = "Name";
            // Assembly-qualified name of the framework's System.ComponentModel.StringConverter,
            // stored as text. The exact same string is repeated in every string-typed block that
            // uses it, so a change to it must be made in each copy.
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Set as the string "true", not a bool. All blocks set it except
            // ThemeStyleExternalClass and the two class-reference definitions, which leave it
            // unset.
            definition.ShouldSerializeType = "true";
            // Category paths are written as verbatim strings so the leading backslash stays a
            // literal character; in a regular string, sequences such as \B or \E are not valid
            // escapes and would be rejected. The first five definitions sit under this base
            // category, and all later ones under the ErrorViewer category and its subpaths.
            definition.Category = @"\Base CSS Theme Style Properties";
            // A fresh list is made here in every block, and no block adds anything to it before
            // ToArray, so each definition's Attributes ends up as an array with zero elements.
            attributes = new List<Attribute>();
            // Arguments are the style key, the property name again, the shared parent resolver,
            // the shared factory and a flag. In every block the second argument repeats the name
            // given to the constructor, so renaming a property means changing both strings. The
            // last argument is false here and is true only for display, background_color,
            // border_style, border_width and color.
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
            // Assigned after SetResolvers in every block. The empty array from the list above is
            // what the definition carries.
            definition.Attributes = attributes.ToArray();
            // Add is called only once the definition is fully set up, so the collection never
            // receives a half-built entry. Definitions enter the collection in the order they
            // appear in this method.
            properties.Add(definition);
            definition = new PropDefinition("ThemeStyleDescription", "System.String");
            definition.DisplayName = "Description";
            definition.Description = "Description";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\Base CSS Theme Style Properties";
            attributes = new List<Attribute>();
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The first Boolean property. It pairs the System.Boolean type name with the framework
            // BooleanConverter, and its DefaultValue is the bool true. The defaults in this method
            // always match the declared type: a bool for the two Boolean properties and a string
            // for the string properties that set one.
            definition = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
            definition.DisplayName = "CanRename";
            definition.Description = "CanRename";
            definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\Base CSS Theme Style Properties";
            // Boxed bool default; the default for ThemeStyleExternalClass below is false, and
            // these two are the only bool defaults in the method.
            definition.DefaultValue = true;
            attributes = new List<Attribute>();
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The first definition given flags. Its default is an empty string, as is opacity's,
            // and apart from these two and the two Boolean properties no definition sets
            // DefaultValue at all.
            definition = new PropDefinition("ResponsiveRuleId", "System.String");
            definition.DisplayName = "ResponsiveRuleId";
            definition.Description = "ResponsiveRuleId";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\Base CSS Theme Style Properties";
            definition.DefaultValue = "";
            attributes = new List<Attribute>();
            // AddFlag takes a name and a value, both strings. Export is added with "true" on most
            // definitions, with "false" only on box_shadow and text_shadow, and not at all on
            // ThemeStyleName, ThemeStyleDescription, ThemeStyleCanRename, ThemeStyleExternalClass,
            // margin, padding, border_color, border_radius and font.
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Declared Boolean with a default of false. Unlike its neighbours it sets no
            // ShouldSerializeType, adds no flags, and is the last definition in the base category.
            definition = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
            definition.DisplayName = "External class";
            definition.Description = "External class";
            definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.Category = @"\Base CSS Theme Style Properties";
            definition.DefaultValue = false;
            attributes = new List<Attribute>();
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The type name here is an assembly-qualified string that gives a PublicKeyToken but
            // no Version or Culture, unlike the converter names. ConverterTypeName is set to an
            // empty string instead of a converter type, and ShouldSerializeType is left unset.
            // From here on every category starts with the ErrorViewer path.
            definition = new PropDefinition("ThemeErrorViewerErrorLineClassReference", "Jalnora.Elderen.Common.CustomTypes.ErrorViewerLineThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Error Line Class";
            definition.Description = "Error line class for Error Viewer Control";
            definition.ConverterTypeName = "";
            definition.Category = @"\ErrorViewer Theme Style Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("Export", "true");
            // A template with one {0} placeholder in .NET composite format style. Formatting it
            // with a selector such as .MyErrorStyle in the slot would give .MyErrorStyle >
            // .gx-error-message.
            definition.AddFlag("CssSelectorTemplate", "{0} > .gx-error-message");
            // DesignSystemName appears on five definitions: the two class references,
            // background_color, background_image and color. Its values here are hyphenated
            // strings, different from the property names passed to the constructor.
            definition.AddFlag("DesignSystemName", "gx-error-viewer-error-line-class");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "ThemeErrorViewerErrorLineClassReference", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Same shape as the error-line block above. It differs only in its name, its texts,
            // the class in its selector template and its DesignSystemName value.
            definition = new PropDefinition("ThemeErrorViewerInfoLineClassReference", "Jalnora.Elderen.Common.CustomTypes.ErrorViewerLineThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Info Line Class";
            definition.Description = "Info line class for Error Viewer Control";
            definition.ConverterTypeName = "";
            definition.Category = @"\ErrorViewer Theme Style Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("Export", "true");
            // Formatting this template with .MyInfoStyle in the {0} slot would give .MyInfoStyle >
            // .gx-warning-message.
            definition.AddFlag("CssSelectorTemplate", "{0} > .gx-warning-message");
            definition.AddFlag("DesignSystemName", "gx-error-viewer-info-line-class");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "ThemeErrorViewerInfoLineClassReference", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Opens the Background subcategory. Property names from here on are written with
            // underscores. The converter named here is the StandardValuesConverter from
            // Jalnora.Common.Properties, and unlike the class-reference type names this string
            // includes a Version.
            definition = new PropDefinition("background_attachment", "System.String");
            definition.DisplayName = "BackgroundAttachment";
            definition.Description = 
"If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
            // This same StandardValuesConverter string recurs throughout the method on string
            // properties that appear to be chosen from a fixed set, while free-text string
            // properties use StringConverter. Like the StringConverter name, each copy would need
            // changing separately.
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Background";
            attributes = new List<Attribute>();
            // SendToCss is added with either an empty value or "All". The choice is made per
            // block: most StandardValuesConverter properties use the empty value, while side,
            // offset, size and colour properties mostly use "All". A new property should copy the
            // block it most resembles.
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Background position keeps the plain StringConverter rather than the standard-values
            // one used by its two neighbours, so its value is typed in as free text.
            definition = new PropDefinition("background_position", "System.String");
            definition.DisplayName = "Background Position";
            definition.Description = "Background Position";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Background";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("background_repeat", "System.String");
            definition.DisplayName = "BackgroundRepeat";
            definition.Description = 
"If a background image is specified, the value of this property determines how/if the image is repeated.";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Background";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Declared as System.String, not a number. The description states a range of 0 to 1,
            // but nothing in this method checks values; any string is accepted at this level.
            definition = new PropDefinition("opacity", "System.String");
            definition.DisplayName = "Opacity";
            // The description is written as pieces joined with +, split in mid-word: "...applies
            // to th" followed by "e control as a whole..." joins into "applies to the control as a
            // whole". Edits must keep the pieces meeting at the right letters.
            definition.Description = 
"Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to th" +
"e control as a whole, including its contents. Valid values are between 0 and 1.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Background";
            definition.DefaultValue = "";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Start of the Box subcategory, which holds the most definitions. The four border
            // sides that follow share the same converter, the flags SendToCss "All" and Export
            // "true", and false as the last SetResolvers argument.
            definition = new PropDefinition("border_bottom", "System.String");
            definition.DisplayName = "Border Bottom";
            definition.Description = "Border Bottom";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_left", "System.String");
            definition.DisplayName = "Border Left";
            definition.Description = "Border Left";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_right", "System.String");
            definition.DisplayName = "Border Right";
            definition.Description = "Border Right";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_top", "System.String");
            definition.DisplayName = "Border Top";
            definition.Description = "Border Top";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // First of the four offset properties. Together with left, right and top further down,
            // they are not adjacent in this method, but all four use StringConverter with
            // SendToCss "All" and Export "true".
            definition = new PropDefinition("bottom", "System.String");
            definition.DisplayName = "Bottom";
            definition.Description = "Bottom";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // A standard-values property with SendToCss empty. The same box-sizing idea appears
            // again as _moz_box_sizing under Extensions, which is a separate definition with its
            // own name.
            definition = new PropDefinition("box_sizing", "System.String");
            definition.DisplayName = "BoxSizing";
            definition.Description = "BoxSizing";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // A composite property whose type is MultipleBoxShadowType, named by an
            // assembly-qualified string. As with the other composite types in this method,
            // ConverterTypeName is an empty string.
            definition = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Box Shadow";
            definition.Description = "Attaches one or more drop-shadows to the box";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            // SilentReset and NoParent together appear on box_shadow, margin, padding,
            // border_color and text_shadow, the composite properties that have separately defined
            // parts. Keep the pair on any new composite of that kind.
            definition.AddFlag("SilentReset", "");
            definition.AddFlag("NoParent", "");
            definition.AddFlag("SendToCss", "All");
            // SendDefaultToCss is added only here and on text_shadow, each time with "true".
            definition.AddFlag("SendDefaultToCss", "true");
            // Export is "false" only here and on text_shadow, while the parts of each shadow
            // defined just below carry Export "true".
            definition.AddFlag("Export", "false");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // First of six shadow parts (h_boxshadow, v_boxshadow, boxblur, boxspread,
            // boxshadow_color, boxshadow_inset). Each adds ForceParent and Export "true" and no
            // SendToCss. The order of the two AddFlag calls differs between these blocks; both
            // orders occur.
            definition = new PropDefinition("h_boxshadow", "System.String");
            definition.DisplayName = "Horizontal";
            definition.Description = 
"Required. The position of the horizontal shadow. Negative values are allowed";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("ForceParent", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The description says the value is required, but this definition sets no default and
            // the method enforces nothing; it only records the text.
            definition = new PropDefinition("v_boxshadow", "System.String");
            definition.DisplayName = "Vertical";
            definition.Description = 
"Required. The position of the vertical shadow. Negative values are allowed";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("ForceParent", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Display name "Blur" is shared with the text-shadow part named blur further down. The
            // property names boxblur and blur differ, and it is these names, not the display
            // names, that SetResolvers receives.
            definition = new PropDefinition("boxblur", "System.String");
            definition.DisplayName = "Blur";
            definition.Description = "The blur distance";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("Export", "true");
            definition.AddFlag("ForceParent", "");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Shadow spread, stored as free text with StringConverter, like the other length-like
            // parts.
            definition = new PropDefinition("boxspread", "System.String");
            definition.DisplayName = "Spread";
            definition.Description = "The size of the shadow";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("Export", "true");
            definition.AddFlag("ForceParent", "");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // ColorType2 is the colour type used for single colours throughout this method: here,
            // on shadow_color, background_color, the four border side colours and color. Each of
            // those sets ConverterTypeName to an empty string.
            definition = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Color";
            definition.Description = "The color of the shadow.";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("Export", "true");
            definition.AddFlag("ForceParent", "");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The only shadow part that uses StandardValuesConverter. The others use
            // StringConverter or the colour type.
            definition = new PropDefinition("boxshadow_inset", "System.String");
            definition.DisplayName = "Inset";
            definition.Description = 
"Changes the shadow from an outer shadow (outset) to an inner shadow";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("Export", "true");
            definition.AddFlag("ForceParent", "");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Clear and float use standard-values converters with SendToCss empty. Their
            // descriptions are display text only and have no effect on how values are checked
            // here.
            definition = new PropDefinition("clear", "System.String");
            definition.DisplayName = "Clear";
            definition.Description = 
"Specifies if an element allows floating elements on its sides.";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "clear", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // In these regular string literals \' is an escaped apostrophe, so the stored text
            // reads 'none', 'left' and 'right' with plain single quotes.
            definition = new PropDefinition("float", "System.String");
            definition.DisplayName = "Float";
            definition.Description = 
"With \'none\' value, the element will be displayed where it appears in the text. With a value of \'left\' (\'right\') the element will be moved to the le" +
"ft (right) and the text will wrap on the right (left) side of the element. With a value of \'left\' or \'right\', the element is treated as block-le" +
"vel.";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "float", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Another standard-values property with SendToCss empty and Export "true". Apart from
            // its name and texts it is identical to clear and float.
            definition = new PropDefinition("ime_mode", "System.String");
            definition.DisplayName = "ImeMode";
            definition.Description = "ImeMode";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Second offset property, with the same converter and flags as bottom.
            definition = new PropDefinition("left", "System.String");
            definition.DisplayName = "Left";
            definition.Description = "Left";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "left", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Composite margin of type MultipleMarginType. Its description contains \r\n, so the
            // text breaks into separate lines when shown. It adds only NoParent and SilentReset,
            // without Export or SendToCss, while its four sides below carry SendToCss "All" and
            // Export "true".
            definition = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Margin";
            definition.Description = 
"Sets the margin of an element. It is a shorthand property for setting \'margin-top\', \'margin-right\', \'margin-left\' and \'margin-bottom\' (you can exp" +
"and the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If th" +
"ere is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("NoParent", "");
            definition.AddFlag("SilentReset", "");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "margin", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The four margin sides are plain strings with StringConverter, so each side holds one
            // typed value rather than the combined composite.
            definition = new PropDefinition("margin_bottom", "System.String");
            definition.DisplayName = "Margin Bottom";
            definition.Description = "Margin Bottom";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("margin_left", "System.String");
            definition.DisplayName = "Margin Left";
            definition.Description = "Margin Left";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("margin_right", "System.String");
            definition.DisplayName = "Margin Right";
            definition.Description = "Margin Right";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("margin_top", "System.String");
            definition.DisplayName = "Margin Top";
            definition.Description = "Margin Top";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Overflow follows the standard-values pattern with SendToCss empty.
            definition = new PropDefinition("overflow", "System.String");
            definition.DisplayName = "Overflow";
            definition.Description = "Overflow";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Composite padding of type MultiplePaddingType, with the same flag pair as margin.
            // The AddFlag calls come in the other order here (SilentReset first), which is the
            // order box_shadow also uses.
            definition = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Padding";
            definition.Description = 
"Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting \'padding-top\'," +
" \'padding-right\', \'padding-left\' and \'padding-bottom\' (you can expand the property to set them individually).\r\nIf four length values are spec" +
"ified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three" +
", the missing values are taken from the opposite side.";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SilentReset", "");
            definition.AddFlag("NoParent", "");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "padding", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The four padding sides mirror the margin sides. Their display names have no space,
            // so they read PaddingBottom rather than Padding Bottom.
            definition = new PropDefinition("padding_bottom", "System.String");
            definition.DisplayName = "PaddingBottom";
            definition.Description = "PaddingBottom";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("padding_left", "System.String");
            definition.DisplayName = "PaddingLeft";
            definition.Description = "PaddingLeft";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("padding_right", "System.String");
            definition.DisplayName = "PaddingRight";
            definition.Description = "PaddingRight";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("padding_top", "System.String");
            definition.DisplayName = "PaddingTop";
            definition.Description = "PaddingTop";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // A standard-values property that uses SendToCss "All", as border_style also does; the
            // other standard-values properties in the Box subcategory use the empty value.
            definition = new PropDefinition("position", "System.String");
            definition.DisplayName = "Position";
            definition.Description = "Position";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "position", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("right", "System.String");
            definition.DisplayName = "Right";
            definition.Description = "Right";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "right", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("top", "System.String");
            definition.DisplayName = "Top";
            definition.Description = "Top";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "top", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Stored as a string with StringConverter, so a z-index is kept as text, not as an
            // integer.
            definition = new PropDefinition("z_index", "System.String");
            definition.DisplayName = "Z-Index";
            definition.Description = "Z-Index";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Last Box entry, a standard-values property with SendToCss empty.
            definition = new PropDefinition("visibility", "System.String");
            definition.DisplayName = "Visibility";
            definition.Description = "Visibility";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Box";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Opens the Classification subcategory.
            definition = new PropDefinition("display", "System.String");
            definition.DisplayName = "Display";
            definition.Description = 
"This property describes how/if an element is displayed on the canvas.";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Classification";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            // Display combines SendToCss with ForceParent. Every other definition that adds
            // ForceParent is a shadow part with no SendToCss.
            definition.AddFlag("ForceParent", "");
            // The first of five definitions that pass true as the last SetResolvers argument; the
            // others are background_color, border_style, border_width and color.
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "display", m_parentResolver, m_factory, true);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Typed as LocalizableImageReference, the same type as background_image, with an empty
            // ConverterTypeName. The description string ends with + "", which adds nothing to the
            // text.
            definition = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "ListStyleImage";
            definition.Description = 
"Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the \'ListStyleType\'." +
"";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Classification";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // List style position and type are both standard-values properties with SendToCss
            // empty.
            definition = new PropDefinition("list_style_position", "System.String");
            definition.DisplayName = "ListStylePosition";
            definition.Description = 
"Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Classification";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The description refers to ListStyleImage by its display name.
            definition = new PropDefinition("list_style_type", "System.String");
            definition.DisplayName = "ListStyleType";
            definition.Description = 
"Used to determine the appearance of the list-item marker if \'ListStyleImage\' is none or if the image pointed to by the URL cannot be displaye" +
"d.";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Classification";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The description's \' sequences become plain apostrophes, and the quote around PRE is
            // split across two joined literals, which still read 'PRE' once joined.
            definition = new PropDefinition("white_space", "System.String");
            definition.DisplayName = "WhiteSpace";
            definition.Description = 
"Declares how whitespace inside the element is handled: the \'normal\' way (where whitespace is collapsed), as \'pre\' (which behaves like the \'PRE" +
"\' element in HTML) or as \'nowrap\' (where wrapping is done only through BR elements).";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Classification";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The only definition in the Extensions subcategory. Its name begins with an
            // underscore, which marks it apart from box_sizing above.
            definition = new PropDefinition("_moz_box_sizing", "System.String");
            definition.DisplayName = "MozBoxSizing";
            definition.Description = "MozBoxSizing";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Extensions";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Opens the "Defaults for ErrorViewer Control Properties" subcategory. Its
            // DesignSystemName value is hyphenated ("background-color") while the constructor name
            // uses an underscore.
            definition = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Background Color";
            definition.Description = "Sets the background color of an element.";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.AddFlag("DesignSystemName", "background-color");
            // True as the last argument, like display, border_style, border_width and color.
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Same LocalizableImageReference type as list_style_image, but this one adds SendToCss
            // "All" and a DesignSystemName value.
            definition = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Background Image";
            definition.Description = 
"Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.AddFlag("DesignSystemName", "background-image");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Composite of type MultipleColorType for all four border colours at once. It has only
            // the SilentReset and NoParent flags; each of the four side colours below is its own
            // ColorType2 definition with SendToCss "All" and Export "true".
            definition = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "BorderColor";
            definition.Description = 
"Sets the color of the four borders.";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SilentReset", "");
            definition.AddFlag("NoParent", "");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // First of the four border side colours. The four differ only in name and display
            // text.
            definition = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Border Bottom Color";
            definition.Description = "Border Bottom Color";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Border Left Color";
            definition.Description = "Border Left Color";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Border Right Color";
            definition.Description = "Border Right Color";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Border Top Color";
            definition.Description = "Border Top Color";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // A standard-values string with SendToCss "All" and true as the last SetResolvers
            // argument.
            definition = new PropDefinition("border_style", "System.String");
            definition.DisplayName = "Border Style";
            definition.Description = 
"Sets the style of the four borders.";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Width of all four borders as one free-text string. This is one of the five
            // definitions with true as the last SetResolvers argument.
            definition = new PropDefinition("border_width", "System.String");
            definition.DisplayName = "Border Width";
            definition.Description = 
"Sets the width of the four borders.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Composite of type MultipleBRadiusType. Like font it adds no flags at all, while its
            // four corner parts below carry SendToCss "All" and Export "true".
            definition = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Border Radius";
            definition.Description = 
"Sets the radius of the borders\'s corners.";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // First of the four corner radii. All four reuse the composite's description text word
            // for word and differ only in name and display name.
            definition = new PropDefinition("border_top_left_radius", "System.String");
            definition.DisplayName = "Top Left Radius";
            definition.Description = 
"Sets the radius of the borders\'s corners.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_top_right_radius", "System.String");
            definition.DisplayName = "Top Right Radius";
            definition.Description = 
"Sets the radius of the borders\'s corners.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_bottom_right_radius", "System.String");
            definition.DisplayName = "Bottom Right Radius";
            definition.Description = 
"Sets the radius of the borders\'s corners.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("border_bottom_left_radius", "System.String");
            definition.DisplayName = "Bottom Left Radius";
            definition.Description = 
"Sets the radius of the borders\'s corners.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Composite font of type ThemeFontType with no flags. The font parts that follow are
            // separate string definitions, each with SendToCss empty and Export "true".
            definition = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Font";
            definition.Description = "Font";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "font", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The only definition that sets EditorTypeName. The editor is named by an
            // assembly-qualified string without Version, and the StringConverter is set alongside
            // it.
            definition = new PropDefinition("font_family", "System.String");
            definition.DisplayName = "FontFamily";
            definition.Description = "FontFamily";
            definition.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Font size is free text with StringConverter.
            definition = new PropDefinition("font_size", "System.String");
            definition.DisplayName = "FontSize";
            definition.Description = "FontSize";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            // DefaultLengthUnit appears only on this definition, with the value "px".
            definition.AddFlag("DefaultLengthUnit", "px");
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("font_style", "System.String");
            definition.DisplayName = "FontStyle";
            definition.Description = "FontStyle";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("font_variant", "System.String");
            definition.DisplayName = "FontVariant";
            definition.Description = "FontVariant";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("font_weight", "System.String");
            definition.DisplayName = "FontWeight";
            definition.Description = "FontWeight";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("text_decoration", "System.String");
            definition.DisplayName = "TextDecoration";
            definition.Description = "TextDecoration";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Display name "Forecolor" differs from the property name color. Unlike
            // background_color, it adds SendToCss with the empty value rather than "All".
            definition = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Forecolor";
            definition.Description = "Forecolor";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.AddFlag("DesignSystemName", "color");
            // True as the last argument; this is the last of the five definitions that pass true.
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "color", m_parentResolver, m_factory, true);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Height and the five size properties after it (max_height, min_height, width,
            // max_width, min_width) all use StringConverter with SendToCss "All" and Export
            // "true".
            definition = new PropDefinition("height", "System.String");
            definition.DisplayName = "Height";
            definition.Description = "Height";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "height", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The description lists the allowed forms of the value, but the value is stored as
            // free text and nothing here checks it.
            definition = new PropDefinition("max_height", "System.String");
            definition.DisplayName = "Max-Height";
            definition.Description = 
"Sets the maximum height of an element. Valid values: <length>, <percentage>, \'none\' or \'inherit\'.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("min_height", "System.String");
            definition.DisplayName = "Min-Height";
            definition.Description = 
"Sets the minimum height of an element. Valid values: <length>, <percentage> or \'inherit\'.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("width", "System.String");
            definition.DisplayName = "Width";
            definition.Description = "Width";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "width", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("max_width", "System.String");
            definition.DisplayName = "Max-Width";
            definition.Description = 
"Sets the maximum width of an element. Valid values: <length>, <percentage>, \'none\' or \'inherit\'.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("min_width", "System.String");
            definition.DisplayName = "Min-Width";
            definition.Description = 
"Sets the minimum width of an element. Valid values: <length>, <percentage> or \'inherit\'.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Defaults for ErrorViewer Control Properties";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The only definition in the Mouse and Keyboard subcategory.
            definition = new PropDefinition("cursor", "System.String");
            definition.DisplayName = "Cursor";
            definition.Description = "Cursor";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Mouse and Keyboard";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Opens the Text subcategory, which runs to the end of the shadow parts.
            definition = new PropDefinition("letter_spacing", "System.String");
            definition.DisplayName = "LetterSpacing";
            definition.Description = 
"Indicates an addition to the default space between characters. It may also be influenced by justification.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Text alignment uses the standard-values converter with SendToCss empty, as do
            // text_transform, vertical_align and text_overflow in this subcategory.
            definition = new PropDefinition("text_align", "System.String");
            definition.DisplayName = "TextAlign";
            definition.Description = 
"Describes how text is aligned within the element.";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("text_indent", "System.String");
            definition.DisplayName = "TextIndent";
            definition.Description = 
"Specifies the indentation that appears before the first formatted line.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("text_transform", "System.String");
            definition.DisplayName = "TextTransform";
            definition.Description = "TextTransform";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The description's pieces meet mid-word, "th" + "e other values", which joins to "the
            // other values".
            definition = new PropDefinition("vertical_align", "System.String");
            definition.DisplayName = "VerticalAlign";
            definition.Description = 
"Affects the vertical positioning of the element.\'Top\' and \'Bottom\' values are relative to the formatted line that the element is a part of, th" +
"e other values are relative to the parent element.";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("word_spacing", "System.String");
            definition.DisplayName = "WordSpacing";
            definition.Description = 
"Indicates an addition to the default space between words. It may also be influenced by justification.";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Text overflow, a standard-values string with SendToCss empty.
            definition = new PropDefinition("text_overflow", "System.String");
            definition.DisplayName = "Text Overflow";
            definition.Description = 
"Specifies what should happen when text overflows the containing element";
            definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Composite of type MultipleShadowType with the same five flags as box_shadow
            // (SilentReset, NoParent, SendToCss "All", Export "false", SendDefaultToCss "true"),
            // added here in a different order.
            definition = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Text Shadow";
            // The text "Omitted lengths are 0." is display text only; no length is filled in by
            // this method.
            definition.Description = 
"Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("SilentReset", "");
            definition.AddFlag("NoParent", "");
            definition.AddFlag("SendToCss", "All");
            definition.AddFlag("Export", "false");
            definition.AddFlag("SendDefaultToCss", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // First of four text-shadow parts (h_shadow, v_shadow, blur, shadow_color). Each adds
            // ForceParent and Export "true" and no SendToCss, matching the box-shadow parts above.
            definition = new PropDefinition("h_shadow", "System.String");
            definition.DisplayName = "Horizontal Shadow";
            definition.Description = 
"The position of the horizontal shadow. Negative values are allowed";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("ForceParent", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            definition = new PropDefinition("v_shadow", "System.String");
            definition.DisplayName = "Vertical Shadow";
            definition.Description = 
"The position of the vertical shadow. Negative values are allowed";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("ForceParent", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Shares the display name "Blur" and description with boxblur. The two definitions are
            // told apart only by their property names.
            definition = new PropDefinition("blur", "System.String");
            definition.DisplayName = "Blur";
            definition.Description = "The blur distance";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("ForceParent", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "blur", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // Shadow colour uses ColorType2 with an empty ConverterTypeName, like boxshadow_color.
            definition = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            definition.DisplayName = "Shadow Color";
            definition.Description = "The color of the shadow.";
            definition.ConverterTypeName = "";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Text";
            attributes = new List<Attribute>();
            definition.AddFlag("ForceParent", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            properties.Add(definition);
            // The only property name written in camel case, and the only entry in the Advanced
            // subcategory. It is a free-text string with StringConverter, SendToCss empty and
            // Export "true".
            definition = new PropDefinition("customCssProperties", "System.String");
            definition.DisplayName = "Custom Properties";
            definition.Description = "Custom Properties";
            definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            definition.ShouldSerializeType = "true";
            definition.Category = @"\ErrorViewer Theme Style Properties\Advanced";
            attributes = new List<Attribute>();
            definition.AddFlag("SendToCss", "");
            definition.AddFlag("Export", "true");
            definition.Resolvers.SetResolvers("ErrorViewerClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
            definition.Attributes = attributes.ToArray();
            // Last Add of the method. When Accept returns, the collection holds whatever it held
            // before plus these 92 definitions, in the order written above.
            properties.Add(definition);
		}
	}
}
