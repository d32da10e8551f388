/*
 * Builds the editable property catalog for a grid theme class. Accept takes a collection from the
 * caller, gives it a context resolver from a shared factory, and then appends one PropDefinition
 * per setting. Each definition gets text for the editor, a type converter, a category path, an
 * optional default and a set of name/value string flags. Each one is wired through SetResolvers to
 * the same two static objects, keyed by the class name GridClassThemeStyle and its own property
 * name. The method only writes into the collection it is given; nothing in it reads values back or
 * branches.
 */
using System;
using System.Collections.Generic;

using System.Drawing;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state: its only data are the two static fields at the end. Every instance
	/// therefore produces identical definitions, and all of them share one resolver factory and one
	/// parent resolver.
	/// </summary>
	public sealed class GridClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Fills the collection in a fixed order with no conditions, so every call makes the same
		/// sequence of Add calls with the same names. A null argument fails at the first statement
		/// with NullReferenceException, before any definition exists. There is no try/catch. If a
		/// constructor, AddFlag or SetResolvers call throws partway, the collection keeps the
		/// context resolver and every definition added before the failure. Calling Accept again on
		/// the same collection repeats every Add with the same names; the collection's own Add
		/// decides what happens to those repeats.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is assigned before any definition is built, so the collection
			// already has it when the first Add runs. m_factory is set by a static field
			// initializer, which the runtime runs before this first static access. A failure in
			// that initializer surfaces here as TypeInitializationException, not as a null.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();

			// Every definition below follows the same shape. It is constructed with an internal
			// key and an assembly-qualified type name string, then given DisplayName, Description,
			// converter, ShouldSerializeType and Category, sometimes a DefaultValue, then flags,
			// resolvers and attributes, and finally Add. The key passed here is the same key
			// passed to SetResolvers in each definition of this method. DisplayName is not unique:
			// Background Color, Blur, FontFamily and FontSize each appear twice.
			Jalnora.Common.Properties.PropDefinition prop = new Jalnora.Common.Properties.PropDefinition("ThemeStyleName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			// The converter is named by an assembly-qualified string, not a Type. The text before
			// the first comma is the full type name and the rest identifies the System assembly.
			// Because it is plain text, a misspelled name here compiles without error.
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes a string, so this stores the text true, not a bool. Eleven
			// definitions leave it unset: ThemeStyleExternalClass and all ten
			// Theme...ClassReference definitions. Those keep whatever value PropDefinition starts
			// with.
			prop.ShouldSerializeType = "true";
			// In C# source each doubled backslash is a single character, so the stored category is
			// one leading backslash followed by Base CSS Theme Style Properties. Deeper categories
			// later in the method add a second segment the same way, for example the root name, a
			// backslash, then Background.
			prop.Category = "\\Base CSS Theme Style Properties";
			List<System.Attribute> attributesThemeStyleName = new List<System.Attribute>();
			// Registers this property's resolvers under the class key GridClassThemeStyle and the
			// property key ThemeStyleName, passing the shared parent resolver and factory. The
			// last argument is false here. Across the method it is true only for ten definitions:
			// ThemeGridNewRowClassReference, ThemeGridLoadingTextClassReference,
			// ThemeGridEmptyTextClassReference, ThemeGridEmptyClassReference, background_color,
			// display, grid_background_color_style, color, border_style and border_width.
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			// List<T>.ToArray returns a new array. The definition therefore holds its own array,
			// and later changes to the local list would not reach it.
			prop.Attributes = attributesThemeStyleName.ToArray();
			// Add receives the object that prop currently refers to. The next definition rebinds
			// prop to a new PropDefinition instead of changing this one, which is why each key
			// ends up as a distinct object. If a later definition dropped its new, its setters
			// would overwrite fields of a definition that has already been added.
			properties.Add(prop);


			// A free-text string with StringConverter and no default, in the same base category as
			// the name. Like the name, it adds no flags.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeStyleDescription", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			List<System.Attribute> attributesThemeStyleDescription = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeStyleDescription.ToArray();
			properties.Add(prop);


			// Typed System.Boolean with BooleanConverter. Its DefaultValue is the literal true,
			// which boxes as bool and so matches the declared type exactly.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeStyleCanRename", "System.Boolean");
			prop.DisplayName = "CanRename";
			prop.Description = "CanRename";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			prop.DefaultValue = true;
			List<System.Attribute> attributesThemeStyleCanRename = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeStyleCanRename.ToArray();
			properties.Add(prop);


			// Of the five definitions in the base category, this is the only one that carries a
			// flag: Export, added below. Its DefaultValue is set explicitly to an empty string.
			prop = new Jalnora.Common.Properties.PropDefinition("ResponsiveRuleId", "System.String");
			prop.DisplayName = "ResponsiveRuleId";
			prop.Description = "ResponsiveRuleId";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			prop.DefaultValue = "";
			List<System.Attribute> attributesResponsiveRuleId = new List<System.Attribute>();
			// Flags are name/value string pairs, and Export is given the text true, not a bool.
			// box_shadow and text_shadow add the same flag name with the text false, so the value
			// text, not just the flag's presence, varies between definitions.
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			prop.Attributes = attributesResponsiveRuleId.ToArray();
			properties.Add(prop);


			// Boolean like ThemeStyleCanRename, but its default is false. It is the only
			// definition in the base category that does not set ShouldSerializeType.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			prop.DisplayName = "External class";
			prop.Description = "External class";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Base CSS Theme Style Properties";
			prop.DefaultValue = false;
			List<System.Attribute> attributesThemeStyleExternalClass = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeStyleExternalClass.ToArray();
			properties.Add(prop);


			// First of the references to other theme classes. The declared type is given by
			// assembly-qualified name and ConverterTypeName is empty. DefaultValue is the plain
			// string GridNewRow, not an instance of the declared type.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridNewRowClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "New Row Class";
			prop.Description = "Class to style the New Row action";
			prop.ConverterTypeName = "";
			// The category root changes here from the base group to Grid Theme Style Properties.
			// Class references sit directly at this root; the CSS-style properties further down
			// use sub-paths under it.
			prop.Category = "\\Grid Theme Style Properties";
			prop.DefaultValue = "GridNewRow";
			List<System.Attribute> attributesThemeGridNewRowClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// In CSS terms this matches any element with class gx_newrow that lies anywhere inside
			// a tfoot, where the tfoot is a direct child of whatever element replaces {0}. For
			// example, with .g it reads .g>tfoot .gx_newrow.
			prop.AddFlag("CssSelectorTemplate", "{0}>tfoot .gx_newrow");
			prop.AddFlag("ForceParent", "");
			// A hyphenated identifier paired with this property. All ten class references have
			// distinct DesignSystemName values, and each begins with gx-.
			prop.AddFlag("DesignSystemName", "gx-grid-new-row-class");
			// The last argument is true, as for the loading-text, empty-text and empty-grid
			// references. It is false for the header, row, column, header-row, selected-row and
			// hover-row references.
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridNewRowClassReference", m_parentResolver, m_factory, true);
			prop.Attributes = attributesThemeGridNewRowClassReference.ToArray();
			properties.Add(prop);


			// Header text reference with default TableHeaderText. It is the only class reference
			// without a ForceParent flag; it carries just Export, CssSelectorTemplate and
			// DesignSystemName.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridHeaderClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Header Text Class";
			prop.Description = "Class to style table header";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties";
			prop.DefaultValue = "TableHeaderText";
			List<System.Attribute> attributesThemeGridHeaderClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// {0}>caption selects a caption that is a direct child of the element that replaces
			// {0}. For example, with .g it becomes .g>caption.
			prop.AddFlag("CssSelectorTemplate", "{0}>caption");
			prop.AddFlag("DesignSystemName", "gx-table-header-class");
			// The last argument is false, unlike the new-row reference above, even though both are
			// typed TextBlockThemeClassReference.
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridHeaderClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeGridHeaderClassReference.ToArray();
			properties.Add(prop);


			// Loading text reference with default GridLoadingText. Its flags match the new-row
			// reference: Export, a selector template, ForceParent and a DesignSystemName.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridLoadingTextClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Loading Text Class";
			prop.Description = "Class to style the Loading text";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties";
			prop.DefaultValue = "GridLoadingText";
			List<System.Attribute> attributesThemeGridLoadingTextClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// {0}+div.gx-grid-loading uses the CSS adjacent-sibling combinator. It matches a div
			// with class gx-grid-loading that immediately follows the {0} element, so the styled
			// element is a sibling of the grid, not a descendant.
			prop.AddFlag("CssSelectorTemplate", "{0}+div.gx-grid-loading");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-grid-loading-text-class");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridLoadingTextClassReference", m_parentResolver, m_factory, true);
			prop.Attributes = attributesThemeGridLoadingTextClassReference.ToArray();
			properties.Add(prop);


			// Empty-grid text reference with default GridNoDataText. It shares its type, its flag
			// set and a true last SetResolvers argument with the loading-text reference.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridEmptyTextClassReference", "Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "EmptyGridTextClass";
			prop.Description = "Theme class for Empty Grid Text.";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties";
			prop.DefaultValue = "GridNoDataText";
			List<System.Attribute> attributesThemeGridEmptyTextClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// {0}+.gx-text-gridnodata again targets the immediately following sibling, this time
			// any element with class gx-text-gridnodata, whatever its tag.
			prop.AddFlag("CssSelectorTemplate", "{0}+.gx-text-gridnodata");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-grid-empty-text-class");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridEmptyTextClassReference", m_parentResolver, m_factory, true);
			prop.Attributes = attributesThemeGridEmptyTextClassReference.ToArray();
			properties.Add(prop);


			// The declared type is GridThemeClassReference, not the TextBlockThemeClassReference
			// used by the four references before it. The default is the string GridNoData.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridEmptyClassReference", "Jalnora.Elderen.Common.CustomTypes.GridThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "EmptyGridClass";
			prop.Description = "Theme class for Empty Grid.";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties";
			prop.DefaultValue = "GridNoData";
			List<System.Attribute> attributesThemeGridEmptyClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// {0}[data-gx-grid-nodata] has no combinator, so it matches the {0} element itself
			// when that element has a data-gx-grid-nodata attribute, whatever the attribute's
			// value. With .g it reads .g[data-gx-grid-nodata].
			prop.AddFlag("CssSelectorTemplate", "{0}[data-gx-grid-nodata]");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-grid-empty-class");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridEmptyClassReference", m_parentResolver, m_factory, true);
			prop.Attributes = attributesThemeGridEmptyClassReference.ToArray();
			properties.Add(prop);


			// Typed GridRowThemeClassReference, like the header-row, selected-row and hover-row
			// references. Unlike the four references before it, it sets no DefaultValue.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridRowClassReference", "Jalnora.Elderen.Common.CustomTypes.GridRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Row Class";
			prop.Description = "Class to style all the grid rows";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties";
			List<System.Attribute> attributesThemeGridRowClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// Four comma-separated alternatives, each starting with {0}. With .g the template
			// reads
			// .g>TBODY>TR[data-gxrow],.g>div[data-gxrow],.g>div>div[data-gxrow],.g>div>div>div[data-gxrow].
			// That covers a table-body row and a div marked data-gxrow nested one, two or three
			// levels below the grid.
			prop.AddFlag("CssSelectorTemplate", "{0}>TBODY>TR[data-gxrow],{0}>div[data-gxrow],{0}>div>div[data-gxrow],{0}>div>div>div[data-gxrow]");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-grid-row-class");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridRowClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeGridRowClassReference.ToArray();
			properties.Add(prop);


			// Typed GridColumnClassThemeStyle, the only class reference whose type name does not
			// end in ClassReference. No default is set.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridColumnClassReference", "Jalnora.Elderen.Common.CustomTypes.GridColumnClassThemeStyle, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Column Class";
			prop.Description = "Class to style all the grid columns";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties";
			List<System.Attribute> attributesThemeGridColumnClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// {0} TR[data-gxrow]>TD puts a descendant combinator (a space) before TR. Marked rows
			// at any depth under the grid therefore match, whereas the row reference above allows
			// only the listed depths. TD must still be a direct child of the row.
			prop.AddFlag("CssSelectorTemplate", "{0} TR[data-gxrow]>TD");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-grid-column-class");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridColumnClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeGridColumnClassReference.ToArray();
			properties.Add(prop);


			// A second GridRowThemeClassReference, with no default and false for the last
			// SetResolvers argument, like the plain row reference.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridHeaderRowClassReference", "Jalnora.Elderen.Common.CustomTypes.GridRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Header Class";
			prop.Description = "Class to style the grid header";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties";
			List<System.Attribute> attributesThemeGridHeaderRowClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			// {0}>THEAD>TR matches only rows of a thead that is a direct child of the grid
			// element; body rows are left to the row reference above.
			prop.AddFlag("CssSelectorTemplate", "{0}>THEAD>TR");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-grid-header-row-class");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridHeaderRowClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeGridHeaderRowClassReference.ToArray();
			properties.Add(prop);


			// First of the CSS-style properties. The keys use underscores where CSS uses hyphens,
			// as the DesignSystemName background-color on background_color shows. Keyword
			// properties such as this one mostly use StandardValuesConverter, and free-form values
			// use StringConverter.
			prop = new Jalnora.Common.Properties.PropDefinition("background_attachment", "System.String");
			prop.DisplayName = "BackgroundAttachment";
			prop.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			// This is a two-level category: the grid root, then Background, joined by a single
			// backslash in the stored string.
			prop.Category = "\\Grid Theme Style Properties\\Background";
			List<System.Attribute> attributesbackground_attachment = new List<System.Attribute>();
			// SendToCss takes three kinds of value in this method: the empty text, All, and
			// comma-separated token lists such as Even,Odd,Uniform,None. This property uses the
			// empty form.
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			prop.Attributes = attributesbackground_attachment.ToArray();
			properties.Add(prop);


			// Typed ColorType2 with an empty converter name, sent with All, and given
			// DesignSystemName background-color. It is one of the ten definitions that pass true
			// to SetResolvers.
			prop = new Jalnora.Common.Properties.PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Color";
			prop.Description = "Sets the background color of an element.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Background";
			List<System.Attribute> attributesbackground_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "background-color");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			prop.Attributes = attributesbackground_color.ToArray();
			properties.Add(prop);


			// Free text through StringConverter, with no DefaultValue and the empty SendToCss
			// form.
			prop = new Jalnora.Common.Properties.PropDefinition("background_position", "System.String");
			prop.DisplayName = "Background Position";
			prop.Description = "Background Position";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Background";
			List<System.Attribute> attributesbackground_position = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			prop.Attributes = attributesbackground_position.ToArray();
			properties.Add(prop);


			// Keyword property with StandardValuesConverter. Its flags and category match
			// background_attachment.
			prop = new Jalnora.Common.Properties.PropDefinition("background_repeat", "System.String");
			prop.DisplayName = "BackgroundRepeat";
			prop.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Background";
			List<System.Attribute> attributesbackground_repeat = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			prop.Attributes = attributesbackground_repeat.ToArray();
			properties.Add(prop);


			// Declared as a string, not a number, with an empty-string default. The 0 to 1 range
			// quoted in the description is not checked anywhere in this method.
			prop = new Jalnora.Common.Properties.PropDefinition("opacity", "System.String");
			prop.DisplayName = "Opacity";
			prop.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Background";
			prop.DefaultValue = "";
			List<System.Attribute> attributesopacity = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			prop.Attributes = attributesopacity.ToArray();
			properties.Add(prop);


			// The single-side border strings (bottom, left, right, top) share one pattern:
			// StringConverter, the Box category, SendToCss All and Export true. Only the key, the
			// DisplayName and the Description text differ.
			prop = new Jalnora.Common.Properties.PropDefinition("border_bottom", "System.String");
			prop.DisplayName = "Border Bottom";
			prop.Description = "Border Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesborder_bottom = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_bottom.ToArray();
			properties.Add(prop);


			// Same flags as border_bottom. The key border_left is also the resolver key passed
			// below.
			prop = new Jalnora.Common.Properties.PropDefinition("border_left", "System.String");
			prop.DisplayName = "Border Left";
			prop.Description = "Border Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesborder_left = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_left.ToArray();
			properties.Add(prop);


			// Same pattern as the other single-side border strings, keyed border_right.
			prop = new Jalnora.Common.Properties.PropDefinition("border_right", "System.String");
			prop.DisplayName = "Border Right";
			prop.Description = "Border Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesborder_right = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_right.ToArray();
			properties.Add(prop);


			// Last of the four single-side border strings. The matching per-side colour
			// definitions sit later, under Defaults for Grid Control Properties, not under Box.
			prop = new Jalnora.Common.Properties.PropDefinition("border_top", "System.String");
			prop.DisplayName = "Border Top";
			prop.Description = "Border Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesborder_top = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_top.ToArray();
			properties.Add(prop);


			// One of four offset strings (bottom, left, right, top). They are spread through the
			// Box category in this order rather than grouped, and each sends with All and Exports
			// true.
			prop = new Jalnora.Common.Properties.PropDefinition("bottom", "System.String");
			prop.DisplayName = "Bottom";
			prop.Description = "Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesbottom = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributesbottom.ToArray();
			properties.Add(prop);


			// Keyword property with the empty SendToCss form. The prefixed variant _moz_box_sizing
			// is defined separately under Extensions with the same flags.
			prop = new Jalnora.Common.Properties.PropDefinition("box_sizing", "System.String");
			prop.DisplayName = "BoxSizing";
			prop.Description = "BoxSizing";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesbox_sizing = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = attributesbox_sizing.ToArray();
			properties.Add(prop);


			// Composite shadow typed MultipleBoxShadowType. It adds SilentReset and NoParent,
			// sends with All plus SendDefaultToCss true, and sets Export to the text false. Each
			// of the six part properties after it instead carries ForceParent and Export true and
			// has no SendToCss.
			prop = new Jalnora.Common.Properties.PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Box Shadow";
			prop.Description = "Attaches one or more drop-shadows to the box";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesbox_shadow = new List<System.Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("SendDefaultToCss", "true");
			prop.AddFlag("Export", "false");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributesbox_shadow.ToArray();
			properties.Add(prop);


			// First of the six box-shadow parts: horizontal, vertical, blur, spread, color and
			// inset. Each is its own top-level definition in the collection. Nothing in this
			// method links them to box_shadow apart from the shared category and the naming.
			prop = new Jalnora.Common.Properties.PropDefinition("h_boxshadow", "System.String");
			prop.DisplayName = "Horizontal";
			prop.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesh_boxshadow = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributesh_boxshadow.ToArray();
			properties.Add(prop);


			// Same flags and converter as h_boxshadow, keyed v_boxshadow.
			prop = new Jalnora.Common.Properties.PropDefinition("v_boxshadow", "System.String");
			prop.DisplayName = "Vertical";
			prop.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesv_boxshadow = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributesv_boxshadow.ToArray();
			properties.Add(prop);


			// Adds the same two flags as h_boxshadow and v_boxshadow, but with Export before
			// ForceParent. Its key boxblur is distinct from the text-shadow key blur, although
			// both show the DisplayName Blur.
			prop = new Jalnora.Common.Properties.PropDefinition("boxblur", "System.String");
			prop.DisplayName = "Blur";
			prop.Description = "The blur distance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesboxblur = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			prop.Attributes = attributesboxblur.ToArray();
			properties.Add(prop);


			// String part with StringConverter, keyed boxspread. Its flags match boxblur.
			prop = new Jalnora.Common.Properties.PropDefinition("boxspread", "System.String");
			prop.DisplayName = "Spread";
			prop.Description = "The size of the shadow";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesboxspread = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			prop.Attributes = attributesboxspread.ToArray();
			properties.Add(prop);


			// Colour part typed ColorType2 with an empty converter name, like the other colour
			// definitions.
			prop = new Jalnora.Common.Properties.PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Color";
			prop.Description = "The color of the shadow.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesboxshadow_color = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesboxshadow_color.ToArray();
			properties.Add(prop);


			// Keyword part using StandardValuesConverter. It is the only box-shadow part that is
			// not free text or a colour.
			prop = new Jalnora.Common.Properties.PropDefinition("boxshadow_inset", "System.String");
			prop.DisplayName = "Inset";
			prop.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesboxshadow_inset = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			prop.Attributes = attributesboxshadow_inset.ToArray();
			properties.Add(prop);


			// Keyword property with the empty SendToCss form and Export true.
			prop = new Jalnora.Common.Properties.PropDefinition("clear", "System.String");
			prop.DisplayName = "Clear";
			prop.Description = "Specifies if an element allows floating elements on its sides.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesclear = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			prop.Attributes = attributesclear.ToArray();
			properties.Add(prop);


			// The key float is only a string here, so its clash with the C# keyword has no effect.
			// The local name attributesfloat is a valid identifier because the keyword is only its
			// prefix.
			prop = new Jalnora.Common.Properties.PropDefinition("float", "System.String");
			prop.DisplayName = "Float";
			prop.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesfloat = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "float", m_parentResolver, m_factory, false);
			prop.Attributes = attributesfloat.ToArray();
			properties.Add(prop);


			// Keyword property keyed ime_mode, with the same flags as clear and float.
			prop = new Jalnora.Common.Properties.PropDefinition("ime_mode", "System.String");
			prop.DisplayName = "ImeMode";
			prop.Description = "ImeMode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesime_mode = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
			prop.Attributes = attributesime_mode.ToArray();
			properties.Add(prop);


			// Offset string like bottom, sent with All.
			prop = new Jalnora.Common.Properties.PropDefinition("left", "System.String");
			prop.DisplayName = "Left";
			prop.Description = "Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesleft = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "left", m_parentResolver, m_factory, false);
			prop.Attributes = attributesleft.ToArray();
			properties.Add(prop);


			// Shorthand typed MultipleMarginType. It adds NoParent and SilentReset but neither
			// Export nor SendToCss, whereas each of the four margin_* strings after it carries
			// SendToCss All and Export true. padding and border_color follow the same split
			// between a composite and its parts.
			prop = new Jalnora.Common.Properties.PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Margin";
			prop.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesmargin = new List<System.Attribute>();
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SilentReset", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmargin.ToArray();
			properties.Add(prop);


			// First of the four margin side strings, each using StringConverter in the Box
			// category.
			prop = new Jalnora.Common.Properties.PropDefinition("margin_bottom", "System.String");
			prop.DisplayName = "Margin Bottom";
			prop.Description = "Margin Bottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesmargin_bottom = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmargin_bottom.ToArray();
			properties.Add(prop);


			// Same pattern as margin_bottom, keyed margin_left.
			prop = new Jalnora.Common.Properties.PropDefinition("margin_left", "System.String");
			prop.DisplayName = "Margin Left";
			prop.Description = "Margin Left";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesmargin_left = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmargin_left.ToArray();
			properties.Add(prop);


			// Same pattern as margin_bottom, keyed margin_right.
			prop = new Jalnora.Common.Properties.PropDefinition("margin_right", "System.String");
			prop.DisplayName = "Margin Right";
			prop.Description = "Margin Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesmargin_right = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmargin_right.ToArray();
			properties.Add(prop);


			// Last margin side string. The next definition, overflow, is a keyword property, not
			// part of the margin group.
			prop = new Jalnora.Common.Properties.PropDefinition("margin_top", "System.String");
			prop.DisplayName = "Margin Top";
			prop.Description = "Margin Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesmargin_top = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmargin_top.ToArray();
			properties.Add(prop);


			// Keyword property with the empty SendToCss form.
			prop = new Jalnora.Common.Properties.PropDefinition("overflow", "System.String");
			prop.DisplayName = "Overflow";
			prop.Description = "Overflow";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesoverflow = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			prop.Attributes = attributesoverflow.ToArray();
			properties.Add(prop);


			// Shorthand typed MultiplePaddingType with the same two flags as margin, added in the
			// opposite order: SilentReset, then NoParent.
			prop = new Jalnora.Common.Properties.PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Padding";
			prop.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributespadding = new List<System.Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			prop.Attributes = attributespadding.ToArray();
			properties.Add(prop);


			// DisplayName here has no space, unlike the margin parts. The key padding_bottom is
			// what SetResolvers receives, so the editor text can change without touching
			// resolution.
			prop = new Jalnora.Common.Properties.PropDefinition("padding_bottom", "System.String");
			prop.DisplayName = "PaddingBottom";
			prop.Description = "PaddingBottom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributespadding_bottom = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			prop.Attributes = attributespadding_bottom.ToArray();
			properties.Add(prop);


			// Same pattern as padding_bottom, keyed padding_left.
			prop = new Jalnora.Common.Properties.PropDefinition("padding_left", "System.String");
			prop.DisplayName = "PaddingLeft";
			prop.Description = "PaddingLeft";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributespadding_left = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			prop.Attributes = attributespadding_left.ToArray();
			properties.Add(prop);


			// Same pattern as padding_bottom, keyed padding_right.
			prop = new Jalnora.Common.Properties.PropDefinition("padding_right", "System.String");
			prop.DisplayName = "PaddingRight";
			prop.Description = "PaddingRight";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributespadding_right = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			prop.Attributes = attributespadding_right.ToArray();
			properties.Add(prop);


			// Last padding side string, keyed padding_top.
			prop = new Jalnora.Common.Properties.PropDefinition("padding_top", "System.String");
			prop.DisplayName = "PaddingTop";
			prop.Description = "PaddingTop";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributespadding_top = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			prop.Attributes = attributespadding_top.ToArray();
			properties.Add(prop);


			// position and border_style are the only StandardValuesConverter definitions sent with
			// All; every other keyword property sent to CSS uses the empty form.
			prop = new Jalnora.Common.Properties.PropDefinition("position", "System.String");
			prop.DisplayName = "Position";
			prop.Description = "Position";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesposition = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "position", m_parentResolver, m_factory, false);
			prop.Attributes = attributesposition.ToArray();
			properties.Add(prop);


			// Offset string like left, sent with All.
			prop = new Jalnora.Common.Properties.PropDefinition("right", "System.String");
			prop.DisplayName = "Right";
			prop.Description = "Right";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesright = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "right", m_parentResolver, m_factory, false);
			prop.Attributes = attributesright.ToArray();
			properties.Add(prop);


			// Offset string like bottom, sent with All.
			prop = new Jalnora.Common.Properties.PropDefinition("top", "System.String");
			prop.DisplayName = "Top";
			prop.Description = "Top";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributestop = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "top", m_parentResolver, m_factory, false);
			prop.Attributes = attributestop.ToArray();
			properties.Add(prop);


			// Declared as a string, not an integer, so a value such as auto or 10 is held as text.
			prop = new Jalnora.Common.Properties.PropDefinition("z_index", "System.String");
			prop.DisplayName = "Z-Index";
			prop.Description = "Z-Index";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesz_index = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "z_index", m_parentResolver, m_factory, false);
			prop.Attributes = attributesz_index.ToArray();
			properties.Add(prop);


			// Keyword property with the empty SendToCss form and Export true.
			prop = new Jalnora.Common.Properties.PropDefinition("visibility", "System.String");
			prop.DisplayName = "Visibility";
			prop.Description = "Visibility";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Box";
			List<System.Attribute> attributesvisibility = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			prop.Attributes = attributesvisibility.ToArray();
			properties.Add(prop);


			// The category moves to Classification. Besides the usual flags, display adds
			// ForceParent and passes true to SetResolvers. Apart from the class references, only
			// grid_background_color_style has that same combination.
			prop = new Jalnora.Common.Properties.PropDefinition("display", "System.String");
			prop.DisplayName = "Display";
			prop.Description = "This property describes how/if an element is displayed on the canvas.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Classification";
			List<System.Attribute> attributesdisplay = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "display", m_parentResolver, m_factory, true);
			prop.Attributes = attributesdisplay.ToArray();
			properties.Add(prop);


			// Typed LocalizableImageReference with an empty converter name, the same type used by
			// background_image.
			prop = new Jalnora.Common.Properties.PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "ListStyleImage";
			prop.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Classification";
			List<System.Attribute> attributeslist_style_image = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslist_style_image.ToArray();
			properties.Add(prop);


			// Keyword property with StandardValuesConverter in Classification.
			prop = new Jalnora.Common.Properties.PropDefinition("list_style_position", "System.String");
			prop.DisplayName = "ListStylePosition";
			prop.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Classification";
			List<System.Attribute> attributeslist_style_position = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslist_style_position.ToArray();
			properties.Add(prop);


			// Keyword property with StandardValuesConverter and the same flags as
			// list_style_position.
			prop = new Jalnora.Common.Properties.PropDefinition("list_style_type", "System.String");
			prop.DisplayName = "ListStyleType";
			prop.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Classification";
			List<System.Attribute> attributeslist_style_type = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslist_style_type.ToArray();
			properties.Add(prop);


			// Keyword property and the last entry in Classification.
			prop = new Jalnora.Common.Properties.PropDefinition("white_space", "System.String");
			prop.DisplayName = "WhiteSpace";
			prop.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Classification";
			List<System.Attribute> attributeswhite_space = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			prop.Attributes = attributeswhite_space.ToArray();
			properties.Add(prop);


			// The key keeps its leading underscore. The Extensions category holds this single
			// definition.
			prop = new Jalnora.Common.Properties.PropDefinition("_moz_box_sizing", "System.String");
			prop.DisplayName = "MozBoxSizing";
			prop.Description = "MozBoxSizing";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Extensions";
			List<System.Attribute> attributes_moz_box_sizing = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
			prop.Attributes = attributes_moz_box_sizing.ToArray();
			properties.Add(prop);


			// The only definition typed System.Int32, paired with StandardValuesConverter.
			// DefaultValue 0 boxes as int, so it matches the declared type; a literal 0L or 0.0
			// would box as long or double instead. It has Export and ForceParent but no SendToCss.
			// The category changes here to Defaults for Grid Control Properties.
			prop = new Jalnora.Common.Properties.PropDefinition("grid_background_color_style", "System.Int32");
			prop.DisplayName = "Background Color Style";
			prop.Description = "Background Color Style";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			prop.DefaultValue = 0;
			List<System.Attribute> attributesgrid_background_color_style = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("ForceParent", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "grid_background_color_style", m_parentResolver, m_factory, true);
			prop.Attributes = attributesgrid_background_color_style.ToArray();
			properties.Add(prop);


			// SendToCss lists only the tokens Uniform, UniformTitle and UniformBkg, while
			// background_color uses All. Both definitions show the DisplayName Background Color;
			// only their keys tell them apart.
			prop = new Jalnora.Common.Properties.PropDefinition("grid_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Color";
			prop.Description = "Sets the background color of an element.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesgrid_background_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Uniform,UniformTitle,UniformBkg");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "grid_background_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesgrid_background_color.ToArray();
			properties.Add(prop);


			// Sits in Defaults for Grid Control Properties, not in the Background category. Its
			// type is LocalizableImageReference and its DesignSystemName is background-image.
			prop = new Jalnora.Common.Properties.PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Background Image";
			prop.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesbackground_image = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "background-image");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			prop.Attributes = attributesbackground_image.ToArray();
			properties.Add(prop);


			// Uses the empty SendToCss form, passes true to SetResolvers, and has DesignSystemName
			// color.
			prop = new Jalnora.Common.Properties.PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Forecolor";
			prop.Description = "Forecolor";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributescolor = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "color");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "color", m_parentResolver, m_factory, true);
			prop.Attributes = attributescolor.ToArray();
			properties.Add(prop);


			// Composite colour typed MultipleColorType with SilentReset and NoParent and no
			// Export. The four per-side colours after it each carry SendToCss All and Export true.
			prop = new Jalnora.Common.Properties.PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "BorderColor";
			prop.Description = "Sets the color of the four borders.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_color = new List<System.Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_color.ToArray();
			properties.Add(prop);


			// First per-side border colour, typed ColorType2 with an empty converter name.
			prop = new Jalnora.Common.Properties.PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Bottom Color";
			prop.Description = "Border Bottom Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_bottom_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_bottom_color.ToArray();
			properties.Add(prop);


			// Same pattern as border_bottom_color, keyed border_left_color.
			prop = new Jalnora.Common.Properties.PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Left Color";
			prop.Description = "Border Left Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_left_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_left_color.ToArray();
			properties.Add(prop);


			// Same pattern as border_bottom_color, keyed border_right_color.
			prop = new Jalnora.Common.Properties.PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Right Color";
			prop.Description = "Border Right Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_right_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_right_color.ToArray();
			properties.Add(prop);


			// Last per-side border colour, keyed border_top_color.
			prop = new Jalnora.Common.Properties.PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Top Color";
			prop.Description = "Border Top Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_top_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_top_color.ToArray();
			properties.Add(prop);


			// Keyword property sent with All, and one of the definitions that pass true to
			// SetResolvers.
			prop = new Jalnora.Common.Properties.PropDefinition("border_style", "System.String");
			prop.DisplayName = "Border Style";
			prop.Description = "Sets the style of the four borders.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_style = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			prop.Attributes = attributesborder_style.ToArray();
			properties.Add(prop);


			// Free-text width with StringConverter, sent with All, and passing true to
			// SetResolvers, like border_style.
			prop = new Jalnora.Common.Properties.PropDefinition("border_width", "System.String");
			prop.DisplayName = "Border Width";
			prop.Description = "Sets the width of the four borders.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_width = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			prop.Attributes = attributesborder_width.ToArray();
			properties.Add(prop);


			// Composite radius typed MultipleBRadiusType. It adds no flags at all, unlike margin,
			// padding and border_color, which add NoParent and SilentReset.
			prop = new Jalnora.Common.Properties.PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Border Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_radius = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_radius.ToArray();
			properties.Add(prop);


			// The four corner strings share one Description, so only the DisplayName and the key
			// distinguish them. Each sends with All and Exports true.
			prop = new Jalnora.Common.Properties.PropDefinition("border_top_left_radius", "System.String");
			prop.DisplayName = "Top Left Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_top_left_radius = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_top_left_radius.ToArray();
			properties.Add(prop);


			// Same pattern as border_top_left_radius, keyed border_top_right_radius.
			prop = new Jalnora.Common.Properties.PropDefinition("border_top_right_radius", "System.String");
			prop.DisplayName = "Top Right Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_top_right_radius = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_top_right_radius.ToArray();
			properties.Add(prop);


			// Same pattern as the other corners, keyed border_bottom_right_radius.
			prop = new Jalnora.Common.Properties.PropDefinition("border_bottom_right_radius", "System.String");
			prop.DisplayName = "Bottom Right Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_bottom_right_radius = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_bottom_right_radius.ToArray();
			properties.Add(prop);


			// Last corner string, keyed border_bottom_left_radius.
			prop = new Jalnora.Common.Properties.PropDefinition("border_bottom_left_radius", "System.String");
			prop.DisplayName = "Bottom Left Radius";
			prop.Description = "Sets the radius of the borders's corners.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_bottom_left_radius = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_bottom_left_radius.ToArray();
			properties.Add(prop);


			// Keyword property with the empty SendToCss form.
			prop = new Jalnora.Common.Properties.PropDefinition("border_collapse", "System.String");
			prop.DisplayName = "BorderCollapse";
			prop.Description = "Determines whether a table's borders are separated or collapsed. In the separated model, adjacent cells each have their own distinct borders. In the collapsed model, adjacent table cells share borders.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_collapse = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_collapse", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_collapse.ToArray();
			properties.Add(prop);


			// Free text through StringConverter, so a single value or a horizontal and vertical
			// pair is stored as one string.
			prop = new Jalnora.Common.Properties.PropDefinition("border_spacing", "System.String");
			prop.DisplayName = "BorderSpacing";
			prop.Description = "Specifies the distance between the borders of adjacent table cells (only applies if BorderSpacing=Separate). This is equivalent to the CellSpacing property, but an optional second value can be used to set different horizontal and vertical spacing.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesborder_spacing = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "border_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = attributesborder_spacing.ToArray();
			properties.Add(prop);


			// Composite font typed ThemeLinesFontType with no flags. The six lines_* text
			// properties that follow each carry SendToCss Even,Odd,Uniform,None and Export true.
			prop = new Jalnora.Common.Properties.PropDefinition("lines_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeLinesFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lines Font";
			prop.Description = "Lines Font";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_font = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_font", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_font.ToArray();
			properties.Add(prop);


			prop = new Jalnora.Common.Properties.PropDefinition("lines_font_family", "System.String");
			prop.DisplayName = "FontFamily";
			prop.Description = "FontFamily";
			// Only the two font-family definitions set EditorTypeName, naming a font-family editor
			// by assembly-qualified string. ConverterTypeName is still StringConverter, so the
			// editor and the converter are configured separately.
			prop.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_font_family = new List<System.Attribute>();
			// A comma-separated list of four tokens, shared word for word by all six lines_* font
			// and decoration definitions.
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_font_family", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_font_family.ToArray();
			properties.Add(prop);


			// Free-text size with StringConverter, plus a DefaultLengthUnit flag.
			prop = new Jalnora.Common.Properties.PropDefinition("lines_font_size", "System.String");
			prop.DisplayName = "FontSize";
			prop.Description = "FontSize";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_font_size = new List<System.Attribute>();
			// Only lines_font_size and title_font_size carry DefaultLengthUnit, with the value px.
			// Other length strings, such as width or margin_top, set no unit flag.
			prop.AddFlag("DefaultLengthUnit", "px");
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_font_size", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_font_size.ToArray();
			properties.Add(prop);


			// Keyword property with StandardValuesConverter, sent with the same four-token list as
			// lines_font_family.
			prop = new Jalnora.Common.Properties.PropDefinition("lines_font_style", "System.String");
			prop.DisplayName = "FontStyle";
			prop.Description = "FontStyle";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_font_style = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_font_style", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_font_style.ToArray();
			properties.Add(prop);


			// Same flags as lines_font_style, keyed lines_font_variant.
			prop = new Jalnora.Common.Properties.PropDefinition("lines_font_variant", "System.String");
			prop.DisplayName = "FontVariant";
			prop.Description = "FontVariant";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_font_variant = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_font_variant", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_font_variant.ToArray();
			properties.Add(prop);


			// Same flags as lines_font_style, keyed lines_font_weight.
			prop = new Jalnora.Common.Properties.PropDefinition("lines_font_weight", "System.String");
			prop.DisplayName = "FontWeight";
			prop.Description = "FontWeight";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_font_weight = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_font_weight", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_font_weight.ToArray();
			properties.Add(prop);


			// Last of the six lines_* text properties, with the same four-token SendToCss list.
			prop = new Jalnora.Common.Properties.PropDefinition("lines_text_decoration", "System.String");
			prop.DisplayName = "TextDecoration";
			prop.Description = "TextDecoration";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_text_decoration = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Even,Odd,Uniform,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_text_decoration", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_text_decoration.ToArray();
			properties.Add(prop);


			// SendToCss is Odd,OddBkg,None, while the even-line colour below uses Even,EvenBkg.
			// The two lists share no token.
			prop = new Jalnora.Common.Properties.PropDefinition("lines_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lines back color";
			prop.Description = "Lines back color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_background_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Odd,OddBkg,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_background_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_background_color.ToArray();
			properties.Add(prop);


			// The key mixes camel case with an underscore. SetResolvers uses that exact text, so
			// any rename must change both string literals together.
			prop = new Jalnora.Common.Properties.PropDefinition("linesEven_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lines back color even";
			prop.Description = "Lines back color even";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesLinesEvenBkgColor = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Even,EvenBkg");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "linesEven_background_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesLinesEvenBkgColor.ToArray();
			properties.Add(prop);


			// SendToCss Uniform,Even,Odd,None holds the same four tokens as the lines_* font list,
			// in a different order.
			prop = new Jalnora.Common.Properties.PropDefinition("lines_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lines Color";
			prop.Description = "Lines Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeslines_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Uniform,Even,Odd,None");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "lines_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributeslines_color.ToArray();
			properties.Add(prop);


			// First definition sent with the title token list UniformTitle,Title,NoneTitle.
			prop = new Jalnora.Common.Properties.PropDefinition("title_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Title Fore Color";
			prop.Description = "Title Fore Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_color.ToArray();
			properties.Add(prop);


			// SendToCss Title,TitleBkg is the title counterpart of the Odd,OddBkg and Even,EvenBkg
			// pairs used for line back colours.
			prop = new Jalnora.Common.Properties.PropDefinition("title_background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Title Back Color";
			prop.Description = "Title Back Color";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_background_color = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "Title,TitleBkg");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_background_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_background_color.ToArray();
			properties.Add(prop);


			// Composite font typed ThemeTitleFontType with no flags. The six title_* properties
			// after it carry UniformTitle,Title,NoneTitle and Export true.
			prop = new Jalnora.Common.Properties.PropDefinition("title_font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeTitleFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Title Font";
			prop.Description = "Title Font";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_font = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_font", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_font.ToArray();
			properties.Add(prop);


			// Mirrors lines_font_family, including EditorTypeName, but is sent with the title
			// token list.
			prop = new Jalnora.Common.Properties.PropDefinition("title_font_family", "System.String");
			prop.DisplayName = "FontFamily";
			prop.Description = "FontFamily";
			prop.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_font_family = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_font_family", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_font_family.ToArray();
			properties.Add(prop);


			// Mirrors lines_font_size, including DefaultLengthUnit px.
			prop = new Jalnora.Common.Properties.PropDefinition("title_font_size", "System.String");
			prop.DisplayName = "FontSize";
			prop.Description = "FontSize";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_font_size = new List<System.Attribute>();
			prop.AddFlag("DefaultLengthUnit", "px");
			prop.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_font_size", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_font_size.ToArray();
			properties.Add(prop);


			// Keyword property mirroring lines_font_style, with the title token list.
			prop = new Jalnora.Common.Properties.PropDefinition("title_font_style", "System.String");
			prop.DisplayName = "FontStyle";
			prop.Description = "FontStyle";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_font_style = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_font_style", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_font_style.ToArray();
			properties.Add(prop);


			// Same flags as title_font_style, keyed title_font_variant.
			prop = new Jalnora.Common.Properties.PropDefinition("title_font_variant", "System.String");
			prop.DisplayName = "FontVariant";
			prop.Description = "FontVariant";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_font_variant = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_font_variant", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_font_variant.ToArray();
			properties.Add(prop);


			// Same flags as title_font_style, keyed title_font_weight.
			prop = new Jalnora.Common.Properties.PropDefinition("title_font_weight", "System.String");
			prop.DisplayName = "FontWeight";
			prop.Description = "FontWeight";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_font_weight = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_font_weight", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_font_weight.ToArray();
			properties.Add(prop);


			// Last title_* property, mirroring lines_text_decoration.
			prop = new Jalnora.Common.Properties.PropDefinition("title_text_decoration", "System.String");
			prop.DisplayName = "TextDecoration";
			prop.Description = "TextDecoration";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestitle_text_decoration = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "UniformTitle,Title,NoneTitle");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "title_text_decoration", m_parentResolver, m_factory, false);
			prop.Attributes = attributestitle_text_decoration.ToArray();
			properties.Add(prop);


			// The six size strings height, max_height, min_height, width, max_width and min_width
			// all use StringConverter, send with All and Export true.
			prop = new Jalnora.Common.Properties.PropDefinition("height", "System.String");
			prop.DisplayName = "Height";
			prop.Description = "Height";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesheight = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "height", m_parentResolver, m_factory, false);
			prop.Attributes = attributesheight.ToArray();
			properties.Add(prop);


			// Free text, so values such as none or a percentage are stored as written; nothing
			// here checks them against the listed valid values.
			prop = new Jalnora.Common.Properties.PropDefinition("max_height", "System.String");
			prop.DisplayName = "Max-Height";
			prop.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesmax_height = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmax_height.ToArray();
			properties.Add(prop);


			// Same pattern as max_height, keyed min_height.
			prop = new Jalnora.Common.Properties.PropDefinition("min_height", "System.String");
			prop.DisplayName = "Min-Height";
			prop.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesmin_height = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmin_height.ToArray();
			properties.Add(prop);


			// Same pattern as height, keyed width.
			prop = new Jalnora.Common.Properties.PropDefinition("width", "System.String");
			prop.DisplayName = "Width";
			prop.Description = "Width";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributeswidth = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "width", m_parentResolver, m_factory, false);
			prop.Attributes = attributeswidth.ToArray();
			properties.Add(prop);


			// Same pattern as max_height, keyed max_width.
			prop = new Jalnora.Common.Properties.PropDefinition("max_width", "System.String");
			prop.DisplayName = "Max-Width";
			prop.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesmax_width = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmax_width.ToArray();
			properties.Add(prop);


			// Last of the size strings, keyed min_width.
			prop = new Jalnora.Common.Properties.PropDefinition("min_width", "System.String");
			prop.DisplayName = "Min-Width";
			prop.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributesmin_width = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			prop.Attributes = attributesmin_width.ToArray();
			properties.Add(prop);


			// Keyword property with the empty SendToCss form, and the last entry in Defaults for
			// Grid Control Properties.
			prop = new Jalnora.Common.Properties.PropDefinition("table_layout", "System.String");
			prop.DisplayName = "TableLayout";
			prop.Description = "Defines the algorithm to be used to layout the table cells, rows, and columns of the table. When auto is selected, the width of the table and its cells depends on the content. When fixed is selected, table and column widths are set by the widths of table and columns or by the width of the first row of cells. Cells in subsequent rows do not affect column widths.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Defaults for Grid Control Properties";
			List<System.Attribute> attributestable_layout = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "table_layout", m_parentResolver, m_factory, false);
			prop.Attributes = attributestable_layout.ToArray();
			properties.Add(prop);


			// The only definition in the Mouse and Keyboard category.
			prop = new Jalnora.Common.Properties.PropDefinition("cursor", "System.String");
			prop.DisplayName = "Cursor";
			prop.Description = "Cursor";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Mouse and Keyboard";
			List<System.Attribute> attributescursor = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
			prop.Attributes = attributescursor.ToArray();
			properties.Add(prop);


			// First definition in the Text category: free text with the empty SendToCss form.
			prop = new Jalnora.Common.Properties.PropDefinition("letter_spacing", "System.String");
			prop.DisplayName = "LetterSpacing";
			prop.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributesletter_spacing = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = attributesletter_spacing.ToArray();
			properties.Add(prop);


			// Keyword property with StandardValuesConverter in the Text category.
			prop = new Jalnora.Common.Properties.PropDefinition("text_align", "System.String");
			prop.DisplayName = "TextAlign";
			prop.Description = "Describes how text is aligned within the element.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributestext_align = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			prop.Attributes = attributestext_align.ToArray();
			properties.Add(prop);


			// Free text with StringConverter, with the same flags as letter_spacing.
			prop = new Jalnora.Common.Properties.PropDefinition("text_indent", "System.String");
			prop.DisplayName = "TextIndent";
			prop.Description = "Specifies the indentation that appears before the first formatted line.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributestext_indent = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			prop.Attributes = attributestext_indent.ToArray();
			properties.Add(prop);


			// Keyword property with StandardValuesConverter in the Text category.
			prop = new Jalnora.Common.Properties.PropDefinition("text_transform", "System.String");
			prop.DisplayName = "TextTransform";
			prop.Description = "TextTransform";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributestext_transform = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			prop.Attributes = attributestext_transform.ToArray();
			properties.Add(prop);


			// Keyword property with StandardValuesConverter and the same flags as text_align.
			prop = new Jalnora.Common.Properties.PropDefinition("vertical_align", "System.String");
			prop.DisplayName = "VerticalAlign";
			prop.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributesvertical_align = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			prop.Attributes = attributesvertical_align.ToArray();
			properties.Add(prop);


			// Free text with StringConverter, with the same flags as letter_spacing.
			prop = new Jalnora.Common.Properties.PropDefinition("word_spacing", "System.String");
			prop.DisplayName = "WordSpacing";
			prop.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributesword_spacing = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			prop.Attributes = attributesword_spacing.ToArray();
			properties.Add(prop);


			// Keyword property with StandardValuesConverter and the empty SendToCss form.
			prop = new Jalnora.Common.Properties.PropDefinition("text_overflow", "System.String");
			prop.DisplayName = "Text Overflow";
			prop.Description = "Specifies what should happen when text overflows the containing element";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributestext_overflow = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			prop.Attributes = attributestext_overflow.ToArray();
			properties.Add(prop);


			// Composite text shadow typed MultipleShadowType. It has the same five flags as
			// box_shadow, with Export added before SendDefaultToCss instead of after.
			prop = new Jalnora.Common.Properties.PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Text Shadow";
			prop.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributestext_shadow = new List<System.Attribute>();
			prop.AddFlag("SilentReset", "");
			prop.AddFlag("NoParent", "");
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "false");
			prop.AddFlag("SendDefaultToCss", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributestext_shadow.ToArray();
			properties.Add(prop);


			// Text-shadow parts h_shadow, v_shadow, blur and shadow_color follow the box-shadow
			// parts' flag pattern (ForceParent, Export true), but there is no spread or inset part
			// here.
			prop = new Jalnora.Common.Properties.PropDefinition("h_shadow", "System.String");
			prop.DisplayName = "Horizontal Shadow";
			prop.Description = "The position of the horizontal shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributesh_shadow = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributesh_shadow.ToArray();
			properties.Add(prop);


			// Same pattern as h_shadow, keyed v_shadow.
			prop = new Jalnora.Common.Properties.PropDefinition("v_shadow", "System.String");
			prop.DisplayName = "Vertical Shadow";
			prop.Description = "The position of the vertical shadow. Negative values are allowed";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributesv_shadow = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			prop.Attributes = attributesv_shadow.ToArray();
			properties.Add(prop);


			// The key blur is distinct from boxblur, although both show the DisplayName Blur.
			prop = new Jalnora.Common.Properties.PropDefinition("blur", "System.String");
			prop.DisplayName = "Blur";
			prop.Description = "The blur distance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributesblur = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			prop.Attributes = attributesblur.ToArray();
			properties.Add(prop);


			// Colour part typed ColorType2, and the last of the text-shadow parts.
			prop = new Jalnora.Common.Properties.PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Shadow Color";
			prop.Description = "The color of the shadow.";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Text";
			List<System.Attribute> attributesshadow_color = new List<System.Attribute>();
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			prop.Attributes = attributesshadow_color.ToArray();
			properties.Add(prop);


			// Selection category. With .g the selector reads
			// .g>TBODY>TR[data-gxselected][data-gxrow], which matches only body rows that carry
			// both attributes.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridSelectedRowClassReference", "Jalnora.Elderen.Common.CustomTypes.GridRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Selected Row Class";
			prop.Description = "Class to style the selected row";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties\\Selection";
			List<System.Attribute> attributesThemeGridSelectedRowClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("CssSelectorTemplate", "{0}>TBODY>TR[data-gxselected][data-gxrow]");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-grid-selected-row-class");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridSelectedRowClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeGridSelectedRowClassReference.ToArray();
			properties.Add(prop);


			// Two comma-separated alternatives, both starting with {0}: one for the CSS :hover
			// state and one for rows with class gx-row-hovered. With .g it reads
			// .g>TBODY>TR[data-gxrow]:hover, .g>TBODY>TR[data-gxrow].gx-row-hovered.
			prop = new Jalnora.Common.Properties.PropDefinition("ThemeGridHoverRowClassReference", "Jalnora.Elderen.Common.CustomTypes.GridRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Hover Row Class";
			prop.Description = "Class to be used when the Row is hovered";
			prop.ConverterTypeName = "";
			prop.Category = "\\Grid Theme Style Properties\\Selection";
			List<System.Attribute> attributesThemeGridHoverRowClassReference = new List<System.Attribute>();
			prop.AddFlag("Export", "true");
			prop.AddFlag("CssSelectorTemplate", "{0}>TBODY>TR[data-gxrow]:hover, {0}>TBODY>TR[data-gxrow].gx-row-hovered");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("DesignSystemName", "gx-grid-hover-row-class");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "ThemeGridHoverRowClassReference", m_parentResolver, m_factory, false);
			prop.Attributes = attributesThemeGridHoverRowClassReference.ToArray();
			properties.Add(prop);


			// The last definition added, and the only one in the Advanced category: free text
			// through StringConverter with the empty SendToCss form and Export true.
			prop = new Jalnora.Common.Properties.PropDefinition("customCssProperties", "System.String");
			prop.DisplayName = "Custom Properties";
			prop.Description = "Custom Properties";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Grid Theme Style Properties\\Advanced";
			List<System.Attribute> attributescustomCssProperties = new List<System.Attribute>();
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GridClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			prop.Attributes = attributescustomCssProperties.ToArray();
			properties.Add(prop);
		}

		/// <summary>
		/// Static, so a single factory serves every loader instance and every definition. It is
		/// initialized during type initialization, before Accept's first static access, even though
		/// it is declared after Accept. Accept casts it once to fetch the context resolver and
		/// passes it to each SetResolvers call.
		/// </summary>
		static IResolverFactory m_factory = new GridClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// A single ThemeStyleParentResolver passed to every SetResolvers call. Any state it holds
		/// is therefore shared by all properties and by every collection this loader fills.
		/// </summary>
		static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();
	}
}
