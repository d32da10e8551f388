/*
 * Builds the property schema for a call-target class theme style and hands it to the property
 * definition collection passed in. Accept first sets the collection's ContextResolver from the
 * shared resolver factory. It then creates one PropDefinition per property, in the order written,
 * filling in the type name, display text, converter, category, optional default and string flags.
 * Each definition's resolvers are wired through SetResolvers with the shared parent resolver and
 * factory before the definition is appended. The two static resolver objects are created once for
 * the type and shared by every definition and every call, and the loader keeps no per-instance
 * state, so each call repeats the whole build.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

#endregion

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// A stateless loader whose only member is Accept. All it holds are the two static resolver
	/// objects, so any two instances behave the same, and building more than one creates no extra
	/// resolvers.
	/// </summary>
	public sealed class CallTargetClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is first used, and shared by all instances and calls. The
		/// explicit cast to IResolverFactory_v2 runs in the static initializer. If the created
		/// factory did not implement that interface, the cast would throw during type
		/// initialization, and the first use of the class would fail with
		/// TypeInitializationException instead of a later call failing. The factory supplies both
		/// the collection's context resolver and the per-property resolvers.
		/// </summary>
		private static Jalnora.Common.Properties.IResolverFactory_v2 m_factory = (Jalnora.Common.Properties.IResolverFactory_v2) new CallTargetClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// The single parent resolver passed unchanged as the third argument of every SetResolvers
		/// call below. Because it is static, every definition from every call to Accept refers to
		/// this same object. Any state it keeps is therefore shared across all of them, and
		/// replacing it affects every property at once.
		/// </summary>
		private static IParentResolver m_parentResolver = (IParentResolver) new ThemeStyleParentResolver();
		
		#region IDefinitionLoader Members

		/// <summary>
		/// Fills the given collection with the full set of style properties. The first statement
		/// dereferences properties, so a null argument throws NullReferenceException before
		/// anything is added. Each call appends a fresh set of definitions. If the same collection
		/// is passed twice, whether the second set of identical names is accepted, replaced or
		/// rejected is decided by PropDefinitionCollection.Add, not here.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, and it overwrites whatever resolver the
			// collection held before. The factory is asked again on every call, so one loader used
			// on several collections gives each collection the factory's current context resolver.
			properties.ContextResolver = m_factory.GetContextResolver();
			
			// One local reused for every block. Reassigning it to a new PropDefinition does not
			// touch the object already added, because the collection keeps its own reference to
			// that earlier instance. A statement placed after the next constructor call therefore
			// changes the next definition, not the one before it.
			PropDefinition pdef;
			// Recreated at the start of each block, so attributes never carry over between
			// definitions. Anything added to the list between its creation and the ToArray call
			// ends up on that definition only. No block here adds an entry, so each definition's
			// Attributes is a zero-length array.
			List<Attribute> attributes;
                // Each block follows the same sequence: construct with the property name and a
                // type name string, set the display text, converter and category, optionally set a
                // default and flags, wire the resolvers, assign attributes, then add. Built-in
                // types are named by their short full name, such as System.String, while custom
                // types below use assembly-qualified strings.
                pdef = new PropDefinition("ThemeStyleName", "System.String");
                // DisplayName and Description are free text shown for the property. For this first
                // group, both repeat a short label instead of a sentence.
                pdef.DisplayName = @"Name";
                pdef.Description = @"Name";
                // The converter is given as an assembly-qualified string, so the compiler does not
                // check it. A misspelt type or assembly name compiles without error and only shows
                // up when something tries to load the converter by name.
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                // ShouldSerializeType holds the text "true", not a bool. Most definitions set it,
                // but ThemeStyleExternalClass and the two CallTarget class references leave it
                // unset. That difference is carried into the collection as it stands.
                pdef.ShouldSerializeType = "true";
                // A verbatim string keeps the backslashes literal. Written without @, "\B" or "\C"
                // would be an unrecognized escape sequence and the file would not compile. The
                // category is a path whose levels are separated by backslashes: this first group
                // shares one top-level category, and every definition after it sits under
                // \CallTarget with a sub-level such as Background, Box or Text.
                pdef.Category = @"\Base CSS Theme Style Properties";
                attributes = new List<Attribute>();
                // In every block, the first argument is the same "CallTargetClassThemeStyle" and
                // the second repeats the name given to the constructor. A new definition should
                // keep that pairing, or its resolvers are registered under a different name from
                // the definition itself. The parent resolver and factory are the shared static
                // objects.
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory);
                // Assigned after SetResolvers, from the list built a few lines earlier.
                pdef.Attributes = attributes.ToArray();
                // Add is always the final step of a block, after every property, flag and resolver
                // is set. The collection therefore receives each definition fully configured, in
                // the order the blocks appear in this method.
                properties.Add(pdef);
                // The description entry has the same shape as the name entry above: a string with
                // StringConverter, the same category and no default value or flags.
                pdef = new PropDefinition("ThemeStyleDescription", "System.String");
                pdef.DisplayName = @"Description";
                pdef.Description = @"Description";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\Base CSS Theme Style Properties";
                attributes = new List<Attribute>();
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A Boolean property, so it pairs the System.Boolean type name with
                // BooleanConverter instead of StringConverter. Its default is set below.
                pdef = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
                pdef.DisplayName = @"CanRename";
                pdef.Description = @"CanRename";
                pdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\Base CSS Theme Style Properties";
                // The literal true is a bool, the same type the constructor names. Only four
                // definitions here set DefaultValue at all: this one, ResponsiveRuleId,
                // ThemeStyleExternalClass and opacity. All the others leave it unset.
                pdef.DefaultValue = true;
                attributes = new List<Attribute>();
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The first definition carrying the Export flag. Elsewhere in this first group,
                // Export appears on no other definition; nearly every style property below it
                // carries Export.
                pdef = new PropDefinition("ResponsiveRuleId", "System.String");
                pdef.DisplayName = @"ResponsiveRuleId";
                pdef.Description = @"ResponsiveRuleId";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\Base CSS Theme Style Properties";
                // An explicit string default, matching the System.String type given to the
                // constructor.
                pdef.DefaultValue = "";
                attributes = new List<Attribute>();
                // AddFlag records a name and a string value on the definition. Export is "true" on
                // most definitions below, "false" only on box_shadow and text_shadow, and absent
                // on ThemeStyleName, ThemeStyleDescription, ThemeStyleCanRename,
                // ThemeStyleExternalClass, border_color, border_radius, margin, padding and font.
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Unlike its neighbours, this Boolean sets no ShouldSerializeType and carries no
                // flags. Its default is false, the opposite of ThemeStyleCanRename's true.
                pdef = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
                pdef.DisplayName = @"External class";
                pdef.Description = @"External class";
                pdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.Category = @"\Base CSS Theme Style Properties";
                pdef.DefaultValue = false;
                attributes = new List<Attribute>();
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The type is an assembly-qualified custom class-reference type rather than a
                // string. This definition and the collapsed one that follows are the only two
                // placed directly under \CallTarget and not in a sub-category.
                pdef = new PropDefinition("ThemeCallTargetHiddenClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Hidden Class";
                pdef.Description = @"Class to style the CallTarget when it is hidden";
                // An empty converter name, as every custom-typed definition in this method uses,
                // in place of the StringConverter or BooleanConverter strings used by the built-in
                // types.
                pdef.ConverterTypeName = "";
                pdef.Category = @"\CallTarget";
                attributes = new List<Attribute>();
                pdef.AddFlag("Export", "true");
                // The value uses .NET composite-format syntax, where {0} is the slot for the first
                // argument. For example, String.Format("{0}.off", "x") yields "x.off". The
                // collapsed-class definition below carries the same flag with ".collapsed" in
                // place of ".off", and that suffix is the only difference between their templates.
                pdef.AddFlag("CssSelectorTemplate", @"{0}.off");
                // ForceParent is added with an empty value here. The same flag also appears on
                // display and on every shadow component (h_boxshadow, v_boxshadow, boxblur,
                // boxspread, boxshadow_color, boxshadow_inset, h_shadow, v_shadow, blur and
                // shadow_color).
                pdef.AddFlag("ForceParent", "");
                // DesignSystemName is set on only five definitions: this one, the collapsed class,
                // background_color, background_image and color. Each gets its own distinct value.
                pdef.AddFlag("DesignSystemName", "gx-call-target-hidden-class");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "ThemeCallTargetHiddenClass", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Mirrors the hidden-class definition in type, empty converter, category and flag
                // names. It differs only in its name, display text, selector template suffix and
                // DesignSystemName value.
                pdef = new PropDefinition("ThemeCallTargetCollapsedClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Collapsed Class";
                pdef.Description = @"Class to style the CallTarget when it is collapsed";
                pdef.ConverterTypeName = "";
                pdef.Category = @"\CallTarget";
                attributes = new List<Attribute>();
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("CssSelectorTemplate", @"{0}.collapsed");
                pdef.AddFlag("ForceParent", "");
                pdef.AddFlag("DesignSystemName", "gx-call-target-collapsed-class");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "ThemeCallTargetCollapsedClass", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The Background sub-category starts here. This string uses
                // StandardValuesConverter in place of StringConverter. Like the other converters,
                // it is named by an assembly-qualified string, so the compiler does not check it.
                pdef = new PropDefinition("background_attachment", "System.String");
                pdef.DisplayName = @"BackgroundAttachment";
                pdef.Description = @"If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Background";
                attributes = new List<Attribute>();
                // SendToCss takes one of two values in this method: an empty string or "All". In
                // the Background group, attachment, position, repeat and opacity use the empty
                // value, while color and image use "All".
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "background_attachment", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Typed with the custom ColorType2 type, so it has an empty converter name. It
                // also carries a DesignSystemName, one of the five definitions that do.
                pdef = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Background Color";
                pdef.Description = @"Sets the background color of an element.";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Background";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("DesignSystemName", "background-color");
                // The trailing true selects the five-argument form of SetResolvers. Only five
                // definitions use it: background_color, border_style, border_width, display and
                // color. Every other call passes four arguments, so whatever that extra argument
                // changes applies to these five alone.
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Uses the custom LocalizableImageReference type. list_style_image later uses the
                // same type.
                pdef = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Background Image";
                // A regular, not verbatim, string, so \r\n becomes a real carriage return and line
                // feed and the text splits into two lines. Prefixing it with @ would instead keep
                // the four characters backslash, r, backslash, n in the text.
                pdef.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Background";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("DesignSystemName", "background-image");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "background_image", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A free-text string with StringConverter, unlike attachment and repeat on either
                // side of it, which use StandardValuesConverter.
                pdef = new PropDefinition("background_position", "System.String");
                pdef.DisplayName = @"Background Position";
                pdef.Description = @"Background Position";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Background";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "background_position", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same shape as background_attachment: a StandardValuesConverter string with an
                // empty SendToCss value and Export "true".
                pdef = new PropDefinition("background_repeat", "System.String");
                pdef.DisplayName = @"BackgroundRepeat";
                pdef.Description = @"If a background image is specified, the value of this property determines how/if the image is repeated.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Background";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "background_repeat", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The description states a range of 0 to 1, but the type is a plain string with
                // StringConverter, and nothing in this method checks the range. A value such as
                // "1.5" is stored as text, like any other. Its default is set below.
                pdef = new PropDefinition("opacity", "System.String");
                pdef.DisplayName = @"Opacity";
                pdef.Description = @"Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Background";
                pdef.DefaultValue = "";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "opacity", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The Box sub-category starts here and holds most of the remaining layout
                // properties. The per-side border strings each carry SendToCss "All" and Export
                // "true".
                pdef = new PropDefinition("border_bottom", "System.String");
                pdef.DisplayName = @"Border Bottom";
                pdef.Description = @"Border Bottom";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_bottom", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A composite type covering all four sides, with an empty converter name. It has
                // no SendToCss or Export; instead it carries SilentReset and NoParent. The four
                // per-side color definitions after it each carry SendToCss "All" and Export
                // "true".
                pdef = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"BorderColor";
                pdef.Description = @"Sets the color of the four borders.";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                // SilentReset and NoParent appear together on exactly five definitions:
                // border_color, box_shadow, margin, padding and text_shadow. Each of these is a
                // composite type followed by its component definitions. The order of the two
                // AddFlag calls varies between those blocks.
                pdef.AddFlag("SilentReset", "");
                pdef.AddFlag("NoParent", "");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_color", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The first of four per-side color definitions. bottom, left, right and top are
                // identical except for the name and display text, each using ColorType2 with
                // SendToCss "All" and Export "true".
                pdef = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Border Bottom Color";
                pdef.Description = @"Border Bottom Color";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same as border_bottom_color, for the left side.
                pdef = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Border Left Color";
                pdef.Description = @"Border Left Color";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_left_color", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same as border_bottom_color, for the right side.
                pdef = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Border Right Color";
                pdef.Description = @"Border Right Color";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_right_color", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same as border_bottom_color, for the top side. This closes the group of per-side
                // colors.
                pdef = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Border Top Color";
                pdef.Description = @"Border Top Color";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_top_color", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A per-side border string like border_bottom. The sides do not sit together:
                // bottom comes before the color group, and left and right come after it.
                pdef = new PropDefinition("border_left", "System.String");
                pdef.DisplayName = @"Border Left";
                pdef.Description = @"Border Left";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_left", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("border_right", "System.String");
                pdef.DisplayName = @"Border Right";
                pdef.Description = @"Border Right";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_right", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A StandardValuesConverter string that also uses the five-argument SetResolvers
                // form. It and position are the only StandardValuesConverter definitions whose
                // SendToCss value is "All" and not the empty string.
                pdef = new PropDefinition("border_style", "System.String");
                pdef.DisplayName = @"Border Style";
                pdef.Description = @"Sets the style of the four borders.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The last per-side border string, with the same flags as border_bottom,
                // border_left and border_right.
                pdef = new PropDefinition("border_top", "System.String");
                pdef.DisplayName = @"Border Top";
                pdef.Description = @"Border Top";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_top", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A free-text StringConverter string that still uses the five-argument
                // SetResolvers form, so that form is not tied to any one converter or type.
                pdef = new PropDefinition("border_width", "System.String");
                pdef.DisplayName = @"Border Width";
                pdef.Description = @"Sets the width of the four borders.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A composite corner-radius type with no flags at all, unlike the composites that
                // carry SilentReset and NoParent. The four corner strings after it each carry
                // SendToCss "All" and Export "true".
                pdef = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Border Radius";
                pdef.Description = @"Sets the radius of the borders's corners.";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_radius", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The four corner definitions share one description string and differ only in name
                // and display name.
                pdef = new PropDefinition("border_top_left_radius", "System.String");
                pdef.DisplayName = @"Top Left Radius";
                pdef.Description = @"Sets the radius of the borders's corners.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("border_top_right_radius", "System.String");
                pdef.DisplayName = @"Top Right Radius";
                pdef.Description = @"Sets the radius of the borders's corners.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("border_bottom_right_radius", "System.String");
                pdef.DisplayName = @"Bottom Right Radius";
                pdef.Description = @"Sets the radius of the borders's corners.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("border_bottom_left_radius", "System.String");
                pdef.DisplayName = @"Bottom Left Radius";
                pdef.Description = @"Sets the radius of the borders's corners.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The four offset strings, bottom, left, right and top, are not adjacent: bottom
                // is here, left follows ime_mode, and right and top follow position. All four have
                // the same flags.
                pdef = new PropDefinition("bottom", "System.String");
                pdef.DisplayName = @"Bottom";
                pdef.Description = @"Bottom";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "bottom", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The standard box_sizing property. Its counterpart _moz_box_sizing is defined
                // later, with the same converter and flags but under the Extensions category.
                pdef = new PropDefinition("box_sizing", "System.String");
                pdef.DisplayName = @"BoxSizing";
                pdef.Description = @"BoxSizing";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "box_sizing", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A composite shadow type. It and text_shadow are the only definitions with Export
                // "false", and the only ones with SendDefaultToCss. They also carry SilentReset,
                // NoParent and SendToCss "All".
                pdef = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Box Shadow";
                pdef.Description = @"Attaches one or more drop-shadows to the box";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SilentReset", "");
                pdef.AddFlag("NoParent", "");
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("SendDefaultToCss", "true");
                pdef.AddFlag("Export", "false");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "box_shadow", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The first of six box-shadow component definitions. Each carries ForceParent and
                // Export "true" but no SendToCss, the reverse of the per-side border and margin
                // parts, which carry SendToCss and no ForceParent.
                pdef = new PropDefinition("h_boxshadow", "System.String");
                pdef.DisplayName = @"Horizontal";
                pdef.Description = @"Required. The position of the horizontal shadow. Negative values are allowed";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                // ForceParent is added before Export here, while boxblur, boxspread,
                // boxshadow_color and boxshadow_inset add Export first. The flag order varies
                // across these blocks.
                pdef.AddFlag("ForceParent", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("v_boxshadow", "System.String");
                pdef.DisplayName = @"Vertical";
                pdef.Description = @"Required. The position of the vertical shadow. Negative values are allowed";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("ForceParent", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Its display name, "Blur", is also used by the text-shadow blur definition
                // further down. The two are told apart by their property names, boxblur and blur,
                // and by their categories, Box and Text.
                pdef = new PropDefinition("boxblur", "System.String");
                pdef.DisplayName = @"Blur";
                pdef.Description = @"The blur distance";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("ForceParent", "");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "boxblur", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("boxspread", "System.String");
                pdef.DisplayName = @"Spread";
                pdef.Description = @"The size of the shadow";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("ForceParent", "");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "boxspread", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The shadow color uses ColorType2 and an empty converter name, like the other
                // color definitions, but it carries the component flags and no SendToCss.
                pdef = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Color";
                pdef.Description = @"The color of the shadow.";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("ForceParent", "");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The only box-shadow component with StandardValuesConverter. The other five are
                // StringConverter strings or ColorType2.
                pdef = new PropDefinition("boxshadow_inset", "System.String");
                pdef.DisplayName = @"Inset";
                pdef.Description = @"Changes the shadow from an outer shadow (outset) to an inner shadow";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("ForceParent", "");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A StandardValuesConverter string with the empty SendToCss value, the common
                // pattern for the choice-style properties in this method.
                pdef = new PropDefinition("clear", "System.String");
                pdef.DisplayName = @"Clear";
                pdef.Description = @"Specifies if an element allows floating elements on its sides.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "clear", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // float is a C# keyword, but here it appears only inside string literals, so no @
                // escape is needed.
                pdef = new PropDefinition("float", "System.String");
                pdef.DisplayName = @"Float";
                pdef.Description = @"With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "float", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as clear and float.
                pdef = new PropDefinition("ime_mode", "System.String");
                pdef.DisplayName = @"ImeMode";
                pdef.Description = @"ImeMode";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "ime_mode", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("left", "System.String");
                pdef.DisplayName = @"Left";
                pdef.Description = @"Left";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "left", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A composite margin type with NoParent and SilentReset, added in the reverse
                // order from border_color. Like the other composites, it has no SendToCss or
                // Export, and its four per-side parts follow.
                pdef = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Margin";
                // A regular string with one \r\n pair, so the description holds two lines of text.
                pdef.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("NoParent", "");
                pdef.AddFlag("SilentReset", "");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "margin", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The first of four per-side margin strings. All four carry SendToCss "All" and
                // Export "true" and differ only in name and display text.
                pdef = new PropDefinition("margin_bottom", "System.String");
                pdef.DisplayName = @"Margin Bottom";
                pdef.Description = @"Margin Bottom";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "margin_bottom", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("margin_left", "System.String");
                pdef.DisplayName = @"Margin Left";
                pdef.Description = @"Margin Left";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "margin_left", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("margin_right", "System.String");
                pdef.DisplayName = @"Margin Right";
                pdef.Description = @"Margin Right";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "margin_right", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("margin_top", "System.String");
                pdef.DisplayName = @"Margin Top";
                pdef.Description = @"Margin Top";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "margin_top", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as clear and float.
                pdef = new PropDefinition("overflow", "System.String");
                pdef.DisplayName = @"Overflow";
                pdef.Description = @"Overflow";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "overflow", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The padding composite follows the same scheme as margin, with SilentReset and
                // NoParent in place of SendToCss and Export, followed by its four per-side parts.
                pdef = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Padding";
                // Two \r\n pairs in a regular string split this description into three lines: the
                // opening sentence, the shorthand explanation and the rule for how many values
                // apply to which sides.
                pdef.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SilentReset", "");
                pdef.AddFlag("NoParent", "");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "padding", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The first of four per-side padding strings, with the same flags as the margin
                // sides. Here the display names run the words together, with no space.
                pdef = new PropDefinition("padding_bottom", "System.String");
                pdef.DisplayName = @"PaddingBottom";
                pdef.Description = @"PaddingBottom";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "padding_bottom", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("padding_left", "System.String");
                pdef.DisplayName = @"PaddingLeft";
                pdef.Description = @"PaddingLeft";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "padding_left", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("padding_right", "System.String");
                pdef.DisplayName = @"PaddingRight";
                pdef.Description = @"PaddingRight";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "padding_right", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("padding_top", "System.String");
                pdef.DisplayName = @"PaddingTop";
                pdef.Description = @"PaddingTop";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "padding_top", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Uses StandardValuesConverter but sends "All" to SendToCss, a combination it
                // shares only with border_style.
                pdef = new PropDefinition("position", "System.String");
                pdef.DisplayName = @"Position";
                pdef.Description = @"Position";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "position", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("right", "System.String");
                pdef.DisplayName = @"Right";
                pdef.Description = @"Right";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "right", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("top", "System.String");
                pdef.DisplayName = @"Top";
                pdef.Description = @"Top";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "top", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Stored as a free-text string, so a numeric stacking value is kept as text and
                // not parsed here.
                pdef = new PropDefinition("z_index", "System.String");
                pdef.DisplayName = @"Z-Index";
                pdef.Description = @"Z-Index";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "z_index", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as clear and float.
                pdef = new PropDefinition("visibility", "System.String");
                pdef.DisplayName = @"Visibility";
                pdef.Description = @"Visibility";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "visibility", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The sizing strings, height, max_height, min_height, width, max_width and
                // min_width, all use StringConverter with SendToCss "All" and Export "true".
                pdef = new PropDefinition("height", "System.String");
                pdef.DisplayName = @"Height";
                pdef.Description = @"Height";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "height", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The valid values listed in the description are not enforced here. Any text is
                // stored as entered.
                pdef = new PropDefinition("max_height", "System.String");
                pdef.DisplayName = @"Max-Height";
                pdef.Description = @"Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "max_height", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("min_height", "System.String");
                pdef.DisplayName = @"Min-Height";
                pdef.Description = @"Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "min_height", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same pattern as height, for the horizontal dimension.
                pdef = new PropDefinition("width", "System.String");
                pdef.DisplayName = @"Width";
                pdef.Description = @"Width";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "width", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("max_width", "System.String");
                pdef.DisplayName = @"Max-Width";
                pdef.Description = @"Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "max_width", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("min_width", "System.String");
                pdef.DisplayName = @"Min-Width";
                pdef.Description = @"Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Box";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "min_width", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Starts the Classification sub-category. display is the only definition that
                // carries SendToCss together with ForceParent, and it also uses the five-argument
                // SetResolvers form.
                pdef = new PropDefinition("display", "System.String");
                pdef.DisplayName = @"Display";
                pdef.Description = @"This property describes how/if an element is displayed on the canvas.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Classification";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("ForceParent", "");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "display", m_parentResolver, m_factory, true);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Uses the same LocalizableImageReference type as background_image, but its
                // SendToCss value is empty, whereas background_image's is "All".
                pdef = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"ListStyleImage";
                pdef.Description = @"Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Classification";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "list_style_image", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("list_style_position", "System.String");
                pdef.DisplayName = @"ListStylePosition";
                pdef.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Classification";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "list_style_position", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as list_style_position, and placed in the same
                // Classification sub-category.
                pdef = new PropDefinition("list_style_type", "System.String");
                pdef.DisplayName = @"ListStyleType";
                pdef.Description = @"Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Classification";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "list_style_type", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The last entry in the Classification sub-category.
                pdef = new PropDefinition("white_space", "System.String");
                pdef.DisplayName = @"WhiteSpace";
                pdef.Description = @"Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Classification";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "white_space", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The only definition in the Extensions sub-category. The name starts with an
                // underscore, unlike every other snake_case name here.
                pdef = new PropDefinition("_moz_box_sizing", "System.String");
                pdef.DisplayName = @"MozBoxSizing";
                pdef.Description = @"MozBoxSizing";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Extensions";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The only definition in the "Mouse and Keyboard" sub-category. Category path
                // levels may contain spaces, because only the backslash separates them.
                pdef = new PropDefinition("cursor", "System.String");
                pdef.DisplayName = @"Cursor";
                pdef.Description = @"Cursor";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Mouse and Keyboard";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "cursor", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Starts the Text sub-category with a composite font type. Like border_radius, it
                // carries no flags. The individual font parts follow it.
                pdef = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Font";
                pdef.Description = @"Font";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "font", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("font_family", "System.String");
                pdef.DisplayName = @"FontFamily";
                pdef.Description = @"FontFamily";
                // The only definition that sets EditorTypeName. The editor is named by an
                // assembly-qualified string, so this loader needs no compile-time reference to the
                // assembly that holds it.
                pdef.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "font_family", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("font_size", "System.String");
                pdef.DisplayName = @"FontSize";
                pdef.Description = @"FontSize";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                // DefaultLengthUnit appears only here, with the value "px". No other length
                // property in this method carries it.
                pdef.AddFlag("DefaultLengthUnit", "px");
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "font_size", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("font_style", "System.String");
                pdef.DisplayName = @"FontStyle";
                pdef.Description = @"FontStyle";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "font_style", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("font_variant", "System.String");
                pdef.DisplayName = @"FontVariant";
                pdef.Description = @"FontVariant";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "font_variant", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("font_weight", "System.String");
                pdef.DisplayName = @"FontWeight";
                pdef.Description = @"FontWeight";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "font_weight", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as font_style and font_variant.
                pdef = new PropDefinition("text_decoration", "System.String");
                pdef.DisplayName = @"TextDecoration";
                pdef.Description = @"TextDecoration";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "text_decoration", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The text color's display name is "Forecolor", which differs from its property
                // name. It is one of the five definitions with DesignSystemName and one of the
                // five using the five-argument SetResolvers form.
                pdef = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Forecolor";
                pdef.Description = @"Forecolor";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.AddFlag("DesignSystemName", "color");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "color", m_parentResolver, m_factory, true);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // letter_spacing and word_spacing share the same StringConverter, empty SendToCss
                // value and Export "true".
                pdef = new PropDefinition("letter_spacing", "System.String");
                pdef.DisplayName = @"LetterSpacing";
                pdef.Description = @"Indicates an addition to the default space between characters. It may also be influenced by justification.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "letter_spacing", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as the other choice-style text properties.
                pdef = new PropDefinition("text_align", "System.String");
                pdef.DisplayName = @"TextAlign";
                pdef.Description = @"Describes how text is aligned within the element.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "text_align", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A free-text string like letter_spacing.
                pdef = new PropDefinition("text_indent", "System.String");
                pdef.DisplayName = @"TextIndent";
                pdef.Description = @"Specifies the indentation that appears before the first formatted line.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "text_indent", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as text_align.
                pdef = new PropDefinition("text_transform", "System.String");
                pdef.DisplayName = @"TextTransform";
                pdef.Description = @"TextTransform";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "text_transform", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as text_align.
                pdef = new PropDefinition("vertical_align", "System.String");
                pdef.DisplayName = @"VerticalAlign";
                pdef.Description = @"Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "vertical_align", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The word-level counterpart of letter_spacing, set up identically apart from name
                // and text.
                pdef = new PropDefinition("word_spacing", "System.String");
                pdef.DisplayName = @"WordSpacing";
                pdef.Description = @"Indicates an addition to the default space between words. It may also be influenced by justification.";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "word_spacing", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Same converter and flags as text_align.
                pdef = new PropDefinition("text_overflow", "System.String");
                pdef.DisplayName = @"Text Overflow";
                pdef.Description = @"Specifies what should happen when text overflows the containing element";
                pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "text_overflow", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // A composite text-shadow type with the same flag set as box_shadow. Here Export
                // "false" is added before SendDefaultToCss, while box_shadow adds them in the
                // opposite order.
                pdef = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Text Shadow";
                pdef.Description = @"Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("SilentReset", "");
                pdef.AddFlag("NoParent", "");
                pdef.AddFlag("SendToCss", "All");
                pdef.AddFlag("Export", "false");
                pdef.AddFlag("SendDefaultToCss", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "text_shadow", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The first of four text-shadow component definitions. Like the box-shadow parts,
                // each carries ForceParent and Export "true" without SendToCss.
                pdef = new PropDefinition("h_shadow", "System.String");
                pdef.DisplayName = @"Horizontal Shadow";
                pdef.Description = @"The position of the horizontal shadow. Negative values are allowed";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("ForceParent", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "h_shadow", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                pdef = new PropDefinition("v_shadow", "System.String");
                pdef.DisplayName = @"Vertical Shadow";
                pdef.Description = @"The position of the vertical shadow. Negative values are allowed";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("ForceParent", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "v_shadow", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // Shares the display name "Blur" with boxblur. The property name and the Text
                // category tell them apart.
                pdef = new PropDefinition("blur", "System.String");
                pdef.DisplayName = @"Blur";
                pdef.Description = @"The blur distance";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("ForceParent", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "blur", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The text-shadow color, set up like boxshadow_color: ColorType2, an empty
                // converter name and the component flags.
                pdef = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                pdef.DisplayName = @"Shadow Color";
                pdef.Description = @"The color of the shadow.";
                pdef.ConverterTypeName = "";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Text";
                attributes = new List<Attribute>();
                pdef.AddFlag("ForceParent", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "shadow_color", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                properties.Add(pdef);
                // The last definition, and the only one in the Advanced sub-category. Its name is
                // camelCase, while the style properties above use snake_case names. It is a plain
                // string with the empty SendToCss value and Export "true".
                pdef = new PropDefinition("customCssProperties", "System.String");
                pdef.DisplayName = @"Custom Properties";
                pdef.Description = @"Custom Properties";
                pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                pdef.ShouldSerializeType = "true";
                pdef.Category = @"\CallTarget\Advanced";
                attributes = new List<Attribute>();
                pdef.AddFlag("SendToCss", "");
                pdef.AddFlag("Export", "true");
                pdef.Resolvers.SetResolvers("CallTargetClassThemeStyle", "customCssProperties", m_parentResolver, m_factory);
                pdef.Attributes = attributes.ToArray();
                // After this final Add, the method returns. The collection now holds every
                // definition in the order the blocks were written, plus the context resolver set
                // at the start.
                properties.Add(pdef);
		}

		#endregion
	}
}
