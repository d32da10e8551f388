/*
 * Builds the full set of property definitions for the HTMLSFLCOL element and appends them, one by
 * one, to a PropDefinitionCollection supplied by the caller. Accept first gives the collection a
 * context resolver from a shared factory. It then repeats the same recipe for each property:
 * construct a PropDefinition from an id and an assembly-qualified type name, set its label,
 * description, converter, category path and optional default, add named flags, wire its resolvers
 * to the shared factory and parent resolver, attach an attribute array, and add it. The factory
 * and the parent resolver are static, so every instance and every call shares them. Nothing is
 * loaded or validated here; the type names and flags are plain strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed loader with no instance fields, so all instances behave the same and share the two
	/// static resolvers below. Nothing in Accept checks whether the collection already holds these
	/// definitions, so calling it twice on one collection offers the whole set to Add a second
	/// time.
	/// </summary>
	public sealed class HTMLSFLCOLDefinitionLoader: IDefinitionLoader
	{
				/// <summary>
				/// Created once during type initialization and shared by all instances and calls.
				/// Accept uses it twice: once to obtain the collection's context resolver, and
				/// again as the factory argument in each property's SetResolvers call.
				/// </summary>
				private static IResolverFactory_v2 m_factory = new HTMLSFLCOLPropertyResolverFactory();
				/// <summary>
				/// A single ControlParentResolver instance is handed to the SetResolvers call of
				/// every property. Any state it keeps is therefore shared by all definitions
				/// produced by all Accept calls, not owned by one definition.
				/// </summary>
				private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ControlParentResolver();

		/// <summary>
		/// Populates the caller's collection in one pass, with no branches or loops; the order of
		/// the Add calls is the order written below. A null collection throws
		/// NullReferenceException on the first assignment, before any definition is added. If any
		/// later step throws, the definitions already added stay in the collection, because nothing
		/// here removes them. The attributes lists are numbered attributes1 through attributes130,
		/// one per property block.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set before any property is added, so it is already in place
			// when the first Add runs. GetContextResolver is called again on each Accept call;
			// whether it returns a new object is up to the factory.
			properties.ContextResolver = m_factory.GetContextResolver();
					// One local is reused for every block. After each Add the variable is pointed
					// at a new PropDefinition, so the object already in the collection is never
					// touched again by the later assignments.
					PropDefinition prop;
					// Define HelpKeyword Property
					prop = new PropDefinition("HelpKeyword", "System.Int32");
					// The id given to the constructor is the key that SetResolvers repeats below.
					// DisplayName is only the label, and here it happens to equal the id. Several
					// later blocks use different strings for the two, so code that looks a
					// property up must use the id, not the label.
					prop.DisplayName = "HelpKeyword";
					prop.Description = "HelpKeyword";
					// The converter is named by an assembly-qualified string rather than a Type,
					// so this method never loads it. A misspelled name compiles without error and
					// surfaces only where the string is resolved. Int32 properties here pair with
					// Int32Converter, Boolean with BooleanConverter and String with
					// StringConverter.
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					// In a regular C# literal the doubled backslash is one character, so the
					// stored category is \General. Later blocks extend this backslash-separated
					// path with deeper levels such as \General\Control Info.
					prop.Category = "\\General";
					// Because of the alias at the top of the file, Attribute here means
					// System.Attribute. If an imported namespace also declares a type named
					// Attribute, removing the alias would make this name ambiguous. A fresh list
					// is created for each property, so no attribute leaks from one block into the
					// next.
					List<Attribute> attributes1 = new List<Attribute>();
					// The arguments are the fixed element name HTMLSFLCOL, the same id string
					// passed to the constructor, the shared parent resolver, the shared factory
					// and false. Each block here repeats its constructor id as the second
					// argument, so renaming a property means changing both string literals in its
					// block.
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "HelpKeyword", m_parentResolver, m_factory, false);
					// ToArray copies the list into a new array, so a later change to the list
					// would not reach the definition. For most blocks, including this one, nothing
					// is added to the list, and the array is empty.
					prop.Attributes = attributes1.ToArray();
					// Add comes last in each block, after the label, converter, category, default,
					// flags, resolvers and attributes are already set. The collection therefore
					// never receives a half-built definition from this method.
					properties.Add(prop);
					// Define idIsSDControl Property
					prop = new PropDefinition("idIsSDControl", "System.Boolean");
					// The id is idIsSDControl but the label is IsSmartDeviceControl; lookups by id
					// must use the shorter string, which is also what SetResolvers receives below.
					prop.DisplayName = "IsSmartDeviceControl";
					prop.Description = "IsSmartDeviceControl";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					// The default is a boxed bool false, matching the declared System.Boolean
					// type. HelpKeyword above sets no DefaultValue at all, so not every property
					// in this method has one.
					prop.DefaultValue = false;
					List<Attribute> attributes2 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "idIsSDControl", m_parentResolver, m_factory, false);
					prop.Attributes = attributes2.ToArray();
					properties.Add(prop);
					// Define IsAbstractLayoutControl Property
					prop = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
					prop.DisplayName = "IsAbstractLayoutControl";
					prop.Description = "IsAbstractLayoutControl";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					prop.DefaultValue = false;
					List<Attribute> attributes3 = new List<Attribute>();
					// Flags are name and value string pairs added before SetResolvers and before
					// the attribute array is set. The Specificable name recurs on ColCount,
					// ControlName, Autocomplete, ColWidth and Height, and on ColTitle with the
					// value IfApply.
					prop.AddFlag("Specificable", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
					prop.Attributes = attributes3.ToArray();
					properties.Add(prop);
					// Define IsEnumerated Property
					prop = new PropDefinition("IsEnumerated", "System.Boolean");
					// The label is BasedOnEnumerated, while the flag below adds a DisplayName flag
					// with the spaced text Based on Enumerated. Both strings are stored on the
					// same definition; which one a consumer shows is decided outside this method.
					prop.DisplayName = "BasedOnEnumerated";
					prop.Description = "BasedOnEnumerated";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes4 = new List<Attribute>();
					prop.AddFlag("DisplayName", "Based on Enumerated");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "IsEnumerated", m_parentResolver, m_factory, false);
					prop.Attributes = attributes4.ToArray();
					properties.Add(prop);
					// Define AttType Property
					prop = new PropDefinition("AttType", "System.Int32");
					// AttType and BaseAttType below are plain Int32 properties with no default and
					// no flags; they differ only in id and label.
					prop.DisplayName = "AttType";
					prop.Description = "AttType";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes5 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttType", m_parentResolver, m_factory, false);
					prop.Attributes = attributes5.ToArray();
					properties.Add(prop);
					// Define BaseAttType Property
					prop = new PropDefinition("BaseAttType", "System.Int32");
					prop.DisplayName = "BaseAttType";
					prop.Description = "BaseAttType";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes6 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "BaseAttType", m_parentResolver, m_factory, false);
					prop.Attributes = attributes6.ToArray();
					properties.Add(prop);
					// Define PROP_EXT_BASE_ATT_COLLECTION Property
					prop = new PropDefinition("PROP_EXT_BASE_ATT_COLLECTION", "System.Boolean");
					// The id and the label are the same all-caps string. Compare AttCollection
					// further down, whose label is simply Collection.
					prop.DisplayName = "PROP_EXT_BASE_ATT_COLLECTION";
					prop.Description = "PROP_EXT_BASE_ATT_COLLECTION";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes7 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "PROP_EXT_BASE_ATT_COLLECTION", m_parentResolver, m_factory, false);
					prop.Attributes = attributes7.ToArray();
					properties.Add(prop);
					// Define AttName Property
					prop = new PropDefinition("AttName", "System.String");
					// AttName, ColEXTSdtCtrlName and AttDateFormat below follow the simplest
					// string recipe: StringConverter, the \General category, no default and no
					// flags.
					prop.DisplayName = "AttName";
					prop.Description = "AttName";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes8 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttName", m_parentResolver, m_factory, false);
					prop.Attributes = attributes8.ToArray();
					properties.Add(prop);
					// Define ColEXTSdtCtrlName Property
					prop = new PropDefinition("ColEXTSdtCtrlName", "System.String");
					prop.DisplayName = "ColEXTSdtCtrlName";
					prop.Description = "ColEXTSdtCtrlName";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes9 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColEXTSdtCtrlName", m_parentResolver, m_factory, false);
					prop.Attributes = attributes9.ToArray();
					properties.Add(prop);
					// Define AttDateFormat Property
					prop = new PropDefinition("AttDateFormat", "System.String");
					prop.DisplayName = "AttDateFormat";
					prop.Description = "AttDateFormat";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes10 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttDateFormat", m_parentResolver, m_factory, false);
					prop.Attributes = attributes10.ToArray();
					properties.Add(prop);
					// Define GxObjClass Property
					prop = new PropDefinition("GxObjClass", "System.Int32");
					prop.DisplayName = "GxObjClass";
					prop.Description = "GxObjClass";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					// The default is a boxed Int32 of -1, the only negative default in this
					// method. The flag added next, WebLayoutProperty, appears here for the first
					// time and is then added to many of the later blocks.
					prop.DefaultValue = -1;
					List<Attribute> attributes11 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "GxObjClass", m_parentResolver, m_factory, false);
					prop.Attributes = attributes11.ToArray();
					properties.Add(prop);
					// Define isVariable Property
					prop = new PropDefinition("isVariable", "System.Boolean");
					// isVariable and isAttribute below begin with a lowercase letter; the ids are
					// case-specific strings, so lookups must match that spelling.
					prop.DisplayName = "isVariable";
					prop.Description = "isVariable";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					prop.DefaultValue = false;
					List<Attribute> attributes12 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "isVariable", m_parentResolver, m_factory, false);
					prop.Attributes = attributes12.ToArray();
					properties.Add(prop);
					// Define isAttribute Property
					prop = new PropDefinition("isAttribute", "System.Boolean");
					prop.DisplayName = "isAttribute";
					prop.Description = "isAttribute";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes13 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "isAttribute", m_parentResolver, m_factory, false);
					prop.Attributes = attributes13.ToArray();
					properties.Add(prop);
					// Define ColCount Property
					prop = new PropDefinition("ColCount", "System.Int32");
					// ColCount carries the Specificable flag while RowCount in the next block does
					// not, although both are Int32 with no default. Keep that difference in mind
					// when editing one of them to match the other.
					prop.DisplayName = "ColCount";
					prop.Description = "ColCount";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes14 = new List<Attribute>();
					prop.AddFlag("Specificable", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColCount", m_parentResolver, m_factory, false);
					prop.Attributes = attributes14.ToArray();
					properties.Add(prop);
					// Define RowCount Property
					prop = new PropDefinition("RowCount", "System.Int32");
					prop.DisplayName = "RowCount";
					prop.Description = "RowCount";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes15 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "RowCount", m_parentResolver, m_factory, false);
					prop.Attributes = attributes15.ToArray();
					properties.Add(prop);
					// Define ColAttId Property
					prop = new PropDefinition("ColAttId", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// The declared type is AttributeVariableReference, named by an
					// assembly-qualified string that gives a public key token but no version. The
					// label is the single word Attribute, which is unrelated to the
					// System.Attribute alias used for the lists.
					prop.DisplayName = "Attribute";
					prop.Description = "Attribute";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					List<Attribute> attributes16 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColAttId", m_parentResolver, m_factory, false);
					prop.Attributes = attributes16.ToArray();
					properties.Add(prop);
					// Define FieldSpecifier Property
					prop = new PropDefinition("FieldSpecifier", "Jalnora.Elderen.Common.CustomTypes.SDTItemType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "FieldSpecifier";
					prop.Description = "Field Specifier";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					List<Attribute> attributes17 = new List<Attribute>();
					// OnlyDefault is added here with the value IfNotApply. Elsewhere the same flag
					// name takes an empty value on PROP_SDT_ITEM_OBJECT and the value IfReadonly
					// on ControlName, ControlValues, ColWidth and Height.
					prop.AddFlag("OnlyDefault", "IfNotApply");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FieldSpecifier", m_parentResolver, m_factory, false);
					prop.Attributes = attributes17.ToArray();
					properties.Add(prop);
					// Define SdtItemObject Property
					prop = new PropDefinition("PROP_SDT_ITEM_OBJECT", "Jalnora.Common.Properties.IPropertyBag, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa");
					// The id is PROP_SDT_ITEM_OBJECT and the declared type is IPropertyBag from
					// the common properties library; the label SdtItemObject is only the displayed
					// form.
					prop.DisplayName = "SdtItemObject";
					prop.Description = "SdtItemObject";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					List<Attribute> attributes18 = new List<Attribute>();
					prop.AddFlag("OnlyDefault", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "PROP_SDT_ITEM_OBJECT", m_parentResolver, m_factory, false);
					prop.Attributes = attributes18.ToArray();
					properties.Add(prop);
					// Define ControlName Property
					prop = new PropDefinition("ControlName", "System.String");
					prop.DisplayName = "ControlName";
					// This description states a naming rule for the control name, but nothing in
					// this method enforces it. The flags below add SpecificationFormat with
					// normalizeControlName, Specificable, and OnlyDefault with IfReadonly.
					prop.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes19 = new List<Attribute>();
					prop.AddFlag("SpecificationFormat", "normalizeControlName");
					prop.AddFlag("Specificable", "");
					prop.AddFlag("OnlyDefault", "IfReadonly");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlName", m_parentResolver, m_factory, false);
					prop.Attributes = attributes19.ToArray();
					properties.Add(prop);
					// Define BaseClass Property
					prop = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// BaseClass and Class in the next block share the declared type
					// ThemeClassReferenceList. Only Class gets a NoSpecifyValue flag, with the
					// text (none).
					prop.DisplayName = "BaseClass";
					prop.Description = "BaseClass";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					List<Attribute> attributes20 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "BaseClass", m_parentResolver, m_factory, false);
					prop.Attributes = attributes20.ToArray();
					properties.Add(prop);
					// Define Class Property
					prop = new PropDefinition("Class", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "Class";
					prop.Description = "Class";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					List<Attribute> attributes21 = new List<Attribute>();
					prop.AddFlag("NoSpecifyValue", "(none)");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "Class", m_parentResolver, m_factory, false);
					prop.Attributes = attributes21.ToArray();
					properties.Add(prop);
					// Define ColumnClass Property
					prop = new PropDefinition("ColumnClass", "Jalnora.Elderen.Common.CustomTypes.GridColumnClassThemeStyle, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// ColumnClass and the header block that follows share the type
					// GridColumnClassThemeStyle and the same two flags, NoSpecifyValue with (none)
					// and LayoutProperty. They differ in id, label and description.
					prop.DisplayName = "ColumnClass";
					prop.Description = "Column class applied to this column";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					List<Attribute> attributes22 = new List<Attribute>();
					prop.AddFlag("NoSpecifyValue", "(none)");
					prop.AddFlag("LayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColumnClass", m_parentResolver, m_factory, false);
					prop.Attributes = attributes22.ToArray();
					properties.Add(prop);
					// Define ColumnHeaderClass Property
					prop = new PropDefinition("PROP_THEME_COLUMN_HEADER_CLASS_OBJ", "Jalnora.Elderen.Common.CustomTypes.GridColumnClassThemeStyle, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// The id is PROP_THEME_COLUMN_HEADER_CLASS_OBJ while the label is
					// ColumnHeaderClass. The all-caps id is the one repeated in SetResolvers.
					prop.DisplayName = "ColumnHeaderClass";
					prop.Description = "Column class applied to this column's header";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					List<Attribute> attributes23 = new List<Attribute>();
					prop.AddFlag("NoSpecifyValue", "(none)");
					prop.AddFlag("LayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "PROP_THEME_COLUMN_HEADER_CLASS_OBJ", m_parentResolver, m_factory, false);
					prop.Attributes = attributes23.ToArray();
					properties.Add(prop);
					// Define ColumnName Property
					prop = new PropDefinition("ColCtrlName", "System.String");
					// The id is ColCtrlName and the label is ColumnName. It is distinct from
					// ControlName and from ColEXTSdtCtrlName defined earlier, so three name-like
					// string properties coexist.
					prop.DisplayName = "ColumnName";
					prop.Description = "ColumnName";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes24 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColCtrlName", m_parentResolver, m_factory, false);
					prop.Attributes = attributes24.ToArray();
					properties.Add(prop);
					// Define RowIndex Property
					prop = new PropDefinition("RowIndex", "Jalnora.Elderen.Common.CustomTypes.IndexExpression, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "RowIndex";
					prop.Description = "RowIndex";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					// The declared type is IndexExpression, but the default is the string 1
					// written as a verbatim literal, not an IndexExpression instance. ColIndex in
					// the next block uses the same default.
					prop.DefaultValue = (@"1");
					List<Attribute> attributes25 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "RowIndex", m_parentResolver, m_factory, false);
					prop.Attributes = attributes25.ToArray();
					properties.Add(prop);
					// Define ColIndex Property
					prop = new PropDefinition("ColIndex", "Jalnora.Elderen.Common.CustomTypes.IndexExpression, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "ColIndex";
					prop.Description = "ColIndex";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					prop.DefaultValue = (@"1");
					List<Attribute> attributes26 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColIndex", m_parentResolver, m_factory, false);
					prop.Attributes = attributes26.ToArray();
					properties.Add(prop);
					// Define ReturnOnClick Property
					prop = new PropDefinition("ReturnOnClick", "System.Boolean");
					// ReturnOnClick defaults to false. It and the event reference that follows
					// both carry WebLayoutProperty.
					prop.DisplayName = "ReturnOnClick";
					prop.Description = "ReturnOnClick";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					prop.DefaultValue = false;
					List<Attribute> attributes27 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ReturnOnClick", m_parentResolver, m_factory, false);
					prop.Attributes = attributes27.ToArray();
					properties.Add(prop);
					// Define eventGX Property
					prop = new PropDefinition("eventGX", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// The id eventGX is shown under the label OnClickEvent. The description is a
					// literal listing choices in braces and is not parsed here. The same
					// GxEventReference type is used later by idEnterEvent.
					prop.DisplayName = "OnClickEvent";
					prop.Description = "{ Cancel | Help | Refresh | 'User Event' | ... }";
					prop.ConverterTypeName = "";
					prop.Category = "\\General";
					List<Attribute> attributes28 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "eventGX", m_parentResolver, m_factory, false);
					prop.Attributes = attributes28.ToArray();
					properties.Add(prop);
					// Define LinkTarget Property
					prop = new PropDefinition("LinkTarget", "System.String");
					// LinkTarget here and Link further down are separate String properties with
					// WebLayoutProperty and no default.
					prop.DisplayName = "LinkTarget";
					prop.Description = "LinkTarget";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes29 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "LinkTarget", m_parentResolver, m_factory, false);
					prop.Attributes = attributes29.ToArray();
					properties.Add(prop);
					// Define Fill Property
					prop = new PropDefinition("Fill", "System.Boolean");
					prop.DisplayName = "Fill";
					prop.Description = "Fill";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					// Fill defaults to true. Unlike most of the neighbouring blocks it carries no
					// WebLayoutProperty flag.
					prop.DefaultValue = true;
					List<Attribute> attributes30 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "Fill", m_parentResolver, m_factory, false);
					prop.Attributes = attributes30.ToArray();
					properties.Add(prop);
					// Define TitleFormat Property
					prop = new PropDefinition("TitleFormat", "System.Int32");
					// TitleFormat is an Int32 with no default. It begins a group of title-related
					// properties that continues through TitleFontStrikethru.
					prop.DisplayName = "TitleFormat";
					prop.Description = "TitleFormat";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes31 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleFormat", m_parentResolver, m_factory, false);
					prop.Attributes = attributes31.ToArray();
					properties.Add(prop);
					// Define Dimensions Property
					prop = new PropDefinition("AttNumDim", "System.String");
					// The id AttNumDim is shown under the label Dimensions, although it is
					// declared as a String. It uses StandardValuesConverter from the common
					// properties library instead of StringConverter, and it is the first block to
					// add the Vallevan flag.
					prop.DisplayName = "Dimensions";
					prop.Description = "Dimensions";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General";
					List<Attribute> attributes32 = new List<Attribute>();
					prop.AddFlag("Vallevan", "");
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttNumDim", m_parentResolver, m_factory, false);
					prop.Attributes = attributes32.ToArray();
					properties.Add(prop);
					// Define Collection Property
					prop = new PropDefinition("AttCollection", "System.Boolean");
					// The id AttCollection is shown under the label Collection and defaults to
					// false. It is a separate definition from PROP_EXT_BASE_ATT_COLLECTION above.
					prop.DisplayName = "Collection";
					prop.Description = "Collection";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					prop.DefaultValue = false;
					List<Attribute> attributes33 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttCollection", m_parentResolver, m_factory, false);
					prop.Attributes = attributes33.ToArray();
					properties.Add(prop);
					// Define TitleBackColor Property
					prop = new PropDefinition("TitleBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
					prop.DisplayName = "TitleBackColor";
					prop.Description = "TitleBackColor";
					prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
					prop.Category = "\\General";
					// This is the only default computed at run time rather than written as a
					// literal. ColorConverter.ConvertFromInvariantString parses the name Window
					// with the invariant culture and returns the matching system Color, boxed as
					// object. A new converter is created on each Accept call.
					prop.DefaultValue = new ColorConverter().ConvertFromInvariantString("Window");
					List<Attribute> attributes34 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleBackColor", m_parentResolver, m_factory, false);
					prop.Attributes = attributes34.ToArray();
					properties.Add(prop);
					// Define TitleBackStyle Property
					prop = new PropDefinition("TitleBackStyle", "System.Boolean");
					prop.DisplayName = "TitleBackStyle";
					prop.Description = "TitleBackStyle";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					// TitleBackStyle defaults to true, matching BackStyle further down.
					prop.DefaultValue = true;
					List<Attribute> attributes35 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleBackStyle", m_parentResolver, m_factory, false);
					prop.Attributes = attributes35.ToArray();
					properties.Add(prop);
					// Define TitleFontName Property
					prop = new PropDefinition("TitleFontName", "System.String");
					prop.DisplayName = "TitleFontName";
					prop.Description = "TitleFontName";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes36 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleFontName", m_parentResolver, m_factory, false);
					prop.Attributes = attributes36.ToArray();
					properties.Add(prop);
					// Define TitleFontSize Property
					prop = new PropDefinition("TitleFontSize", "System.Int32");
					// TitleFontSize, and the bold, italic, underline and strikethrough title
					// properties after it, are declared as System.Int32 with Int32Converter. Their
					// values are integers rather than true or false.
					prop.DisplayName = "TitleFontSize";
					prop.Description = "TitleFontSize";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes37 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleFontSize", m_parentResolver, m_factory, false);
					prop.Attributes = attributes37.ToArray();
					properties.Add(prop);
					// Define TitleFontBold Property
					prop = new PropDefinition("TitleFontBold", "System.Int32");
					prop.DisplayName = "TitleFontBold";
					prop.Description = "TitleFontBold";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes38 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleFontBold", m_parentResolver, m_factory, false);
					prop.Attributes = attributes38.ToArray();
					properties.Add(prop);
					// Define TitleFontItalic Property
					prop = new PropDefinition("TitleFontItalic", "System.Int32");
					prop.DisplayName = "TitleFontItalic";
					prop.Description = "TitleFontItalic";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes39 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleFontItalic", m_parentResolver, m_factory, false);
					prop.Attributes = attributes39.ToArray();
					properties.Add(prop);
					// Define TitleFontUnderline Property
					prop = new PropDefinition("TitleFontUnderline", "System.Int32");
					prop.DisplayName = "TitleFontUnderline";
					prop.Description = "TitleFontUnderline";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes40 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleFontUnderline", m_parentResolver, m_factory, false);
					prop.Attributes = attributes40.ToArray();
					properties.Add(prop);
					// Define TitleFontStrikethru Property
					prop = new PropDefinition("TitleFontStrikethru", "System.Int32");
					prop.DisplayName = "TitleFontStrikethru";
					prop.Description = "TitleFontStrikethru";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes41 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "TitleFontStrikethru", m_parentResolver, m_factory, false);
					prop.Attributes = attributes41.ToArray();
					properties.Add(prop);
					// Define FontBold Property
					prop = new PropDefinition("FontBold", "System.Int32");
					// The body font properties FontBold, FontItalic, FontStrikethru and
					// FontUnderline mirror the title font group: Int32 types, Int32Converter and
					// WebLayoutProperty, with no defaults.
					prop.DisplayName = "FontBold";
					prop.Description = "FontBold";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes42 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FontBold", m_parentResolver, m_factory, false);
					prop.Attributes = attributes42.ToArray();
					properties.Add(prop);
					// Define FontItalic Property
					prop = new PropDefinition("FontItalic", "System.Int32");
					prop.DisplayName = "FontItalic";
					prop.Description = "FontItalic";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes43 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FontItalic", m_parentResolver, m_factory, false);
					prop.Attributes = attributes43.ToArray();
					properties.Add(prop);
					// Define FontName Property
					prop = new PropDefinition("FontName", "System.String");
					// FontName is the String member of the body font group, matching TitleFontName
					// above.
					prop.DisplayName = "FontName";
					prop.Description = "FontName";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes44 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FontName", m_parentResolver, m_factory, false);
					prop.Attributes = attributes44.ToArray();
					properties.Add(prop);
					// Define FontSize Property
					prop = new PropDefinition("FontSize", "System.Int32");
					prop.DisplayName = "FontSize";
					prop.Description = "FontSize";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes45 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FontSize", m_parentResolver, m_factory, false);
					prop.Attributes = attributes45.ToArray();
					properties.Add(prop);
					// Define FontStrikethru Property
					prop = new PropDefinition("FontStrikethru", "System.Int32");
					prop.DisplayName = "FontStrikethru";
					prop.Description = "FontStrikethru";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes46 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FontStrikethru", m_parentResolver, m_factory, false);
					prop.Attributes = attributes46.ToArray();
					properties.Add(prop);
					// Define FontUnderline Property
					prop = new PropDefinition("FontUnderline", "System.Int32");
					prop.DisplayName = "FontUnderline";
					prop.Description = "FontUnderline";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes47 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FontUnderline", m_parentResolver, m_factory, false);
					prop.Attributes = attributes47.ToArray();
					properties.Add(prop);
					// Define Link Property
					prop = new PropDefinition("Link", "System.String");
					prop.DisplayName = "Link";
					prop.Description = "Link";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes48 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "Link", m_parentResolver, m_factory, false);
					prop.Attributes = attributes48.ToArray();
					properties.Add(prop);
					// Define BackColor Property
					prop = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
					// BackColor and ForeColor below use ColorConverter but set no default, unlike
					// TitleBackColor, which is given the Window color.
					prop.DisplayName = "BackColor";
					prop.Description = "BackColor";
					prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
					prop.Category = "\\General";
					List<Attribute> attributes49 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "BackColor", m_parentResolver, m_factory, false);
					prop.Attributes = attributes49.ToArray();
					properties.Add(prop);
					// Define ForeColor Property
					prop = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
					prop.DisplayName = "ForeColor";
					prop.Description = "ForeColor";
					prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
					prop.Category = "\\General";
					List<Attribute> attributes50 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ForeColor", m_parentResolver, m_factory, false);
					prop.Attributes = attributes50.ToArray();
					properties.Add(prop);
					// Define BackStyle Property
					prop = new PropDefinition("BackStyle", "System.Boolean");
					prop.DisplayName = "BackStyle";
					prop.Description = "BackStyle";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					prop.DefaultValue = true;
					List<Attribute> attributes51 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "BackStyle", m_parentResolver, m_factory, false);
					prop.Attributes = attributes51.ToArray();
					properties.Add(prop);
					// Define InternalCaption Property
					prop = new PropDefinition("Text", "System.String");
					// The id is Text and the default is also the string Text, so a new definition
					// starts with its id as its value. The label InternalCaption is only the
					// displayed form.
					prop.DisplayName = "InternalCaption";
					prop.Description = "InternalCaption";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					prop.DefaultValue = ("Text");
					List<Attribute> attributes52 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "Text", m_parentResolver, m_factory, false);
					prop.Attributes = attributes52.ToArray();
					properties.Add(prop);
					// Define InternalName Property
					prop = new PropDefinition("Internalname", "System.String");
					// The id Internalname has a lowercase n while the label has InternalName.
					// SetResolvers repeats the lowercase form, so the two literals in this block
					// must stay identical.
					prop.DisplayName = "InternalName";
					prop.Description = "Control name in Form";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General";
					List<Attribute> attributes53 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "Internalname", m_parentResolver, m_factory, false);
					prop.Attributes = attributes53.ToArray();
					properties.Add(prop);
					// Define ControlType Property
					prop = new PropDefinition("ControlType", "System.Int32");
					prop.DisplayName = "ControlType";
					prop.Description = "ControlType";
					// This is the only block in the method that sets EditorTypeName. It names a UI
					// type editor in another assembly by string, next to a custom
					// ControlTypeTypeConverter. The category moves here to \General\Control Info.
					prop.EditorTypeName = "Jalnora.Packages.Elderen.UI.TypeEditors.ControlTypeUITypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.ConverterTypeName = "Jalnora.Elderen.Common.Converters.ControlTypeTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Control Info";
					// The default is a boxed Int32 of 2; the converter named above is what relates
					// such integers to display text.
					prop.DefaultValue = 2;
					List<Attribute> attributes54 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlType", m_parentResolver, m_factory, false);
					prop.Attributes = attributes54.ToArray();
					properties.Add(prop);
					// Define IsUserControl Property
					prop = new PropDefinition("IsUserControl", "System.Boolean");
					// IsUserControl has no flags, while the three IsUserControlWith blocks after
					// it each add SerializeToMetadata with the string false.
					prop.DisplayName = "IsUserControl";
					prop.Description = "IsUserControl";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes55 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "IsUserControl", m_parentResolver, m_factory, false);
					prop.Attributes = attributes55.ToArray();
					properties.Add(prop);
					// Define IsUserControlWithFixedValues Property
					prop = new PropDefinition("IsUserControlWithFixedValues", "System.Boolean");
					// The id ends in Values but the label ends in Value. The same singular and
					// plural split appears in the dynamic-values block that follows.
					prop.DisplayName = "IsUserControlWithFixedValue";
					prop.Description = "IsUserControlWithFixedValue";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes56 = new List<Attribute>();
					prop.AddFlag("SerializeToMetadata", "false");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "IsUserControlWithFixedValues", m_parentResolver, m_factory, false);
					prop.Attributes = attributes56.ToArray();
					properties.Add(prop);
					// Define IsUserControlWithDynamicValues Property
					prop = new PropDefinition("IsUserControlWithDynamicValues", "System.Boolean");
					prop.DisplayName = "IsUserControlWithDynamicValue";
					prop.Description = "IsUserControlWithDynamicValue";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes57 = new List<Attribute>();
					prop.AddFlag("SerializeToMetadata", "false");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "IsUserControlWithDynamicValues", m_parentResolver, m_factory, false);
					prop.Attributes = attributes57.ToArray();
					properties.Add(prop);
					// Define IsUserControlWithCustomValues Property
					prop = new PropDefinition("IsUserControlWithCustomValues", "System.Boolean");
					prop.DisplayName = "IsUserControlWithCustomValues";
					prop.Description = "IsUserControlWithCustomValues";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes58 = new List<Attribute>();
					prop.AddFlag("SerializeToMetadata", "false");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "IsUserControlWithCustomValues", m_parentResolver, m_factory, false);
					prop.Attributes = attributes58.ToArray();
					properties.Add(prop);
					// Define InputType Property
					prop = new PropDefinition("InputType", "System.Int32");
					prop.DisplayName = "InputType";
					// InputType defaults to a boxed Int32 0 and uses StandardValuesConverter, as
					// do other enumerated-looking Int32 properties below such as EditAutocomplete
					// and FilterOperator.
					prop.Description = "Enter and show data as values or as descriptions";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = 0;
					List<Attribute> attributes59 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "InputType", m_parentResolver, m_factory, false);
					prop.Attributes = attributes59.ToArray();
					properties.Add(prop);
					// Define Data Source From Property
					prop = new PropDefinition("DataSourceFrom", "System.String");
					// DataSourceFrom and DataSourceFromEdit share the same converter but default
					// to different strings: Values here and Attributes in the Edit block.
					prop.DisplayName = "Data Source From";
					prop.Description = "Indicates where the data used to fill the control is loaded from.";
					prop.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = ("Values");
					List<Attribute> attributes60 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DataSourceFrom", m_parentResolver, m_factory, false);
					prop.Attributes = attributes60.ToArray();
					properties.Add(prop);
					// Define Data Source From Edit Property
					prop = new PropDefinition("DataSourceFromEdit", "System.String");
					prop.DisplayName = "Data Source From Edit";
					prop.Description = "Indicates where the data used to fill the control is loaded from.";
					prop.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = ("Attributes");
					List<Attribute> attributes61 = new List<Attribute>();
					// The Edit twin shows the same spaced label as DataSourceFrom through its
					// DisplayName flag, and its SerializeMetadataName flag names the non-Edit id
					// DataSourceFrom.
					prop.AddFlag("DisplayName", "Data Source From");
					prop.AddFlag("SerializeMetadataName", "DataSourceFrom");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DataSourceFromEdit", m_parentResolver, m_factory, false);
					prop.Attributes = attributes61.ToArray();
					properties.Add(prop);
					// Define Data Provider Property
					prop = new PropDefinition("DataProvider", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "Data Provider";
					prop.Description = "Data Provider object used to load data for the control.";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes62 = new List<Attribute>();
					// This is the first block whose attribute list is not empty.
					// CustomAttributeFactory.Create receives one string holding the attribute
					// type, settings in parentheses and the assembly. The AllowedType value is
					// passed through unchanged, and the Edit block below repeats the identical
					// string.
					attributes62.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DataProvider", m_parentResolver, m_factory, false);
					prop.Attributes = attributes62.ToArray();
					properties.Add(prop);
					// Define Data Provider Edit Property
					prop = new PropDefinition("DataProviderEdit", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "Data Provider Edit";
					prop.Description = "Data Provider object used to load data for the control.";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes63 = new List<Attribute>();
					attributes63.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
					// As with the data-source pair, the Edit block takes its visible label from a
					// DisplayName flag and points back to the non-Edit id through
					// SerializeMetadataName.
					prop.AddFlag("DisplayName", "Data Provider");
					prop.AddFlag("SerializeMetadataName", "DataProvider");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DataProviderEdit", m_parentResolver, m_factory, false);
					prop.Attributes = attributes63.ToArray();
					properties.Add(prop);
					// Define Parameters Property
					prop = new PropDefinition("DataProviderParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// DataProviderParameters and its Edit twin both use ObjectParametersType with
					// no converter string to speak of and no default.
					prop.DisplayName = "Parameters";
					prop.Description = "Allows specifying the list of parameters used to invoked the Data Provider.";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes64 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DataProviderParameters", m_parentResolver, m_factory, false);
					prop.Attributes = attributes64.ToArray();
					properties.Add(prop);
					// Define Parameters Edit Property
					prop = new PropDefinition("DataProviderParametersEdit", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "Parameters Edit";
					prop.Description = "Allows specifying the list of parameters used to invoked the Data Provider.";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes65 = new List<Attribute>();
					prop.AddFlag("DisplayName", "Parameters");
					// Here the SerializeMetadataName flag carries the string DataSourceParameters,
					// which differs from the id DataProviderParameters of the non-Edit block
					// above. Anything that reads this flag receives exactly that string.
					prop.AddFlag("SerializeMetadataName", "DataSourceParameters");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DataProviderParametersEdit", m_parentResolver, m_factory, false);
					prop.Attributes = attributes65.ToArray();
					properties.Add(prop);
					// Define Values Property
					prop = new PropDefinition("ControlValues", "Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// The id ControlValues is shown as Values, is typed CT_GXTXVAL_type, and
					// carries OnlyDefault with IfReadonly.
					prop.DisplayName = "Values";
					prop.Description = "Values";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes66 = new List<Attribute>();
					prop.AddFlag("OnlyDefault", "IfReadonly");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlValues", m_parentResolver, m_factory, false);
					prop.Attributes = attributes66.ToArray();
					properties.Add(prop);
					// Define ItemValues Property
					prop = new PropDefinition("ControlItemValues", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// The attribute-based item properties add HideVariables with true. Only
					// ControlItemDescription, further down, also adds CanBeNone with true.
					prop.DisplayName = "ItemValues";
					prop.Description = "Load Values from this attribute";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes67 = new List<Attribute>();
					prop.AddFlag("HideVariables", "true");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlItemValues", m_parentResolver, m_factory, false);
					prop.Attributes = attributes67.ToArray();
					properties.Add(prop);
					// Define ItemValues Data Provider Property
					prop = new PropDefinition("DPItemValuesFieldSpecifier", "System.String");
					// The data-provider field-specifier properties come in plain and Edit pairs.
					// Both members of a pair carry the same DisplayName flag, and only the Edit
					// member adds SerializeMetadataName naming the plain id.
					prop.DisplayName = "ItemValues Data Provider";
					prop.Description = "Load Values from dataprovider using this field specifier";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes68 = new List<Attribute>();
					prop.AddFlag("DisplayName", "Item Values");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DPItemValuesFieldSpecifier", m_parentResolver, m_factory, false);
					prop.Attributes = attributes68.ToArray();
					properties.Add(prop);
					// Define ItemValues Data Provider Edit Property
					prop = new PropDefinition("DPItemValuesFieldSpecifierEdit", "System.String");
					prop.DisplayName = "ItemValues Data Provider Edit";
					prop.Description = "Load Values from dataprovider using this field specifier";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes69 = new List<Attribute>();
					prop.AddFlag("DisplayName", "Item Values");
					prop.AddFlag("SerializeMetadataName", "DPItemValuesFieldSpecifier");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DPItemValuesFieldSpecifierEdit", m_parentResolver, m_factory, false);
					prop.Attributes = attributes69.ToArray();
					properties.Add(prop);
					// Define ItemDescriptions Data Provider Property
					prop = new PropDefinition("DPItemDescriptionFieldSpecifier", "System.String");
					// ItemDescriptions follows the same pattern as ItemValues: a plain String
					// block here and an Edit block with the DisplayName flag Item Descriptions
					// plus a SerializeMetadataName flag.
					prop.DisplayName = "ItemDescriptions Data Provider";
					prop.Description = "Load Descriptions from dataprovider using this field specifier";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes70 = new List<Attribute>();
					prop.AddFlag("DisplayName", "Item Descriptions");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DPItemDescriptionFieldSpecifier", m_parentResolver, m_factory, false);
					prop.Attributes = attributes70.ToArray();
					properties.Add(prop);
					// Define ItemDescriptions Data Provider Edit Property
					prop = new PropDefinition("DPItemDescriptionFieldSpecifierEdit", "System.String");
					prop.DisplayName = "ItemDescriptions Data Provider Edit";
					prop.Description = "Load Descriptions from dataprovider using this field specifier";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes71 = new List<Attribute>();
					prop.AddFlag("DisplayName", "Item Descriptions");
					prop.AddFlag("SerializeMetadataName", "DPItemDescriptionFieldSpecifier");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "DPItemDescriptionFieldSpecifierEdit", m_parentResolver, m_factory, false);
					prop.Attributes = attributes71.ToArray();
					properties.Add(prop);
					// Define ItemDescriptions Property
					prop = new PropDefinition("ControlItemDescription", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "ItemDescriptions";
					prop.Description = "Load Descriptions from this attribute";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes72 = new List<Attribute>();
					prop.AddFlag("HideVariables", "true");
					prop.AddFlag("CanBeNone", "true");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlItemDescription", m_parentResolver, m_factory, false);
					prop.Attributes = attributes72.ToArray();
					properties.Add(prop);
					// Define Suggest Property
					prop = new PropDefinition("EditAutocomplete", "System.Int32");
					// The id EditAutocomplete is shown as Suggest. It is a separate property from
					// Autocomplete in the Behavior category, which is shown as InputHistory, so
					// the two ids are easy to confuse.
					prop.DisplayName = "Suggest";
					prop.Description = "Offer suggestions while editing";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = 0;
					List<Attribute> attributes73 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "EditAutocomplete", m_parentResolver, m_factory, false);
					prop.Attributes = attributes73.ToArray();
					properties.Add(prop);
					// Define GetDescriptionByKey Procedure Property
					prop = new PropDefinition("GetDescriptionByKeyProcedure", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "GetDescriptionByKey Procedure";
					prop.Description = "Procedure that returns the description of a given value";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes74 = new List<Attribute>();
					// The settings string lists two AllowedType entries followed by AllowNone,
					// CreateMissingObject and MissingObjectNamespace. All of them are handed
					// unchanged to CustomAttributeFactory.Create, and the result goes into the
					// otherwise empty list.
					attributes74.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "GetDescriptionByKeyProcedure", m_parentResolver, m_factory, false);
					prop.Attributes = attributes74.ToArray();
					properties.Add(prop);
					// Define GetDescriptionByKey Procedure Parameters Property
					prop = new PropDefinition("GetDescriptionByKeyProcedureParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "GetDescriptionByKey Procedure Parameters";
					// These parameters are typed ObjectParametersType like the data-provider
					// parameters, but here they have no Edit twin.
					prop.Description = "Additional parameters to be added before the description and value parameters";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes75 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "GetDescriptionByKeyProcedureParameters", m_parentResolver, m_factory, false);
					prop.Attributes = attributes75.ToArray();
					properties.Add(prop);
					// Define FilterOperator Property
					prop = new PropDefinition("FilterOperator", "System.Int32");
					prop.DisplayName = "FilterOperator";
					prop.Description = "How the suggestions relate to the edit contents";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = 0;
					List<Attribute> attributes76 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FilterOperator", m_parentResolver, m_factory, false);
					prop.Attributes = attributes76.ToArray();
					properties.Add(prop);
					// Define SuggestMaxItems Property
					prop = new PropDefinition("MaxItems", "System.Int32");
					// The id MaxItems is shown as SuggestMaxItems and defaults to a boxed Int32 5,
					// while FilterOperator before it defaults to 0.
					prop.DisplayName = "SuggestMaxItems";
					prop.Description = "Maximum number of items in the suggestion list";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = 5;
					List<Attribute> attributes77 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "MaxItems", m_parentResolver, m_factory, false);
					prop.Attributes = attributes77.ToArray();
					properties.Add(prop);
					// Define SortDescriptions Property
					prop = new PropDefinition("ControlSortDescription", "System.Boolean");
					// The id ControlSortDescription is shown as SortDescriptions and defaults to
					// true.
					prop.DisplayName = "SortDescriptions";
					prop.Description = "SortDescriptions";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = true;
					List<Attribute> attributes78 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlSortDescription", m_parentResolver, m_factory, false);
					prop.Attributes = attributes78.ToArray();
					properties.Add(prop);
					// Define CaseSensitive Property
					prop = new PropDefinition("CaseSensitive", "System.Boolean");
					prop.DisplayName = "CaseSensitive";
					prop.Description = "Whether to consider case when filtering suggestions";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = false;
					List<Attribute> attributes79 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "CaseSensitive", m_parentResolver, m_factory, false);
					prop.Attributes = attributes79.ToArray();
					properties.Add(prop);
					// Define RadioDirection Property
					prop = new PropDefinition("ControlDirection", "System.Int32");
					// The id ControlDirection is shown as RadioDirection, uses
					// StandardValuesConverter, and defaults to a boxed Int32 1.
					prop.DisplayName = "RadioDirection";
					prop.Description = "RadioDirection";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = 1;
					List<Attribute> attributes80 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlDirection", m_parentResolver, m_factory, false);
					prop.Attributes = attributes80.ToArray();
					properties.Add(prop);
					// Define Title Property
					prop = new PropDefinition("ControlTitle", "System.String");
					// ControlTitle is a plain String and is separate from ColTitle and
					// ColTitleExpression in the Appearance category, which carry the column title.
					prop.DisplayName = "ControlTitle";
					prop.Description = "ControlTitle";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes81 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlTitle", m_parentResolver, m_factory, false);
					prop.Attributes = attributes81.ToArray();
					properties.Add(prop);
					// Define Check Value Property
					prop = new PropDefinition("ControlCheckValue", "System.String");
					// The ids ControlCheckValue and ControlUnCheckValue are shown as CheckedValue
					// and UncheckedValue. Both are plain strings with no default.
					prop.DisplayName = "CheckedValue";
					prop.Description = "CheckedValue";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes82 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlCheckValue", m_parentResolver, m_factory, false);
					prop.Attributes = attributes82.ToArray();
					properties.Add(prop);
					// Define UncheckedValue Property
					prop = new PropDefinition("ControlUnCheckValue", "System.String");
					prop.DisplayName = "UncheckedValue";
					prop.Description = "UncheckedValue";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes83 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlUnCheckValue", m_parentResolver, m_factory, false);
					prop.Attributes = attributes83.ToArray();
					properties.Add(prop);
					// Define Conditions Property
					prop = new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// The id ControlWhere is shown as Conditions and typed ConditionType. The
					// Indexable flag with true is also added to title and invitemsg further down.
					prop.DisplayName = "Conditions";
					prop.Description = "Filter conditions";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes84 = new List<Attribute>();
					prop.AddFlag("Indexable", "true");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlWhere", m_parentResolver, m_factory, false);
					prop.Attributes = attributes84.ToArray();
					properties.Add(prop);
					// Define InstantiatedAttributes Property
					prop = new PropDefinition("ControlRestrictedBy", "Jalnora.Elderen.Common.CustomTypes.ParseAttributesList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "InstantiatedAttributes";
					prop.Description = "Additional restrictions by instantiated attributes list";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes85 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ControlRestrictedBy", m_parentResolver, m_factory, false);
					prop.Attributes = attributes85.ToArray();
					properties.Add(prop);
					// Define Count Property
					prop = new PropDefinition("count", "System.Int32");
					// The id is lowercase count while the label is Count. It is distinct from
					// ColCount and RowCount in the \General category.
					prop.DisplayName = "Count";
					prop.Description = "Count";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes86 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "count", m_parentResolver, m_factory, false);
					prop.Attributes = attributes86.ToArray();
					properties.Add(prop);
					// Define EmptyItem Property
					prop = new PropDefinition("AddEmptyItem", "System.Boolean");
					// The id AddEmptyItem is shown as EmptyItem and defaults to false. The text
					// for that item lives in the next block.
					prop.DisplayName = "EmptyItem";
					prop.Description = "Adds an item for 'none/all' selection";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = false;
					List<Attribute> attributes87 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AddEmptyItem", m_parentResolver, m_factory, false);
					prop.Attributes = attributes87.ToArray();
					properties.Add(prop);
					// Define EmptyItemText Property
					prop = new PropDefinition("EmptyItemText", "System.String");
					prop.DisplayName = "EmptyItemText";
					prop.Description = "Text associated with the empty item";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					// The default is the literal string GX_EmptyItemText as written, and the
					// TranslatableString flag is added to this property.
					prop.DefaultValue = ("GX_EmptyItemText");
					List<Attribute> attributes88 = new List<Attribute>();
					prop.AddFlag("TranslatableString", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "EmptyItemText", m_parentResolver, m_factory, false);
					prop.Attributes = attributes88.ToArray();
					properties.Add(prop);
					// Define Auto correction Property
					prop = new PropDefinition("AutoCorrection", "System.Boolean");
					prop.DisplayName = "Auto correction";
					prop.Description = "Auto correction";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					// AutoCorrection defaults to true, while AutoCapitalization in the next block
					// is a String defaulting to FirstWord through StandardValuesConverter.
					prop.DefaultValue = true;
					List<Attribute> attributes89 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AutoCorrection", m_parentResolver, m_factory, false);
					prop.Attributes = attributes89.ToArray();
					properties.Add(prop);
					// Define Auto capitalization Property
					prop = new PropDefinition("AutoCapitalization", "System.String");
					prop.DisplayName = "Auto capitalization";
					prop.Description = "Auto capitalization";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Control Info";
					prop.DefaultValue = ("FirstWord");
					List<Attribute> attributes90 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AutoCapitalization", m_parentResolver, m_factory, false);
					prop.Attributes = attributes90.ToArray();
					properties.Add(prop);
					// Define NotifyContextChange Property
					prop = new PropDefinition("NotifyContextChange", "System.Boolean");
					// NotifyContextChange is a Boolean with no default and no flags.
					prop.DisplayName = "NotifyContextChange";
					prop.Description = "NotifyContextChange";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info";
					List<Attribute> attributes91 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "NotifyContextChange", m_parentResolver, m_factory, false);
					prop.Attributes = attributes91.ToArray();
					properties.Add(prop);
					// Define EnterKeyCaption Property
					prop = new PropDefinition("idEnterKeyCaption", "System.String");
					prop.DisplayName = "EnterKeyCaption";
					prop.Description = "Caption of the enter key.";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					// The category deepens to \General\Control Info\Virtual Keyboard for this
					// block and the next two.
					prop.Category = "\\General\\Control Info\\Virtual Keyboard";
					prop.DefaultValue = ("Default");
					List<Attribute> attributes92 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "idEnterKeyCaption", m_parentResolver, m_factory, false);
					prop.Attributes = attributes92.ToArray();
					properties.Add(prop);
					// Define EnterEvent Property
					prop = new PropDefinition("idEnterEvent", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					prop.DisplayName = "EnterEvent";
					prop.Description = "Action to make when user press enter key.";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Control Info\\Virtual Keyboard";
					// The declared type is GxEventReference, but the default is the plain string
					// <Platform Default>, not an instance of that type.
					prop.DefaultValue = ("<Platform Default>");
					List<Attribute> attributes93 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "idEnterEvent", m_parentResolver, m_factory, false);
					prop.Attributes = attributes93.ToArray();
					properties.Add(prop);
					// Define DisplaysKeyboardOnFocus Property
					prop = new PropDefinition("idDisplaysKeyboardOnFocus", "System.Boolean");
					prop.DisplayName = "DisplaysKeyboardOnFocus";
					prop.Description = "Allows displaying or hiding the virtual keyboard when the field is focused.";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Control Info\\Virtual Keyboard";
					// This is the last of the three Virtual Keyboard properties and defaults to
					// true.
					prop.DefaultValue = true;
					List<Attribute> attributes94 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "idDisplaysKeyboardOnFocus", m_parentResolver, m_factory, false);
					prop.Attributes = attributes94.ToArray();
					properties.Add(prop);
					// Define ReadOnly Property
					prop = new PropDefinition("ColReadOnly", "System.Boolean");
					// The id ColReadOnly is shown as ReadOnly, defaults to false, and opens the
					// \General\Behavior category.
					prop.DisplayName = "ReadOnly";
					prop.Description = "ReadOnly";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Behavior";
					prop.DefaultValue = false;
					List<Attribute> attributes95 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColReadOnly", m_parentResolver, m_factory, false);
					prop.Attributes = attributes95.ToArray();
					properties.Add(prop);
					// Define InputHistory Property
					prop = new PropDefinition("Autocomplete", "System.Boolean");
					// The id Autocomplete is shown as InputHistory, defaults to false, and carries
					// Specificable.
					prop.DisplayName = "InputHistory";
					prop.Description = "InputHistory";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Behavior";
					prop.DefaultValue = false;
					List<Attribute> attributes96 = new List<Attribute>();
					prop.AddFlag("Specificable", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "Autocomplete", m_parentResolver, m_factory, false);
					prop.Attributes = attributes96.ToArray();
					properties.Add(prop);
					// Define EmptyAsNull Property
					prop = new PropDefinition("EmptyAsNull", "System.String");
					// The label EmptyAsNull differs from the Nulls in Forms text carried by the
					// flag below. The property is declared as a String with
					// StandardValuesConverter.
					prop.DisplayName = "EmptyAsNull";
					prop.Description = "EmptyAsNull";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Behavior";
					List<Attribute> attributes97 = new List<Attribute>();
					// Vallevan is set with an empty value; the DisplayName flag after it supplies
					// the label "Nulls in Forms".
					prop.AddFlag("Vallevan", "");
					prop.AddFlag("DisplayName", "Nulls in Forms");
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "EmptyAsNull", m_parentResolver, m_factory, false);
					prop.Attributes = attributes97.ToArray();
					properties.Add(prop);
					// Define IsPassword Property
					prop = new PropDefinition("IsPassword", "System.Boolean");
					// IsPassword is a Boolean with no default and no flags.
					prop.DisplayName = "IsPassword";
					prop.Description = "IsPassword";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Behavior";
					List<Attribute> attributes98 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "IsPassword", m_parentResolver, m_factory, false);
					prop.Attributes = attributes98.ToArray();
					properties.Add(prop);
					// Define Picture Property
					prop = new PropDefinition("PROP_CTRL_RTPICTURE", "System.String");
					// The id PROP_CTRL_RTPICTURE is shown as Picture and is the last property in
					// the Behavior category.
					prop.DisplayName = "Picture";
					prop.Description = "To set the desired format to accept and display the value for an attributte or variable.";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Behavior";
					List<Attribute> attributes99 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "PROP_CTRL_RTPICTURE", m_parentResolver, m_factory, false);
					prop.Attributes = attributes99.ToArray();
					properties.Add(prop);
					// Define Display Property
					prop = new PropDefinition("PROP_BLOB_DISPLAY", "System.Int32");
					// The Appearance category starts here. The id PROP_BLOB_DISPLAY is shown as
					// Display and defaults to a boxed Int32 0. PROP_BLOB_CONTENTTYPE follows with
					// no default.
					prop.DisplayName = "Display";
					prop.Description = "Defines how control is displayed on screen";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Appearance";
					prop.DefaultValue = 0;
					List<Attribute> attributes100 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "PROP_BLOB_DISPLAY", m_parentResolver, m_factory, false);
					prop.Attributes = attributes100.ToArray();
					properties.Add(prop);
					// Define ContentType Property
					prop = new PropDefinition("PROP_BLOB_CONTENTTYPE", "System.String");
					prop.DisplayName = "ContentType";
					prop.Description = "Content type";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes101 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "PROP_BLOB_CONTENTTYPE", m_parentResolver, m_factory, false);
					prop.Attributes = attributes101.ToArray();
					properties.Add(prop);
					// Define AutoResize Property
					prop = new PropDefinition("ColAutoResize", "System.Boolean");
					// The id ColAutoResize is shown as AutoResize and sets no default.
					prop.DisplayName = "AutoResize";
					prop.Description = "AutoResize";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes102 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColAutoResize", m_parentResolver, m_factory, false);
					prop.Attributes = attributes102.ToArray();
					properties.Add(prop);
					// Define Width Property
					prop = new PropDefinition("ColWidth", "System.String");
					prop.DisplayName = "Width";
					prop.Description = "Width";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					// Width is declared as a String, so its default is the text 30 rather than a
					// number. Height below works the same way with 17. Both add
					// SpecificationFormat measure, Specificable, OnlyDefault IfReadonly and
					// WebLayoutProperty, in that order.
					prop.DefaultValue = ("30");
					List<Attribute> attributes103 = new List<Attribute>();
					prop.AddFlag("SpecificationFormat", "measure");
					prop.AddFlag("Specificable", "");
					prop.AddFlag("OnlyDefault", "IfReadonly");
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColWidth", m_parentResolver, m_factory, false);
					prop.Attributes = attributes103.ToArray();
					properties.Add(prop);
					// Define Height Property
					prop = new PropDefinition("Height", "System.String");
					prop.DisplayName = "Height";
					prop.Description = "Height";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					prop.DefaultValue = ("17");
					List<Attribute> attributes104 = new List<Attribute>();
					prop.AddFlag("SpecificationFormat", "measure");
					prop.AddFlag("Specificable", "");
					prop.AddFlag("OnlyDefault", "IfReadonly");
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "Height", m_parentResolver, m_factory, false);
					prop.Attributes = attributes104.ToArray();
					properties.Add(prop);
					// Define Position Property
					prop = new PropDefinition("ColPosition", "System.Int32");
					// The id ColPosition is shown as Position, an Int32 with no default and no
					// flags.
					prop.DisplayName = "Position";
					prop.Description = "Position";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes105 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColPosition", m_parentResolver, m_factory, false);
					prop.Attributes = attributes105.ToArray();
					properties.Add(prop);
					// Define Font Property
					prop = new PropDefinition("ColLinesFont", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
					// The id ColLinesFont is typed System.Drawing.Font through an
					// assembly-qualified string, shown as Font, with no flags.
					prop.DisplayName = "Font";
					prop.Description = "Font";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes106 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColLinesFont", m_parentResolver, m_factory, false);
					prop.Attributes = attributes106.ToArray();
					properties.Add(prop);
					// Define ForeColor Property
					prop = new PropDefinition("ColLinesColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
					// The id is ColLinesColor but the label is ForeColor, the same label as the
					// ForeColor property defined earlier, so two definitions share that displayed
					// name.
					prop.DisplayName = "ForeColor";
					prop.Description = "ForeColor";
					prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes107 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColLinesColor", m_parentResolver, m_factory, false);
					prop.Attributes = attributes107.ToArray();
					properties.Add(prop);
					// Define InternalTitle Property
					prop = new PropDefinition("ColTitle", "System.String");
					prop.DisplayName = "InternalTitle";
					prop.Description = "InternalTitle";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes108 = new List<Attribute>();
					// The binding target ColTitleExpression is named twice in this block: inside
					// the PropertyBindingAttribute string and as the value of the PropertyBind
					// flag on the next line. Renaming the target property means updating both
					// strings as well as its own block.
					attributes108.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=ColTitleExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
					prop.AddFlag("PropertyBind", "ColTitleExpression");
					// Specificable takes IfApply here, and TranslatableString is added alongside
					// WebLayoutProperty.
					prop.AddFlag("Specificable", "IfApply");
					prop.AddFlag("WebLayoutProperty", "");
					prop.AddFlag("TranslatableString", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColTitle", m_parentResolver, m_factory, false);
					prop.Attributes = attributes108.ToArray();
					properties.Add(prop);
					// Define Title Property
					prop = new PropDefinition("ColTitleExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
					// The id ColTitleExpression, the target of the binding above, is shown as
					// Title, typed TextExpressionType, and carries the NoSpecify flag.
					prop.DisplayName = "Title";
					prop.Description = "Title";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes109 = new List<Attribute>();
					prop.AddFlag("NoSpecify", "");
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColTitleExpression", m_parentResolver, m_factory, false);
					prop.Attributes = attributes109.ToArray();
					properties.Add(prop);
					// Define TitleFont Property
					prop = new PropDefinition("ColTitleFont", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
					// The id ColTitleFont is shown as TitleFont and follows the same Font recipe
					// as ColLinesFont.
					prop.DisplayName = "TitleFont";
					prop.Description = "TitleFont";
					prop.ConverterTypeName = "";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes110 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColTitleFont", m_parentResolver, m_factory, false);
					prop.Attributes = attributes110.ToArray();
					properties.Add(prop);
					// Define TitleForeColor Property
					prop = new PropDefinition("ColTitleColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
					// The id ColTitleColor is shown as TitleForeColor and, unlike ColLinesColor,
					// carries WebLayoutProperty.
					prop.DisplayName = "TitleForeColor";
					prop.Description = "TitleForeColor";
					prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes111 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColTitleColor", m_parentResolver, m_factory, false);
					prop.Attributes = attributes111.ToArray();
					properties.Add(prop);
					// Define HorizontalAlignment Property
					prop = new PropDefinition("HorizontalAlignment", "System.String");
					prop.DisplayName = "HorizontalAlignment";
					prop.Description = "HorizontalAlignment";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Appearance";
					// HorizontalAlignment defaults to the string left. The OldId flag below
					// records Alignment as another id string, and it is the only OldId flag in
					// this method.
					prop.DefaultValue = ("left");
					List<Attribute> attributes112 = new List<Attribute>();
					prop.AddFlag("OldId", "Alignment");
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "HorizontalAlignment", m_parentResolver, m_factory, false);
					prop.Attributes = attributes112.ToArray();
					properties.Add(prop);
					// Define Format Property
					prop = new PropDefinition("GxFormat", "System.Int32");
					prop.DisplayName = "Format";
					prop.Description = "Format";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes113 = new List<Attribute>();
					// BuildAction with RebuildAll is added only to this property, GxFormat, which
					// is shown as Format.
					prop.AddFlag("BuildAction", "RebuildAll");
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "GxFormat", m_parentResolver, m_factory, false);
					prop.Attributes = attributes113.ToArray();
					properties.Add(prop);
					// Define Visible Property
					prop = new PropDefinition("ColVisible", "System.Boolean");
					// The id ColVisible is shown as Visible and defaults to true.
					prop.DisplayName = "Visible";
					prop.Description = "Visible";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					prop.DefaultValue = true;
					List<Attribute> attributes114 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "ColVisible", m_parentResolver, m_factory, false);
					prop.Attributes = attributes114.ToArray();
					properties.Add(prop);
					// Define BorderStyle Property
					prop = new PropDefinition("BorderStyle", "System.Int32");
					prop.DisplayName = "BorderStyle";
					prop.Description = "BorderStyle";
					prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
					prop.Category = "\\General\\Appearance";
					// BorderStyle is an Int32 defaulting to 2. The next block, Border, shows as
					// BorderWidth and is a String defaulting to the text 2, so the two defaults
					// differ in type.
					prop.DefaultValue = 2;
					List<Attribute> attributes115 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "BorderStyle", m_parentResolver, m_factory, false);
					prop.Attributes = attributes115.ToArray();
					properties.Add(prop);
					// Define BorderWidth Property
					prop = new PropDefinition("Border", "System.String");
					prop.DisplayName = "BorderWidth";
					prop.Description = "Width of the border to be drawn around the control";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					prop.DefaultValue = ("2");
					List<Attribute> attributes116 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "Border", m_parentResolver, m_factory, false);
					prop.Attributes = attributes116.ToArray();
					properties.Add(prop);
					// Define AlternateText Property
					prop = new PropDefinition("alt", "System.String");
					// The ids alt, title, invitemsg, hspace and vspace in this stretch are
					// lowercase strings whose labels are spelled differently, such as
					// AlternateText and Tooltiptext.
					prop.DisplayName = "AlternateText";
					prop.Description = "Optional text as an alternative to the graphic for rendering in nongraphical environments";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes117 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "alt", m_parentResolver, m_factory, false);
					prop.Attributes = attributes117.ToArray();
					properties.Add(prop);
					// Define Tooltiptext Property
					prop = new PropDefinition("title", "System.String");
					prop.DisplayName = "Tooltiptext";
					prop.Description = "Advisory information (a ToolTip) for the object";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes118 = new List<Attribute>();
					// Besides a DisplayName flag with Tooltip Text, this block adds RuntimeName
					// with TooltipText, then Indexable, WebLayoutProperty and TranslatableString.
					prop.AddFlag("DisplayName", "Tooltip Text");
					prop.AddFlag("RuntimeName", "TooltipText");
					prop.AddFlag("Indexable", "true");
					prop.AddFlag("WebLayoutProperty", "");
					prop.AddFlag("TranslatableString", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "title", m_parentResolver, m_factory, false);
					prop.Attributes = attributes118.ToArray();
					properties.Add(prop);
					// Define InviteMessage Property
					prop = new PropDefinition("invitemsg", "System.String");
					prop.DisplayName = "InviteMessage";
					prop.Description = "Text to invite the user to interact with the object";
					prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes119 = new List<Attribute>();
					prop.AddFlag("Indexable", "true");
					prop.AddFlag("WebLayoutProperty", "");
					prop.AddFlag("TranslatableString", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "invitemsg", m_parentResolver, m_factory, false);
					prop.Attributes = attributes119.ToArray();
					properties.Add(prop);
					// Define HSpace Property
					prop = new PropDefinition("hspace", "System.Int32");
					// HSpace and VSpace are Int32 properties with no default and only the
					// WebLayoutProperty flag.
					prop.DisplayName = "HSpace";
					prop.Description = "Horizontal margins for the element in pixels";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes120 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "hspace", m_parentResolver, m_factory, false);
					prop.Attributes = attributes120.ToArray();
					properties.Add(prop);
					// Define VSpace Property
					prop = new PropDefinition("vspace", "System.Int32");
					prop.DisplayName = "VSpace";
					prop.Description = "Vertical margins for the element in pixels";
					prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					List<Attribute> attributes121 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "vspace", m_parentResolver, m_factory, false);
					prop.Attributes = attributes121.ToArray();
					properties.Add(prop);
					// Define enabled Property
					prop = new PropDefinition("enabled", "System.Boolean");
					prop.DisplayName = "enabled";
					prop.Description = "enabled";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance";
					prop.DefaultValue = true;
					List<Attribute> attributes122 = new List<Attribute>();
					// The RuntimePropertiesAttribute string carries no settings in parentheses.
					// Below it, WebLayoutProperty gets the value Override, the only non-empty
					// value that flag receives here, and a DisplayName flag capitalizes the
					// lowercase id.
					attributes122.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
					prop.AddFlag("WebLayoutProperty", "Override");
					prop.AddFlag("DisplayName", "Enabled");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "enabled", m_parentResolver, m_factory, false);
					prop.Attributes = attributes122.ToArray();
					properties.Add(prop);
					// Define DatePicker Property
					prop = new PropDefinition("USE_DATEPICKER", "System.Boolean");
					prop.DisplayName = "DatePicker";
					prop.Description = "Use date picker for selection";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					// The category deepens to \General\Appearance\Date/DateTime specific for the
					// two date-picker properties. USE_DATEPICKER defaults to true and
					// FLAT_DATEPICKER to false.
					prop.Category = "\\General\\Appearance\\Date/DateTime specific";
					prop.DefaultValue = true;
					List<Attribute> attributes123 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "USE_DATEPICKER", m_parentResolver, m_factory, false);
					prop.Attributes = attributes123.ToArray();
					properties.Add(prop);
					// Define DisplayFlat Property
					prop = new PropDefinition("FLAT_DATEPICKER", "System.Boolean");
					prop.DisplayName = "DisplayFlat";
					prop.Description = "Show calendar always open";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\Appearance\\Date/DateTime specific";
					prop.DefaultValue = false;
					List<Attribute> attributes124 = new List<Attribute>();
					prop.AddFlag("WebLayoutProperty", "");
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "FLAT_DATEPICKER", m_parentResolver, m_factory, false);
					prop.Attributes = attributes124.ToArray();
					properties.Add(prop);
					// Define AttEditNameProtected Property
					prop = new PropDefinition("AttEditNameProtected", "System.Boolean");
					prop.DisplayName = "AttEditNameProtected";
					prop.Description = "AttEditNameProtected";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					// The \General\EditFlags category begins here and holds the last six Boolean
					// properties.
					prop.Category = "\\General\\EditFlags";
					List<Attribute> attributes125 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttEditNameProtected", m_parentResolver, m_factory, false);
					prop.Attributes = attributes125.ToArray();
					properties.Add(prop);
					// Define IsStandardVariable Property
					prop = new PropDefinition("IsStandardVariable", "System.Boolean");
					prop.DisplayName = "IsStandardVariable";
					prop.Description = "Is standard variable";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\EditFlags";
					List<Attribute> attributes126 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "IsStandardVariable", m_parentResolver, m_factory, false);
					prop.Attributes = attributes126.ToArray();
					properties.Add(prop);
					// Define IsAutoDefinedVariable Property
					prop = new PropDefinition("idIsAutoDefinedVariable", "System.Boolean");
					prop.DisplayName = "IsAutoDefinedVariable";
					prop.Description = "Is autodefined variable";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\EditFlags";
					// Among the EditFlags group only idIsAutoDefinedVariable sets a default,
					// false. The other five leave DefaultValue unset.
					prop.DefaultValue = false;
					List<Attribute> attributes127 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "idIsAutoDefinedVariable", m_parentResolver, m_factory, false);
					prop.Attributes = attributes127.ToArray();
					properties.Add(prop);
					// Define AttEditDisableArrays Property
					prop = new PropDefinition("AttEditDisableArrays", "System.Boolean");
					prop.DisplayName = "AttEditDisableArrays";
					prop.Description = "AttEditDisableArrays";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\EditFlags";
					List<Attribute> attributes128 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttEditDisableArrays", m_parentResolver, m_factory, false);
					prop.Attributes = attributes128.ToArray();
					properties.Add(prop);
					// Define AttEditNewVariable Property
					prop = new PropDefinition("AttEditNewVariable", "System.Boolean");
					prop.DisplayName = "AttEditNewVariable";
					prop.Description = "AttEditNewVariable";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\EditFlags";
					List<Attribute> attributes129 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttEditNewVariable", m_parentResolver, m_factory, false);
					prop.Attributes = attributes129.ToArray();
					properties.Add(prop);
					// Define AttEditDontAssign Property
					prop = new PropDefinition("AttEditDontAssign", "System.Boolean");
					prop.DisplayName = "AttEditDontAssign";
					prop.Description = "AttEditDontAssign";
					prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
					prop.Category = "\\General\\EditFlags";
					List<Attribute> attributes130 = new List<Attribute>();
					prop.Resolvers.SetResolvers("HTMLSFLCOL", "AttEditDontAssign", m_parentResolver, m_factory, false);
					prop.Attributes = attributes130.ToArray();
					// This is the final Add. After it returns, the collection holds these
					// definitions in the order the Add calls were written, following any entries
					// it held before the call.
					properties.Add(prop);
		}
	}
}
