/*
 * Fills a property-definition collection with every editable setting of a grid-column theme style
 * class, from its name and header-class reference down to background, box, list, size, text and
 * shadow settings. Accept first gives the collection a context resolver taken from the shared
 * static factory. It then builds each definition in the same order of steps: type and display
 * text, converter, serialization marker, category path, an optional default, string flags,
 * resolver binding, an empty attribute array, and finally the Add call. Both static fields are
 * created once for the type and shared by every definition and every call. Accept neither clears
 * nor checks the collection first, so a second call hands the same names to Add again.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

/// <summary>
/// GridColumnClassThemeStyleDefinitionLoader class.
/// </summary>
	public sealed class GridColumnClassThemeStyleDefinitionLoader : IDefinitionLoader
	{

		/// <summary>
		/// Created once, when the type is first initialized, and shared by every instance of this
		/// loader. The same factory object is passed to SetResolvers for every definition, and it
		/// also supplies the collection's context resolver in Accept. Its declared type is
		/// IResolverFactory_v2, so any use through the older interface needs an explicit cast.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new GridColumnClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// A single parent-resolver instance shared by every definition Accept builds. Each
		/// SetResolvers call receives this same object, so any state it keeps is common to all of
		/// these properties and to every collection this loader has filled.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
		/// <summary>
		/// Builds a fresh PropDefinition for each setting, configures it, and adds it to the given
		/// collection, with Add called in the order written. A null collection throws
		/// NullReferenceException on the first statement, before any definition exists. Existing
		/// entries are neither removed nor looked up, so what happens on a repeated name is left
		/// entirely to the collection's Add method.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The cast is needed because the field is declared as IResolverFactory_v2 and
			// GetContextResolver is reached through IResolverFactory. If the factory instance did
			// not implement that interface, the cast would throw InvalidCastException here, and no
			// definitions would be added.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			// One local is reused for every block. Each new PropDefinition replaces the reference
			// only after the previous one has been handed to Add, so no block can touch an earlier
			// definition through this variable.
			PropDefinition pdef;
			// The second constructor argument is a type name given as a string, not a Type object.
			// Plain values use names such as System.String or System.Boolean, while the composite
			// theme values further down use assembly-qualified names of custom types.
			pdef = new PropDefinition("ThemeStyleName", "System.String");
			pdef.DisplayName = "Name";
			pdef.Description = "Name";
			// Converters are named by assembly-qualified type-name strings, so a typo here cannot
			// be caught at compile time. Plain text settings use StringConverter, flag settings
			// use BooleanConverter, and list-valued settings use StandardValuesConverter.
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The value is the string "true", not a bool. Almost every definition sets it. Only
			// ThemeStyleExternalClass and ThemeGridColumnHeaderClassReference leave it unset, so
			// copy this line whenever a new block should match the majority.
			pdef.ShouldSerializeType = "true";
			// In a C# literal, "\\" is a single backslash, so this category is the path \Base CSS
			// Theme Style Properties. Later categories add further segments in the same way, for
			// example \Grid Column Theme Style Properties\Background.
			pdef.Category = "\\Base CSS Theme Style Properties";

			// The list is recreated for every definition, and no block ever adds to it. As a
			// result, each definition ends up with an empty Attribute array.
			List<Attribute> attributes = new List<Attribute>();
			// Every call binds under the class name GridColumnClassThemeStyle, with the shared
			// parent resolver and factory. The second argument repeats the definition's own name,
			// and each block keeps the two equal. Only five definitions pass true as the last
			// argument: background_color, display, color, border_style and border_width.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			// ToArray copies the list's current contents into a new array. Anything added to the
			// list after this line would not reach the definition, so any attributes must be added
			// above it.
			pdef.Attributes = attributes.ToArray();
			// Add is the last step of each block, after the flags, resolvers and attributes are in
			// place. A definition that needs more settings must receive them before this call, not
			// after it.
			properties.Add(pdef);

			// Same shape as the name block above. It is a plain string with no default value and
			// no flags, so it carries no Export marker.
			pdef = new PropDefinition("ThemeStyleDescription", "System.String");
			pdef.DisplayName = "Description";
			pdef.Description = "Description";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Base CSS Theme Style Properties";

			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A boolean setting with BooleanConverter. It is one of only four definitions that
			// assign a DefaultValue.
			pdef = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			pdef.DisplayName = "CanRename";
			pdef.Description = "CanRename";
			pdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Base CSS Theme Style Properties";
			// The default is the boxed bool true, which matches the System.Boolean type name. A
			// string "true" here would not match the declared type.
			pdef.DefaultValue = true;

			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// This is the only definition in the base category that carries an Export flag. The
			// flag is added on the same line as the resolver binding.
			pdef = new PropDefinition("ResponsiveRuleId", "System.String");
			pdef.DisplayName = "ResponsiveRuleId";
			pdef.Description = "ResponsiveRuleId";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Base CSS Theme Style Properties";
			// The default is an empty string, not null. Opacity is the only other definition that
			// uses an empty-string default.
			pdef.DefaultValue = "";

			attributes = new List<Attribute>();
			// Two statements share this line: the flag is stored first, then the resolvers are
			// bound. Their order does not matter, because both happen before Add.
			pdef.AddFlag("Export","true");pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Unlike its neighbours, this block sets no ShouldSerializeType, adds no flags, and
			// defaults to the boxed bool false.
			pdef = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			pdef.DisplayName = "External class";
			pdef.Description = "External class";
			pdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category = "\\Base CSS Theme Style Properties";
			// A boxed bool default matching the System.Boolean type. Together with
			// ThemeStyleCanRename, these are the only two boolean definitions here.
			pdef.DefaultValue = false;

			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// This value is typed as the same GridColumnClassThemeStyle custom type whose name
			// every SetResolvers call uses. That lets one style of this kind reference another as
			// its column-header class. The block also sets no ShouldSerializeType.
			pdef = new PropDefinition("ThemeGridColumnHeaderClassReference", "Jalnora.Elderen.Common.CustomTypes.GridColumnClassThemeStyle, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Column Header Class";
			pdef.Description = "Class to style the header of a grid column";
			// This definition uses a custom type, so the converter name is set to an empty string
			// rather than a framework converter. Every custom-typed definition below does the
			// same.
			pdef.ConverterTypeName = "";
			// The first definition outside the base category. It sits directly under the
			// grid-column root, with no sub-segment.
			pdef.Category = "\\Grid Column Theme Style Properties";

			attributes = new List<Attribute>();
			// Four flags on one line. CssSelectorTemplate contains a {0} placeholder; if it is
			// formatted with one argument such as ".col", the result is THEAD TH.col. ForceParent
			// and DesignSystemName are stored here as on other blocks.
			pdef.AddFlag("Export","true");pdef.AddFlag("CssSelectorTemplate","THEAD TH{0}");pdef.AddFlag("ForceParent","");pdef.AddFlag("DesignSystemName","gx-grid-column-header-class");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "ThemeGridColumnHeaderClassReference", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// From here on, the CSS-like settings use underscores where CSS uses hyphens, so
			// background_attachment pairs with the hyphenated DesignSystemName form on the blocks
			// that set one.
			pdef = new PropDefinition("background_attachment", "System.String");
			pdef.DisplayName = "BackgroundAttachment";
			pdef.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			// StandardValuesConverter comes from the product's own properties assembly rather than
			// System. It is used for settings that offer a fixed list of choices.
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			// The Background sub-category covers background_attachment through opacity.
			// Background_image sits in the "Defaults for Grid Column Control Properties"
			// sub-category instead.
			pdef.Category = "\\Grid Column Theme Style Properties\\Background";

			attributes = new List<Attribute>();
			// SendToCss is given an empty value here, while other blocks give "All" or a comma
			// list. Keep the exact string when copying, because the flag stores whatever text is
			// passed.
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// ColorType2 is the custom type used for single colors. Border_color instead uses
			// MultipleColorType for its four-sided value.
			pdef = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Background Color";
			pdef.Description = "Sets the background color of an element.";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Background";

			attributes = new List<Attribute>();
			// A DesignSystemName flag is set on only four definitions: the header-class reference,
			// background_color, background_image and color.
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");pdef.AddFlag("DesignSystemName","background-color");
			// This is the first of the five bindings that pass true as the last argument. The
			// other four are display, color, border_style and border_width, and every other
			// binding passes false.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A free-text position value, so it uses StringConverter rather than the list
			// converter used by background_attachment and background_repeat.
			pdef = new PropDefinition("background_position", "System.String");
			pdef.DisplayName = "Background Position";
			pdef.Description = "Background Position";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Background";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Its flags match background_attachment: an empty SendToCss and Export true.
			pdef = new PropDefinition("background_repeat", "System.String");
			pdef.DisplayName = "BackgroundRepeat";
			pdef.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Background";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Opacity is stored as a string, not a number, so the 0-to-1 range stated in its
			// description is not enforced by this type or converter.
			pdef = new PropDefinition("opacity", "System.String");
			pdef.DisplayName = "Opacity";
			pdef.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Background";
			// Empty-string default, as on ResponsiveRuleId. No other CSS-like setting in this
			// method assigns a default.
			pdef.DefaultValue = "";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The four side borders, border_bottom through border_top, share one shape: a string
			// with StringConverter, SendToCss "All" and Export true.
			pdef = new PropDefinition("border_bottom", "System.String");
			pdef.DisplayName = "Border Bottom";
			pdef.Description = "Border Bottom";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			// Here SendToCss is "All", unlike the empty value on the background blocks. Each block
			// carries its own value, so none is inherited from a neighbour.
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_left", "System.String");
			pdef.DisplayName = "Border Left";
			pdef.Description = "Border Left";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_right", "System.String");
			pdef.DisplayName = "Border Right";
			pdef.Description = "Border Right";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_top", "System.String");
			pdef.DisplayName = "Border Top";
			pdef.Description = "Border Top";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Bottom, left, right and top offsets are spread through the Box sub-category rather
			// than grouped together. Each uses StringConverter with SendToCss "All".
			pdef = new PropDefinition("bottom", "System.String");
			pdef.DisplayName = "Bottom";
			pdef.Description = "Bottom";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A list-based box setting. Its vendor-prefixed counterpart, _moz_box_sizing, sits
			// later under Extensions with identical flags.
			pdef = new PropDefinition("box_sizing", "System.String");
			pdef.DisplayName = "BoxSizing";
			pdef.Description = "BoxSizing";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The composite shadow value, typed as MultipleBoxShadowType. It is followed by six
			// part definitions, h_boxshadow through boxshadow_inset, each flagged ForceParent.
			pdef = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Box Shadow";
			pdef.Description = "Attaches one or more drop-shadows to the box";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			// These five flags appear as a set on both composite shadow definitions, box_shadow
			// here and text_shadow later. Export is "false" on exactly those two definitions.
			pdef.AddFlag("SilentReset","");pdef.AddFlag("NoParent","");pdef.AddFlag("SendToCss","All");pdef.AddFlag("SendDefaultToCss","true");pdef.AddFlag("Export","false");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The first part of the box-shadow group. It stays separate from box_shadow in the
			// collection and is tied to it only by the shared ForceParent pattern and its position
			// in the list.
			pdef = new PropDefinition("h_boxshadow", "System.String");
			pdef.DisplayName = "Horizontal";
			pdef.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			// ForceParent comes before Export here, while boxblur and later parts list Export
			// first. Each flag is stored under its own name, so the order of AddFlag calls within
			// a block does not change what is stored.
			pdef.AddFlag("ForceParent","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("v_boxshadow", "System.String");
			pdef.DisplayName = "Vertical";
			pdef.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("ForceParent","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The name boxblur separates it from the text-shadow blur definition further down.
			// Both share the display name "Blur", so only the property name tells them apart.
			pdef = new PropDefinition("boxblur", "System.String");
			pdef.DisplayName = "Blur";
			pdef.Description = "The blur distance";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("Export","true");pdef.AddFlag("ForceParent","");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("boxspread", "System.String");
			pdef.DisplayName = "Spread";
			pdef.Description = "The size of the shadow";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("Export","true");pdef.AddFlag("ForceParent","");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The shadow color uses ColorType2 with an empty converter name, as every other
			// ColorType2 definition does.
			pdef = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Color";
			pdef.Description = "The color of the shadow.";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("Export","true");pdef.AddFlag("ForceParent","");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The only part of the box-shadow group that uses the list converter. The other five
			// use StringConverter or, for the color, a custom type.
			pdef = new PropDefinition("boxshadow_inset", "System.String");
			pdef.DisplayName = "Inset";
			pdef.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("Export","true");pdef.AddFlag("ForceParent","");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Clear and float are adjacent list-based settings with identical flags: an empty
			// SendToCss and Export true.
			pdef = new PropDefinition("clear", "System.String");
			pdef.DisplayName = "Clear";
			pdef.Description = "Specifies if an element allows floating elements on its sides.";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The long description is display text only. It adds no validation: the stored value
			// is whatever the list converter accepts.
			pdef = new PropDefinition("float", "System.String");
			pdef.DisplayName = "Float";
			pdef.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "float", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Another list-based setting with the common flag pair, an empty SendToCss and Export
			// true.
			pdef = new PropDefinition("ime_mode", "System.String");
			pdef.DisplayName = "ImeMode";
			pdef.Description = "ImeMode";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Part of the offset group described at bottom. Right and top appear after the padding
			// definitions.
			pdef = new PropDefinition("left", "System.String");
			pdef.DisplayName = "Left";
			pdef.Description = "Left";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "left", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The composite margin value is typed as MultipleMarginType. Its four parts,
			// margin_bottom through margin_top, follow as plain strings, each with SendToCss
			// "All".
			pdef = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Margin";
			// The "\r\n" escape embeds a carriage return and line feed, so the description itself
			// spans two lines.
			pdef.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			// Composite values carry NoParent and SilentReset but no SendToCss or Export. The same
			// applies to padding and border_color, while their per-side parts carry both flags.
			pdef.AddFlag("NoParent","");pdef.AddFlag("SilentReset","");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The margin parts appear bottom, left, right, top, in alphabetical order rather than
			// CSS shorthand order. Nothing in this method depends on that order.
			pdef = new PropDefinition("margin_bottom", "System.String");
			pdef.DisplayName = "Margin Bottom";
			pdef.Description = "Margin Bottom";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("margin_left", "System.String");
			pdef.DisplayName = "Margin Left";
			pdef.Description = "Margin Left";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("margin_right", "System.String");
			pdef.DisplayName = "Margin Right";
			pdef.Description = "Margin Right";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("margin_top", "System.String");
			pdef.DisplayName = "Margin Top";
			pdef.Description = "Margin Top";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A list-based overflow setting, not to be confused with text_overflow in the Text
			// sub-category.
			pdef = new PropDefinition("overflow", "System.String");
			pdef.DisplayName = "Overflow";
			pdef.Description = "Overflow";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The composite padding value, typed as MultiplePaddingType and built exactly like
			// margin. Its description contains two embedded "\r\n" line breaks.
			pdef = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Padding";
			pdef.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			// The same flags as margin, listed in the opposite order. Both are stored under their
			// names either way.
			pdef.AddFlag("SilentReset","");pdef.AddFlag("NoParent","");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The padding parts use display names without spaces, such as PaddingBottom, while the
			// margin parts use spaced names such as Margin Bottom.
			pdef = new PropDefinition("padding_bottom", "System.String");
			pdef.DisplayName = "PaddingBottom";
			pdef.Description = "PaddingBottom";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("padding_left", "System.String");
			pdef.DisplayName = "PaddingLeft";
			pdef.Description = "PaddingLeft";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("padding_right", "System.String");
			pdef.DisplayName = "PaddingRight";
			pdef.Description = "PaddingRight";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("padding_top", "System.String");
			pdef.DisplayName = "PaddingTop";
			pdef.Description = "PaddingTop";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A list-based setting, but unlike most list settings it carries SendToCss "All"
			// rather than an empty value.
			pdef = new PropDefinition("position", "System.String");
			pdef.DisplayName = "Position";
			pdef.Description = "Position";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "position", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("right", "System.String");
			pdef.DisplayName = "Right";
			pdef.Description = "Right";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "right", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("top", "System.String");
			pdef.DisplayName = "Top";
			pdef.Description = "Top";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "top", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The property name uses an underscore, while the display name uses a hyphen.
			pdef = new PropDefinition("z_index", "System.String");
			pdef.DisplayName = "Z-Index";
			pdef.Description = "Z-Index";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("visibility", "System.String");
			pdef.DisplayName = "Visibility";
			pdef.Description = "Visibility";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Box";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The Classification sub-category runs from display to white_space.
			pdef = new PropDefinition("display", "System.String");
			pdef.DisplayName = "Display";
			pdef.Description = "This property describes how/if an element is displayed on the canvas.";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Classification";

			attributes = new List<Attribute>();
			// Display is the only definition outside the shadow groups and the header-class
			// reference that carries ForceParent.
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");pdef.AddFlag("ForceParent","");
			// One of the five bindings that pass true as the last argument.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "display", m_parentResolver, m_factory, true);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A localizable image reference. It shares its custom type with background_image and
			// uses an empty converter name.
			pdef = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "ListStyleImage";
			pdef.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Classification";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The description mentions a url() format even though this is a list-based position
			// setting. The description is only display text, so the mismatch has no effect on what
			// values are accepted.
			pdef = new PropDefinition("list_style_position", "System.String");
			pdef.DisplayName = "ListStylePosition";
			pdef.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Classification";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("list_style_type", "System.String");
			pdef.DisplayName = "ListStyleType";
			pdef.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Classification";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A list-based setting with an empty SendToCss and Export true.
			pdef = new PropDefinition("white_space", "System.String");
			pdef.DisplayName = "WhiteSpace";
			pdef.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Classification";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// This is the only definition in the Extensions sub-category.
			pdef = new PropDefinition("_moz_box_sizing", "System.String");
			pdef.DisplayName = "MozBoxSizing";
			pdef.Description = "MozBoxSizing";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Extensions";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The first definition in the "Defaults for Grid Column Control Properties"
			// sub-category, which runs through min_width.
			pdef = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Background Image";
			pdef.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			// SendToCss "All", Export and DesignSystemName appear together here, the same trio as
			// on background_color.
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");pdef.AddFlag("DesignSystemName","background-image");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The property name is color while the display name is Forecolor. Its SendToCss is
			// empty, unlike background_color's "All".
			pdef = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Forecolor";
			pdef.Description = "Forecolor";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");pdef.AddFlag("DesignSystemName","color");
			// One of the five bindings that pass true as the last argument.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "color", m_parentResolver, m_factory, true);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The composite four-sided border color, typed as MultipleColorType. Four ColorType2
			// part definitions follow.
			pdef = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "BorderColor";
			pdef.Description = "Sets the color of the four borders.";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			// The same NoParent and SilentReset pair used by margin and padding, again with no
			// SendToCss or Export.
			pdef.AddFlag("SilentReset","");pdef.AddFlag("NoParent","");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Each side's border color is a single ColorType2 value with SendToCss "All" and
			// Export true.
			pdef = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Border Bottom Color";
			pdef.Description = "Border Bottom Color";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Border Left Color";
			pdef.Description = "Border Left Color";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Border Right Color";
			pdef.Description = "Border Right Color";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Border Top Color";
			pdef.Description = "Border Top Color";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A list-based style that applies to all four borders at once. Unlike most list
			// settings, its SendToCss is "All".
			pdef = new PropDefinition("border_style", "System.String");
			pdef.DisplayName = "Border Style";
			pdef.Description = "Sets the style of the four borders.";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			// One of the five bindings that pass true as the last argument. Border_width, right
			// after it, passes true as well.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A free-text width using StringConverter, with flags matching border_style.
			pdef = new PropDefinition("border_width", "System.String");
			pdef.DisplayName = "Border Width";
			pdef.Description = "Sets the width of the four borders.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			// One of the five bindings that pass true as the last argument.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The composite corner radius, typed as MultipleBRadiusType. Unlike margin, padding
			// and border_color, it carries no flags at all.
			pdef = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Border Radius";
			pdef.Description = "Sets the radius of the borders's corners.";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			// No AddFlag call comes before this binding, so this definition has no flags.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The four corner parts share the same description text. Each has SendToCss "All" and
			// Export true, and none carries ForceParent.
			pdef = new PropDefinition("border_top_left_radius", "System.String");
			pdef.DisplayName = "Top Left Radius";
			pdef.Description = "Sets the radius of the borders's corners.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_top_right_radius", "System.String");
			pdef.DisplayName = "Top Right Radius";
			pdef.Description = "Sets the radius of the borders's corners.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_bottom_right_radius", "System.String");
			pdef.DisplayName = "Bottom Right Radius";
			pdef.Description = "Sets the radius of the borders's corners.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("border_bottom_left_radius", "System.String");
			pdef.DisplayName = "Bottom Left Radius";
			pdef.Description = "Sets the radius of the borders's corners.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The composite font for grid lines, typed as ThemeLinesFontType. Like border_radius,
			// it has no flags. Six lines_* part definitions follow.
			pdef = new PropDefinition("lines_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Lines Font";
			pdef.Description = "Lines Font";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			// No AddFlag call comes before this binding, so this definition has no flags.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "lines_font", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// This is the only definition that sets EditorTypeName, pointing at a font-family
			// editor type named by an assembly-qualified string.
			pdef = new PropDefinition("lines_font_family", "System.String");
			pdef.DisplayName = "FontFamily";
			pdef.Description = "FontFamily";
			pdef.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			// The lines_* parts use the comma list "Even,Odd,Uniform,None" as their SendToCss
			// value.
			pdef.AddFlag("SendToCss","Even,Odd,Uniform,None");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "lines_font_family", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A free-text font size that also carries DefaultLengthUnit "px". That flag appears on
			// no other definition.
			pdef = new PropDefinition("lines_font_size", "System.String");
			pdef.DisplayName = "FontSize";
			pdef.Description = "FontSize";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			// Three flags are set here. DefaultLengthUnit is stored alongside the shared SendToCss
			// list and Export.
			pdef.AddFlag("DefaultLengthUnit","px");pdef.AddFlag("SendToCss","Even,Odd,Uniform,None");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "lines_font_size", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Font style, variant, weight and text decoration for lines are built identically,
			// each with the list converter and the same flag values.
			pdef = new PropDefinition("lines_font_style", "System.String");
			pdef.DisplayName = "FontStyle";
			pdef.Description = "FontStyle";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","Even,Odd,Uniform,None");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "lines_font_style", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("lines_font_variant", "System.String");
			pdef.DisplayName = "FontVariant";
			pdef.Description = "FontVariant";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","Even,Odd,Uniform,None");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "lines_font_variant", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("lines_font_weight", "System.String");
			pdef.DisplayName = "FontWeight";
			pdef.Description = "FontWeight";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","Even,Odd,Uniform,None");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "lines_font_weight", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("lines_text_decoration", "System.String");
			pdef.DisplayName = "TextDecoration";
			pdef.Description = "TextDecoration";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","Even,Odd,Uniform,None");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "lines_text_decoration", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The lines color is typed as ColorType2, like the other single-color definitions.
			pdef = new PropDefinition("lines_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Lines Color";
			pdef.Description = "Lines Color";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			// The same four names as the other lines_* blocks, but in a different order. If a
			// consumer splits the string on commas, the two spellings mean the same; a raw string
			// comparison would treat them as different.
			pdef.AddFlag("SendToCss","Uniform,Even,Odd,None");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "lines_color", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Height, max_height, min_height, width, max_width and min_width are free-text sizes,
			// each with SendToCss "All" and Export true.
			pdef = new PropDefinition("height", "System.String");
			pdef.DisplayName = "Height";
			pdef.Description = "Height";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "height", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("max_height", "System.String");
			pdef.DisplayName = "Max-Height";
			pdef.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("min_height", "System.String");
			pdef.DisplayName = "Min-Height";
			pdef.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Width and its limits mirror the height group: the same converter, category and
			// flags.
			pdef = new PropDefinition("width", "System.String");
			pdef.DisplayName = "Width";
			pdef.Description = "Width";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "width", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("max_width", "System.String");
			pdef.DisplayName = "Max-Width";
			pdef.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("min_width", "System.String");
			pdef.DisplayName = "Min-Width";
			pdef.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Defaults for Grid Column Control Properties";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The Text sub-category runs from letter_spacing through shadow_color.
			pdef = new PropDefinition("letter_spacing", "System.String");
			pdef.DisplayName = "LetterSpacing";
			pdef.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A list-based alignment setting with an empty SendToCss and Export true.
			pdef = new PropDefinition("text_align", "System.String");
			pdef.DisplayName = "TextAlign";
			pdef.Description = "Describes how text is aligned within the element.";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("text_indent", "System.String");
			pdef.DisplayName = "TextIndent";
			pdef.Description = "Specifies the indentation that appears before the first formatted line.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("text_transform", "System.String");
			pdef.DisplayName = "TextTransform";
			pdef.Description = "TextTransform";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("vertical_align", "System.String");
			pdef.DisplayName = "VerticalAlign";
			pdef.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("word_spacing", "System.String");
			pdef.DisplayName = "WordSpacing";
			pdef.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A list-based setting for text, separate from the box-level overflow definition.
			pdef = new PropDefinition("text_overflow", "System.String");
			pdef.DisplayName = "Text Overflow";
			pdef.Description = "Specifies what should happen when text overflows the containing element";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The composite text shadow, typed as MultipleShadowType. Four part definitions follow
			// it, each flagged ForceParent.
			pdef = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Text Shadow";
			pdef.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			// The same five flags as box_shadow, though SendDefaultToCss and Export are added in
			// the opposite order.
			pdef.AddFlag("SilentReset","");pdef.AddFlag("NoParent","");pdef.AddFlag("SendToCss","All");pdef.AddFlag("Export","false");pdef.AddFlag("SendDefaultToCss","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The first text-shadow part. It has no spread and no inset part, unlike the
			// box-shadow group.
			pdef = new PropDefinition("h_shadow", "System.String");
			pdef.DisplayName = "Horizontal Shadow";
			pdef.Description = "The position of the horizontal shadow. Negative values are allowed";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			// ForceParent links this part to the text-shadow group in the same way it does for the
			// box-shadow parts.
			pdef.AddFlag("ForceParent","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("v_shadow", "System.String");
			pdef.DisplayName = "Vertical Shadow";
			pdef.Description = "The position of the vertical shadow. Negative values are allowed";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("ForceParent","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The name blur is shared in meaning with boxblur above, but it is a separate
			// definition in the text-shadow group.
			pdef = new PropDefinition("blur", "System.String");
			pdef.DisplayName = "Blur";
			pdef.Description = "The blur distance";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("ForceParent","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The last text-shadow part, a ColorType2 value with an empty converter name.
			pdef = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Shadow Color";
			pdef.Description = "The color of the shadow.";
			pdef.ConverterTypeName = "";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Text";

			attributes = new List<Attribute>();
			pdef.AddFlag("ForceParent","");pdef.AddFlag("Export","true");
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A single free-text string under the Advanced sub-category, and the final definition
			// added.
			pdef = new PropDefinition("customCssProperties", "System.String");
			pdef.DisplayName = "Custom Properties";
			pdef.Description = "Custom Properties";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.ShouldSerializeType = "true";
			pdef.Category = "\\Grid Column Theme Style Properties\\Advanced";

			attributes = new List<Attribute>();
			// An empty SendToCss and Export true, the same pair used by the plain list and text
			// settings.
			pdef.AddFlag("SendToCss","");pdef.AddFlag("Export","true");
			// The last binding, made under the same class name and with the same shared resolver
			// objects as every earlier one.
			pdef.Resolvers.SetResolvers("GridColumnClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			// After this Add, the method returns. The collection then holds these definitions in
			// addition to whatever it held before the call.
			properties.Add(pdef);
		}
	}
}
