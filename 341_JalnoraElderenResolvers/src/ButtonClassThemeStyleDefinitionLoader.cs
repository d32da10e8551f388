/*
 * Builds the whole set of property definitions for a button class theme style and appends them to
 * the PropDefinitionCollection passed to Accept. Accept first gives the collection a context
 * resolver from a factory held in a static field. It then repeats one fixed pattern per property:
 * create a PropDefinition from a name and a type-name string, tag it with string flags, register
 * resolvers, assign an attributes array and add it. Every definition receives the same style key
 * "ButtonClassThemeStyle" and the same two static objects, the parent resolver and the factory, so
 * all definitions built by any instance share them. The order of the Add calls is the order in
 * which definitions enter the collection.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The class has no instance fields, and the two static fields below are its only state. Every
	/// instance therefore passes the very same factory and parent resolver into the definitions it
	/// builds, and creating more loaders creates no more resolver objects.
	/// </summary>
	public sealed class ButtonClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
	    /// <summary>
	    /// Created once, when the type is first initialized, and shared by every instance. Accept
	    /// uses it twice over: to obtain the collection's context resolver, and as the factory
	    /// argument of every SetResolvers call. Replacing this object changes both uses at once.
	    /// </summary>
	    private static IResolverFactory_v2 m_factory = new ButtonClassThemeStylePropertyResolverFactory();
	    /// <summary>
	    /// Passed unchanged to every SetResolvers call in Accept. Definitions created by separate
	    /// calls, or by separate loader instances, all hold this same parent resolver object.
	    /// </summary>
	    private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
	    
		/// <summary>
		/// Called with the collection to fill. Its first statement dereferences the argument, so a
		/// null collection throws NullReferenceException before any definition is built. Each call
		/// appends the full set again and makes no check for names already present, so what a
		/// repeated call leaves behind depends on PropDefinitionCollection.Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// This runs before the first Add, so the collection already holds the factory's
			// context resolver when any definition is added. Moving this line below the blocks
			// would change that order.
			properties.ContextResolver = m_factory.GetContextResolver();

			// One variable serves every block, and each block reassigns it before configuring the
			// new definition. Each block must end with Add before the next assignment, or a
			// configured definition would be replaced without ever reaching the collection. Keep
			// that create, configure, add order when inserting a block.
			PropDefinition prop;
			// Each block replaces this with a new empty list, and no block adds to it. ToArray
			// therefore yields a zero-length array every time, never null. An attribute for one
			// definition would have to be added between that block's new list and its ToArray
			// call.
			List<Attribute> attributes = new List<Attribute>();
			
			// First of five definitions under the \Base CSS Theme Style Properties category. The
			// type is given as a type-name string, and ConverterTypeName holds the
			// assembly-qualified name of the framework StringConverter. Category is a verbatim
			// string, so its leading backslash stays literal; nested categories elsewhere in this
			// method extend the path with further backslashes. This definition adds no flags.
			prop = new PropDefinition("ThemeStyleName", "System.String") { DisplayName="Name", Description="Name", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Base CSS Theme Style Properties" };
			attributes = new List<Attribute>();
			// Every SetResolvers call in this method has the same shape: the shared style key, the
			// definition's own name repeated, the shared parent resolver, the shared factory, and
			// a bool. That bool is false here and everywhere except six definitions: display,
			// background_color, border_style, border_width, color and ButtonBorderStyle.
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			// Add is always the last step of a block, after flags, resolvers and attributes are
			// set, so each definition enters the collection already configured.
			properties.Add(prop);
			
			// Same shape as the name definition: a string type, StringConverter,
			// ShouldSerializeType, and no flags or DefaultValue.
			prop = new PropDefinition("ThemeStyleDescription", "System.String") { DisplayName="Description", Description="Description", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Base CSS Theme Style Properties" };
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// For a System.Boolean definition the converter named is the framework
			// BooleanConverter. DefaultValue is the bool true, whereas ShouldSerializeType is
			// always passed as the string "true" throughout this method.
			prop = new PropDefinition("ThemeStyleCanRename", "System.Boolean") { DisplayName="CanRename", Description="CanRename", ConverterTypeName=@"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Base CSS Theme Style Properties", DefaultValue=true };
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// DefaultValue here is an empty string rather than absent. This is the only one of the
			// five base definitions to get a flag, namely Export. As with every AddFlag call in
			// this file, both the key and the value are strings.
			prop = new PropDefinition("ResponsiveRuleId", "System.String") { DisplayName="ResponsiveRuleId", Description="ResponsiveRuleId", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Base CSS Theme Style Properties", DefaultValue="" };
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The last base definition, with DefaultValue false. Unlike the other four base
			// definitions it sets no ShouldSerializeType, and it adds no flags.
			prop = new PropDefinition("ThemeStyleExternalClass", "System.Boolean") { DisplayName="External class", Description="External class", ConverterTypeName=@"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", Category=@"\Base CSS Theme Style Properties", DefaultValue=false };
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First of four state-class references in \Button Theme Style Properties. Their type
			// is ButtonThemeClassReference, named by an assembly-qualified string.
			// ConverterTypeName is set to an empty string, as for every custom-typed definition
			// below. None of the four sets ShouldSerializeType.
			prop = new PropDefinition("ThemeButtonHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Hovered Class", Description="Class to be used when the Button is hovered", ConverterTypeName=@"", Category=@"\Button Theme Style Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			// The {0} placeholder is .NET composite format syntax. Substituting .Btn for {0} gives
			// .Btn:hover, which is the CSS pseudo-class that matches while the pointer is over the
			// element.
			prop.AddFlag("CssSelectorTemplate", "{0}:hover");
			// The flag is added with an empty value, so only the key carries information in this
			// code. The same ForceParent pair appears on all four state references, on display,
			// and on every shadow component definition.
			prop.AddFlag("ForceParent", "");
			// Each of the four state references carries a different DesignSystemName value. The
			// only other definitions given this key are background_color, background_image and
			// color.
			prop.AddFlag("DesignSystemName", "gx-button-hovered-class");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ThemeButtonHoveredClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Mirrors the hovered block flag for flag. Only the name, the description, the
			// selector template and the DesignSystemName differ.
			prop = new PropDefinition("ThemeButtonFocusedClassReference", "Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Focused Class", Description="Class to be used when a Button gets the focus.", ConverterTypeName=@"", Category=@"\Button Theme Style Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			// With .Btn for {0}, this yields .Btn:focus. That CSS pseudo-class matches while the
			// element has focus.
			prop.AddFlag("CssSelectorTemplate", "{0}:focus");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-button-focused-class");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ThemeButtonFocusedClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Third state reference. Its description ties it to the pressed state of the button.
			prop = new PropDefinition("ThemeButtonHighlightedClassReference", "Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Highlighted Class", Description="Class to be used when a Button is in an active state (it\'s being pressed).", ConverterTypeName=@"", Category=@"\Button Theme Style Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			// With .Btn for {0}, this yields .Btn:active. That CSS pseudo-class matches while the
			// element is being activated, for example held down by a mouse button.
			prop.AddFlag("CssSelectorTemplate", "{0}:active");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-button-highlighted-class");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ThemeButtonHighlightedClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Fourth and last state reference, with the same four flags as the other three.
			prop = new PropDefinition("ThemeButtonDisabledClassReference", "Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Disabled Class", Description="Class to be used when a Button is disabled.", ConverterTypeName=@"", Category=@"\Button Theme Style Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			// Unlike the other three templates, this one is an attribute selector rather than a
			// pseudo-class. With .Btn for {0}, the result .Btn[disabled] matches only elements
			// that carry a disabled attribute.
			prop.AddFlag("CssSelectorTemplate", "{0}[disabled]");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-button-disabled-class");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ThemeButtonDisabledClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First definition in the Background subcategory. Its converter is
			// StandardValuesConverter from the common properties assembly rather than the
			// framework StringConverter. Across this method, string-typed definitions name one of
			// those two converters, and only this type-name string differs between the two cases.
			prop = new PropDefinition("background_attachment", "System.String") { DisplayName="BackgroundAttachment", Description="If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Background"};
			attributes = new List<Attribute>();
			// SendToCss takes several values in this method: empty (as here), All, and the
			// specific words no, left, right and background on the button border-style
			// definitions. The empty value is used mostly with StandardValuesConverter definitions
			// and with text and font properties.
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// This one is free-form text with StringConverter, unlike its Background neighbours
			// attachment and repeat. Its DisplayName has a space where theirs do not.
			prop = new PropDefinition("background_position", "System.String") { DisplayName="Background Position", Description="Background Position", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Background" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same flags and converter as background_attachment. Only the name, display text and
			// description differ.
			prop = new PropDefinition("background_repeat", "System.String") { DisplayName="BackgroundRepeat", Description="If a background image is specified, the value of this property determines how/if the image is repeated.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Background"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The last Background definition, with DefaultValue set to an empty string. The
			// description gives a range of 0 to 1, but the type is System.String with
			// StringConverter. Values such as 0.5 or 2 are therefore both plain text at this
			// level, and nothing in this block compares them to the range.
			prop = new PropDefinition("opacity", "System.String") { DisplayName="Opacity", Description="Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Background", DefaultValue="" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First of the Box subcategory, which holds most of the layout definitions. SendToCss
			// is All here. The same value is used for the four border sides, the four offsets, the
			// margin and padding sides, position and z_index.
			prop = new PropDefinition("border_bottom", "System.String") { DisplayName="Border Bottom", Description="Border Bottom", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same pattern as border_bottom. The four border-side definitions differ only in name
			// and display text.
			prop = new PropDefinition("border_left", "System.String") { DisplayName="Border Left", Description="Border Left", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same pattern as border_bottom. The four side blocks are ordered bottom, left, right,
			// top, which is alphabetical order rather than the usual CSS order of top, right,
			// bottom, left.
			prop = new PropDefinition("border_right", "System.String") { DisplayName="Border Right", Description="Border Right", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Last of the four border sides. Like the others it is a plain string with
			// StringConverter, so the whole shorthand value is kept as one piece of text.
			prop = new PropDefinition("border_top", "System.String") { DisplayName="Border Top", Description="Border Top", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First of the four offsets; left, right and top come later in this subcategory. All
			// four share the flags SendToCss All and Export.
			prop = new PropDefinition("bottom", "System.String") { DisplayName="Bottom", Description="Bottom", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Uses StandardValuesConverter with SendToCss empty. The StandardValuesConverter
			// definitions in Box follow this pattern, except position, which sends All.
			prop = new PropDefinition("box_sizing", "System.String") { DisplayName="BoxSizing", Description="BoxSizing", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Aggregate definition of type MultipleBoxShadowType, placed before its six part
			// definitions h_boxshadow through boxshadow_inset. It carries SilentReset and
			// NoParent. It and text_shadow are the only definitions whose Export flag is "false"
			// and that add SendDefaultToCss.
			prop = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Box Shadow", Description="Attaches one or more drop-shadows to the box", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			// SendToCss All is set on the aggregate. None of its six part definitions below gets a
			// SendToCss flag at all.
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("SendDefaultToCss", "true");
			// Export is set explicitly to "false" here, rather than left out as it is for margin,
			// padding and border_color.
			prop.AddFlag("Export", "false");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The first box-shadow part. Each of the six parts carries ForceParent and Export but
			// no SendToCss. Per the description, negative offsets such as -3px are allowed, and
			// nothing in this block restricts the sign.
			prop = new PropDefinition("h_boxshadow", "System.String") { DisplayName="Horizontal", Description="Required. The position of the horizontal shadow. Negative values are allowed", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The vertical counterpart of h_boxshadow, with identical flags in the same order.
			prop = new PropDefinition("v_boxshadow", "System.String") { DisplayName="Vertical", Description="Required. The position of the vertical shadow. Negative values are allowed", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// DisplayName "Blur" is also used by the text-shadow blur definition in the Text
			// subcategory. Only the internal names, boxblur and blur, tell them apart. This block
			// adds Export before ForceParent, the reverse of the two offset blocks.
			prop = new PropDefinition("boxblur", "System.String") { DisplayName="Blur", Description="The blur distance", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same flags as boxblur. It is the only box-shadow part without a text-shadow
			// counterpart, apart from boxshadow_inset.
			prop = new PropDefinition("boxspread", "System.String") { DisplayName="Spread", Description="The size of the shadow", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The color part uses the custom ColorType2 type with an empty converter name, like
			// the other color definitions in this method.
			prop = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Color", Description="The color of the shadow.", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The last box-shadow part, and the only one that names StandardValuesConverter
			// instead of StringConverter or a custom type.
			prop = new PropDefinition("boxshadow_inset", "System.String") { DisplayName="Inset", Description="Changes the shadow from an outer shadow (outset) to an inner shadow", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box"};
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Keyword-style definition with StandardValuesConverter, SendToCss empty and Export
			// "true".
			prop = new PropDefinition("clear", "System.String") { DisplayName="Clear", Description="Specifies if an element allows floating elements on its sides.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same flags and converter as clear. The description's quoted words are written with
			// \' escapes in a regular string literal, so they become plain apostrophes.
			prop = new PropDefinition("float", "System.String") { DisplayName="Float", Description="With \'none\' value, the element will be displayed where it appears in the text. With a value of \'left\' (\'right\') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of \'left\' or \'right\', the element is treated as block-level.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "float", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same pattern as clear and float. Its description simply repeats the DisplayName.
			prop = new PropDefinition("ime_mode", "System.String") { DisplayName="ImeMode", Description="ImeMode", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Second offset definition, sharing SendToCss All and Export with bottom, right and
			// top.
			prop = new PropDefinition("left", "System.String") { DisplayName="Left", Description="Left", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "left", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Shorthand of type MultipleMarginType, followed by margin_bottom, margin_left,
			// margin_right and margin_top. It carries NoParent and SilentReset but neither
			// SendToCss nor Export, both of which the side definitions have. Per its description,
			// two values such as 1px 2px give 1px to top and bottom and 2px to right and left. The
			// \r\n in the description is a real line break.
			prop = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Margin", Description="Sets the margin of an element. It is a shorthand property for setting \'margin-top\', \'margin-right\', \'margin-left\' and \'margin-bottom\' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SilentReset", "");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First of the four margin sides, each a string with StringConverter and the flags
			// SendToCss All and Export. The sides follow the same alphabetical order as the border
			// sides.
			prop = new PropDefinition("margin_bottom", "System.String") { DisplayName="Margin Bottom", Description="Margin Bottom", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as margin_bottom apart from the name and display text.
			prop = new PropDefinition("margin_left", "System.String") { DisplayName="Margin Left", Description="Margin Left", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as margin_bottom apart from the name and display text.
			prop = new PropDefinition("margin_right", "System.String") { DisplayName="Margin Right", Description="Margin Right", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Last margin side. The padding sides below repeat this pattern.
			prop = new PropDefinition("margin_top", "System.String") { DisplayName="Margin Top", Description="Margin Top", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// StandardValuesConverter with SendToCss empty, like the other keyword definitions in
			// Box except position.
			prop = new PropDefinition("overflow", "System.String") { DisplayName="Overflow", Description="Overflow", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Shorthand of type MultiplePaddingType with SilentReset and NoParent, followed by its
			// four side definitions. Its description repeats the margin rule, so one value such as
			// 4px applies to every side.
			prop = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Padding", Description="Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting \'padding-top\', \'padding-right\', \'padding-left\' and \'padding-bottom\' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First padding side. Its DisplayName has no space ("PaddingBottom"), whereas the
			// margin sides use "Margin Bottom"; only the displayed text differs.
			prop = new PropDefinition("padding_bottom", "System.String") { DisplayName="PaddingBottom", Description="PaddingBottom", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as padding_bottom apart from the name and display text.
			prop = new PropDefinition("padding_left", "System.String") { DisplayName="PaddingLeft", Description="PaddingLeft", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as padding_bottom apart from the name and display text.
			prop = new PropDefinition("padding_right", "System.String") { DisplayName="PaddingRight", Description="PaddingRight", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Last padding side, with the same SendToCss All and Export flags.
			prop = new PropDefinition("padding_top", "System.String") { DisplayName="PaddingTop", Description="PaddingTop", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The one Box definition that combines StandardValuesConverter with SendToCss All. The
			// other keyword definitions in this subcategory send an empty SendToCss value.
			prop = new PropDefinition("position", "System.String") { DisplayName="Position", Description="Position", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "position", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Third offset, with the same flags as left and bottom.
			prop = new PropDefinition("right", "System.String") { DisplayName="Right", Description="Right", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "right", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Last of the four offsets.
			prop = new PropDefinition("top", "System.String") { DisplayName="Top", Description="Top", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "top", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// A string with StringConverter, so a value such as 10 is held as text. No integer
			// check is made in this definition.
			prop = new PropDefinition("z_index", "System.String") { DisplayName="Z-Index", Description="Z-Index", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The last Box definition. It is keyword-style with StandardValuesConverter and
			// SendToCss empty.
			prop = new PropDefinition("visibility", "System.String") { DisplayName="Visibility", Description="Visibility", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Box"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First of the Classification subcategory. It is the only definition that combines
			// SendToCss, Export and ForceParent, and the first in order whose SetResolvers call
			// passes true.
			prop = new PropDefinition("display", "System.String") { DisplayName="Display", Description="This property describes how/if an element is displayed on the canvas.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Classification"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			// True here, unlike the false passed for the list and white-space definitions that
			// follow.
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "display", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Uses the custom LocalizableImageReference type with an empty converter name. The
			// same type is used for background_image and the three button image definitions.
			prop = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="ListStyleImage", Description="Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the \'ListStyleType\'.", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Classification" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Keyword definition with StandardValuesConverter and SendToCss empty. The \r\n inside
			// its description is a line break in the text.
			prop = new PropDefinition("list_style_position", "System.String") { DisplayName="ListStylePosition", Description="Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Classification"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same flags and converter as list_style_position.
			prop = new PropDefinition("list_style_type", "System.String") { DisplayName="ListStyleType", Description="Used to determine the appearance of the list-item marker if \'ListStyleImage\' is none or if the image pointed to by the URL cannot be displayed.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Classification"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Last Classification definition. Its description's quoted terms use \' escapes, which
			// read as plain apostrophes at run time.
			prop = new PropDefinition("white_space", "System.String") { DisplayName="WhiteSpace", Description="Declares how whitespace inside the element is handled: the \'normal\' way (where whitespace is collapsed), as \'pre\' (which behaves like the \'PRE\' element in HTML) or as \'nowrap\' (where wrapping is done only through BR elements).", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Classification"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The sole definition in the Extensions subcategory. The name is kept exactly as
			// written, including its leading underscore, since SetResolvers receives this same
			// string.
			prop = new PropDefinition("_moz_box_sizing", "System.String") { DisplayName="MozBoxSizing", Description="MozBoxSizing", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Extensions"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First of Defaults for Button Control Properties. It uses the custom ColorType2 type
			// with SendToCss All, and its DesignSystemName is the hyphenated background-color,
			// where the definition name uses an underscore. Its SetResolvers call passes true.
			prop = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Background Color", Description="Sets the background color of an element.", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "background-color");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Its DesignSystemName follows the same hyphen-for-underscore pattern as
			// background_color, but SetResolvers receives false here.
			prop = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Background Image", Description="Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "background-image");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Aggregate of type MultipleColorType with only SilentReset and NoParent. Four
			// per-side ColorType2 definitions follow, each with SendToCss All and Export.
			prop = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="BorderColor", Description="Sets the color of the four borders.", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First border-side color, using the custom ColorType2 type with an empty converter
			// name.
			prop = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Border Bottom Color", Description="Border Bottom Color", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as border_bottom_color apart from the name and display text.
			prop = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Border Left Color", Description="Border Left Color", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as border_bottom_color apart from the name and display text.
			prop = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Border Right Color", Description="Border Right Color", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Last border-side color definition.
			prop = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Border Top Color", Description="Border Top Color", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// A keyword definition using StandardValuesConverter that sends All rather than an
			// empty SendToCss value. It is one of the six definitions whose SetResolvers call
			// passes true.
			prop = new PropDefinition("border_style", "System.String") { DisplayName="Border Style", Description="Sets the style of the four borders.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Free-form text with StringConverter, so a value like 1px 2px is stored as typed.
			// Like border_style, it passes true to SetResolvers.
			prop = new PropDefinition("border_width", "System.String") { DisplayName="Border Width", Description="Sets the width of the four borders.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Aggregate of type MultipleBRadiusType that adds no flags, not even SilentReset or
			// NoParent. Its four corner definitions follow in clockwise order from top-left, each
			// with SendToCss All and Export.
			prop = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Border Radius", Description="Sets the radius of the borders\'s corners.", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First corner. All four corner definitions share one Description text and differ only
			// in name and DisplayName.
			prop = new PropDefinition("border_top_left_radius", "System.String") { DisplayName="Top Left Radius", Description="Sets the radius of the borders\'s corners.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as the top-left corner apart from the name and display text.
			prop = new PropDefinition("border_top_right_radius", "System.String") { DisplayName="Top Right Radius", Description="Sets the radius of the borders\'s corners.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as the top-left corner apart from the name and display text.
			prop = new PropDefinition("border_bottom_right_radius", "System.String") { DisplayName="Bottom Right Radius", Description="Sets the radius of the borders\'s corners.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The last corner, which closes the clockwise order.
			prop = new PropDefinition("border_bottom_left_radius", "System.String") { DisplayName="Bottom Left Radius", Description="Sets the radius of the borders\'s corners.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Aggregate of type ThemeFontType with no flags, followed by font_family, font_size,
			// font_style, font_variant and font_weight.
			prop = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Font", Description="Font", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "font", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The only definition that sets EditorTypeName, which names a font-family editor type
			// from a separate package assembly. ConverterTypeName is still the framework
			// StringConverter.
			prop = new PropDefinition("font_family", "System.String") { DisplayName="FontFamily", Description="FontFamily", EditorTypeName=@"Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// A plain string with StringConverter. It is the only definition given a
			// DefaultLengthUnit flag.
			prop = new PropDefinition("font_size", "System.String") { DisplayName="FontSize", Description="FontSize", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			// The value px is passed as the flag value; this block does not read or apply it.
			prop.AddFlag("DefaultLengthUnit", "px");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The font keyword definitions use StandardValuesConverter, SendToCss empty and
			// Export.
			prop = new PropDefinition("font_style", "System.String") { DisplayName="FontStyle", Description="FontStyle", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same pattern as font_style.
			prop = new PropDefinition("font_variant", "System.String") { DisplayName="FontVariant", Description="FontVariant", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same pattern as font_style. A numeric weight such as 700 would still be handled as a
			// string here.
			prop = new PropDefinition("font_weight", "System.String") { DisplayName="FontWeight", Description="FontWeight", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same flags and converter as the font keyword definitions above it.
			prop = new PropDefinition("text_decoration", "System.String") { DisplayName="TextDecoration", Description="TextDecoration", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Shown as Forecolor. It sends an empty SendToCss value, whereas background_color
			// sends All. Its DesignSystemName is simply color, and its SetResolvers call passes
			// true.
			prop = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Forecolor", Description="Forecolor", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "color");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "color", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Size definitions from here to min_width are all strings with StringConverter and
			// carry SendToCss All and Export.
			prop = new PropDefinition("height", "System.String") { DisplayName="Height", Description="Height", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "height", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Its description lists the accepted forms (length, percentage, none, inherit), but
			// this block only stores the text and has no list of its own to check against.
			prop = new PropDefinition("max_height", "System.String") { DisplayName="Max-Height", Description="Sets the maximum height of an element. Valid values: <length>, <percentage>, \'none\' or \'inherit\'.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Unlike max_height, its description does not list none among the accepted forms.
			prop = new PropDefinition("min_height", "System.String") { DisplayName="Min-Height", Description="Sets the minimum height of an element. Valid values: <length>, <percentage> or \'inherit\'.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same pattern as height.
			prop = new PropDefinition("width", "System.String") { DisplayName="Width", Description="Width", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "width", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same accepted forms as max_height according to its description.
			prop = new PropDefinition("max_width", "System.String") { DisplayName="Max-Width", Description="Sets the maximum width of an element. Valid values: <length>, <percentage>, \'none\' or \'inherit\'.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Last size definition, ending the flat part of this subcategory.
			prop = new PropDefinition("min_width", "System.String") { DisplayName="Min-Width", Description="Sets the minimum width of an element. Valid values: <length>, <percentage> or \'inherit\'.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First of the nested \Border Style subcategory, three levels deep. It uses SendToCss
			// "no" and sets no ShouldSerializeType. It is the last of the six definitions whose
			// SetResolvers call passes true.
			prop = new PropDefinition("ButtonBorderStyle", "System.String") { DisplayName="BorderStyle", Description="BorderStyle", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties\Border Style"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "no");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ButtonBorderStyle", m_parentResolver, m_factory, true);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// A custom ButtonImagesBuilder type with an empty converter name, no flags and no
			// ShouldSerializeType.
			prop = new PropDefinition("ButtonImagesBuilder", "Jalnora.Elderen.Common.CustomTypes.ButtonImagesBuilder, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Create Images", Description="Create Images", ConverterTypeName=@"", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties\Border Style" };
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "ButtonImagesBuilder", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// One of the three button image definitions whose SendToCss value is a position word,
			// here left, rather than empty or All.
			prop = new PropDefinition("buttonLeft_background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="LeftImage", Description="LeftImage", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties\Border Style" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "left");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "buttonLeft_background_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as the left image, with SendToCss set to right.
			prop = new PropDefinition("buttonRight_background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="RightImage", Description="RightImage", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties\Border Style" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "right");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "buttonRight_background_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same as the left image, with SendToCss set to background.
			prop = new PropDefinition("buttonBackground_background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="BackImage", Description="BackImage", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Defaults for Button Control Properties\Border Style" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "background");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "buttonBackground_background_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The sole definition in the Mouse and Keyboard subcategory. It is a keyword
			// definition with StandardValuesConverter.
			prop = new PropDefinition("cursor", "System.String") { DisplayName="Cursor", Description="Cursor", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Mouse and Keyboard"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First of the Text subcategory. It is free-form text with StringConverter, SendToCss
			// empty and Export.
			prop = new PropDefinition("letter_spacing", "System.String") { DisplayName="LetterSpacing", Description="Indicates an addition to the default space between characters. It may also be influenced by justification.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Keyword definition with StandardValuesConverter and the same flags as
			// letter_spacing.
			prop = new PropDefinition("text_align", "System.String") { DisplayName="TextAlign", Description="Describes how text is aligned within the element.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Free-form text with StringConverter and the same flags as letter_spacing.
			prop = new PropDefinition("text_indent", "System.String") { DisplayName="TextIndent", Description="Specifies the indentation that appears before the first formatted line.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Keyword definition with StandardValuesConverter and the same flags as
			// letter_spacing.
			prop = new PropDefinition("text_transform", "System.String") { DisplayName="TextTransform", Description="TextTransform", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Keyword definition with StandardValuesConverter. Its description is a regular string
			// literal, so its \' escapes become apostrophes.
			prop = new PropDefinition("vertical_align", "System.String") { DisplayName="VerticalAlign", Description="Affects the vertical positioning of the element.\'Top\' and \'Bottom\' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Free-form text with StringConverter, like letter_spacing.
			prop = new PropDefinition("word_spacing", "System.String") { DisplayName="WordSpacing", Description="Indicates an addition to the default space between words. It may also be influenced by justification.", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The last plain Text definition before the text-shadow group.
			prop = new PropDefinition("text_overflow", "System.String") { DisplayName="Text Overflow", Description="Specifies what should happen when text overflows the containing element", ConverterTypeName=@"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text"};
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Aggregate of type MultipleShadowType with the same five flags as box_shadow:
			// SilentReset, NoParent, SendToCss All, Export "false" and SendDefaultToCss. The flags
			// are added in a different order. It has four parts, with no spread or inset
			// counterpart.
			prop = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Text Shadow", Description="Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text" };
			attributes = new List<Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "false");
			prop.AddFlag("SendDefaultToCss", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// First text-shadow part. Like the box-shadow parts it has ForceParent and Export but
			// no SendToCss, and a negative value is allowed per its description.
			prop = new PropDefinition("h_shadow", "System.String") { DisplayName="Horizontal Shadow", Description="The position of the horizontal shadow. Negative values are allowed", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text" };
			attributes = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same flags as h_shadow, in the same order.
			prop = new PropDefinition("v_shadow", "System.String") { DisplayName="Vertical Shadow", Description="The position of the vertical shadow. Negative values are allowed", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text" };
			attributes = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Shares DisplayName "Blur" with boxblur in Box. Only the internal name distinguishes
			// the two.
			prop = new PropDefinition("blur", "System.String") { DisplayName="Blur", Description="The blur distance", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text" };
			attributes = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The last text-shadow part, typed ColorType2 like boxshadow_color.
			prop = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") { DisplayName="Shadow Color", Description="The color of the shadow.", ConverterTypeName=@"", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Text" };
			attributes = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The final definition, and the only one in the Advanced subcategory. It is a free
			// string with SendToCss empty and Export, added after every other definition.
			prop = new PropDefinition("customCssProperties", "System.String") { DisplayName="Custom Properties", Description="Custom Properties", ConverterTypeName=@"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ShouldSerializeType="true", Category=@"\Button Theme Style Properties\Advanced" };
			attributes = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("ButtonClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
		}
	}
}
