/*
 * Fills a property collection with the editable definitions of a table-row class theme style. The
 * one public method, Accept, first gives the collection a context resolver taken from a shared
 * static factory. It then builds one PropDefinition after another and adds each to the collection
 * in a fixed order. Each definition gets a key, a property type string, display text, a converter
 * type string, a category path, in some cases a default value, string flags and resolver wiring.
 * The static factory and parent resolver are created once per type and handed to every definition,
 * so Accept reads only those fields and keeps no state of its own.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state: the sealed class only pairs the Accept routine with two static
    /// collaborators. Every instance therefore produces identical definitions, and no subclass can
    /// change the list.
    /// </summary>
    public sealed class TableRowClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Builds every definition inline with the same block shape: construct the definition, set
		/// its text and type metadata, add flags, wire resolvers, assign attributes, then add it to
		/// the collection. Grid order follows call order, so moving a block moves where that
		/// definition lands in the collection. Definitions are added, never removed or looked up,
		/// so Accept does not check whether the collection already holds the same keys.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{ 
			
		
			// Sets the collection-wide context resolver before any definition is added, using the
			// same static factory that each SetResolvers call below receives. Context and
			// per-property resolution both come from one factory instance.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One local is reused for every definition. Each block begins by assigning a new
			// PropDefinition, so each Add receives a separate object. A block inserted without its
			// own constructor line would instead overwrite the settings of the definition added
			// just before it.
			PropDefinition pd;
			// The first argument is the key and the second is the property type written as a
			// string. Later code refers to the key: the SetResolvers call in the same block
			// repeats it exactly. A key renamed in one place but not the other would break that
			// pairing.
			pd = new PropDefinition("ThemeStyleName", "System.String");
			pd.DisplayName = "Name";
			pd.Description = "Name";
			// Converter and type names are plain strings, so the compiler cannot check them.
			// Renaming or moving a referenced type leaves these strings stale, and the mismatch
			// shows only when something resolves the name at run time.
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is set to the string "true" rather than a bool. Most blocks
			// below set it the same way. Three blocks leave it unset: ThemeStyleExternalClass and
			// the two class-reference definitions.
			pd.ShouldSerializeType = "true";
			// In C# source "\\" is a single backslash, so this category is the path \Base CSS
			// Theme Style Properties. Later blocks nest deeper segments, such as \Table Row Theme
			// Style Properties\Background, which places the definition one level below its parent
			// category.
			pd.Category = "\\Base CSS Theme Style Properties";
			
			// Each block makes its own fresh attribute list. None of them has entries added before
			// ToArray, so every definition in this method ends up with a zero-length Attributes
			// array. A new attribute for a property would go into that block's list before its
			// ToArray line.
			List<Attribute> attributesthemeStyleNameResolver = new System.Collections.Generic.List<Attribute>();
			
			// Every SetResolvers call in this method passes the same first argument,
			// "TableRowClassThemeStyle", repeats the definition key as the second, and hands over
			// the shared parent resolver and factory. Only the last argument varies. It is true
			// for background_color, display, color, border_style and border_width, and false
			// everywhere else.
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "ThemeStyleName", m_parentResolver , m_factory, false);
			
			// Attributes is assigned after SetResolvers and before Add, the same order in every
			// block below.
			pd.Attributes = attributesthemeStyleNameResolver.ToArray();
			
			// Add is the final step of each block, so the definition already carries all of its
			// settings when the collection receives it.
			properties.Add(pd);
			// The name and description definitions share the base category and string converter
			// and set no flags or default. They differ only in key and text, and both are wired
			// under their own key.
			pd = new PropDefinition("ThemeStyleDescription", "System.String");
			pd.DisplayName = "Description";
			pd.Description = "Description";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base CSS Theme Style Properties";
			
			List<Attribute> attributesthemeStyleDescriptionResolver = new System.Collections.Generic.List<Attribute>();
			
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "ThemeStyleDescription", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesthemeStyleDescriptionResolver.ToArray();
			
			properties.Add(pd);
			// The type string is System.Boolean and the converter is BooleanConverter. The
			// DefaultValue below is therefore a boxed bool, which matches the declared type rather
			// than a string.
			pd = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			pd.DisplayName = "CanRename";
			pd.Description = "CanRename";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base CSS Theme Style Properties";
			// CanRename defaults to true. This is one of four definitions in the method that set a
			// DefaultValue; the others are ResponsiveRuleId, ThemeStyleExternalClass and opacity.
			pd.DefaultValue = true;
			List<Attribute> attributesthemeStyleCanRenameResolver = new System.Collections.Generic.List<Attribute>();
			
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "ThemeStyleCanRename", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesthemeStyleCanRenameResolver.ToArray();
			
			properties.Add(pd);
			// ResponsiveRuleId has the same type and converter as the name fields. It differs in
			// having an empty-string default and the first Export flag in the method.
			pd = new PropDefinition("ResponsiveRuleId", "System.String");
			pd.DisplayName = "ResponsiveRuleId";
			pd.Description = "ResponsiveRuleId";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base CSS Theme Style Properties";
			// An empty string is used as the default. It matches the System.String type, so a
			// stored value of "" compares equal to this default.
			pd.DefaultValue = "";
			List<Attribute> attributesresponsiveRuleIdResolver = new System.Collections.Generic.List<Attribute>();
			// AddFlag takes a flag name and a string value. Export carries "true" here and in most
			// later blocks. Two definitions carry "false" instead: box_shadow and text_shadow. A
			// few carry no Export flag at all.
			pd.AddFlag("Export", "true");
			
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "ResponsiveRuleId", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesresponsiveRuleIdResolver.ToArray();
			
			properties.Add(pd);
			// ThemeStyleExternalClass sets neither ShouldSerializeType nor any flag. Apart from
			// its resolver wiring, only the text, converter, category and the false default set it
			// apart from the name fields.
			pd = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			pd.DisplayName = "External class";
			pd.Description = "External class";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Base CSS Theme Style Properties";
			// Defaults to false, again a boxed bool that matches System.Boolean.
			pd.DefaultValue = false;
			List<Attribute> attributescustomThemeStyleExternalClassResolver = new System.Collections.Generic.List<Attribute>();
			
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributescustomThemeStyleExternalClassResolver.ToArray();
			
			properties.Add(pd);
			// The property type is a class-reference custom type named by assembly and public key
			// token but with no Version part. The StandardValuesConverter strings further down do
			// include one.
			pd = new PropDefinition("ThemeTableRowHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.TableRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Hovered Class";
			pd.Description = "Hovered Class";
			// An empty converter name is used for every custom-typed definition in this method:
			// class references, colors, shadows, margin, padding, images, border color and border
			// radius. String and Boolean definitions name a concrete converter instead.
			pd.ConverterTypeName = "";
			// The two class-reference definitions open the \Table Row Theme Style Properties
			// category, which every remaining definition uses or nests under.
			pd.Category = "\\Table Row Theme Style Properties";
			List<Attribute> attributeswithHoverResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Export", "true");
			// The template uses composite-format placeholder syntax. Substituting .Row for {0}
			// would give .Row:hover, so the referenced class is tied to the hover state of the row
			// selector.
			pd.AddFlag("CssSelectorTemplate", "{0}:hover");
			// ForceParent is added with an empty value, as are SilentReset and NoParent elsewhere.
			// For these flags, being present seems to be what counts, since no value is supplied.
			pd.AddFlag("ForceParent", "");
			// DesignSystemName appears on five definitions in this method: the two class
			// references, background_color, background_image and color. The two class references
			// use gx-prefixed names; the other three reuse the CSS property spelling.
			pd.AddFlag("DesignSystemName", "gx-table-row-hovered-class");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "ThemeTableRowHoveredClassReference", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributeswithHoverResolver.ToArray();
			
			properties.Add(pd);
			// The cell-class reference mirrors the hovered-class block in its flags. It differs
			// only in its custom type, its selector template and its design-system name.
			pd = new PropDefinition("ThemeTableCellClassReference", "Jalnora.Elderen.Common.CustomTypes.TableCellThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Cell Class";
			pd.Description = "Cell Class";
			pd.ConverterTypeName = "";
			pd.Category = "\\Table Row Theme Style Properties";
			List<Attribute> attributesthemeTableCellClassResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Export", "true");
			// This template holds two selectors joined by a comma, and each repeats {0}.
			// Substituting .Row gives .Row>div, .Row>td, so one class reference covers both child
			// element kinds.
			pd.AddFlag("CssSelectorTemplate", "{0}>div, {0}>td");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-table-row-cell-class");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "ThemeTableCellClassReference", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesthemeTableCellClassResolver.ToArray();
			
			properties.Add(pd);
			// Keys in the CSS groups use underscores where CSS uses hyphens, for example
			// background_attachment for background-attachment. The SetResolvers call repeats the
			// underscore form.
			pd = new PropDefinition("background_attachment", "System.String");
			pd.DisplayName = "BackgroundAttachment";
			pd.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			// StandardValuesConverter comes from Jalnora.Common.Properties and is used where the
			// property has a set of listed values. Free-form values such as lengths use System's
			// StringConverter instead.
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Background";
			
			List<Attribute> attributesbackgroundAttachmentResolver = new System.Collections.Generic.List<Attribute>();
			// SendToCss takes three value forms in this method: an empty string, "All", and on
			// grid_background_color the comma list "Uniform,UniformTitle,UniformBkg".
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "background_attachment", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesbackgroundAttachmentResolver.ToArray();
			
			properties.Add(pd);
			// ColorType2 is the custom color type used for the single-color definitions:
			// background, foreground, shadow colors, each border side color and
			// grid_background_color.
			pd = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Background Color";
			pd.Description = "Sets the background color of an element.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Background";
			
			List<Attribute> attributesbackgroundColorResolver = new System.Collections.Generic.List<Attribute>();
			// This is the first SendToCss flag valued "All" rather than empty. background_color
			// also has a DesignSystemName, which its neighbours in the Background group lack.
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.AddFlag("DesignSystemName", "background-color");
			// The last argument is true here, unlike for the other Background definitions. The
			// other four true cases are display, color, border_style and border_width.
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "background_color", m_parentResolver , m_factory, true);
			
			pd.Attributes = attributesbackgroundColorResolver.ToArray();
			
			properties.Add(pd);
			// background_position is typed as a plain string with StringConverter. Unlike
			// attachment and repeat, it offers no listed values.
			pd = new PropDefinition("background_position", "System.String");
			pd.DisplayName = "Background Position";
			pd.Description = "Background Position";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Background";
			
			List<Attribute> attributesbackgroundPositionResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "background_position", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesbackgroundPositionResolver.ToArray();
			
			properties.Add(pd);
			// Same shape as background_attachment: string type, StandardValuesConverter, empty
			// SendToCss and Export true.
			pd = new PropDefinition("background_repeat", "System.String");
			pd.DisplayName = "BackgroundRepeat";
			pd.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Background";
			
			List<Attribute> attributesbackgroundRepeatResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "background_repeat", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesbackgroundRepeatResolver.ToArray();
			
			properties.Add(pd);
			// Opacity is stored as a string with StringConverter, so nothing in this definition
			// enforces the 0 to 1 range named in its description. A value like 1.5 or abc is
			// accepted at this level.
			pd = new PropDefinition("opacity", "System.String");
			pd.DisplayName = "Opacity";
			pd.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Background";
			// Opacity has an empty-string default, the second string default in the method after
			// ResponsiveRuleId.
			pd.DefaultValue = "";
			List<Attribute> attributesbackgroundOpacityResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "opacity", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesbackgroundOpacityResolver.ToArray();
			
			properties.Add(pd);
			// The four border sides that follow are string definitions in the Box category, each
			// with SendToCss "All" and Export true. They are separate from the per-side color
			// definitions further down, which sit in the Defaults category.
			pd = new PropDefinition("border_bottom", "System.String");
			pd.DisplayName = "Border Bottom";
			pd.Description = "Border Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributestableBorderBottomResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_bottom", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableBorderBottomResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_left", "System.String");
			pd.DisplayName = "Border Left";
			pd.Description = "Border Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributestableBorderLeftResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_left", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableBorderLeftResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_right", "System.String");
			pd.DisplayName = "Border Right";
			pd.Description = "Border Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributestableBorderRightResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_right", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableBorderRightResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_top", "System.String");
			pd.DisplayName = "Border Top";
			pd.Description = "Border Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributestableBorderTopResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_top", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableBorderTopResolver.ToArray();
			
			properties.Add(pd);
			// bottom, left, right and top are offset strings that share one pattern:
			// StringConverter, Box category, SendToCss "All" and Export true. They are spread
			// through the Box group rather than kept together.
			pd = new PropDefinition("bottom", "System.String");
			pd.DisplayName = "Bottom";
			pd.Description = "Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributestableBottomResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "bottom", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableBottomResolver.ToArray();
			
			properties.Add(pd);
			// box_sizing uses listed values and an empty SendToCss. It shares its wording with the
			// _moz_box_sizing definition in the Extensions category.
			pd = new PropDefinition("box_sizing", "System.String");
			pd.DisplayName = "BoxSizing";
			pd.Description = "BoxSizing";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributessizingResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "box_sizing", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributessizingResolver.ToArray();
			
			properties.Add(pd);
			// box_shadow is a composite custom type. The six definitions after it, h_boxshadow,
			// v_boxshadow, boxblur, boxspread, boxshadow_color and boxshadow_inset, are its parts,
			// and each carries ForceParent where the composite carries NoParent.
			pd = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Box Shadow";
			pd.Description = "Attaches one or more drop-shadows to the box";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributeszzmultipleboxshadowType = new System.Collections.Generic.List<Attribute>();
			// SilentReset and NoParent appear together on five composites in this method:
			// box_shadow, margin, padding, border_color and text_shadow. Their order varies
			// between blocks, which makes no difference if flags are looked up by name.
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SendToCss", "All");
			// SendDefaultToCss "true" appears only here and on text_shadow, the two composite
			// shadow types.
			pd.AddFlag("SendDefaultToCss", "true");
			// Export is "false" on the composite, while each of its part definitions below has
			// Export "true".
			pd.AddFlag("Export", "false");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "box_shadow", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributeszzmultipleboxshadowType.ToArray();
			
			properties.Add(pd);
			// The horizontal offset is a free-form string, so a value such as -2px passes through
			// unchecked, in line with the description's note that negatives are allowed.
			pd = new PropDefinition("h_boxshadow", "System.String");
			pd.DisplayName = "Horizontal";
			pd.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributeshBoxshadowResolver = new System.Collections.Generic.List<Attribute>();
			// ForceParent and Export are the only flags on each box-shadow part. Their order
			// differs between blocks, with ForceParent first here and on v_boxshadow but second on
			// blur, spread, color and inset.
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "h_boxshadow", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributeshBoxshadowResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("v_boxshadow", "System.String");
			pd.DisplayName = "Vertical";
			pd.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesvBoxshadowResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "v_boxshadow", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesvBoxshadowResolver.ToArray();
			
			properties.Add(pd);
			// The key is boxblur, not blur. A separate blur definition exists for the text shadow
			// with the same display name "Blur", so only the key tells the two apart.
			pd = new PropDefinition("boxblur", "System.String");
			pd.DisplayName = "Blur";
			pd.Description = "The blur distance";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesblurResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "boxblur", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesblurResolver.ToArray();
			
			properties.Add(pd);
			// Spread follows the same part pattern as blur: string type, StringConverter,
			// ForceParent and Export true, with no SendToCss flag.
			pd = new PropDefinition("boxspread", "System.String");
			pd.DisplayName = "Spread";
			pd.Description = "The size of the shadow";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesspreadResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "boxspread", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesspreadResolver.ToArray();
			
			properties.Add(pd);
			// The shadow color part uses ColorType2 with an empty converter, like the other color
			// definitions, but it has ForceParent instead of SendToCss.
			pd = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Color";
			pd.Description = "The color of the shadow.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesboxshadowcolorResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "boxshadow_color", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxshadowcolorResolver.ToArray();
			
			properties.Add(pd);
			// Inset is a listed-values string. It is the only box-shadow part that uses
			// StandardValuesConverter rather than StringConverter.
			pd = new PropDefinition("boxshadow_inset", "System.String");
			pd.DisplayName = "Inset";
			pd.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesinsetResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "boxshadow_inset", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesinsetResolver.ToArray();
			
			properties.Add(pd);
			// clear, float and ime_mode share one pattern: listed-values string, Box category,
			// empty SendToCss and Export true.
			pd = new PropDefinition("clear", "System.String");
			pd.DisplayName = "Clear";
			pd.Description = "Specifies if an element allows floating elements on its sides.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesclearResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "clear", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesclearResolver.ToArray();
			
			properties.Add(pd);
			// float is a C# keyword, but here it is only a string key, so it needs no escaping.
			// The SetResolvers call repeats the same literal.
			pd = new PropDefinition("float", "System.String");
			pd.DisplayName = "Float";
			pd.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesfloatResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "float", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesfloatResolver.ToArray();
			
			properties.Add(pd);
			// ime_mode takes the key spelling with an underscore, and its display name is ImeMode.
			pd = new PropDefinition("ime_mode", "System.String");
			pd.DisplayName = "ImeMode";
			pd.Description = "ImeMode";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesimeModeResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "ime_mode", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesimeModeResolver.ToArray();
			
			properties.Add(pd);
			// left is one of the four offset strings with SendToCss "All".
			pd = new PropDefinition("left", "System.String");
			pd.DisplayName = "Left";
			pd.Description = "Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributestableLeftResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "left", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableLeftResolver.ToArray();
			
			properties.Add(pd);
			// margin is a composite custom type with only SilentReset and NoParent. It has no
			// Export or SendToCss flag, unlike the four side definitions that follow it.
			pd = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Margin";
			// The description holds an escaped CRLF pair, so the text breaks onto two lines
			// wherever it is shown unaltered.
			pd.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesMultipleMarginType = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SilentReset", "");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "margin", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesMultipleMarginType.ToArray();
			
			properties.Add(pd);
			// Each margin side is a plain string with SendToCss "All" and Export true. The sides
			// carry no ForceParent flag, unlike the shadow parts.
			pd = new PropDefinition("margin_bottom", "System.String");
			pd.DisplayName = "Margin Bottom";
			pd.Description = "Margin Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesmarginbottomResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "margin_bottom", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesmarginbottomResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("margin_left", "System.String");
			pd.DisplayName = "Margin Left";
			pd.Description = "Margin Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesmarginleftResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "margin_left", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesmarginleftResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("margin_right", "System.String");
			pd.DisplayName = "Margin Right";
			pd.Description = "Margin Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesmarginrightResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "margin_right", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesmarginrightResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("margin_top", "System.String");
			pd.DisplayName = "Margin Top";
			pd.Description = "Margin Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesmarginResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "margin_top", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesmarginResolver.ToArray();
			
			properties.Add(pd);
			// overflow uses listed values and an empty SendToCss.
			pd = new PropDefinition("overflow", "System.String");
			pd.DisplayName = "Overflow";
			pd.Description = "Overflow";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesoverflowResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "overflow", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesoverflowResolver.ToArray();
			
			properties.Add(pd);
			// padding repeats the margin pattern: a composite custom type with SilentReset and
			// NoParent and no Export flag, followed by four string sides.
			pd = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Padding";
			// This description holds two CRLF breaks, so it spans three lines when shown
			// unaltered.
			pd.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesMultiplePaddingType = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "padding", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesMultiplePaddingType.ToArray();
			
			properties.Add(pd);
			// Padding sides mirror margin sides exactly, apart from key, display name and category
			// text. Each has StringConverter, SendToCss "All" and Export true.
			pd = new PropDefinition("padding_bottom", "System.String");
			pd.DisplayName = "PaddingBottom";
			pd.Description = "PaddingBottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributespaddingbottomResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "padding_bottom", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributespaddingbottomResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("padding_left", "System.String");
			pd.DisplayName = "PaddingLeft";
			pd.Description = "PaddingLeft";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributespaddingleftResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "padding_left", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributespaddingleftResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("padding_right", "System.String");
			pd.DisplayName = "PaddingRight";
			pd.Description = "PaddingRight";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributespaddingrightResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "padding_right", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributespaddingrightResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("padding_top", "System.String");
			pd.DisplayName = "PaddingTop";
			pd.Description = "PaddingTop";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributespaddingtopResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "padding_top", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributespaddingtopResolver.ToArray();
			
			properties.Add(pd);
			// position pairs StandardValuesConverter with SendToCss "All". Most other
			// listed-values definitions in this method use an empty SendToCss instead.
			pd = new PropDefinition("position", "System.String");
			pd.DisplayName = "Position";
			pd.Description = "Position";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributespositionResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "position", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributespositionResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("right", "System.String");
			pd.DisplayName = "Right";
			pd.Description = "Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributestableRightResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "right", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableRightResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("top", "System.String");
			pd.DisplayName = "Top";
			pd.Description = "Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributestableTopResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "top", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableTopResolver.ToArray();
			
			properties.Add(pd);
			// z_index is held as a string, so non-numeric input such as auto or 10a is not
			// rejected by this definition.
			pd = new PropDefinition("z_index", "System.String");
			pd.DisplayName = "Z-Index";
			pd.Description = "Z-Index";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributeszIndexResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "z_index", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributeszIndexResolver.ToArray();
			
			properties.Add(pd);
			// visibility closes the Box category group. It uses listed values and an empty
			// SendToCss.
			pd = new PropDefinition("visibility", "System.String");
			pd.DisplayName = "Visibility";
			pd.Description = "Visibility";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Box";
			
			List<Attribute> attributesvisibilityResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "visibility", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesvisibilityResolver.ToArray();
			
			properties.Add(pd);
			// display opens the Classification category. It is the only definition outside the
			// shadow and class-reference groups that carries ForceParent.
			pd = new PropDefinition("display", "System.String");
			pd.DisplayName = "Display";
			pd.Description = "This property describes how/if an element is displayed on the canvas.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Classification";
			
			List<Attribute> attributesdisplayResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			// The last argument is true here, matching background_color, color, border_style and
			// border_width.
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "display", m_parentResolver , m_factory, true);
			
			pd.Attributes = attributesdisplayResolver.ToArray();
			
			properties.Add(pd);
			// list_style_image is typed as a localizable image reference. Like the other custom
			// types, it leaves the converter name empty.
			pd = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "ListStyleImage";
			pd.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Classification";
			
			List<Attribute> attributesTemplateImageResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "list_style_image", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesTemplateImageResolver.ToArray();
			
			properties.Add(pd);
			// list_style_position is a listed-values string with empty SendToCss and Export true,
			// like list_style_type and white_space.
			pd = new PropDefinition("list_style_position", "System.String");
			pd.DisplayName = "ListStylePosition";
			// Like margin and padding, this description holds an escaped CRLF pair, splitting it
			// into two shown lines.
			pd.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Classification";
			
			List<Attribute> attributeslistStylePositionResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "list_style_position", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributeslistStylePositionResolver.ToArray();
			
			properties.Add(pd);
			// list_style_type uses the same flag pattern as list_style_position.
			pd = new PropDefinition("list_style_type", "System.String");
			pd.DisplayName = "ListStyleType";
			pd.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Classification";
			
			List<Attribute> attributeslistStyle = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "list_style_type", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributeslistStyle.ToArray();
			
			properties.Add(pd);
			// white_space closes the Classification group with the same listed-values pattern.
			pd = new PropDefinition("white_space", "System.String");
			pd.DisplayName = "WhiteSpace";
			pd.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Classification";
			
			List<Attribute> attributeswhiteSpaceResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "white_space", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributeswhiteSpaceResolver.ToArray();
			
			properties.Add(pd);
			// The key starts with an underscore and sits alone in the \Extensions category.
			// Otherwise it matches box_sizing in converter and flags.
			pd = new PropDefinition("_moz_box_sizing", "System.String");
			pd.DisplayName = "MozBoxSizing";
			pd.Description = "MozBoxSizing";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Extensions";
			
			List<Attribute> attributes_moz_BoxSizing_Resolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "_moz_box_sizing", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributes_moz_BoxSizing_Resolver.ToArray();
			
			properties.Add(pd);
			// grid_background_color has the same display name and description as background_color.
			// Only its key, category and SendToCss value set it apart.
			pd = new PropDefinition("grid_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Background Color";
			
			pd.Description = "Sets the background color of an element.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesgridbackgroundColorResolver = new System.Collections.Generic.List<Attribute>();
			// The SendToCss value is one comma-separated string. Split on commas it yields three
			// tokens: Uniform, UniformTitle and UniformBkg. This is the only definition in the
			// method with a value other than empty or "All".
			pd.AddFlag("SendToCss", "Uniform,UniformTitle,UniformBkg");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "grid_background_color", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesgridbackgroundColorResolver.ToArray();
			
			properties.Add(pd);
			// background_image sits in the Defaults category rather than Background. It carries
			// both SendToCss "All" and a DesignSystemName.
			pd = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Background Image";
			
			// The description holds one CRLF break, like list_style_position's.
			pd.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesbackgroundImageResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.AddFlag("DesignSystemName", "background-image");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "background_image", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesbackgroundImageResolver.ToArray();
			
			properties.Add(pd);
			// The key is color and the display name is Forecolor. The DesignSystemName repeats the
			// key as written.
			pd = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Forecolor";
			pd.Description = "Forecolor";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxSelectorForecolorResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.AddFlag("DesignSystemName", "color");
			// The last argument is true for color, as for background_color, display, border_style
			// and border_width.
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "color", m_parentResolver , m_factory, true);
			
			pd.Attributes = attributesboxSelectorForecolorResolver.ToArray();
			
			properties.Add(pd);
			// border_color is a multiple-color composite with SilentReset and NoParent and no
			// Export flag. The four per-side ColorType2 definitions that follow carry SendToCss
			// "All" and Export true.
			pd = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "BorderColor";
			pd.Description = "Sets the color of the four borders.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributessboxBoderColorResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_color", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributessboxBoderColorResolver.ToArray();
			
			properties.Add(pd);
			// The per-side colors share one pattern: ColorType2, empty converter, Defaults
			// category, SendToCss "All" and Export true. Their keys run bottom, left, right, top.
			pd = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Bottom Color";
			pd.Description = "Border Bottom Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxBorderBottomColorResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_bottom_color", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxBorderBottomColorResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Left Color";
			pd.Description = "Border Left Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxBorderLeftColorResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_left_color", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxBorderLeftColorResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Right Color";
			pd.Description = "Border Right Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxBorderRightColorResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_right_color", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxBorderRightColorResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Top Color";
			pd.Description = "Border Top Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxBorderTopColorResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_top_color", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxBorderTopColorResolver.ToArray();
			
			properties.Add(pd);
			// border_style is a listed-values string with SendToCss "All". Its last SetResolvers
			// argument is true.
			pd = new PropDefinition("border_style", "System.String");
			pd.DisplayName = "Border Style";
			pd.Description = "Sets the style of the four borders.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributessboxBorderStyleResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			// True here as well. border_style and border_width are the two adjacent true cases in
			// the Defaults group.
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_style", m_parentResolver , m_factory, true);
			
			pd.Attributes = attributessboxBorderStyleResolver.ToArray();
			
			properties.Add(pd);
			// border_width uses StringConverter, so widths such as 1px or thin pass through as
			// text.
			pd = new PropDefinition("border_width", "System.String");
			pd.DisplayName = "Border Width";
			pd.Description = "Sets the width of the four borders.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributessboxBorderWidthResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			// border_width also passes true, making five true cases in all.
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_width", m_parentResolver , m_factory, true);
			
			pd.Attributes = attributessboxBorderWidthResolver.ToArray();
			
			properties.Add(pd);
			// border_radius is a composite radius type with no flags at all, not even SilentReset
			// or NoParent. Its attribute list is as empty as every other.
			pd = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributessboxRadiusResolver = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_radius", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributessboxRadiusResolver.ToArray();
			
			properties.Add(pd);
			// The four corner radii are string definitions with SendToCss "All" and Export true.
			// All four share the composite's description text and differ only in key and display
			// name.
			pd = new PropDefinition("border_top_left_radius", "System.String");
			pd.DisplayName = "Top Left Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributessboxBorderTopLeftRadiusResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_top_left_radius", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributessboxBorderTopLeftRadiusResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_top_right_radius", "System.String");
			pd.DisplayName = "Top Right Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributessboxBorderTopRightRadiusResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_top_right_radius", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributessboxBorderTopRightRadiusResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_bottom_right_radius", "System.String");
			pd.DisplayName = "Bottom Right Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributessboxBorderBottomRightRadiusResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_bottom_right_radius", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributessboxBorderBottomRightRadiusResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("border_bottom_left_radius", "System.String");
			pd.DisplayName = "Bottom Left Radius";
			pd.Description = "Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributessboxBorderBottomLeftRadiusResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "border_bottom_left_radius", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributessboxBorderBottomLeftRadiusResolver.ToArray();
			
			properties.Add(pd);
			// height and the min and max height and width definitions after it share one pattern:
			// StringConverter, Defaults category, SendToCss "All" and Export true.
			pd = new PropDefinition("height", "System.String");
			pd.DisplayName = "Height";
			pd.Description = "Height";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxSelectorHeightResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "height", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxSelectorHeightResolver.ToArray();
			
			properties.Add(pd);
			// The description lists accepted forms, but the StringConverter and String type do not
			// enforce them here.
			pd = new PropDefinition("max_height", "System.String");
			pd.DisplayName = "Max-Height";
			pd.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxSelectorMaximumHeightResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "max_height", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxSelectorMaximumHeightResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("min_height", "System.String");
			pd.DisplayName = "Min-Height";
			pd.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxSelectorMinimumHeightResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "min_height", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxSelectorMinimumHeightResolver.ToArray();
			
			properties.Add(pd);
			// width follows height's pattern. Its own min and max definitions come right after it.
			pd = new PropDefinition("width", "System.String");
			pd.DisplayName = "Width";
			pd.Description = "Width";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxSelectorWidthResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "width", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxSelectorWidthResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("max_width", "System.String");
			pd.DisplayName = "Max-Width";
			pd.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxSelectorMaximumWidthResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "max_width", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxSelectorMaximumWidthResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("min_width", "System.String");
			pd.DisplayName = "Min-Width";
			pd.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Defaults for Table Row Control Properties";
			
			List<Attribute> attributesboxSelectorMinimumWidthResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "min_width", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesboxSelectorMinimumWidthResolver.ToArray();
			
			properties.Add(pd);
			// letter_spacing opens the Text category. Its free-form string has empty SendToCss and
			// Export true.
			pd = new PropDefinition("letter_spacing", "System.String");
			pd.DisplayName = "LetterSpacing";
			pd.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributesletterSpacingResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "letter_spacing", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesletterSpacingResolver.ToArray();
			
			properties.Add(pd);
			// text_align, text_transform, vertical_align and text_overflow use
			// StandardValuesConverter. letter_spacing, text_indent and word_spacing use
			// StringConverter.
			pd = new PropDefinition("text_align", "System.String");
			pd.DisplayName = "TextAlign";
			pd.Description = "Describes how text is aligned within the element.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributestextAlignResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "text_align", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestextAlignResolver.ToArray();
			
			properties.Add(pd);
			// text_indent is free-form, so a length like 2em is stored as entered.
			pd = new PropDefinition("text_indent", "System.String");
			pd.DisplayName = "TextIndent";
			pd.Description = "Specifies the indentation that appears before the first formatted line.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributestextIndentResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "text_indent", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestextIndentResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("text_transform", "System.String");
			pd.DisplayName = "TextTransform";
			pd.Description = "TextTransform";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributestextTransformResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "text_transform", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestextTransformResolver.ToArray();
			
			properties.Add(pd);
			// vertical_align's attribute list name lacks the Resolver suffix the others use. It is
			// still emptied into Attributes the same way.
			pd = new PropDefinition("vertical_align", "System.String");
			pd.DisplayName = "VerticalAlign";
			pd.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributesverticalAlign = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "vertical_align", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesverticalAlign.ToArray();
			
			properties.Add(pd);
			// word_spacing has the same flags and converter as letter_spacing.
			pd = new PropDefinition("word_spacing", "System.String");
			pd.DisplayName = "WordSpacing";
			pd.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributestableWordSpacingResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "word_spacing", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestableWordSpacingResolver.ToArray();
			
			properties.Add(pd);
			// text_overflow is the last single-value text property before the text-shadow group.
			pd = new PropDefinition("text_overflow", "System.String");
			pd.DisplayName = "Text Overflow";
			pd.Description = "Specifies what should happen when text overflows the containing element";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributestextOverflowResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "text_overflow", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributestextOverflowResolver.ToArray();
			
			properties.Add(pd);
			// text_shadow matches box_shadow's composite pattern. It has SilentReset, NoParent,
			// SendToCss "All", Export "false" and SendDefaultToCss "true", and the four
			// definitions after it are its ForceParent parts.
			pd = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Text Shadow";
			pd.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributesMultipleShadowType = new System.Collections.Generic.List<Attribute>();
			// This is the same flag set as box_shadow, though added in a different order.
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "false");
			pd.AddFlag("SendDefaultToCss", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "text_shadow", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesMultipleShadowType.ToArray();
			
			properties.Add(pd);
			// The text-shadow parts have keys h_shadow, v_shadow, blur and shadow_color. They are
			// distinct from the box-shadow part keys, so the two groups do not collide in the
			// collection.
			pd = new PropDefinition("h_shadow", "System.String");
			pd.DisplayName = "Horizontal Shadow";
			pd.Description = "The position of the horizontal shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributeshShadowResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "h_shadow", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributeshShadowResolver.ToArray();
			
			properties.Add(pd);
			pd = new PropDefinition("v_shadow", "System.String");
			pd.DisplayName = "Vertical Shadow";
			pd.Description = "The position of the vertical shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributesvShadowResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "v_shadow", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesvShadowResolver.ToArray();
			
			properties.Add(pd);
			// Display name Blur also appears on boxblur. The keys differ, blur here and boxblur
			// there, and the SetResolvers calls use those keys.
			pd = new PropDefinition("blur", "System.String");
			pd.DisplayName = "Blur";
			pd.Description = "The blur distance";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributesblurResolver1 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "blur", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesblurResolver1.ToArray();
			
			properties.Add(pd);
			// shadow_color is a ColorType2 part with ForceParent and Export, matching
			// boxshadow_color apart from key, display name and category.
			pd = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Shadow Color";
			pd.Description = "The color of the shadow.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Text";
			
			List<Attribute> attributesshadowColorResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "shadow_color", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributesshadowColorResolver.ToArray();
			
			properties.Add(pd);
			// customCssProperties is the only definition in the \Advanced category. It is a
			// free-form string with empty SendToCss and Export true, so whatever text is entered
			// is kept as a single value.
			pd = new PropDefinition("customCssProperties", "System.String");
			pd.DisplayName = "Custom Properties";
			pd.Description = "Custom Properties";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Table Row Theme Style Properties\\Advanced";
			
			List<Attribute> attributescustomCssPropertiesResolver = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TableRowClassThemeStyle", "customCssProperties", m_parentResolver , m_factory, false);
			
			pd.Attributes = attributescustomCssPropertiesResolver.ToArray();
			
			// This is the last Add. Definitions reach the collection in block order, so
			// customCssProperties comes after every other definition.
			properties.Add(pd);
		}
		/// <summary>
		/// The factory is static and created once per type. The same instance supplies the context
		/// resolver in Accept and is passed to every SetResolvers call, so all instances and calls
		/// share it.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new TableRowClassThemeStylePropertyResolverFactory();
		
		/// <summary>
		/// The parent resolver is likewise static and shared. Every definition receives this one
		/// instance through SetResolvers, whatever its flags.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
	}
}
