/*
 * Builds the full set of property definitions for a table theme style and appends them to a
 * PropDefinitionCollection passed in by the caller. Accept first gives the collection a context
 * resolver from the shared factory. It then creates each PropDefinition in turn, using the same
 * steps every time: name and type name, display text, converter, category path, an optional
 * default value, string flags added through AddFlag, and resolver wiring through SetResolvers,
 * keyed by "TableClassThemeStyle" and the property's own name. The factory and parent resolver are
 * static fields, so every definition from every call shares them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no per-instance state; its only fields are static. Every instance therefore produces
	/// identical definitions, and the compiler-supplied parameterless constructor is the only one,
	/// so creating an instance costs nothing beyond the allocation.
	/// </summary>
	public sealed class TableClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Returns nothing and works purely by mutating the collection: it sets its ContextResolver
		/// and calls Add once per definition, in source order. A null collection fails with
		/// NullReferenceException at the ContextResolver assignment, before any definition has been
		/// built or added.
		/// </summary>
		public void Accept( PropDefinitionCollection properties )
		{
			// Runs before any Add, so the collection already carries its context resolver when the
			// first definition arrives. The cast is checked at run time, so the static factory
			// object must implement IResolverFactory. Otherwise Accept throws InvalidCastException
			// here and the collection receives nothing.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver(  );
			// A single local is reused for every definition. Each group of statements starts by
			// assigning a fresh PropDefinition to it, so setters never touch an object that has
			// already been passed to Add. A new definition inserted anywhere must keep the "new"
			// first for the same reason.
			PropDefinition propDefinition;
			// The constructor takes the property name and its value type as a type-name string.
			// Built-in types appear as bare names such as "System.String", while the custom types
			// further down use assembly-qualified names. Because these are plain strings, the
			// compiler cannot catch a misspelled name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeStyleName", "System.String");
			// DisplayName and Description are both plain text shown for the property. For the
			// simpler entries they repeat the same short label, while longer entries further down
			// carry explanatory sentences in Description.
			propDefinition.DisplayName = "Name";
			propDefinition.Description = "Name";
			// The converter is named by an assembly-qualified string, including Version, Culture
			// and PublicKeyToken, rather than by a typeof expression. A mistake in any of those
			// parts compiles cleanly and only surfaces when something tries to resolve the name.
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is assigned the text "true", not a bool. Definitions that skip
			// this assignment, such as ThemeStyleExternalClass and the class-reference entries,
			// keep whatever value PropDefinition starts with.
			propDefinition.ShouldSerializeType = "true";
			// Category is a verbatim string whose backslashes separate nesting levels. Without the
			// @ prefix, sequences such as "\B" and "\T" would be invalid escape sequences and the
			// file would not compile. Every category in this method starts with a backslash.
			propDefinition.Category = @"\Base CSS Theme Style Properties";
			// A fresh attribute list is created per definition. Because attributes6 is reassigned
			// before each definition, anything added to it for one property cannot leak into the
			// next one's Attributes array.
			List<Attribute> attributes6 = new List<Attribute>();
			// The first argument is the owner key shared by all entries, and the second must
			// repeat the name given to the constructor. If a copied definition changes only the
			// constructor name, the resolvers end up wired to the other property's name. The
			// static parent resolver and factory are passed on every call, and the final flag is
			// false here.
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeStyleName", m_parentResolver, (IResolverFactory)m_factory, false);
			// ToArray takes a snapshot of the list as it stands now. Anything added to attributes6
			// after this point would not reach this definition.
			propDefinition.Attributes = attributes6.ToArray();
			// Add receives the finished definition. From here on, the local is only reassigned,
			// never used to modify the definition that was just added.
			properties.Add(propDefinition);
			// Same shape as the name entry: a free-text string under the base category, with no
			// default value and no flags.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeStyleDescription", "System.String");
			propDefinition.DisplayName = "Description";
			propDefinition.Description = "Description";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Base CSS Theme Style Properties";
			attributes6 = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeStyleDescription", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The first Boolean entry. Its type name and its BooleanConverter agree, and the
			// default assigned below is a bool literal, so the boxed default has the declared
			// value type.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeStyleCanRename", "System.Boolean");
			propDefinition.DisplayName = "CanRename";
			propDefinition.Description = "CanRename";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Base CSS Theme Style Properties";
			// DefaultValue is typed object, so true is boxed as System.Boolean. The ThemeStyleName
			// and ThemeStyleDescription entries above assign no default at all.
			propDefinition.DefaultValue = true;
			attributes6 = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The first entry to carry a flag. It is still a plain string under the base category,
			// but here an explicit empty-string default is set.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ResponsiveRuleId", "System.String");
			propDefinition.DisplayName = "ResponsiveRuleId";
			propDefinition.Description = "ResponsiveRuleId";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Base CSS Theme Style Properties";
			// An empty string is assigned as the default rather than leaving DefaultValue
			// unassigned, so this entry's default is a real string instance.
			propDefinition.DefaultValue = "";
			attributes6 = new List<Attribute>();
			// AddFlag takes a name and a value, both strings, so even yes/no values such as "true"
			// are passed as text. The flag names used in this method are Export, SendToCss,
			// ForceParent, NoParent, SilentReset, SendDefaultToCss, CssSelectorTemplate,
			// DesignSystemName and DefaultLengthUnit.
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ResponsiveRuleId", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A Boolean like ThemeStyleCanRename, but with no ShouldSerializeType assignment and
			// no Export flag. Its default is false, where CanRename's is true.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeStyleExternalClass", "System.Boolean");
			propDefinition.DisplayName = "External class";
			propDefinition.Description = "External class";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = @"\Base CSS Theme Style Properties";
			// A boxed bool false, which matches the System.Boolean type name given to the
			// constructor.
			propDefinition.DefaultValue = false;
			attributes6 = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The first custom-typed entry. Its type name carries a PublicKeyToken but no Version,
			// unlike the converter names. ConverterTypeName is set to an empty string instead of a
			// converter type, and the category moves from the base group to "\Table Theme Style
			// Properties".
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeGridHeaderClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Header Text Class";
			propDefinition.Description = "Class to style table header";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Table Theme Style Properties";
			// The default is given as a string even though the declared type is a class-reference
			// type.
			propDefinition.DefaultValue = "TableHeaderText";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// The selector template holds one {0} placeholder. Substituting ".t" for {0} in the
			// String.Format manner yields ".t>caption", the caption element directly inside the
			// element that carries the class.
			propDefinition.AddFlag("CssSelectorTemplate", "{0}>caption");
			// DesignSystemName gives a hyphenated external name, distinct from the property name
			// passed to the constructor. It is added only to this entry, the hovered and
			// highlighted references, background_color, background_image and color.
			propDefinition.AddFlag("DesignSystemName", "gx-table-header-class");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeGridHeaderClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The reference type here is TableThemeClassReference, while the header entry uses
			// TextBlockThemeClassReference. No DefaultValue is set, and like the other class
			// references it skips ShouldSerializeType.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeTableHoveredClassReference", "Jalnora.Elderen.Common.CustomTypes.TableThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Hovered Class";
			propDefinition.Description = "Class to be used when the Table is hovered";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Table Theme Style Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// The pseudo-class suffix attaches directly to {0} with no space. With ".t", the
			// template gives ".t:hover", which matches the classed element itself while the
			// pointer is over it, not a descendant.
			propDefinition.AddFlag("CssSelectorTemplate", "{0}:hover");
			// ForceParent is added with an empty value. It is also attached to the highlighted and
			// row references, display, and the individual box-shadow and text-shadow parts.
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-table-hovered-class");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeTableHoveredClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Identical in shape to the hovered entry: same reference type, same flag set, only
			// the name, texts and pseudo-class differ.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeTableHighlightedClassReference", "Jalnora.Elderen.Common.CustomTypes.TableThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Highlighted Class";
			propDefinition.Description = "Class to be used when the Table is in an active state (it's being pressed) when it's bound to an event.";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Table Theme Style Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// With ".t", the template gives ".t:active", the CSS state while the element is being
			// pressed, which matches the description's wording.
			propDefinition.AddFlag("CssSelectorTemplate", "{0}:active");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-table-highlighted-class");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeTableHighlightedClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("background_attachment", "System.String");
			propDefinition.DisplayName = "BackgroundAttachment";
			propDefinition.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			// This converter name pins a different assembly version and key token than the
			// System.ComponentModel converters. Both names must be changed together with that
			// assembly, or resolution of the name will fail.
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Background";
			attributes6 = new List<Attribute>();
			// SendToCss appears with three kinds of value in this method: an empty string, "All",
			// and comma-separated token lists. This entry uses the empty value together with
			// Export "true".
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "background_attachment", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Unlike its neighbours, background_position uses the plain StringConverter, so it
			// takes free text instead of going through the standard-values converter.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("background_position", "System.String");
			propDefinition.DisplayName = "Background Position";
			propDefinition.Description = "Background Position";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Background";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "background_position", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same setup as background_attachment: a string value with StandardValuesConverter,
			// SendToCss empty and Export true.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("background_repeat", "System.String");
			propDefinition.DisplayName = "BackgroundRepeat";
			propDefinition.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Background";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "background_repeat", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The 0-to-1 range exists only in the description text. The type is System.String with
			// a StringConverter, so nothing in this definition limits the value, and the explicit
			// default is an empty string.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("opacity", "System.String");
			propDefinition.DisplayName = "Opacity";
			propDefinition.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Background";
			propDefinition.DefaultValue = "";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "opacity", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The start of the Box subcategory. The four border sides are plain strings with
			// SendToCss "All", where most standard-values entries in this group use the empty
			// value.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_bottom", "System.String");
			propDefinition.DisplayName = "Border Bottom";
			propDefinition.Description = "Border Bottom";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Mirrors border_bottom exactly except for its name and labels.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_left", "System.String");
			propDefinition.DisplayName = "Border Left";
			propDefinition.Description = "Border Left";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_left", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Mirrors border_bottom exactly except for its name and labels.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_right", "System.String");
			propDefinition.DisplayName = "Border Right";
			propDefinition.Description = "Border Right";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_right", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Mirrors border_bottom exactly except for its name and labels.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_top", "System.String");
			propDefinition.DisplayName = "Border Top";
			propDefinition.Description = "Border Top";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_top", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// An offset property stored as free text with SendToCss "All". The same setup repeats
			// for left, right and top further down.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("bottom", "System.String");
			propDefinition.DisplayName = "Bottom";
			propDefinition.Description = "Bottom";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A string constrained through StandardValuesConverter, with the empty SendToCss
			// value.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("box_sizing", "System.String");
			propDefinition.DisplayName = "BoxSizing";
			propDefinition.Description = "BoxSizing";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "box_sizing", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A composite shadow type with no converter name. It is flagged SilentReset, NoParent,
			// SendToCss "All", SendDefaultToCss "true" and Export "false", which makes it one of
			// only two entries exporting false; text_shadow is the other. Its parts follow as
			// separate string entries.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Box Shadow";
			propDefinition.Description = "Attaches one or more drop-shadows to the box";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.AddFlag("NoParent", "");
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("SendDefaultToCss", "true");
			// Export is "false" here, while every part that follows (h_boxshadow through
			// boxshadow_inset) exports "true".
			propDefinition.AddFlag("Export", "false");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "box_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A part of the box shadow above. It carries ForceParent and Export but no SendToCss,
			// so its SendToCss treatment differs from the composite's "All".
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("h_boxshadow", "System.String");
			propDefinition.DisplayName = "Horizontal";
			propDefinition.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "h_boxshadow", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as h_boxshadow except for its name, labels and description.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("v_boxshadow", "System.String");
			propDefinition.DisplayName = "Vertical";
			propDefinition.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "v_boxshadow", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Adds the same two flags as h_boxshadow, but in the opposite order. Whether AddFlag
			// order matters depends on how flags are stored. This name is distinct from the
			// text-shadow "blur" entry further down.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("boxblur", "System.String");
			propDefinition.DisplayName = "Blur";
			propDefinition.Description = "The blur distance";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "boxblur", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Another shadow part with Export and ForceParent, stored as free text.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("boxspread", "System.String");
			propDefinition.DisplayName = "Spread";
			propDefinition.Description = "The size of the shadow";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "boxspread", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// ColorType2 is given as an assembly-qualified custom type with an empty converter
			// name. The same type is used for every single-colour entry below.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Color";
			propDefinition.Description = "The color of the shadow.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "boxshadow_color", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The last box-shadow part. Unlike the other parts, it takes its value through
			// StandardValuesConverter.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("boxshadow_inset", "System.String");
			propDefinition.DisplayName = "Inset";
			propDefinition.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "boxshadow_inset", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string with the empty SendToCss value and Export true. The same
			// setup repeats for float, ime_mode, overflow and visibility.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("clear", "System.String");
			propDefinition.DisplayName = "Clear";
			propDefinition.Description = "Specifies if an element allows floating elements on its sides.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "clear", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The description sits in one literal and uses single quotes around CSS keywords, so
			// no escaping is needed inside the C# string.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("float", "System.String");
			propDefinition.DisplayName = "Float";
			propDefinition.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "float", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same setup as clear, under the Box subcategory.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ime_mode", "System.String");
			propDefinition.DisplayName = "ImeMode";
			propDefinition.Description = "ImeMode";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ime_mode", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same free-text, SendToCss "All" setup as bottom.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("left", "System.String");
			propDefinition.DisplayName = "Left";
			propDefinition.Description = "Left";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "left", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A composite margin type flagged NoParent and SilentReset, with neither Export nor
			// SendToCss. Its description contains \r\n, a CR-LF line break in a normal string
			// literal. In CSS shorthand, "1px 2px" expands to top 1px, right 2px, bottom 1px, left
			// 2px.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Margin";
			propDefinition.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("NoParent", "");
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "margin", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// One side of the margin above. Unlike the shadow parts, the margin sides carry no
			// ForceParent and instead use SendToCss "All" with Export "true".
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("margin_bottom", "System.String");
			propDefinition.DisplayName = "Margin Bottom";
			propDefinition.Description = "Margin Bottom";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "margin_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Identical to margin_bottom apart from its name and labels.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("margin_left", "System.String");
			propDefinition.DisplayName = "Margin Left";
			propDefinition.Description = "Margin Left";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "margin_left", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Identical to margin_bottom apart from its name and labels.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("margin_right", "System.String");
			propDefinition.DisplayName = "Margin Right";
			propDefinition.Description = "Margin Right";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "margin_right", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Identical to margin_bottom apart from its name and labels.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("margin_top", "System.String");
			propDefinition.DisplayName = "Margin Top";
			propDefinition.Description = "Margin Top";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "margin_top", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string with the empty SendToCss value.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("overflow", "System.String");
			propDefinition.DisplayName = "Overflow";
			propDefinition.Description = "Overflow";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "overflow", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A composite like margin: the same two flags, but added in the order SilentReset then
			// NoParent. The description has two \r\n breaks, so it spans three lines of text.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Padding";
			propDefinition.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.AddFlag("NoParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "padding", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A padding side set up like the margin sides. Its display label has no space, unlike
			// "Margin Bottom".
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("padding_bottom", "System.String");
			propDefinition.DisplayName = "PaddingBottom";
			propDefinition.Description = "PaddingBottom";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "padding_bottom", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as padding_bottom apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("padding_left", "System.String");
			propDefinition.DisplayName = "PaddingLeft";
			propDefinition.Description = "PaddingLeft";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "padding_left", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as padding_bottom apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("padding_right", "System.String");
			propDefinition.DisplayName = "PaddingRight";
			propDefinition.Description = "PaddingRight";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "padding_right", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as padding_bottom apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("padding_top", "System.String");
			propDefinition.DisplayName = "PaddingTop";
			propDefinition.Description = "PaddingTop";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "padding_top", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// One of the few standard-values entries flagged SendToCss "All" rather than the empty
			// value; border_style is another.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("position", "System.String");
			propDefinition.DisplayName = "Position";
			propDefinition.Description = "Position";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "position", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same setup as left and bottom.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("right", "System.String");
			propDefinition.DisplayName = "Right";
			propDefinition.Description = "Right";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "right", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same setup as left and bottom.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("top", "System.String");
			propDefinition.DisplayName = "Top";
			propDefinition.Description = "Top";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "top", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// z-index is kept as free text, so any string is accepted, whether numeric or not.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("z_index", "System.String");
			propDefinition.DisplayName = "Z-Index";
			propDefinition.Description = "Z-Index";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "z_index", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The last Box entry; the next one moves to the Classification subcategory.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("visibility", "System.String");
			propDefinition.DisplayName = "Visibility";
			propDefinition.Description = "Visibility";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Box";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "visibility", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The first Classification entry. It combines SendToCss, Export and ForceParent, and
			// it is the first definition to pass true as the last SetResolvers argument.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("display", "System.String");
			propDefinition.DisplayName = "Display";
			propDefinition.Description = "This property describes how/if an element is displayed on the canvas.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Classification";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			// The final argument is true here. Only five definitions pass true: display,
			// background_color, border_style, border_width and color. Everything else passes
			// false.
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "display", m_parentResolver, (IResolverFactory)m_factory, true);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Uses the LocalizableImageReference custom type with an empty converter name;
			// background_image uses the same type.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "ListStyleImage";
			propDefinition.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Classification";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "list_style_image", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The description's "Format: url(url)" text is identical to background_image's. This
			// entry itself stores a standard-values string.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("list_style_position", "System.String");
			propDefinition.DisplayName = "ListStylePosition";
			propDefinition.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Classification";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "list_style_position", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string like list_style_position, under Classification.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("list_style_type", "System.String");
			propDefinition.DisplayName = "ListStyleType";
			propDefinition.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Classification";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "list_style_type", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The description quotes CSS keywords in single quotes inside an ordinary string
			// literal.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("white_space", "System.String");
			propDefinition.DisplayName = "WhiteSpace";
			propDefinition.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Classification";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "white_space", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The only entry in the Extensions subcategory. Its name starts with an underscore,
			// mirroring a vendor-prefixed CSS property.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("_moz_box_sizing", "System.String");
			propDefinition.DisplayName = "MozBoxSizing";
			propDefinition.Description = "MozBoxSizing";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Extensions";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "_moz_box_sizing", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The first entry in "Defaults for Table Control Properties". It sets DesignSystemName
			// "background-color", a hyphenated counterpart of the underscored name, and passes
			// true to SetResolvers.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Background Color";
			propDefinition.Description = "Sets the background color of an element.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "background-color");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "background_color", m_parentResolver, (IResolverFactory)m_factory, true);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same flags as background_color, including a DesignSystemName, but the last
			// SetResolvers argument is false.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Background Image";
			propDefinition.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "background-image");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "background_image", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A composite colour for all four borders, flagged SilentReset and NoParent. The four
			// single-side colour entries after it use ColorType2 with SendToCss "All".
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "BorderColor";
			propDefinition.Description = "Sets the color of the four borders.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.AddFlag("NoParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_color", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A single-side border colour. Like the margin sides, it has no ForceParent flag.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Bottom Color";
			propDefinition.Description = "Border Bottom Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_bottom_color", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as border_bottom_color apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Left Color";
			propDefinition.Description = "Border Left Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_left_color", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as border_bottom_color apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Right Color";
			propDefinition.Description = "Border Right Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_right_color", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as border_bottom_color apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Top Color";
			propDefinition.Description = "Border Top Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_top_color", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string with SendToCss "All" that passes true to SetResolvers.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_style", "System.String");
			propDefinition.DisplayName = "Border Style";
			propDefinition.Description = "Sets the style of the four borders.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_style", m_parentResolver, (IResolverFactory)m_factory, true);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A free-text width that passes true to SetResolvers, like border_style above.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_width", "System.String");
			propDefinition.DisplayName = "Border Width";
			propDefinition.Description = "Sets the width of the four borders.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_width", m_parentResolver, (IResolverFactory)m_factory, true);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A composite radius type that adds no flags at all. Its four corner entries follow as
			// strings with SendToCss "All".
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Border Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// All four corner entries share the same description text; only their names and
			// display labels tell them apart.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_top_left_radius", "System.String");
			propDefinition.DisplayName = "Top Left Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_top_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as the top-left corner apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_top_right_radius", "System.String");
			propDefinition.DisplayName = "Top Right Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_top_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as the top-left corner apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_bottom_right_radius", "System.String");
			propDefinition.DisplayName = "Bottom Right Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_bottom_right_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as the top-left corner apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_bottom_left_radius", "System.String");
			propDefinition.DisplayName = "Bottom Left Radius";
			propDefinition.Description = "Sets the radius of the borders's corners.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_bottom_left_radius", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string with the empty SendToCss value; its description explains
			// the separated and collapsed models.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_collapse", "System.String");
			propDefinition.DisplayName = "BorderCollapse";
			propDefinition.Description = "Determines whether a table's borders are separated or collapsed. In the separated model, adjacent cells each have their own distinct borders. In the collapsed model, adjacent table cells share borders.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_collapse", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Free text, so a second value for separate horizontal and vertical spacing is
			// accepted as part of the same string.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("border_spacing", "System.String");
			propDefinition.DisplayName = "BorderSpacing";
			propDefinition.Description = "Specifies the distance between the borders of adjacent table cells (only applies if BorderSpacing=Separate). This is equivalent to the CellSpacing property, but an optional second value can be used to set different horizontal and vertical spacing.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "border_spacing", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A composite font type with no flags. The lines_font_* entries that follow carry
			// SendToCss "Even,Odd,Uniform,None" instead of "All" or the empty value.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("lines_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Lines Font";
			propDefinition.Description = "Lines Font";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "lines_font", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The only definition here that sets EditorTypeName, naming an editor from the
			// ThemesEditor assembly. It also keeps a StringConverter.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("lines_font_family", "System.String");
			propDefinition.DisplayName = "FontFamily";
			propDefinition.Description = "FontFamily";
			propDefinition.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			// The value is a comma-separated list of four tokens. The lines_font_* entries and
			// lines_text_decoration all share exactly this string.
			propDefinition.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "lines_font_family", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The only definition that adds DefaultLengthUnit, with the value "px".
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("lines_font_size", "System.String");
			propDefinition.DisplayName = "FontSize";
			propDefinition.Description = "FontSize";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("DefaultLengthUnit", "px");
			propDefinition.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "lines_font_size", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string sharing the four-token SendToCss list.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("lines_font_style", "System.String");
			propDefinition.DisplayName = "FontStyle";
			propDefinition.Description = "FontStyle";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "lines_font_style", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as lines_font_style apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("lines_font_variant", "System.String");
			propDefinition.DisplayName = "FontVariant";
			propDefinition.Description = "FontVariant";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "lines_font_variant", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as lines_font_style apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("lines_font_weight", "System.String");
			propDefinition.DisplayName = "FontWeight";
			propDefinition.Description = "FontWeight";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "lines_font_weight", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same four-token SendToCss list, although the name does not start with lines_font.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("lines_text_decoration", "System.String");
			propDefinition.DisplayName = "TextDecoration";
			propDefinition.Description = "TextDecoration";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "lines_text_decoration", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Uses the same four tokens as the font entries but lists them as
			// "Uniform,Even,Odd,None". Code that compares the whole string will not see these two
			// values as equal, while code that splits on commas will.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("lines_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Lines Color";
			propDefinition.Description = "Lines Color";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "Uniform,Even,Odd,None");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "lines_color", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A free-text dimension with SendToCss "All". The same setup repeats for max_height,
			// min_height, width, max_width and min_width.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("height", "System.String");
			propDefinition.DisplayName = "Height";
			propDefinition.Description = "Height";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "height", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The valid values appear only in the description; the StringConverter accepts any
			// text.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("max_height", "System.String");
			propDefinition.DisplayName = "Max-Height";
			propDefinition.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "max_height", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The description's list leaves out 'none', unlike max_height's. Nothing in the
			// definition enforces either list.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("min_height", "System.String");
			propDefinition.DisplayName = "Min-Height";
			propDefinition.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "min_height", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as height apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("width", "System.String");
			propDefinition.DisplayName = "Width";
			propDefinition.Description = "Width";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "width", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as max_height apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("max_width", "System.String");
			propDefinition.DisplayName = "Max-Width";
			propDefinition.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "max_width", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as min_height apart from its name.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("min_width", "System.String");
			propDefinition.DisplayName = "Min-Width";
			propDefinition.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "min_width", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string with a long single-literal description of the auto and
			// fixed layout choices.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("table_layout", "System.String");
			propDefinition.DisplayName = "TableLayout";
			propDefinition.Description = "Defines the algorithm to be used to layout the table cells, rows, and columns of the table. When auto is selected, the width of the table and its cells depends on the content. When fixed is selected, table and column widths are set by the widths of table and columns or by the width of the first row of cells. Cells in subsequent rows do not affect column widths.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Defaults for Table Control Properties";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "table_layout", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The only entry in the Mouse and Keyboard subcategory.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("cursor", "System.String");
			propDefinition.DisplayName = "Cursor";
			propDefinition.Description = "Cursor";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Mouse and Keyboard";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "cursor", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Text colour as ColorType2 with SendToCss empty, DesignSystemName "color", and true
			// as the last SetResolvers argument. It is the first entry of the Text subcategory.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Forecolor";
			propDefinition.Description = "Forecolor";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("DesignSystemName", "color");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "color", m_parentResolver, (IResolverFactory)m_factory, true);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A free-text spacing value with the empty SendToCss value.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("letter_spacing", "System.String");
			propDefinition.DisplayName = "LetterSpacing";
			propDefinition.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "letter_spacing", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string in the Text subcategory.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("text_align", "System.String");
			propDefinition.DisplayName = "TextAlign";
			propDefinition.Description = "Describes how text is aligned within the element.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "text_align", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Free text with the empty SendToCss value.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("text_indent", "System.String");
			propDefinition.DisplayName = "TextIndent";
			propDefinition.Description = "Specifies the indentation that appears before the first formatted line.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "text_indent", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string in the Text subcategory.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("text_transform", "System.String");
			propDefinition.DisplayName = "TextTransform";
			propDefinition.Description = "TextTransform";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "text_transform", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string whose description uses single-quoted keywords.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("vertical_align", "System.String");
			propDefinition.DisplayName = "VerticalAlign";
			propDefinition.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "vertical_align", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same setup as letter_spacing apart from its name and description.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("word_spacing", "System.String");
			propDefinition.DisplayName = "WordSpacing";
			propDefinition.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "word_spacing", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// A standard-values string in the Text subcategory.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("text_overflow", "System.String");
			propDefinition.DisplayName = "Text Overflow";
			propDefinition.Description = "Specifies what should happen when text overflows the containing element";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "text_overflow", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The text counterpart of box_shadow, with the same five flags, but Export is added
			// before SendDefaultToCss here. The parts h_shadow, v_shadow, blur and shadow_color
			// follow, each with ForceParent.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Text Shadow";
			propDefinition.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SilentReset", "");
			propDefinition.AddFlag("NoParent", "");
			propDefinition.AddFlag("SendToCss", "All");
			propDefinition.AddFlag("Export", "false");
			propDefinition.AddFlag("SendDefaultToCss", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "text_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Named h_shadow, distinct from the box-shadow part h_boxshadow, so the two shadow
			// groups do not collide on names.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("h_shadow", "System.String");
			propDefinition.DisplayName = "Horizontal Shadow";
			propDefinition.Description = "The position of the horizontal shadow. Negative values are allowed";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "h_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as h_shadow apart from its name and texts.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("v_shadow", "System.String");
			propDefinition.DisplayName = "Vertical Shadow";
			propDefinition.Description = "The position of the vertical shadow. Negative values are allowed";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "v_shadow", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// This name differs from the box-shadow "boxblur" even though both carry the
			// description "The blur distance".
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("blur", "System.String");
			propDefinition.DisplayName = "Blur";
			propDefinition.Description = "The blur distance";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "blur", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// ColorType2 again, with the same ForceParent/Export pair as the other text-shadow
			// parts.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Shadow Color";
			propDefinition.Description = "The color of the shadow.";
			propDefinition.ConverterTypeName = "";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Text";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "shadow_color", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The first Table Rows entry. It uses TableRowThemeClassReference and, like the other
			// class references, skips ShouldSerializeType and DefaultValue.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeTableRowClassReference", "Jalnora.Elderen.Common.CustomTypes.TableRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Row Class";
			propDefinition.Description = "Row Class";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Table Theme Style Properties\Table Rows";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// The template holds {0} twice, one per comma-separated selector. With ".t", it gives
			// ".t > div.row, .t>tbody>tr", covering both div-based and table-based row markup.
			propDefinition.AddFlag("CssSelectorTemplate", "{0} > div.row, {0}>tbody>tr");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeTableRowClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as the row-class entry apart from its name, labels and selector template.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeTableEvenRowClassReference", "Jalnora.Elderen.Common.CustomTypes.TableRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Even Row Class";
			propDefinition.Description = "Even Row Class";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Table Theme Style Properties\Table Rows";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// With ".t", the template gives ".t > div.row:nth-child(even),
			// .t>tbody>tr:nth-child(even)", which matches the 2nd, 4th, 6th and later children.
			propDefinition.AddFlag("CssSelectorTemplate", "{0} > div.row:nth-child(even), {0}>tbody>tr:nth-child(even)");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeTableEvenRowClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as the row-class entry apart from its name, labels and selector template.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeTableOddRowClassReference", "Jalnora.Elderen.Common.CustomTypes.TableRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Odd Row Class";
			propDefinition.Description = "Odd Row Class";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Table Theme Style Properties\Table Rows";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// The odd counterpart: with ".t", the selectors match the 1st, 3rd, 5th and later
			// children.
			propDefinition.AddFlag("CssSelectorTemplate", "{0} > div.row:nth-child(odd), {0}>tbody>tr:nth-child(odd)");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeTableOddRowClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as the row-class entry apart from its name, labels and selector template.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeTableFirstRowClassReference", "Jalnora.Elderen.Common.CustomTypes.TableRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "First Row Class";
			propDefinition.Description = "First Row Class";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Table Theme Style Properties\Table Rows";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// Unlike the other row templates, this one puts an element name before {0}. With ".t",
			// it gives "div.t > div.row:first-child, table.t>tbody>tr:first-child", so the class
			// must sit on a div or a table element.
			propDefinition.AddFlag("CssSelectorTemplate", "div{0} > div.row:first-child, table{0}>tbody>tr:first-child");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeTableFirstRowClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// Same as the first-row entry apart from its name, labels and selector template.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("ThemeTableLastRowClassReference", "Jalnora.Elderen.Common.CustomTypes.TableRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Last Row Class";
			propDefinition.Description = "Last Row Class";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = @"\Table Theme Style Properties\Table Rows";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("Export", "true");
			// Same element-qualified form as the first-row template, using :last-child.
			propDefinition.AddFlag("CssSelectorTemplate", "div{0} > div.row:last-child, table{0}>tbody>tr:last-child");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "ThemeTableLastRowClassReference", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			properties.Add(propDefinition);
			// The only entry in the Advanced subcategory: a free-text string with the empty
			// SendToCss value and Export true.
			propDefinition = new Jalnora.Common.Properties.PropDefinition ("customCssProperties", "System.String");
			propDefinition.DisplayName = "Custom Properties";
			propDefinition.Description = "Custom Properties";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Table Theme Style Properties\Advanced";
			attributes6 = new List<Attribute>();
			propDefinition.AddFlag("SendToCss", "");
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers ("TableClassThemeStyle", "customCssProperties", m_parentResolver, (IResolverFactory)m_factory, false);
			propDefinition.Attributes = attributes6.ToArray();
			// After this last Add, the collection holds 102 definitions from this method, in the
			// order written. Accept then returns without further state changes.
			properties.Add(propDefinition);
		}
		/// <summary>
		/// Static, so the factory is created once, before Accept first reads it, and is shared by
		/// all instances and calls. Its declared type is IResolverFactory_v2, yet every use casts
		/// it to IResolverFactory.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new TableClassThemeStylePropertyResolverFactory(); 
		/// <summary>
		/// One parent-resolver instance, created once and passed to every SetResolvers call. Any
		/// state it keeps is therefore shared across all definitions and all Accept calls.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver(); 
	}
}
