/*
 * Builds the editable property list for a text-block theme class and hands each definition to a
 * PropDefinitionCollection supplied by the caller. Accept first installs a context resolver taken
 * from the shared factory. It then runs one fixed recipe per property: create a PropDefinition
 * from a name and a type-name string, set its labels, converter, category path, default and flags,
 * wire its resolvers, and add it to the collection. Every definition uses the same static factory
 * and parent resolver, so the loader keeps no per-call state beyond the collection it fills.
 * Definitions are added in source order, grouped by category path.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// A sealed IDefinitionLoader whose only member is Accept. It has no instance fields, so any
    /// two instances produce identical definitions, and the only state they share is the pair of
    /// static resolver objects below.
    /// </summary>
    public sealed class TextBlockClassThemeStyleDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once by the static field initializer and then reused by every instance and every
        /// Accept call. Each definition's SetResolvers call receives this object, and Accept also
        /// takes the collection's context resolver from it, so replacing it changes how every
        /// property below resolves.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new TextBlockClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Shared parent resolver, built once for the whole type by its field initializer. It is
		/// passed as the third argument to every SetResolvers call in Accept, so every definition
		/// here uses this one object rather than getting its own.
		/// </summary>
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

        /// <summary>
        /// Fills the collection in one pass and returns nothing. The argument must not be null,
        /// because the first statement sets a property on it and would throw
        /// NullReferenceException. Accept does not look for names already in the collection, so it
        /// adds whatever definitions it builds without first checking for existing ones.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {

			// Runs before any definition is added, so the collection already holds the factory's
			// context resolver when the first Add happens. Whatever ContextResolver the caller had
			// set is replaced.
			properties.ContextResolver = m_factory.GetContextResolver();
			// The second constructor argument is a type name held as a string, not a Type. For
			// simple values it is a framework name such as System.String. For the custom types
			// further down it is an assembly-qualified name, so a misspelling compiles and only
			// shows when something resolves that name.
			PropDefinition pd = new PropDefinition("ThemeStyleName", "System.String");
			pd.DisplayName = "Name";
			pd.Description = "Name";
			// Converter names are assembly-qualified strings with name, version, culture and
			// public key token. They are plain text, so the compiler cannot check that the
			// converter exists. Every one has to match the assembly that is actually loaded.
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes the string "true", not a bool. Most definitions set it,
			// but the external-class flag and the five class-reference definitions below leave it
			// unset.
			pd.ShouldSerializeType = "true";
			// The regular string literal doubles each backslash, so the stored category is \Base
			// CSS Theme Style Properties with one leading backslash. Later categories add a second
			// level the same way; for example "\\TextBlock Theme Style Properties\\Box" stores
			// \TextBlock Theme Style Properties\Box.
			pd.Category = "\\Base CSS Theme Style Properties";
			// A new list is created for each definition and is not shared between them. Nothing is
			// added to it between here and the ToArray call, so the definition gets a zero-length
			// attribute array.
			List<Attribute> attributes = new List<Attribute>();
			// The arguments are the type key, the property's own name, the shared parent resolver,
			// the shared factory and a trailing bool. The name passed here matches the name given
			// to the PropDefinition constructor, and every later block keeps that match. The bool
			// is false here and in most blocks.
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			// ToArray takes a snapshot of the list. Because the list is empty, the Attributes
			// property ends up as an empty array, not null.
			pd.Attributes = attributes.ToArray();
			// Add runs only after the definition has all of its settings, resolvers included.
			// Nothing later in Accept changes a definition once it has been added; the local pd is
			// simply pointed at a new object.
			properties.Add(pd);

			// Same recipe as the name property, with a different name, labels and resolver key.
			// The local pd and the attributes list are reassigned rather than redeclared, so the
			// previous definition is left as it was when it was added.
			pd = new PropDefinition("ThemeStyleDescription", "System.String");
			pd.DisplayName = "Description";
			pd.Description = "Description";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base CSS Theme Style Properties";
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Boolean property, so it uses BooleanConverter instead of StringConverter. It is one
			// of the few definitions here that sets a DefaultValue.
			pd = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			pd.DisplayName = "CanRename";
			pd.Description = "CanRename";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base CSS Theme Style Properties";
			// The literal true is boxed into the object-typed DefaultValue. The other boolean
			// below gets false in the same way, so the two flags start with opposite defaults.
			pd.DefaultValue = true;
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

            // Unlike the three Base entries above it, this one adds an Export flag set to "true"
            // and sets an explicit empty-string default.
            pd = new PropDefinition("ResponsiveRuleId", "System.String");
            pd.DisplayName = "ResponsiveRuleId";
            pd.Description = "ResponsiveRuleId";
            pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pd.ShouldSerializeType = "true";
            pd.Category = "\\Base CSS Theme Style Properties";
            // An empty string, not null, is the default. Code that reads DefaultValue therefore
            // sees a non-null string for this property.
            pd.DefaultValue = "";
            attributes = new List<Attribute>();
            // AddFlag stores a key and a string value. Here both are plain strings, and the same
            // key strings recur in later blocks with different values.
            pd.AddFlag("Export", "true");
            pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
            pd.Attributes = attributes.ToArray();
            properties.Add(pd);

			// The last Base entry. It sets no ShouldSerializeType and adds no flags, so it carries
			// less metadata than the other definitions under the same category.
			pd = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			pd.DisplayName = "External class";
			pd.Description = "External class";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Base CSS Theme Style Properties";
			// Boxed false default. A value that was never set therefore starts opposite to the
			// CanRename default of true.
			pd.DefaultValue = false;
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);


			// First of five class-reference definitions. They share one custom type name, an empty
			// converter, the TextBlock category, and a set of four flags: Export,
			// CssSelectorTemplate, ForceParent and DesignSystemName. They also leave
			// ShouldSerializeType unset.
			pd = new PropDefinition("ThemeTextBlockLinkClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Link Class";
			pd.Description = "Class to be used when a TextBlock has its Link property set, or when it's bound to an event";
			// An empty converter name is given to every custom-typed definition in this method,
			// instead of naming a converter.
			pd.ConverterTypeName = "";
			pd.Category = "\\TextBlock Theme Style Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// The template holds a {0} composite-format placeholder. If formatted with
			// String.Format and a selector such as .Title, it yields .Title>A. The visited,
			// focused and highlighted templates below keep the >A part and add a pseudo-class.
			pd.AddFlag("CssSelectorTemplate", "{0}>A");
			// ForceParent is added with an empty string as its value, so any reader of this flag
			// gets the key with empty text.
			pd.AddFlag("ForceParent", "");
			// Each class reference gets its own DesignSystemName value, distinct from the other
			// four.
			pd.AddFlag("DesignSystemName", "gx-text-block-link-class");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeTextBlockLinkClassReference", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("ThemeTextBlockVisitedClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Visited Class";
			// The Description strings are free text shown as they are. Changing one affects only
			// the label, not the template or the flags.
			pd.Description = "Class to be used when a TextBlock, with its Link property set, is in visited state";
			pd.ConverterTypeName = "";
			pd.Category = "\\TextBlock Theme Style Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// Same shape as the link template with :visited appended; formatting it with .Title
			// gives .Title>A:visited.
			pd.AddFlag("CssSelectorTemplate", "{0}>A:visited");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-text-block-visited-class");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeTextBlockVisitedClassReference", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("ThemeTextBlockHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Hovered Class";
			pd.Description = "Class to be used when the TextBlock is hovered";
			pd.ConverterTypeName = "";
			pd.Category = "\\TextBlock Theme Style Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// The hover template differs from the other four: it has no >A part. Formatting it
			// with .Title gives .Title:hover, so the pseudo-class applies to the selector itself
			// rather than to an A child.
			pd.AddFlag("CssSelectorTemplate", "{0}:hover");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-text-block-hovered-class");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeTextBlockHoveredClassReference", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("ThemeTextBlockFocusedClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Focused Class";
			pd.Description = "Class to be used when a TextBlock gets the focus, if its Link property is set, or when it's bound to an event.";
			pd.ConverterTypeName = "";
			pd.Category = "\\TextBlock Theme Style Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// Formatting with .Title gives .Title>A:focus, following the link template's child
			// pattern.
			pd.AddFlag("CssSelectorTemplate", "{0}>A:focus");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-text-block-focused-class");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeTextBlockFocusedClassReference", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("ThemeTextBlockHighlightedClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Highlighted Class";
			pd.Description = "Class to be used when a TextBlock is in an active state (it's being pressed), if its Link property is set, or when it's bound to an event.";
			pd.ConverterTypeName = "";
			pd.Category = "\\TextBlock Theme Style Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("Export", "true");
			// Formatting with .Title gives .Title>A:active. Between them the five templates cover
			// the plain child link plus the visited, hover, focus and active states.
			pd.AddFlag("CssSelectorTemplate", "{0}>A:active");
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("DesignSystemName", "gx-text-block-highlighted-class");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ThemeTextBlockHighlightedClassReference", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);


			// Start of the Background subcategory. Names switch to lowercase underscore forms, and
			// the same string serves as the definition name and the resolver key.
			pd = new PropDefinition("background_attachment", "System.String");
			pd.DisplayName = "BackgroundAttachment";
			pd.Description = @"If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			// StandardValuesConverter is named from a properties assembly with an explicit version
			// in its identity. Properties that use it include attachment, repeat, clear, float,
			// overflow, position, visibility, display and several font and text settings.
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Background";
			attributes = new List<Attribute>();
			// SendToCss is added with an empty value here. Other blocks pass "All" or a
			// comma-separated pair, so this flag's value varies from one property to another.
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Position is free text through StringConverter, not a value picked by
			// StandardValuesConverter like its neighbours.
			pd = new PropDefinition("background_position", "System.String");
			pd.DisplayName = "Background Position";
			pd.Description = "Background Position";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Background";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("background_repeat", "System.String");
			pd.DisplayName = "BackgroundRepeat";
			pd.Description = @"If a background image is specified, the value of this property determines how/if the image is repeated.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Background";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The description gives a range of 0 to 1. No range is checked here: the value is a
			// string, converted by StringConverter and defaulting to empty.
			pd = new PropDefinition("opacity", "System.String");
			pd.DisplayName = "Opacity";
			pd.Description = @"Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Background";
			// The only Background entry with an explicit default, an empty string.
			pd.DefaultValue = "";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Start of the Box subcategory. The four side borders and the offset properties use
			// SendToCss with the value "All" instead of empty.
			pd = new PropDefinition("border_bottom", "System.String");
			pd.DisplayName = "Border Bottom";
			pd.Description = "Border Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			// "All" is the value for this flag, unlike the empty value on attachment and repeat.
			// Changing the value changes what any reader of SendToCss receives for this property.
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_left", "System.String");
			pd.DisplayName = "Border Left";
			pd.Description = "Border Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_right", "System.String");
			pd.DisplayName = "Border Right";
			pd.Description = "Border Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_top", "System.String");
			pd.DisplayName = "Border Top";
			pd.Description = "Border Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("bottom", "System.String");
			pd.DisplayName = "Bottom";
			pd.Description = "Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// box_sizing uses SendToCss with an empty value, even though it sits in the same Box
			// category as the "All" entries around it.
			pd = new PropDefinition("box_sizing", "System.String");
			pd.DisplayName = "BoxSizing";
			pd.Description = "BoxSizing";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Composite shadow definition typed as MultipleBoxShadowType. The six string or color
			// definitions added right after it use box-shadow-style names, and each of those
			// carries ForceParent.
			pd = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Box Shadow";
			pd.Description = "Attaches one or more drop-shadows to the box";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			// This composite uses SilentReset and NoParent, where the part definitions below it
			// use ForceParent.
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SendToCss", "All");
			// SendDefaultToCss is added as the string "true". Outside this block, only the
			// text-shadow composite uses this flag.
			pd.AddFlag("SendDefaultToCss", "true");
			// Export is "false" here, where almost every other exported definition says "true".
			// The text-shadow composite is the only other one marked this way.
			pd.AddFlag("Export", "false");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Per-part shadow definition. ForceParent plus Export "true" is the flag pair shared
			// by the shadow parts added after the composite.
			pd = new PropDefinition("h_boxshadow", "System.String");
			pd.DisplayName = "Horizontal";
			pd.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("v_boxshadow", "System.String");
			pd.DisplayName = "Vertical";
			pd.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("boxblur", "System.String");
			pd.DisplayName = "Blur";
			pd.Description = "The blur distance";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			// The flags are added in the opposite order to the two blocks above, Export first,
			// then ForceParent. Both keys and values are the same.
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("boxspread", "System.String");
			pd.DisplayName = "Spread";
			pd.Description = "The size of the shadow";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// ColorType2 is a custom type held as an assembly-qualified string, so it takes the
			// empty converter name like the other custom types.
			pd = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Color";
			pd.Description = "The color of the shadow.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The inset setting uses StandardValuesConverter, unlike the free-text offset, blur
			// and spread parts before it.
			pd = new PropDefinition("boxshadow_inset", "System.String");
			pd.DisplayName = "Inset";
			pd.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// After the shadow group, Box goes back to plain CSS-style definitions with an empty
			// SendToCss and Export "true".
			pd = new PropDefinition("clear", "System.String");
			pd.DisplayName = "Clear";
			pd.Description = @"Specifies if an element allows floating elements on its sides.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Float takes its value through StandardValuesConverter. The long description is only
			// display text and is not checked against the value.
			pd = new PropDefinition("float", "System.String");
			pd.DisplayName = "Float";
			pd.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "float", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("left", "System.String");
			pd.DisplayName = "Left";
			pd.Description = "Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "left", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Composite margin typed as MultipleMarginType. Its flags are only NoParent and
			// SilentReset: no SendToCss and no Export. The four margin_* strings added right after
			// it carry both of those.
			pd = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Margin";
			// A verbatim string, so the line break inside the literal becomes part of the stored
			// description. The description is one piece of text spanning two lines.
			pd.Description = @"Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).
If four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SilentReset", "");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Per-side margin string with SendToCss "All" and Export "true". Bottom, left, right
			// and top are added in alphabetical order, not in the top, right, bottom, left order
			// the composite's description uses.
			pd = new PropDefinition("margin_bottom", "System.String");
			pd.DisplayName = "Margin Bottom";
			pd.Description = "Margin Bottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("margin_left", "System.String");
			pd.DisplayName = "Margin Left";
			pd.Description = "Margin Left";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("margin_right", "System.String");
			pd.DisplayName = "Margin Right";
			pd.Description = "Margin Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("margin_top", "System.String");
			pd.DisplayName = "Margin Top";
			pd.Description = "Margin Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Overflow sits between margin and padding in the Box category and uses
			// StandardValuesConverter with an empty SendToCss value.
			pd = new PropDefinition("overflow", "System.String");
			pd.DisplayName = "Overflow";
			pd.Description = "Overflow";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Composite padding typed as MultiplePaddingType. Like margin, it has only SilentReset
			// and NoParent, with the flags in the reverse order. The four padding_* strings after
			// it carry SendToCss "All" and Export.
			pd = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Padding";
			// A verbatim string spanning three source lines, so two line breaks are stored in the
			// description.
			pd.Description = @"Padding: space between the content and the border.
Sets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).
If four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The DisplayName here has no space, PaddingBottom, while the margin sides use spaced
			// names such as Margin Bottom. This affects only the label.
			pd = new PropDefinition("padding_bottom", "System.String");
			pd.DisplayName = "PaddingBottom";
			pd.Description = "PaddingBottom";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("padding_left", "System.String");
			pd.DisplayName = "PaddingLeft";
			pd.Description = "PaddingLeft";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("padding_right", "System.String");
			pd.DisplayName = "PaddingRight";
			pd.Description = "PaddingRight";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("padding_top", "System.String");
			pd.DisplayName = "PaddingTop";
			pd.Description = "PaddingTop";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Position uses StandardValuesConverter together with SendToCss "All". Most other
			// definitions that use this converter pass an empty SendToCss value.
			pd = new PropDefinition("position", "System.String");
			pd.DisplayName = "Position";
			pd.Description = "Position";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "position", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("right", "System.String");
			pd.DisplayName = "Right";
			pd.Description = "Right";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "right", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("top", "System.String");
			pd.DisplayName = "Top";
			pd.Description = "Top";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "top", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Z-index is held as a string, not a number, so a value such as 10 is stored as text
			// and StringConverter does not check it as an integer.
			pd = new PropDefinition("z_index", "System.String");
			pd.DisplayName = "Z-Index";
			pd.Description = "Z-Index";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("visibility", "System.String");
			pd.DisplayName = "Visibility";
			pd.Description = "Visibility";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Box";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Start of the Classification subcategory. This is the first definition to pass true
			// as the last SetResolvers argument; it also adds ForceParent next to SendToCss and
			// Export.
			pd = new PropDefinition("display", "System.String");
			pd.DisplayName = "Display";
			pd.Description = @"This property describes how/if an element is displayed on the canvas.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Classification";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.AddFlag("ForceParent", "");
			// The true here is shared only with background_color, border_style, border_width and
			// color. Every other SetResolvers call in Accept passes false.
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "display", m_parentResolver, m_factory, true);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// LocalizableImageReference is a custom type, so the converter name is empty and the
			// type is carried only as an assembly-qualified string.
			pd = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "ListStyleImage";
			pd.Description = @"Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Classification";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("list_style_position", "System.String");
			pd.DisplayName = "ListStylePosition";
			// A verbatim string with a line break, so the stored description keeps that break
			// between its two sentences.
			pd.Description = @"Determines how the list-item marker is drawn with regard to the content.
Format: url(url) (f.e.: url(file://filename)";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Classification";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("list_style_type", "System.String");
			pd.DisplayName = "ListStyleType";
			pd.Description = @"Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Classification";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("white_space", "System.String");
			pd.DisplayName = "WhiteSpace";
			pd.Description = @"Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Classification";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The only definition under the Extensions subcategory. It otherwise follows the plain
			// pattern: StandardValuesConverter, an empty SendToCss value and Export "true".
			pd = new PropDefinition("_moz_box_sizing", "System.String");
			pd.DisplayName = "MozBoxSizing";
			pd.Description = "MozBoxSizing";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Extensions";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Start of the Defaults for TextBlock Control Properties subcategory. This entry
			// combines a ColorType2 value, SendToCss "All", Export, a DesignSystemName and a true
			// last argument to SetResolvers.
			pd = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Background Color";
			pd.Description = "Sets the background color of an element.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			// Of the definitions in this subcategory, only background_color, background_image and
			// color carry a DesignSystemName flag.
			pd.AddFlag("DesignSystemName", "background-color");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Background Image";
			pd.Description = @"Sets the background image of an element.
Format: url(url) (f.e.: url(file://filename)";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.AddFlag("DesignSystemName", "background-image");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Composite border color typed as MultipleColorType, with only SilentReset and
			// NoParent. The four per-side ColorType2 definitions after it carry SendToCss "All"
			// and Export.
			pd = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "BorderColor";
			pd.Description = @"Sets the color of the four borders.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Bottom Color";
			pd.Description = "Border Bottom Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Left Color";
			pd.Description = "Border Left Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Right Color";
			pd.Description = "Border Right Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Top Color";
			pd.Description = "Border Top Color";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_style", "System.String");
			pd.DisplayName = "Border Style";
			pd.Description = @"Sets the style of the four borders.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			// Border style and border width both pass true to SetResolvers, where the border
			// colors and radii around them pass false.
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_width", "System.String");
			pd.DisplayName = "Border Width";
			pd.Description = @"Sets the width of the four borders.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Composite radius typed as MultipleBRadiusType. It adds no flags at all, unlike the
			// margin, padding and border-color composites, which add NoParent and SilentReset. The
			// four corner strings after it carry SendToCss "All" and Export.
			pd = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Border Radius";
			pd.Description = @"Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_top_left_radius", "System.String");
			pd.DisplayName = "Top Left Radius";
			pd.Description = @"Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_top_right_radius", "System.String");
			pd.DisplayName = "Top Right Radius";
			pd.Description = @"Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_bottom_right_radius", "System.String");
			pd.DisplayName = "Bottom Right Radius";
			pd.Description = @"Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("border_bottom_left_radius", "System.String");
			pd.DisplayName = "Bottom Left Radius";
			pd.Description = @"Sets the radius of the borders's corners.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Composite font typed as ThemeFontType, with no flags. The font_* definitions after
			// it each carry their own SendToCss and Export flags.
			pd = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Font";
			pd.Description = @"Font";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "font", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("font_family", "System.String");
			pd.DisplayName = "FontFamily";
			pd.Description = @"FontFamily";
			// The only definition here that sets EditorTypeName. It names an editor type as an
			// assembly-qualified string, next to an ordinary StringConverter.
			pd.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("font_size", "System.String");
			pd.DisplayName = "FontSize";
			pd.Description = @"FontSize";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			// The only definition here with a DefaultLengthUnit flag, whose value is "px". It is
			// added before SendToCss and Export.
			pd.AddFlag("DefaultLengthUnit", "px");
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("font_style", "System.String");
			pd.DisplayName = "FontStyle";
			pd.Description = @"FontStyle";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("font_variant", "System.String");
			pd.DisplayName = "FontVariant";
			pd.Description = @"FontVariant";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("font_weight", "System.String");
			pd.DisplayName = "FontWeight";
			pd.Description = @"FontWeight";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("text_decoration", "System.String");
			pd.DisplayName = "TextDecoration";
			pd.Description = @"TextDecoration";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Forecolor uses ColorType2, SendToCss with an empty value, a DesignSystemName, and
			// true for the last SetResolvers argument.
			pd = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Forecolor";
			pd.Description = @"Forecolor";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.AddFlag("DesignSystemName", "color");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "color", m_parentResolver, m_factory, true);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("height", "System.String");
			pd.DisplayName = "Height";
			pd.Description = @"Height";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "height", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The description lists accepted forms such as a length, a percentage, 'none' or
			// 'inherit'. The value is still an unchecked string through StringConverter.
			pd = new PropDefinition("max_height", "System.String");
			pd.DisplayName = "Max-Height";
			pd.Description = @"Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("min_height", "System.String");
			pd.DisplayName = "Min-Height";
			pd.Description = @"Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Width, max and min width mirror the three height definitions just above: string
			// values, SendToCss "All" and Export "true".
			pd = new PropDefinition("width", "System.String");
			pd.DisplayName = "Width";
			pd.Description = @"Width";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "width", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("max_width", "System.String");
			pd.DisplayName = "Max-Width";
			pd.Description = @"Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("min_width", "System.String");
			pd.DisplayName = "Min-Width";
			pd.Description = @"Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The last entry in the Defaults subcategory. It uses StandardValuesConverter with an
			// empty SendToCss value.
			pd = new PropDefinition("ime_mode", "System.String");
			pd.DisplayName = "ImeMode";
			pd.Description = @"ImeMode";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Defaults for TextBlock Control Properties";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The only definition in the Mouse and Keyboard subcategory.
			pd = new PropDefinition("cursor", "System.String");
			pd.DisplayName = "Cursor";
			pd.Description = @"Cursor";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Mouse and Keyboard";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Start of the Text subcategory. Spacing and indent are free strings, while alignment,
			// transform, vertical alignment and overflow use StandardValuesConverter.
			pd = new PropDefinition("letter_spacing", "System.String");
			pd.DisplayName = "LetterSpacing";
			pd.Description = @"Indicates an addition to the default space between characters. It may also be influenced by justification.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("text_align", "System.String");
			pd.DisplayName = "TextAlign";
			pd.Description = @"Describes how text is aligned within the element.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("text_indent", "System.String");
			pd.DisplayName = "TextIndent";
			pd.Description = @"Specifies the indentation that appears before the first formatted line.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("text_transform", "System.String");
			pd.DisplayName = "TextTransform";
			pd.Description = @"TextTransform";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("vertical_align", "System.String");
			pd.DisplayName = "VerticalAlign";
			pd.Description = @"Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("word_spacing", "System.String");
			pd.DisplayName = "WordSpacing";
			pd.Description = @"Indicates an addition to the default space between words. It may also be influenced by justification.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("text_overflow", "System.String");
			pd.DisplayName = "Text Overflow";
			pd.Description = @"Specifies what should happen when text overflows the containing element";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Composite text shadow typed as MultipleShadowType. It uses the same five flags as
			// the box-shadow composite (SilentReset, NoParent, SendToCss "All", Export "false" and
			// SendDefaultToCss "true"), with Export and SendDefaultToCss in swapped order.
			pd = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Text Shadow";
			// The description mentions omitted lengths being 0. No such default is set here: the
			// composite has no DefaultValue, and its parts are unset strings.
			pd.Description = @"Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("SilentReset", "");
			pd.AddFlag("NoParent", "");
			pd.AddFlag("SendToCss", "All");
			pd.AddFlag("Export", "false");
			pd.AddFlag("SendDefaultToCss", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Part definitions for the text shadow follow the box-shadow parts' pattern of
			// ForceParent plus Export "true", without SendToCss.
			pd = new PropDefinition("h_shadow", "System.String");
			pd.DisplayName = "Horizontal Shadow";
			pd.Description = @"The position of the horizontal shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("v_shadow", "System.String");
			pd.DisplayName = "Vertical Shadow";
			pd.Description = @"The position of the vertical shadow. Negative values are allowed";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// This is text-shadow blur; the box-shadow blur was added earlier under the separate
			// name boxblur.
			pd = new PropDefinition("blur", "System.String");
			pd.DisplayName = "Blur";
			pd.Description = @"The blur distance";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Shadow Color";
			pd.Description = @"The color of the shadow.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Text";
			attributes = new List<Attribute>();
			pd.AddFlag("ForceParent", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);


			// Start of the After/Before Content subcategory. SendToCss carries a comma-separated
			// value, Pseudo,Before, and CssName sets content as a name that differs from the
			// definition name textContentBefore.
			pd = new PropDefinition("textContentBefore", "Jalnora.Elderen.Common.CustomTypes.CssContent, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Text before content";
			pd.Description = "Text to be displayed before the control.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\After/Before Content";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "Pseudo,Before");
			pd.AddFlag("CssName", "content");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "textContentBefore", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("textContentAfter", "Jalnora.Elderen.Common.CustomTypes.CssContent, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Text after content";
			pd.Description = "Text to be displayed after the control.";
			pd.ConverterTypeName = "";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\After/Before Content";
			attributes = new List<Attribute>();
			// The same as the before entry except that the SendToCss value is Pseudo,After.
			pd.AddFlag("SendToCss", "Pseudo,After");
			pd.AddFlag("CssName", "content");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "textContentAfter", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);


			// The last definition, under the Advanced subcategory: a free string with
			// StringConverter, an empty SendToCss value and Export "true".
			pd = new PropDefinition("customCssProperties", "System.String");
			pd.DisplayName = "Custom Properties";
			pd.Description = "Custom Properties";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\TextBlock Theme Style Properties\\Advanced";
			attributes = new List<Attribute>();
			pd.AddFlag("SendToCss", "");
			pd.AddFlag("Export", "true");
			pd.Resolvers.SetResolvers("TextBlockClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			// The final Add. Accept returns right after it, with every definition it built now in
			// the caller's collection.
			properties.Add(pd);

        }
    }
}
