/*
 * Registers the editable property set for one theme style. Accept installs the context resolver
 * from a shared factory on the collection it receives, then builds PropDefinition objects one
 * after another and adds each to that collection. Every definition follows the same recipe: a name
 * and type name, a caption and description, a type-converter name, a category path, string flags,
 * resolver wiring and an attribute array. The entries cover style identity, a close-button class
 * reference and CSS-style background, box, text, colour and size settings. The two static resolver
 * objects are created once and passed into every definition, so all entries share them.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Common.Collections;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader with one method and holds no instance state. Its collaborators
	/// live in static fields, so any number of instances behave alike and build identical
	/// definition sets.
	/// </summary>
	public sealed class ErrorViewerLineClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// The factory is shared by every instance and created once, when the type is initialised.
		/// Its context resolver is installed on the collection at the start of Accept, and the same
		/// object is the fourth SetResolvers argument in every block. Replacing it changes both the
		/// collection-level resolver and each entry's resolver wiring at once.
		/// </summary>
		static IResolverFactory_v2 m_factory = new ErrorViewerLineClassThemeStylePropertyResolverFactory();

		/// <summary>
		/// The parent resolver is created once per type and passed as the third SetResolvers
		/// argument in every block. It is written with its fully qualified name, so it does not
		/// depend on the using directives at the top of the file.
		/// </summary>
		static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

		/// <summary>
		/// Fills the given collection in place and returns nothing. A null collection throws
		/// NullReferenceException on the first statement, before any definition is built. Existing
		/// entries are neither inspected nor removed, and no name is checked for presence. A second
		/// call on the same collection therefore passes every name to Add again, and what happens
		/// to a repeat is decided by the collection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// This runs before the first Add, so the collection already carries the factory's
			// context resolver when the definitions arrive. GetContextResolver is called again on
			// every Accept rather than cached here.
			properties.ContextResolver = m_factory.GetContextResolver();

			{
					// The bare block around all the definitions limits p and attributes to it. p
					// is reused for each definition; reassigning the local after Add does not
					// touch the object already passed to the collection, so each entry keeps its
					// own settings.
					PropDefinition p;
					// This opens the identity group with a plain string for the style's name. The
					// type is given as a type-name string: System types appear by bare full name,
					// while the custom types further down carry their assembly name and key token.
					p = new PropDefinition("ThemeStyleName", "System.String");
					p.DisplayName = "Name";
					p.Description = "Name";
					// The three literals, the last of them empty, are constant strings, so the
					// compiler joins them into one assembly-qualified name for the framework
					// StringConverter. The identical expression recurs in every block that uses
					// StringConverter.
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					// ShouldSerializeType takes the string "true", not a bool. Every block sets it
					// the same way except the External class and Close Button Class definitions,
					// which leave it unset.
					p.ShouldSerializeType = "true";
					// The category is a path: each doubled backslash in the C# literal is one
					// backslash, so the value starts with a separator followed by the group name.
					// The first five definitions share this base group. Everything after them sits
					// under the ErrorViewerLine group or one of its sub-paths.
					p.Category = "\\Base CSS Theme Style Properties";
					// A new, empty list is created for each definition and nothing is put into it
					// before ToArray, so the array assigned to Attributes is empty in every block.
					List<Attribute> attributes = new List<Attribute>();
					// Every block makes this call the same way. The first argument is the same
					// literal in all blocks, the second repeats the name given to the
					// PropDefinition constructor, then come the shared parent resolver and
					// factory. The last argument is false here and in most blocks; only display,
					// background_color, border_style, border_width and color pass true.
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
					// Attributes is always assigned after SetResolvers and receives a fresh array
					// copied from the list, so no two definitions share an array instance.
					p.Attributes = attributes.ToArray();
					// Add is the last step of every block, so the name, texts, converter,
					// category, flags, resolvers and attributes are all set on p before the
					// collection receives it. Every later block keeps this order.
					properties.Add(p);
					// The description field uses the same string type and converter as the name.
					// Like the name, it gets no flags, so neither identity string carries an
					// Export entry.
					p = new PropDefinition("ThemeStyleDescription", "System.String");
					p.DisplayName = "Description";
					p.Description = "Description";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\Base CSS Theme Style Properties";
					attributes = new List<Attribute>();
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first Boolean entry. It pairs System.Boolean with the framework
					// BooleanConverter, joined from split literals in the same way as the
					// StringConverter name.
					p = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
					p.DisplayName = "CanRename";
					p.Description = "CanRename";
					p.ConverterTypeName = (("System.ComponentModel.BooleanConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\Base CSS Theme Style Properties";
					// The cast to object boxes true, so DefaultValue holds a boxed Boolean that
					// matches the declared System.Boolean type. The string defaults further down
					// assign a string literal directly with no cast.
					p.DefaultValue = (object)(true);
					attributes = new List<Attribute>();
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first definition in the file to carry a flag. It stays in the
					// base identity category but is the only one of the five base entries marked
					// for export.
					p = new PropDefinition("ResponsiveRuleId", "System.String");
					p.DisplayName = "ResponsiveRuleId";
					p.Description = "ResponsiveRuleId";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\Base CSS Theme Style Properties";
					// The default is an empty string literal, which matches the declared
					// System.String type. Only this entry, opacity and the two Boolean entries set
					// a DefaultValue at all.
					p.DefaultValue = "";
					attributes = new List<Attribute>();
					// Flags are name/value string pairs. Export always gets the string "true" or
					// "false", never a bool.
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a Boolean entry that never sets ShouldSerializeType, unlike the
					// Boolean above it. It also has no flags, so it is not marked for export.
					p = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
					p.DisplayName = "External class";
					p.Description = "External class";
					p.ConverterTypeName = (("System.ComponentModel.BooleanConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.Category = "\\Base CSS Theme Style Properties";
					// The boxed false default mirrors the boxed true on CanRename and keeps the
					// stored default the same type as the declared System.Boolean.
					p.DefaultValue = (object)(false);
					attributes = new List<Attribute>();
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The first entry of the ErrorViewerLine group has a custom reference type.
					// The type-name string names the type and its assembly with a key token, split
					// across two literals that the compiler joins. No converter is named, and
					// ShouldSerializeType is left unset.
					p = new PropDefinition("ThemeErrorViewerLineCloseButtonClassReference", "Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference, Jalnora.Elderen.Common, PublicKey" +
							"Token=6f5bf81c27b6b8aa");
					p.DisplayName = "Close Button Class";
					p.Description = "Close button class for Error Viewer Line. Will be render it Error Viewer Line is floati" +
							"ng.";
					p.ConverterTypeName = "";
					p.Category = "\\ErrorViewerLine Theme Style Properties";
					attributes = new List<Attribute>();
					p.AddFlag("Export", "true");
					// The selector template holds a composite-format placeholder, {0}, followed by
					// a descendant selector for the close class. Whatever fills the placeholder
					// decides the prefix the close rule is attached to.
					p.AddFlag("CssSelectorTemplate", "{0} .close");
					// Only four definitions carry a DesignSystemName flag: this one,
					// background_color, background_image and color. Each value is lowercase and
					// hyphenated, for example background-color for the entry named
					// background_color.
					p.AddFlag("DesignSystemName", "gx-error-viewer-line-close-button-class");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "ThemeErrorViewerLineCloseButtonClassReference", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This opens the Background sub-path. Property names follow CSS names with
					// underscores in place of hyphens, which the DesignSystemName values below
					// make explicit.
					p = new PropDefinition("background_attachment", "System.String");
					p.DisplayName = "BackgroundAttachment";
					p.Description = "If a background image is specified, the value of this property determines if it is fixe" +
							"d with regard to the canvas or if it scrolls along with the content.";
					// The StandardValuesConverter name from the Jalnora.Common.Properties assembly
					// is split in the middle of its Version field. The two constant literals
					// rejoin into one continuous name, so both halves must be edited together.
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Background";
					attributes = new List<Attribute>();
					// SendToCss takes one of two values in this file, an empty string or "All".
					// Entries with a fixed set of choices mostly use the empty value, while the
					// size, offset and border sides use "All".
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// Although it sits between two entries that use StandardValuesConverter, the
					// position entry uses the free-text StringConverter and carries no
					// DefaultValue.
					p = new PropDefinition("background_position", "System.String");
					p.DisplayName = "Background Position";
					p.Description = "Background Position";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Background";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This entry uses the same converter, flags and Background category as
					// background_attachment, and differs only in name, captions and description.
					p = new PropDefinition("background_repeat", "System.String");
					p.DisplayName = "BackgroundRepeat";
					p.Description = "If a background image is specified, the value of this property determines how/if the i" +
							"mage is repeated.";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Background";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The 0-to-1 range appears only in the description text. The definition stores
					// a string with a StringConverter, sets no bounds and starts from an
					// empty-string default.
					p = new PropDefinition("opacity", "System.String");
					p.DisplayName = "Opacity";
					p.Description = "Specifies the transparency of a control, that is, the degree to which the background b" +
							"ehind the control is overlaid. The value applies to the control as a whole, inc" +
							"luding its contents. Valid values are between 0 and 1.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Background";
					p.DefaultValue = "";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This opens the Box sub-path with the four border sides. Each side is a plain
					// string sent with SendToCss "All", in contrast to the empty value used by
					// most choice-list entries.
					p = new PropDefinition("border_bottom", "System.String");
					p.DisplayName = "Border Bottom";
					p.Description = "Border Bottom";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This block has the same shape as border_bottom; only the name and captions
					// change.
					p = new PropDefinition("border_left", "System.String");
					p.DisplayName = "Border Left";
					p.Description = "Border Left";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The right border side follows the same pattern, with the same category and
					// flags as the other three sides.
					p = new PropDefinition("border_right", "System.String");
					p.DisplayName = "Border Right";
					p.Description = "Border Right";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The top border side is the last of the four, again with identical converter,
					// category and flags.
					p = new PropDefinition("border_top", "System.String");
					p.DisplayName = "Border Top";
					p.Description = "Border Top";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first of the four offset entries, bottom, left, right and top.
					// They are spread through the Box group, and each is a free-text string with
					// SendToCss "All".
					p = new PropDefinition("bottom", "System.String");
					p.DisplayName = "Bottom";
					p.Description = "Bottom";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a choice-list entry from StandardValuesConverter with SendToCss set
					// to the empty value, like most other choice lists in the file.
					p = new PropDefinition("box_sizing", "System.String");
					p.DisplayName = "BoxSizing";
					p.Description = "BoxSizing";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The composite shadow type comes from the custom types namespace, with no
					// converter named. Its flags differ from its parts: SilentReset and NoParent
					// here, while the parts that follow carry ForceParent.
					p = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Box Shadow";
					p.Description = "Attaches one or more drop-shadows to the box";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SilentReset", "");
					p.AddFlag("NoParent", "");
					p.AddFlag("SendToCss", "All");
					// SendDefaultToCss is set only on this composite and on text_shadow, and both
					// pair it with SendToCss "All".
					p.AddFlag("SendDefaultToCss", "true");
					// Export is set explicitly to "false" only here and on text_shadow. Other
					// entries that are not exported simply omit the flag.
					p.AddFlag("Export", "false");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first of six shadow parts in the Box group. Each carries
					// ForceParent and Export "true" but no SendToCss, unlike most other Box
					// entries.
					p = new PropDefinition("h_boxshadow", "System.String");
					p.DisplayName = "Horizontal";
					p.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("ForceParent", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The vertical offset mirrors the horizontal one, with the same flags and
					// converter.
					p = new PropDefinition("v_boxshadow", "System.String");
					p.DisplayName = "Vertical";
					p.Description = "Required. The position of the vertical shadow. Negative values are allowed";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("ForceParent", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// Here Export comes before ForceParent, the reverse of the two offsets above.
					// The flag set itself is the same.
					p = new PropDefinition("boxblur", "System.String");
					p.DisplayName = "Blur";
					p.Description = "The blur distance";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("Export", "true");
					p.AddFlag("ForceParent", "");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The spread part is identical in shape to the blur part just above, with a
					// different name and description.
					p = new PropDefinition("boxspread", "System.String");
					p.DisplayName = "Spread";
					p.Description = "The size of the shadow";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("Export", "true");
					p.AddFlag("ForceParent", "");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The shadow colour uses the ColorType2 custom type with no converter named.
					// The same type is used for the border side colours, background_color, color
					// and shadow_color.
					p = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Color";
					p.Description = "The color of the shadow.";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("Export", "true");
					p.AddFlag("ForceParent", "");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// Inset is a choice-list string rather than a Boolean, so it goes through
					// StandardValuesConverter like other fixed-value entries.
					p = new PropDefinition("boxshadow_inset", "System.String");
					p.DisplayName = "Inset";
					p.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("Export", "true");
					p.AddFlag("ForceParent", "");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// After the shadow parts, the Box group resumes with plain CSS-style entries
					// that use SendToCss with the empty value and Export "true".
					p = new PropDefinition("clear", "System.String");
					p.DisplayName = "Clear";
					p.Description = "Specifies if an element allows floating elements on its sides.";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "clear", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The description is a long literal split across four pieces. The escaped
					// single quotes are ordinary apostrophes in the resulting string.
					p = new PropDefinition("float", "System.String");
					p.DisplayName = "Float";
					p.Description = "With \'none\' value, the element will be displayed where it appears in the text. With a" +
							" value of \'left\' (\'right\') the element will be moved to the left (right) and th" +
							"e text will wrap on the right (left) side of the element. With a value of \'left" +
							"\' or \'right\', the element is treated as block-level.";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "float", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a choice-list entry with the same converter, category and flags as
					// clear and float above it.
					p = new PropDefinition("ime_mode", "System.String");
					p.DisplayName = "ImeMode";
					p.Description = "ImeMode";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the second offset entry, with the same shape as bottom.
					p = new PropDefinition("left", "System.String");
					p.DisplayName = "Left";
					p.Description = "Left";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "left", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The composite margin type has no converter. It carries NoParent and
					// SilentReset but neither SendToCss nor Export; the per-side entries after it
					// carry both.
					p = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Margin";
					// The description contains escaped CR-LF pairs, so the text shown for it spans
					// several lines.
					p.Description = "Sets the margin of an element. It is a shorthand property for setting \'margin-top\', " +
							"\'margin-right\', \'margin-left\' and \'margin-bottom\' (you can expand the propert" +
							"y to set them individually).\r\nIf four length values are specified they apply t" +
							"o top, right, bottom and left respectively. If there is only one value, it appl" +
							"ies to all sides, if there are two or three, the missing values are taken from " +
							"the opposite side.";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("NoParent", "");
					p.AddFlag("SilentReset", "");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "margin", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first of four margin sides. Each is a free-text string with
					// SendToCss "All" and Export "true", and each caption has a space, as in
					// Margin Bottom.
					p = new PropDefinition("margin_bottom", "System.String");
					p.DisplayName = "Margin Bottom";
					p.Description = "Margin Bottom";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The left margin has the same shape as margin_bottom.
					p = new PropDefinition("margin_left", "System.String");
					p.DisplayName = "Margin Left";
					p.Description = "Margin Left";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The right margin has the same shape as the other sides.
					p = new PropDefinition("margin_right", "System.String");
					p.DisplayName = "Margin Right";
					p.Description = "Margin Right";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The top margin is the last of the four sides.
					p = new PropDefinition("margin_top", "System.String");
					p.DisplayName = "Margin Top";
					p.Description = "Margin Top";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a choice-list entry placed between the margin and padding groups,
					// with the usual empty SendToCss value.
					p = new PropDefinition("overflow", "System.String");
					p.DisplayName = "Overflow";
					p.Description = "Overflow";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The composite padding type gets the same two flags as margin, though they
					// are added in the opposite order. It also has no SendToCss or Export.
					p = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Padding";
					p.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. " +
							"It is a shorthand property for setting \'padding-top\', \'padding-right\', \'paddin" +
							"g-left\' and \'padding-bottom\' (you can expand the property to set them individua" +
							"lly).\r\nIf four length values are specified they apply to top, right, bottom and" +
							" left respectively. If there is only one value, it applies to all sides, if ther" +
							"e are two or three, the missing values are taken from the opposite side.";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SilentReset", "");
					p.AddFlag("NoParent", "");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "padding", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first of four padding sides. Their captions have no space, as in
					// PaddingBottom, unlike the margin captions, but the converter, category and
					// flags match the margin sides.
					p = new PropDefinition("padding_bottom", "System.String");
					p.DisplayName = "PaddingBottom";
					p.Description = "PaddingBottom";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The left padding has the same shape as padding_bottom.
					p = new PropDefinition("padding_left", "System.String");
					p.DisplayName = "PaddingLeft";
					p.Description = "PaddingLeft";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The right padding has the same shape as the other sides.
					p = new PropDefinition("padding_right", "System.String");
					p.DisplayName = "PaddingRight";
					p.Description = "PaddingRight";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The top padding is the last of the four sides.
					p = new PropDefinition("padding_top", "System.String");
					p.DisplayName = "PaddingTop";
					p.Description = "PaddingTop";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a choice-list entry that still uses SendToCss "All". Only it and
					// border_style combine StandardValuesConverter with "All".
					p = new PropDefinition("position", "System.String");
					p.DisplayName = "Position";
					p.Description = "Position";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "position", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the third offset entry, with the same shape as bottom and left.
					p = new PropDefinition("right", "System.String");
					p.DisplayName = "Right";
					p.Description = "Right";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "right", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The last offset entry repeats the same shape.
					p = new PropDefinition("top", "System.String");
					p.DisplayName = "Top";
					p.Description = "Top";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "top", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The stacking order is stored as a string with StringConverter, not as a
					// number, so any text is accepted here.
					p = new PropDefinition("z_index", "System.String");
					p.DisplayName = "Z-Index";
					p.Description = "Z-Index";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the last Box entry, a choice list with the empty SendToCss value.
					p = new PropDefinition("visibility", "System.String");
					p.DisplayName = "Visibility";
					p.Description = "Visibility";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Box";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This entry opens the Classification sub-path. It is the only entry outside
					// the shadow parts that carries ForceParent, and the first block to pass true
					// as the last SetResolvers argument.
					p = new PropDefinition("display", "System.String");
					p.DisplayName = "Display";
					p.Description = "This property describes how/if an element is displayed on the canvas.";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Classification";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.AddFlag("ForceParent", "");
					// The final argument is true here, unlike the false used by every block above.
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "display", m_parentResolver, m_factory, true);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This entry uses the LocalizableImageReference custom type with the empty
					// SendToCss value. background_image uses the same type but with "All".
					p = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "ListStyleImage";
					p.Description = "Sets the image that will be used as the list-item marker. When the image is available" +
							" it will replace the marker set with the \'ListStyleType\'.";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Classification";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a choice-list entry in the Classification group with the usual empty
					// SendToCss value and Export "true".
					p = new PropDefinition("list_style_position", "System.String");
					p.DisplayName = "ListStylePosition";
					p.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: ur" +
							"l(url) (f.e.: url(file://filename)";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Classification";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This entry has the same converter, category and flags as the entry above it.
					p = new PropDefinition("list_style_type", "System.String");
					p.DisplayName = "ListStyleType";
					p.Description = "Used to determine the appearance of the list-item marker if \'ListStyleImage\' is none" +
							" or if the image pointed to by the URL cannot be displayed.";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Classification";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the last Classification entry. Its description literal is split
					// across three pieces that join into one string.
					p = new PropDefinition("white_space", "System.String");
					p.DisplayName = "WhiteSpace";
					p.Description = "Declares how whitespace inside the element is handled: the \'normal\' way (where whitespa" +
							"ce is collapsed), as \'pre\' (which behaves like the \'PRE\' element in HTML) or as" +
							" \'nowrap\' (where wrapping is done only through BR elements).";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Classification";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This opens the Defaults category. It passes true as the last SetResolvers
					// argument and carries the background-color DesignSystemName.
					p = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Background Color";
					p.Description = "Sets the background color of an element.";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					// The category literal is split in the middle of a word. The compiler rejoins
					// it into the same string each block in this group builds, so any change must
					// be made to both halves in every block of the group.
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.AddFlag("DesignSystemName", "background-color");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This has the same image reference type as list_style_image but sends "All"
					// and carries a DesignSystemName.
					p = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Background Image";
					p.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.AddFlag("DesignSystemName", "background-image");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a composite colour for all four borders. It gets SilentReset and
					// NoParent with no Export or SendToCss, following the margin and padding
					// composites; the four side colours follow it.
					p = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "BorderColor";
					p.Description = "Sets the color of the four borders.";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SilentReset", "");
					p.AddFlag("NoParent", "");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first of four side colours. Each is a ColorType2 with SendToCss
					// "All", Export "true" and no converter name.
					p = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Border Bottom Color";
					p.Description = "Border Bottom Color";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The left colour has the same shape as the bottom colour.
					p = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Border Left Color";
					p.Description = "Border Left Color";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The right colour has the same shape as the other side colours.
					p = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Border Right Color";
					p.Description = "Border Right Color";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The top colour is the last side colour.
					p = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Border Top Color";
					p.Description = "Border Top Color";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// A choice list that passes true as the last SetResolvers argument and sends
					// "All"; both choices are shared only with position and border_width
					// respectively.
					p = new PropDefinition("border_style", "System.String");
					p.DisplayName = "Border Style";
					p.Description = "Sets the style of the four borders.";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a free-text width with SendToCss "All", and it also passes true as
					// the last SetResolvers argument.
					p = new PropDefinition("border_width", "System.String");
					p.DisplayName = "Border Width";
					p.Description = "Sets the width of the four borders.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// Unlike the other composites, the radius composite gets no flags at all: no
					// SilentReset, NoParent, SendToCss or Export.
					p = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Border Radius";
					p.Description = "Sets the radius of the borders\'s corners.";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first of four corner radii. All four reuse the same description
					// text and are free-text strings sent with "All".
					p = new PropDefinition("border_top_left_radius", "System.String");
					p.DisplayName = "Top Left Radius";
					p.Description = "Sets the radius of the borders\'s corners.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The top-right corner has the same shape as top-left.
					p = new PropDefinition("border_top_right_radius", "System.String");
					p.DisplayName = "Top Right Radius";
					p.Description = "Sets the radius of the borders\'s corners.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The bottom-right corner has the same shape as the other corners.
					p = new PropDefinition("border_bottom_right_radius", "System.String");
					p.DisplayName = "Bottom Right Radius";
					p.Description = "Sets the radius of the borders\'s corners.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The bottom-left corner is the last corner radius.
					p = new PropDefinition("border_bottom_left_radius", "System.String");
					p.DisplayName = "Bottom Left Radius";
					p.Description = "Sets the radius of the borders\'s corners.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The composite font type, like border_radius, is added with no flags. The
					// separate font entries after it each carry SendToCss and Export.
					p = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Font";
					p.Description = "Font";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "font", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the only definition that sets EditorTypeName. The editor is named by
					// an assembly-qualified string, so this line needs no compile-time reference
					// to that assembly.
					p = new PropDefinition("font_family", "System.String");
					p.DisplayName = "FontFamily";
					p.Description = "FontFamily";
					p.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor" +
							", PublicKeyToken=6f5bf81c27b6b8aa";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a free-text size that carries the only DefaultLengthUnit flag in the
					// file, with the value px.
					p = new PropDefinition("font_size", "System.String");
					p.DisplayName = "FontSize";
					p.Description = "FontSize";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("DefaultLengthUnit", "px");
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a choice-list font entry with the usual empty SendToCss value and
					// Export "true".
					p = new PropDefinition("font_style", "System.String");
					p.DisplayName = "FontStyle";
					p.Description = "FontStyle";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This entry has the same converter and flags as font_style.
					p = new PropDefinition("font_variant", "System.String");
					p.DisplayName = "FontVariant";
					p.Description = "FontVariant";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This entry has the same converter and flags as the other font choice lists.
					p = new PropDefinition("font_weight", "System.String");
					p.DisplayName = "FontWeight";
					p.Description = "FontWeight";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the last font-related choice list in the Defaults group.
					p = new PropDefinition("text_decoration", "System.String");
					p.DisplayName = "TextDecoration";
					p.Description = "TextDecoration";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The foreground colour is a ColorType2 that uses the empty SendToCss value,
					// unlike background_color's "All". It passes true as the last SetResolvers
					// argument and carries the color DesignSystemName.
					p = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Forecolor";
					p.Description = "Forecolor";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.AddFlag("DesignSystemName", "color");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "color", m_parentResolver, m_factory, true);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This opens six size entries: height, max_height, min_height, width,
					// max_width and min_width. Each is a free-text string with SendToCss "All".
					p = new PropDefinition("height", "System.String");
					p.DisplayName = "Height";
					p.Description = "Height";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "height", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The accepted values appear only in the description. The string is not
					// checked against them here.
					p = new PropDefinition("max_height", "System.String");
					p.DisplayName = "Max-Height";
					p.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, \'none\' o" +
							"r \'inherit\'.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The minimum height follows the same pattern as max_height.
					p = new PropDefinition("min_height", "System.String");
					p.DisplayName = "Min-Height";
					p.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or \'inherit" +
							"\'.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// Width has the same shape as height.
					p = new PropDefinition("width", "System.String");
					p.DisplayName = "Width";
					p.Description = "Width";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "width", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The maximum width mirrors max_height.
					p = new PropDefinition("max_width", "System.String");
					p.DisplayName = "Max-Width";
					p.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, \'none\' or" +
							" \'inherit\'.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The minimum width is the last size entry in the Defaults group.
					p = new PropDefinition("min_width", "System.String");
					p.DisplayName = "Min-Width";
					p.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or \'inherit" +
							"\'.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Defaults for Error Viewer Line Control Proper" +
							"ties";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the only entry in the Mouse and Keyboard sub-path, a choice list
					// with the usual flags.
					p = new PropDefinition("cursor", "System.String");
					p.DisplayName = "Cursor";
					p.Description = "Cursor";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Mouse and Keyboard";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This opens the Text sub-path. It is a free-text string with the empty
					// SendToCss value.
					p = new PropDefinition("letter_spacing", "System.String");
					p.DisplayName = "LetterSpacing";
					p.Description = "Indicates an addition to the default space between characters. It may also be influenc" +
							"ed by justification.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a choice-list text entry with the same flags as letter_spacing.
					p = new PropDefinition("text_align", "System.String");
					p.DisplayName = "TextAlign";
					p.Description = "Describes how text is aligned within the element.";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a free-text indentation with the empty SendToCss value.
					p = new PropDefinition("text_indent", "System.String");
					p.DisplayName = "TextIndent";
					p.Description = "Specifies the indentation that appears before the first formatted line.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is a choice-list entry with the same flags as text_align.
					p = new PropDefinition("text_transform", "System.String");
					p.DisplayName = "TextTransform";
					p.Description = "TextTransform";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The description is split across three literals that join into one string.
					// The entry itself is a plain choice list.
					p = new PropDefinition("vertical_align", "System.String");
					p.DisplayName = "VerticalAlign";
					p.Description = "Affects the vertical positioning of the element.\'Top\' and \'Bottom\' values are relative" +
							" to the formatted line that the element is a part of, the other values are rela" +
							"tive to the parent element.";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This has the same converter and flags as letter_spacing.
					p = new PropDefinition("word_spacing", "System.String");
					p.DisplayName = "WordSpacing";
					p.Description = "Indicates an addition to the default space between words. It may also be influenced " +
							"by justification.";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the last plain Text entry before the text shadow composite.
					p = new PropDefinition("text_overflow", "System.String");
					p.DisplayName = "Text Overflow";
					p.Description = "Specifies what should happen when text overflows the containing element";
					p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=1" +
							"1.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The text shadow composite carries the same five flags as box_shadow, though
					// the last two are added in a different order. Its parts follow with
					// ForceParent.
					p = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Text Shadow";
					p.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previ" +
							"ewed since it is not yet supported by IE)";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("SilentReset", "");
					p.AddFlag("NoParent", "");
					p.AddFlag("SendToCss", "All");
					p.AddFlag("Export", "false");
					p.AddFlag("SendDefaultToCss", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This is the first text shadow part, shaped like the box shadow offsets:
					// ForceParent and Export "true" with no SendToCss.
					p = new PropDefinition("h_shadow", "System.String");
					p.DisplayName = "Horizontal Shadow";
					p.Description = "The position of the horizontal shadow. Negative values are allowed";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("ForceParent", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The vertical part mirrors the horizontal one.
					p = new PropDefinition("v_shadow", "System.String");
					p.DisplayName = "Vertical Shadow";
					p.Description = "The position of the vertical shadow. Negative values are allowed";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("ForceParent", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The name blur is separate from boxblur. The two share a caption and
					// description but belong to different composites and categories.
					p = new PropDefinition("blur", "System.String");
					p.DisplayName = "Blur";
					p.Description = "The blur distance";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("ForceParent", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "blur", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// This ColorType2 part of the text shadow has the same flags as the box shadow
					// colour.
					p = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					p.DisplayName = "Shadow Color";
					p.Description = "The color of the shadow.";
					p.ConverterTypeName = "";
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Text";
					attributes = new List<Attribute>();
					p.AddFlag("ForceParent", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					properties.Add(p);
					// The final definition is the only entry in the Advanced sub-path. It is a
					// free-text string with the empty SendToCss value and Export "true".
					p = new PropDefinition("customCssProperties", "System.String");
					p.DisplayName = "Custom Properties";
					p.Description = "Custom Properties";
					p.ConverterTypeName = (("System.ComponentModel.StringConverter, System, Version="
									+ ("4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
									+ "")));
					p.ShouldSerializeType = "true";
					p.Category = "\\ErrorViewerLine Theme Style Properties\\Advanced";
					attributes = new List<Attribute>();
					p.AddFlag("SendToCss", "");
					p.AddFlag("Export", "true");
					p.Resolvers.SetResolvers("ErrorViewerLineClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
					p.Attributes = attributes.ToArray();
					// This last Add ends the run. Nothing follows it in the block, so Accept
					// returns once this definition is in the collection.
					properties.Add(p);
			}
		}
	}
}
