/*
 * Fills a PropDefinitionCollection with the property definitions of the "FlexClassThemeStyle"
 * object. A few base entries come first (name, description, a rename switch, a responsive rule id
 * and an external-class switch). CSS-style entries follow, grouped under category paths such as
 * Flex, Background, Box, Classification, Text and Advanced. Accept first installs the context
 * resolver taken from the shared factory, then builds every entry with the same fixed recipe:
 * construct, describe, choose a converter and category, add string flags, wire resolvers, assign
 * attributes, and add it to the collection. The two static resolver objects are handed to every
 * entry, so all definitions from all calls point at the same factory and parent resolver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader through its single method Accept. Apart from that method it
	/// holds only static fields, so instances differ in nothing and one instance can serve any
	/// number of calls.
	/// </summary>
	public sealed class FlexClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialised and shared by every instance and every call to
		/// Accept. It supplies the collection's context resolver and is passed to each SetResolvers
		/// call, so replacing it affects every definition built here, not a single entry.
		/// </summary>
		static IResolverFactory_v2 m_factory = new FlexClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// The one parent resolver passed to every SetResolvers call in Accept. Like m_factory it
		/// is static, so every definition from every call holds the same object; Accept only reads
		/// it.
		/// </summary>
		static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		/// <summary>
		/// Fills the collection in one straight pass with no branches or loops, so the set and
		/// order of definitions never depend on input. A null collection throws
		/// NullReferenceException at the first statement, before anything is added. A second call
		/// on the same collection runs the whole sequence again; whether repeated names are
		/// rejected or kept is decided by PropDefinitionCollection.Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any definition is created, so the collection already holds the factory's
			// context resolver when the first Add runs. Each call asks m_factory again; whether
			// that returns a shared or a new resolver is up to the factory.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Both locals are reassigned at the start of each entry: prop always gets a fresh
			// PropDefinition and atts a fresh list, so no setting carries over from the previous
			// entry. A block that skipped one of these assignments would edit or re-add the
			// previous definition instead.
			PropDefinition prop;
			List<Attribute> atts;

			// Entries with names starting with ThemeStyle, plus ResponsiveRuleId, form the base
			// group under a single top-level category. Unlike the CSS entries further down, four
			// of these five add no flags at all.
			prop = new PropDefinition("ThemeStyleName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			// The converter is given as an assembly-qualified type name string, not a Type. A typo
			// therefore surfaces only when the name is resolved, not at compile time. The same
			// StringConverter name is repeated word for word for every free-text entry below.
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes the string "true", not a bool. Every entry in this method
			// sets it to that value except ThemeStyleExternalClass, which never assigns it.
			prop.ShouldSerializeType = "true";
			// Categories are verbatim strings, so each backslash is a literal separator character.
			// This category has one level, while the CSS entries use two levels such as \Flex
			// Theme Style Properties\Box.
			prop.Category = @"\Base CSS Theme Style Properties";
			// atts receives no elements anywhere in this method, so every definition ends up with
			// an empty Attributes array. Extra attributes for an entry would go into this list
			// between its creation and the Attributes assignment.
			atts = new List<Attribute>();
			// The arguments are the owning object name ("FlexClassThemeStyle" for every entry),
			// the property's own name, the shared parent resolver and factory, and a bool. In
			// every block the second argument repeats the name given to the PropDefinition
			// constructor, so renaming a property means changing both strings. The bool is false
			// here; it is true only for the five flex entries, display, background_color,
			// border_style, border_width and color.
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			// Add is the last step of each block, after resolvers and attributes are set, so each
			// definition enters the collection fully configured. Entries are added in source
			// order.
			properties.Add(prop);

			prop = new PropDefinition("ThemeStyleDescription", "System.String");
			// DisplayName and Description carry the same short word here, as in many entries
			// below. Only some CSS entries have a longer explanatory Description.
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base CSS Theme Style Properties";
			atts = new List<Attribute>();
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			prop.DisplayName = "CanRename";
			prop.Description = "CanRename";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base CSS Theme Style Properties";
			// Boolean entry: it pairs System.Boolean with BooleanConverter. Its DefaultValue is
			// the boxed bool true, not the string "true", so the default's runtime type matches
			// the declared type.
			prop.DefaultValue = true;
			atts = new List<Attribute>();
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("ResponsiveRuleId", "System.String");
			prop.DisplayName = "ResponsiveRuleId";
			prop.Description = "ResponsiveRuleId";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base CSS Theme Style Properties";
			// String entry with an explicit empty-string default rather than no default.
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			// The only base entry that adds a flag: Export with the value "true".
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Boolean like ThemeStyleCanRename but defaulting to false. It is the only entry in
			// this method that never assigns ShouldSerializeType, so that property keeps whatever
			// value a new PropDefinition starts with.
			prop = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			prop.DisplayName = "External class";
			prop.Description = "External class";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Base CSS Theme Style Properties";
			prop.DefaultValue = false;
			atts = new List<Attribute>();
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// First of five flex-container entries that share one recipe: a string type,
			// StandardValuesConverter, an empty-string default, the flags SendToCss "", Export
			// "true" and ForceParent, and true as the last SetResolvers argument. Property names
			// use underscores where the matching CSS property names use hyphens.
			prop = new PropDefinition("flex_direction", "System.String");
			prop.DisplayName = "FlexDirection";
			prop.Description = "This establishes the main-axis, thus defining the direction flex items are placed in the flex container. Flexbox is (aside from optional wrapping) a single-direction layout concept. Think of flex items as primarily laying out either in horizontal rows or vertical columns.";
			// Keyword entries use StandardValuesConverter from Jalnora.Common.Properties instead
			// of StringConverter. Nothing in this method supplies a list of values to it.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Flex";
			// The empty string is the default for all five flex entries, while most CSS entries
			// below set no DefaultValue. opacity is the only other CSS entry given "" explicitly.
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			// SendToCss takes one of three kinds of value in this method: the empty string as
			// here, "All", or a comma list of the words Even, Odd, Uniform and None on the lines_
			// entries. Every flag is a name and value string pair, so AddFlag's value is not
			// checked at compile time.
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			// ForceParent appears on the flex entries, on display, and on the shadow component
			// entries. It never appears together with NoParent on the same entry.
			prop.AddFlag("ForceParent", "");
			// The entries that pass true here do not all carry ForceParent. The five flex entries
			// and display have both, while background_color, border_style, border_width and color
			// pass true without the flag, so the bool and the flag are set independently.
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "flex_direction", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Same recipe as flex_direction; only the name, display text and description differ,
			// and the name appears in both the constructor and SetResolvers.
			prop = new PropDefinition("flex_wrap", "System.String");
			prop.DisplayName = "FlexWrap";
			prop.Description = "By default, flex items will all try to fit onto one line. You can change that and allow the items to wrap as needed with this property.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Flex";
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "flex_wrap", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Third flex entry. Its description text is what the property grid shows, while the
			// lookup key is still the underscore name justify_content.
			prop = new PropDefinition("justify_content", "System.String");
			prop.DisplayName = "JustifyContent";
			prop.Description = "This defines the alignment along the main axis. It helps distribute extra free space left over when either all the flex items on a line are inflexible, or are flexible but have reached their maximum size. It also exerts some control over the alignment of items when they overflow the line.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Flex";
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "justify_content", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Fourth flex entry with the same flags, default and true resolver argument as the
			// other flex entries.
			prop = new PropDefinition("align_items", "System.String");
			prop.DisplayName = "AlignItems";
			prop.Description = "This defines the default behaviour for how flex items are laid out along the cross axis on the current line. Think of it as the justify-content version for the cross-axis (perpendicular to the main-axis).";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Flex";
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "align_items", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Last flex entry. Removing ForceParent or the true argument from just one of these
			// five would make it differ from its siblings, because each block sets them
			// separately.
			prop = new PropDefinition("align_content", "System.String");
			prop.DisplayName = "AlignContent";
			prop.Description = "This aligns a flex container's lines within when there is extra space in the cross-axis, similar to how justify-content aligns individual items within the main-axis.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Flex";
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "align_content", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Background entries set SendToCss "" and Export "true" and pass false to
			// SetResolvers. Only opacity among them gives a DefaultValue.
			prop = new PropDefinition("background_attachment", "System.String");
			prop.DisplayName = "BackgroundAttachment";
			prop.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Background";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Free text with StringConverter rather than StandardValuesConverter, unlike the
			// attachment and repeat entries around it.
			prop = new PropDefinition("background_position", "System.String");
			prop.DisplayName = "Background Position";
			prop.Description = "Background Position";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Background";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with the same flags as background_attachment.
			prop = new PropDefinition("background_repeat", "System.String");
			prop.DisplayName = "BackgroundRepeat";
			prop.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Background";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// The 0 to 1 range in the description is text only. The value is a System.String with
			// StringConverter and nothing in this block restricts it, so text such as "1.5" or
			// "50%" is not rejected here.
			prop = new PropDefinition("opacity", "System.String");
			prop.DisplayName = "Opacity";
			prop.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Background";
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// The four side border entries and the offsets bottom, left, right and top in this Box
			// group use SendToCss "All" rather than the empty string. The same holds for the
			// margin_ and padding_ sides, position, z_index, and many entries in the Defaults
			// group.
			prop = new PropDefinition("border_bottom", "System.String");
			prop.DisplayName = "Border Bottom";
			prop.Description = "Border Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Same recipe as border_bottom; the side word appears in the name, the display text
			// and the SetResolvers call.
			prop = new PropDefinition("border_left", "System.String");
			prop.DisplayName = "Border Left";
			prop.Description = "Border Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Right side border with the same flags as the other three sides.
			prop = new PropDefinition("border_right", "System.String");
			prop.DisplayName = "Border Right";
			prop.Description = "Border Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Top side border, the last of the four side entries that precede the offsets.
			prop = new PropDefinition("border_top", "System.String");
			prop.DisplayName = "Border Top";
			prop.Description = "Border Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Offset entry with SendToCss "All". left, right and top further down use the same
			// flags, but they are not next to each other in the list.
			prop = new PropDefinition("bottom", "System.String");
			prop.DisplayName = "Bottom";
			prop.Description = "Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// A keyword entry in the Box group that uses SendToCss "" rather than "All". A
			// separate _moz_box_sizing entry under Extensions has the same pattern with a leading
			// underscore in its name.
			prop = new PropDefinition("box_sizing", "System.String");
			prop.DisplayName = "BoxSizing";
			prop.Description = "BoxSizing";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Composite entry whose type is MultipleBoxShadowType, given as an assembly-qualified
			// name without a Version part, unlike the converter names. Six component entries
			// follow: h_boxshadow, v_boxshadow, boxblur, boxspread, boxshadow_color and
			// boxshadow_inset. All six carry ForceParent and Export "true" but no SendToCss.
			prop = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Box Shadow";
			prop.Description = "Attaches one or more drop-shadows to the box";
			// ConverterTypeName is the empty string, not null, for every custom-typed entry in
			// this method. Only entries typed as System.String or System.Boolean get a converter
			// name.
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			// The composite gets SilentReset and NoParent, sends itself to CSS with "All" plus
			// SendDefaultToCss "true", and has Export "false". text_shadow uses the same five
			// flags, while margin, padding and border_color use only NoParent and SilentReset.
			prop.AddFlag("SilentReset","");
			prop.AddFlag("NoParent","");
			prop.AddFlag("SendToCss","All");
			prop.AddFlag("SendDefaultToCss", "true");
			prop.AddFlag("Export", "false");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// The description says Required, but this block enforces nothing. It sets no default,
			// and it adds no flag beyond ForceParent and Export.
			prop = new PropDefinition("h_boxshadow", "System.String");
			prop.DisplayName = "Horizontal";
			prop.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Vertical counterpart of h_boxshadow with the same flags.
			prop = new PropDefinition("v_boxshadow", "System.String");
			prop.DisplayName = "Vertical";
			prop.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Its DisplayName "Blur" matches the text shadow entry named blur further down. The
			// property names boxblur and blur keep them apart, and their categories differ (Box
			// versus Text).
			prop = new PropDefinition("boxblur", "System.String");
			prop.DisplayName = "Blur";
			prop.Description = "The blur distance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent","");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Spread component. There is no spread entry in the text shadow group, so this entry
			// has no Text counterpart.
			prop = new PropDefinition("boxspread", "System.String");
			prop.DisplayName = "Spread";
			prop.Description = "The size of the shadow";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// ColorType2 is the custom colour type used for every single-colour entry here,
			// including background_color, the four border side colours, lines_color, color and
			// shadow_color. border_color uses MultipleColorType instead.
			prop = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Color";
			prop.Description = "The color of the shadow.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// A keyword entry inside the shadow group. It uses StandardValuesConverter like the
			// CSS keyword entries but keeps the component flags ForceParent and Export without
			// SendToCss.
			prop = new PropDefinition("boxshadow_inset", "System.String");
			prop.DisplayName = "Inset";
			prop.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with SendToCss "" and Export "true", the usual pairing for the
			// StandardValuesConverter entries in this group.
			prop = new PropDefinition("clear", "System.String");
			prop.DisplayName = "Clear";
			prop.Description = "Specifies if an element allows floating elements on its sides.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Same flags as clear. The property name "float" is only a string here, so being a C#
			// keyword does not matter.
			prop = new PropDefinition("float", "System.String");
			prop.DisplayName = "Float";
			prop.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "float", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry whose DisplayName and Description repeat the same joined word.
			prop = new PropDefinition("ime_mode", "System.String");
			prop.DisplayName = "ImeMode";
			prop.Description = "ImeMode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Horizontal offset with SendToCss "All", like bottom, right and top.
			prop = new PropDefinition("left", "System.String");
			prop.DisplayName = "Left";
			prop.Description = "Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "left", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Shorthand entry typed as MultipleMarginType. The four margin_ entries that follow
			// hold the individual sides and carry SendToCss "All" and Export "true". The shorthand
			// itself adds neither of those flags, only NoParent and SilentReset.
			prop = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Margin";
			// Verbatim string spanning two source lines, so the line break stored in the
			// description is whatever line ending this source file uses. The list_style_position
			// description uses an explicit \r\n instead.
			prop.Description = @"Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).
If four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SilentReset", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Side entries are plain strings with StringConverter, so units and keywords are free
			// text. Nothing here ties their values to the margin shorthand beyond the shared
			// category and name prefix.
			prop = new PropDefinition("margin_bottom", "System.String");
			prop.DisplayName = "Margin Bottom";
			prop.Description = "Margin Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Left margin side with the same flags as margin_bottom.
			prop = new PropDefinition("margin_left", "System.String");
			prop.DisplayName = "Margin Left";
			prop.Description = "Margin Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Right margin side with the same flags as margin_bottom.
			prop = new PropDefinition("margin_right", "System.String");
			prop.DisplayName = "Margin Right";
			prop.Description = "Margin Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Top margin side. The four sides are listed bottom, left, right, top, which differs
			// from the top, right, bottom, left order given in the shorthand's description.
			prop = new PropDefinition("margin_top", "System.String");
			prop.DisplayName = "Margin Top";
			prop.Description = "Margin Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with SendToCss "", placed between the margin and padding groups.
			prop = new PropDefinition("overflow", "System.String");
			prop.DisplayName = "Overflow";
			prop.Description = "Overflow";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Mirrors margin: a MultiplePaddingType shorthand with only SilentReset and NoParent,
			// followed by four padding_ side entries with SendToCss "All" and Export "true". Its
			// description is a three-line verbatim string, so it contains two embedded line
			// breaks.
			prop = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Padding";
			prop.Description = @"Padding: space between the content and the border.
Sets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).
If four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// DisplayName here is joined (PaddingBottom), whereas the margin sides use spaced
			// names such as Margin Bottom. Only the shown text differs; the property names keep
			// the same underscore pattern.
			prop = new PropDefinition("padding_bottom", "System.String");
			prop.DisplayName = "PaddingBottom";
			prop.Description = "PaddingBottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Left padding side with the same flags as padding_bottom.
			prop = new PropDefinition("padding_left", "System.String");
			prop.DisplayName = "PaddingLeft";
			prop.Description = "PaddingLeft";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Right padding side with the same flags as padding_bottom.
			prop = new PropDefinition("padding_right", "System.String");
			prop.DisplayName = "PaddingRight";
			prop.Description = "PaddingRight";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Top padding side, the last of the four padding components.
			prop = new PropDefinition("padding_top", "System.String");
			prop.DisplayName = "PaddingTop";
			prop.Description = "PaddingTop";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// A keyword entry with StandardValuesConverter that still uses SendToCss "All", like
			// the offsets top, right, bottom and left. The other keyword entries in this group
			// (box_sizing, clear, float, ime_mode, overflow, visibility) use the empty string.
			prop = new PropDefinition("position", "System.String");
			prop.DisplayName = "Position";
			prop.Description = "Position";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "position", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Offset with SendToCss "All", same recipe as left.
			prop = new PropDefinition("right", "System.String");
			prop.DisplayName = "Right";
			prop.Description = "Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "right", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Offset with SendToCss "All", same recipe as left.
			prop = new PropDefinition("top", "System.String");
			prop.DisplayName = "Top";
			prop.Description = "Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "top", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Stored as a string, so a stacking order such as 10 is kept as the text "10"; no
			// integer type or range is set.
			prop = new PropDefinition("z_index", "System.String");
			prop.DisplayName = "Z-Index";
			prop.Description = "Z-Index";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Last Box entry, a keyword entry with SendToCss "".
			prop = new PropDefinition("visibility", "System.String");
			prop.DisplayName = "Visibility";
			prop.Description = "Visibility";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Box";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Apart from the flex entries, the only entry that has both the ForceParent flag and
			// true as the SetResolvers argument. Unlike the flex entries, it sets no DefaultValue.
			prop = new PropDefinition("display", "System.String");
			prop.DisplayName = "Display";
			prop.Description = "This property describes how/if an element is displayed on the canvas.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Classification";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "display", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Typed as LocalizableImageReference, the same custom type as background_image, with
			// an empty converter name like the other custom types.
			prop = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "ListStyleImage";
			prop.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Classification";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("list_style_position", "System.String");
			prop.DisplayName = "ListStylePosition";
			// \r\n here is an escape in a regular string, so the description always contains a
			// carriage return and line feed, whatever line endings the file uses.
			prop.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Classification";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry; its description refers to ListStyleImage by display name, not by the
			// property name list_style_image.
			prop = new PropDefinition("list_style_type", "System.String");
			prop.DisplayName = "ListStyleType";
			prop.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Classification";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry, the last of the Classification group.
			prop = new PropDefinition("white_space", "System.String");
			prop.DisplayName = "WhiteSpace";
			prop.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Classification";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Sole entry in the Extensions category. The leading underscore is part of the
			// property name and is repeated in the SetResolvers call.
			prop = new PropDefinition("_moz_box_sizing", "System.String");
			prop.DisplayName = "MozBoxSizing";
			prop.Description = "MozBoxSizing";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Extensions";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// One of three entries with a DesignSystemName flag. Its value is the hyphenated CSS
			// name (background-color here, background-image and color elsewhere), while the
			// property name uses underscores. This entry passes true to SetResolvers, unlike
			// background_image.
			prop = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Color";
			prop.Description = "Sets the background color of an element.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export","true");
			prop.AddFlag("DesignSystemName", "background-color");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Image entry using LocalizableImageReference with SendToCss "All" and a
			// DesignSystemName. Its description is a two-line verbatim string.
			prop = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Image";
			prop.Description = @"Sets the background image of an element.
Format: url(url) (f.e.: url(file://filename)";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "background-image");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// MultipleColorType shorthand for the four border colours. Like margin and padding it
			// has only SilentReset and NoParent; the four border_*_color entries after it carry
			// the individual sides with SendToCss "All".
			prop = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "BorderColor";
			prop.Description = "Sets the color of the four borders.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Side colour typed as ColorType2, with SendToCss "All" and Export "true".
			prop = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Bottom Color";
			prop.Description = "Border Bottom Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Left side colour with the same type and flags as border_bottom_color.
			prop = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Left Color";
			prop.Description = "Border Left Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Right side colour with the same type and flags as border_bottom_color.
			prop = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Right Color";
			prop.Description = "Border Right Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Top side colour, the last of the four components that follow border_color.
			prop = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Top Color";
			prop.Description = "Border Top Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with SendToCss "All" and true as the last SetResolvers argument, the
			// same pairing border_width uses; neither has ForceParent.
			prop = new PropDefinition("border_style", "System.String");
			prop.DisplayName = "Border Style";
			prop.Description = "Sets the style of the four borders.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Free-text width for all four borders, passing true to SetResolvers like
			// border_style.
			prop = new PropDefinition("border_width", "System.String");
			prop.DisplayName = "Border Width";
			prop.Description = "Sets the width of the four borders.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Composite MultipleBRadiusType entry. Unlike the margin, padding and border_color
			// shorthands, it adds no flags at all. The four corner entries that follow reuse its
			// description text and carry SendToCss "All".
			prop = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Corner component, a plain string with StringConverter; the corners are listed
			// clockwise from top left.
			prop = new PropDefinition("border_top_left_radius", "System.String");
			prop.DisplayName = "Top Left Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Top right corner with the same flags as the top left corner.
			prop = new PropDefinition("border_top_right_radius", "System.String");
			prop.DisplayName = "Top Right Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Bottom right corner with the same flags as the other corners.
			prop = new PropDefinition("border_bottom_right_radius", "System.String");
			prop.DisplayName = "Bottom Right Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Bottom left corner, the last of the four corner components.
			prop = new PropDefinition("border_bottom_left_radius", "System.String");
			prop.DisplayName = "Bottom Left Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// border_collapse, border_spacing and table_layout sit in this Defaults group and use
			// SendToCss "" rather than "All".
			prop = new PropDefinition("border_collapse", "System.String");
			prop.DisplayName = "BorderCollapse";
			prop.Description = "Determines whether a table's borders are separated or collapsed. In the separated model, adjacent cells each have their own distinct borders. In the collapsed model, adjacent table cells share borders.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_collapse", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Free text with StringConverter; the one or two value form in the description is not
			// parsed here.
			prop = new PropDefinition("border_spacing", "System.String");
			prop.DisplayName = "BorderSpacing";
			prop.Description = "Specifies the distance between the borders of adjacent table cells (only applies if BorderSpacing=Separate). This is equivalent to the CellSpacing property, but an optional second value can be used to set different horizontal and vertical spacing.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "border_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Composite ThemeLinesFontType entry with no flags, followed by the lines_font_*
			// entries, lines_text_decoration and lines_color. Those entries use a SendToCss value
			// listing Even, Odd, Uniform and None instead of "" or "All".
			prop = new PropDefinition("lines_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lines Font";
			prop.Description = "Lines Font";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "lines_font", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("lines_font_family", "System.String");
			prop.DisplayName = "FontFamily";
			prop.Description = "FontFamily";
			// The only entry in this method that sets EditorTypeName. It names a FontFamilyEditor
			// type from another assembly by string, so, like the converter names, it is not
			// checked at compile time.
			prop.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			// The value is one string with commas, not a list object. lines_color gives the same
			// four words in a different order, with Uniform first.
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "lines_font_family", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("lines_font_size", "System.String");
			prop.DisplayName = "FontSize";
			prop.Description = "FontSize";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			// The only entry with a DefaultLengthUnit flag, set to px. Other length entries such
			// as width, margin_top or letter_spacing do not have it.
			prop.AddFlag("DefaultLengthUnit", "px");
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "lines_font_size", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with the same four-word SendToCss value as the other lines_ entries.
			prop = new PropDefinition("lines_font_style", "System.String");
			prop.DisplayName = "FontStyle";
			prop.Description = "FontStyle";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "lines_font_style", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with the same flags as lines_font_style.
			prop = new PropDefinition("lines_font_variant", "System.String");
			prop.DisplayName = "FontVariant";
			prop.Description = "FontVariant";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "lines_font_variant", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with the same flags as lines_font_style.
			prop = new PropDefinition("lines_font_weight", "System.String");
			prop.DisplayName = "FontWeight";
			prop.Description = "FontWeight";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "lines_font_weight", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Its name lacks the font_ part of its siblings but it uses the same flags.
			prop = new PropDefinition("lines_text_decoration", "System.String");
			prop.DisplayName = "TextDecoration";
			prop.Description = "TextDecoration";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "lines_text_decoration", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Single colour for the lines group; it is the one lines_ entry whose SendToCss list
			// starts with Uniform.
			prop = new PropDefinition("lines_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lines Color";
			prop.Description = "Lines Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "Uniform,Even,Odd,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "lines_color", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// The size entries (height, width and their min_ and max_ forms) are strings with
			// StringConverter and SendToCss "All". The valid values listed in the min_ and max_
			// descriptions are not enforced here.
			prop = new PropDefinition("height", "System.String");
			prop.DisplayName = "Height";
			prop.Description = "Height";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "height", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// The description allows 'none', which min_height's does not, but both are free
			// strings, so either accepts any text here.
			prop = new PropDefinition("max_height", "System.String");
			prop.DisplayName = "Max-Height";
			prop.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Lower bound counterpart of max_height with the same flags.
			prop = new PropDefinition("min_height", "System.String");
			prop.DisplayName = "Min-Height";
			prop.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Width entry with the same recipe as height.
			prop = new PropDefinition("width", "System.String");
			prop.DisplayName = "Width";
			prop.Description = "Width";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "width", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Upper width bound with the same flags as max_height.
			prop = new PropDefinition("max_width", "System.String");
			prop.DisplayName = "Max-Width";
			prop.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Lower width bound with the same flags as min_height.
			prop = new PropDefinition("min_width", "System.String");
			prop.DisplayName = "Min-Width";
			prop.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with SendToCss "", the last of the Defaults group.
			prop = new PropDefinition("table_layout", "System.String");
			prop.DisplayName = "TableLayout";
			prop.Description = "Defines the algorithm to be used to layout the table cells, rows, and columns of the table. When auto is selected, the width of the table and its cells depends on the content. When fixed is selected, table and column widths are set by the widths of table and columns or by the width of the first row of cells. Cells in subsequent rows do not affect column widths.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Defaults for Flex Control Properties";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "table_layout", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Sole entry of the Mouse and Keyboard category.
			prop = new PropDefinition("cursor", "System.String");
			prop.DisplayName = "Cursor";
			prop.Description = "Cursor";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Mouse and Keyboard";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Text colour entry: ColorType2 with DesignSystemName "color" and true for
			// SetResolvers like background_color, but SendToCss "" where background_color uses
			// "All".
			prop = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Forecolor";
			prop.Description = "Forecolor";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "color");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "color", m_parentResolver, m_factory, true);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Text group entries use SendToCss "" and Export "true", except text_shadow and its
			// component entries.
			prop = new PropDefinition("letter_spacing", "System.String");
			prop.DisplayName = "LetterSpacing";
			prop.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with the Text group's usual flags.
			prop = new PropDefinition("text_align", "System.String");
			prop.DisplayName = "TextAlign";
			prop.Description = "Describes how text is aligned within the element.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Free-text length with StringConverter.
			prop = new PropDefinition("text_indent", "System.String");
			prop.DisplayName = "TextIndent";
			prop.Description = "Specifies the indentation that appears before the first formatted line.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with the Text group's usual flags.
			prop = new PropDefinition("text_transform", "System.String");
			prop.DisplayName = "TextTransform";
			prop.Description = "TextTransform";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry; the values named in its description are not listed or checked in this
			// block.
			prop = new PropDefinition("vertical_align", "System.String");
			prop.DisplayName = "VerticalAlign";
			prop.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Free-text spacing like letter_spacing, with the same flags.
			prop = new PropDefinition("word_spacing", "System.String");
			prop.DisplayName = "WordSpacing";
			prop.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Keyword entry with the Text group's usual flags.
			prop = new PropDefinition("text_overflow", "System.String");
			prop.DisplayName = "Text Overflow";
			prop.Description = "Specifies what should happen when text overflows the containing element";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Composite MultipleShadowType entry built with the same five flags as box_shadow. Its
			// four components h_shadow, v_shadow, blur and shadow_color follow, each with
			// ForceParent and Export "true". Unlike the box shadow group, there are no spread or
			// inset components.
			prop = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Text Shadow";
			prop.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "false");
			prop.AddFlag("SendDefaultToCss", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// The names h_shadow and v_shadow differ from the box shadow components h_boxshadow
			// and v_boxshadow. SetResolvers receives each exact name, so the two groups keep
			// separate keys.
			prop = new PropDefinition("h_shadow", "System.String");
			prop.DisplayName = "Horizontal Shadow";
			prop.Description = "The position of the horizontal shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Vertical component of the text shadow with the same flags as h_shadow.
			prop = new PropDefinition("v_shadow", "System.String");
			prop.DisplayName = "Vertical Shadow";
			prop.Description = "The position of the vertical shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Shares the DisplayName "Blur" with boxblur but has its own property name and the
			// Text category.
			prop = new PropDefinition("blur", "System.String");
			prop.DisplayName = "Blur";
			prop.Description = "The blur distance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Shadow colour typed as ColorType2, the last text shadow component.
			prop = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Shadow Color";
			prop.Description = "The color of the shadow.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Text";
			atts = new List<Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Last entry, under the Advanced category. It is a free-text string with SendToCss ""
			// and Export "true", and its name is camel case rather than the underscore style of
			// the CSS entries.
			prop = new PropDefinition("customCssProperties", "System.String");
			prop.DisplayName = "Custom Properties";
			prop.Description = "Custom Properties";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Flex Theme Style Properties\Advanced";
			atts = new List<Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("FlexClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			// Accept returns nothing, so the caller sees the result only through the collection it
			// passed in, which now ends with customCssProperties.
			properties.Add(prop);
		}
	}
}
