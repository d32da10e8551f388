/*
 * Fills a property-definition collection with the settings of an external-object property: access
 * type, item type and length, control and data-provider options, and the external names used by
 * each target platform. Accept first gives the collection a context resolver from a shared
 * factory. It then builds one PropDefinition after another and adds each to the collection in
 * source order. Each definition gets a name and a type-name string, display text, a converter type
 * name, a backslash-separated category path, an optional default, flags and custom attributes, and
 * resolvers bound under the "EXOPROP" key and its own name. The factory and the parent resolver
 * are static, so every call and every definition uses the same two objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader and holds no instance state; everything Accept needs is in the
	/// two static fields, so every instance behaves the same.
	/// </summary>
	public sealed class EXOPROPDefinitionLoader : IDefinitionLoader
	{
		 /// <summary>
		 /// Created once when the type is initialized. Accept asks it for the collection's context
		 /// resolver and passes it to every SetResolvers call, so each definition built by any call
		 /// of Accept shares this one factory object.
		 /// </summary>
		 static private IResolverFactory_v2 m_factory = new Resolvers.EXOPROPPropertyResolverFactory();
		/// <summary>
		/// Private, and never assigned anywhere in this class, so it stays null. Each SetResolvers
		/// call below therefore receives null as its parent resolver.
		/// </summary>
		static private IParentResolver m_parentResolver = null;

		/// <summary>
		/// Builds every definition from constant data; the only input is the target collection. The
		/// collection is dereferenced at once, so a null argument throws NullReferenceException
		/// before any definition is added. Each call constructs new PropDefinition objects and adds
		/// them again, and the method does not look at what the collection already holds.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set on the collection before any definition is added, and taken from the same shared
			// factory that each definition later receives in SetResolvers.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Both locals are reused by every block below: each block assigns a new PropDefinition
			// and a new attribute list before touching them, so nothing from the previous
			// definition carries over.
			PropDefinition prop;
			List<System.Attribute> attributes;

			// The value type is named by a plain string ("System.String") rather than a Type, as
			// in every block here; custom types further down use assembly-qualified names instead.
			prop = new PropDefinition("ExoPropAccessType", "System.String");
			prop.DisplayName = "Property Type";
			prop.Description = "Property Type";
			// Converter names are assembly-qualified strings, so a misspelled type or assembly is
			// not caught by the compiler and only shows up when the name is resolved. String
			// settings whose values come from a list use this standard-values converter.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// In a regular C# literal "\\" is one backslash, so the category is
			// \ExternalObjectProperty; later groups add further segments, for example
			// \ExternalObjectProperty\Control Info\Virtual Keyboard.
			prop.Category = "\\ExternalObjectProperty";
			// The default is a string token matching the declared System.String type; later blocks
			// give defaults whose runtime type matches their declared type, such as 8 for Int32
			// and true for Boolean.
			prop.DefaultValue = "idGetSet";

			// A fresh list for each definition keeps custom attributes from leaking into the next
			// one; here it stays empty, so the array stored on the definition has no elements.
			attributes = new List<System.Attribute>();

			// The first argument is the resolver key shared by all definitions in this method; the
			// second repeats the name given to the PropDefinition constructor. When a definition
			// is renamed, both strings must change together.
			prop.Resolvers.SetResolvers("EXOPROP", "ExoPropAccessType", m_parentResolver, m_factory);
			// Three steps on one line: store the attributes, add the finished definition, then
			// start the next. ToArray copies the list, so later changes to it would not reach the
			// stored array. The Add must come before the reassignment, otherwise the finished
			// definition would be lost when prop is overwritten.
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoTypeRef", "System.Int32");
			// Second definition, ExoTypeRef, an Int32 with the framework's Int32Converter and no
			// default value.
			prop.DisplayName = "ExternalObjectType";
			prop.Description = "ExternalObjectType";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			// The only definition here flagged NoCacheDefault, with an empty value; flags are
			// name/value string pairs added before the resolvers are bound.
			prop.AddFlag("NoCacheDefault", "");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoTypeRef", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("IntName", "System.String");
			// IntName uses the framework StringConverter. Its display and description texts are
			// the same string, as in most plain definitions below.
			prop.DisplayName = "Internal Name";
			prop.Description = "Internal Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "IntName", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemDesc", "System.String");
			// ExoItemDesc is shown as Description; its name is what the resolver key repeats, not
			// the display text.
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemDesc", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemType", "Jalnora.Elderen.Common.CustomTypes.ElderenType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// ExoItemType holds a custom ElderenType, named by an assembly-qualified string. Like
			// every custom type in this method its ConverterTypeName is the empty string rather
			// than a framework converter name.
			prop.DisplayName = "Type";
			prop.Description = "Type";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemType", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemLength", "System.Int32");
			// ExoItemLength defaults to 8, a boxed int that matches the declared System.Int32
			// type.
			prop.DisplayName = "Length";
			prop.Description = "Length";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			prop.DefaultValue = 8;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemLength", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemDecimals", "System.Int32");
			// ExoItemDecimals has no default, unlike ExoItemLength just above.
			prop.DisplayName = "Decimals";
			prop.Description = "Decimals";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemDecimals", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemSigned", "System.Boolean");
			// Boolean settings such as ExoItemSigned and ExoItemIsCollection use the framework
			// BooleanConverter; these two set no default.
			prop.DisplayName = "Signed";
			prop.Description = "Signed";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemSigned", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemIsCollection", "System.Boolean");
			prop.DisplayName = "Collection";
			prop.Description = "Collection";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemIsCollection", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemCollectionItemName", "System.String");
			prop.DisplayName = "Collection Item Name";
			prop.Description = "Collection Item Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			// SpecificationName carries an alternative name for the setting; here
			// CollectionItemName, without the Exo prefix. ExoItemBasedOn, ExoName, ExoNamespace
			// and ExoItemWRAPPEDCOLLECTION carry the same kind of flag with their own values.
			prop.AddFlag("SpecificationName", "CollectionItemName");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemCollectionItemName", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemBasedOn", "Jalnora.Elderen.Common.CustomTypes.BasedOnReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// ExoItemBasedOn holds a BasedOnReference with an empty converter name. Its
			// SpecificationName value, basedon, is all lowercase, unlike the other values of this
			// flag.
			prop.DisplayName = "Based on";
			prop.Description = "Based on";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			// The flag value is exactly "basedon"; keep its case as written when editing.
			prop.AddFlag("SpecificationName", "basedon");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemBasedOn", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoMethodIsFactory", "System.Boolean");
			prop.DisplayName = "Is Factory";
			prop.Description = "Is Factory";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoMethodIsFactory", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); 
			// From here some blocks start on their own line instead of at the end of the previous
			// Add line; the sequence of steps is the same.
			prop = new PropDefinition("ExoMethodIsStatic", "System.Boolean");
			prop.DisplayName = "Is Static";
			prop.Description = "Is Static";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoMethodIsStatic", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); 
			prop = new PropDefinition("ExoExternalMember", "System.String");
			prop.DisplayName = "External Member Type";
			prop.Description = "External Member Type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\ExternalObjectProperty";
			// Another StandardValuesConverter string setting with an identifier-style default,
			// like ExoPropAccessType at the top.
			prop.DefaultValue = "idExoExternalMemberDefault";

			attributes = new List<System.Attribute>();

			prop.Resolvers.SetResolvers("EXOPROP", "ExoExternalMember", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop);

			// DataTypeString uses its own name for both display text and description.
			prop = new PropDefinition("DataTypeString", "System.String");
			prop.DisplayName = "DataTypeString";
			prop.Description = "DataTypeString";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			// Flagged Vallevan with an empty value. The only other setting with this flag is
			// IDEnumDefinedValues.
			prop.AddFlag("Vallevan", "");
			prop.Resolvers.SetResolvers("EXOPROP", "DataTypeString", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("UserMode", "System.Int32");
			prop.DisplayName = "UserMode";
			prop.Description = "UserMode";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			// UserMode defaults to the boxed int 1.
			prop.DefaultValue = 1;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "UserMode", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("IsEnumerated", "System.Boolean");
			prop.DisplayName = "BasedOnEnumerated";
			prop.Description = "BasedOnEnumerated";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			// The DisplayName flag carries spaced text, Based on Enumerated, while the DisplayName
			// property holds BasedOnEnumerated; the two are set independently, and several later
			// definitions pair them the same way.
			prop.AddFlag("DisplayName", "Based on Enumerated");
			prop.Resolvers.SetResolvers("EXOPROP", "IsEnumerated", m_parentResolver, m_factory);
			// IDEnumDefinedValues holds an EnumValues custom type with an empty converter name.
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("IDEnumDefinedValues", "Jalnora.Elderen.Common.CustomTypes.EnumValues, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "EnumValues";
			prop.Description = "EnumValues";
			prop.ConverterTypeName = "";
			// ShouldSerializeType is given the string "true", not a Boolean; it is set only on
			// this definition.
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ExternalObjectProperty";
			attributes = new List<System.Attribute>();
			// Indexable is also set on ControlWhere; the Vallevan flag with an empty value matches
			// the one on DataTypeString above.
			prop.AddFlag("Indexable", "true");
			prop.AddFlag("Vallevan", "");
			prop.Resolvers.SetResolvers("EXOPROP", "IDEnumDefinedValues", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlType", "System.Int32");
			prop.DisplayName = "ControlType";
			prop.Description = "ControlType";
			// The only definition here with an EditorTypeName; the editor lives in another
			// assembly and is named only by string, so that assembly must be loadable wherever the
			// name is resolved. The converter also comes from a custom type, not a framework
			// converter.
			prop.EditorTypeName = "Jalnora.Packages.Elderen.UI.TypeEditors.ControlTypeUITypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ConverterTypeName = "Jalnora.Elderen.Common.Converters.ControlTypeTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			// First definition in the Control Info subcategory; all definitions up to the XML
			// names stay at this level or below it.
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			// ControlType defaults to the boxed int 2, which goes through the custom converter
			// named above.
			prop.DefaultValue = 2;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ControlType", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("IsUserControl", "System.Boolean");
			// IsUserControl has no SerializeToMetadata flag, unlike the three IsUserControlWith…
			// definitions that follow.
			prop.DisplayName = "IsUserControl";
			prop.Description = "IsUserControl";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "IsUserControl", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("IsUserControlWithFixedValues", "System.Boolean");
			prop.DisplayName = "IsUserControlWithFixedValue";
			prop.Description = "IsUserControlWithFixedValue";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			// SerializeToMetadata is given the string "false" on IsUserControlWithFixedValues,
			// IsUserControlWithDynamicValues and IsUserControlWithCustomValues only.
			prop.AddFlag("SerializeToMetadata", "false");
			prop.Resolvers.SetResolvers("EXOPROP", "IsUserControlWithFixedValues", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("IsUserControlWithDynamicValues", "System.Boolean");
			// The display text drops the trailing s of the definition name,
			// IsUserControlWithDynamicValue, while the resolver key keeps the full name.
			prop.DisplayName = "IsUserControlWithDynamicValue";
			prop.Description = "IsUserControlWithDynamicValue";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SerializeToMetadata", "false");
			prop.Resolvers.SetResolvers("EXOPROP", "IsUserControlWithDynamicValues", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop);
			prop = new PropDefinition("IsUserControlWithCustomValues", "System.Boolean");
			// Unlike the two previous definitions, this display text keeps the plural name,
			// IsUserControlWithCustomValues.
			prop.DisplayName = "IsUserControlWithCustomValues";
			prop.Description = "IsUserControlWithCustomValues";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SerializeToMetadata", "false");
			prop.Resolvers.SetResolvers("EXOPROP", "IsUserControlWithCustomValues", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("InputType", "System.Int32");
			prop.DisplayName = "InputType";
			// One of the first definitions whose description differs from its display text.
			prop.Description = "Enter and show data as values or as descriptions";

			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			// InputType is an Int32 shown through the standard-values converter, with default 0.
			prop.DefaultValue = 0;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "InputType", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DataSourceFrom", "System.String");
			prop.DisplayName = "Data Source From";
			prop.Description = "Indicates where the data used to fill the control is loaded from.";
			// DataSourceFrom and DataSourceFromEdit both use the same custom converter.
			prop.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			// The plain setting defaults to "Values", while its Edit counterpart below defaults to
			// "Attributes".
			prop.DefaultValue = "Values";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "DataSourceFrom", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DataSourceFromEdit", "System.String");
			// DataSourceFromEdit is the first of several Edit definitions that pair with a plain
			// one: same kind of value, different default or flags, plus flags that name the plain
			// setting.
			prop.DisplayName = "Data Source From Edit";
			prop.Description = "Indicates where the data used to fill the control is loaded from.";
			prop.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			prop.DefaultValue = "Attributes";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "Data Source From");
			// SerializeMetadataName names DataSourceFrom, the partner definition, and the
			// DisplayName flag repeats that partner's display text.
			prop.AddFlag("SerializeMetadataName", "DataSourceFrom");
			prop.Resolvers.SetResolvers("EXOPROP", "DataSourceFromEdit", m_parentResolver, m_factory);
			// DataProvider holds a KBObjectReference; its converter name is empty, as for the
			// other custom types.
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DataProvider", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Data Provider";
			prop.Description = "Data Provider object used to load data for the control.";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			// The only way entries reach the attribute lists in this method:
			// CustomAttributeFactory.Create is given one string with the attribute type, named
			// arguments in parentheses, and the assembly. Only DataProvider, DataProviderEdit and
			// GetDescriptionByKeyProcedure get a non-empty list.
			attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.Resolvers.SetResolvers("EXOPROP", "DataProvider", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DataProviderEdit", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Data Provider Edit";
			prop.Description = "Data Provider object used to load data for the control.";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			// The same attribute string as on DataProvider; keep the two in step so both
			// references accept the same object type.
			attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("DisplayName", "Data Provider");
			// Points the Edit definition at DataProvider, the same pairing as DataSourceFromEdit.
			prop.AddFlag("SerializeMetadataName", "DataProvider");
			prop.Resolvers.SetResolvers("EXOPROP", "DataProviderEdit", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DataProviderParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// DataProviderParameters holds an ObjectParametersType and sets no flags.
			prop.DisplayName = "Parameters";
			prop.Description = "Allows specifying the list of parameters used to invoked the Data Provider.";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "DataProviderParameters", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DataProviderParametersEdit", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Parameters Edit";
			prop.Description = "Allows specifying the list of parameters used to invoked the Data Provider.";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "Parameters");
			// Unlike the other Edit definitions, whose flag repeats the name of their partner,
			// this one carries DataSourceParameters, a name not used by any definition in this
			// method.
			prop.AddFlag("SerializeMetadataName", "DataSourceParameters");
			prop.Resolvers.SetResolvers("EXOPROP", "DataProviderParametersEdit", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlValues", "Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// ControlValues holds a CT_GXTXVAL_type value; the type is used as it stands, named
			// only by string.
			prop.DisplayName = "Values";
			prop.Description = "Values";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			// OnlyDefault with value IfReadonly appears only on this definition.
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("EXOPROP", "ControlValues", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlItemValues", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// ControlItemValues holds an AttributeVariableReference.
			prop.DisplayName = "ItemValues";
			prop.Description = "Load Values from this attribute";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			// HideVariables is set on ControlItemValues and ControlItemDescription; only the
			// latter also gets CanBeNone.
			prop.AddFlag("HideVariables", "true");
			prop.Resolvers.SetResolvers("EXOPROP", "ControlItemValues", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DPItemValuesFieldSpecifier", "System.String");
			// DPItemValuesFieldSpecifier and its Edit twin both carry the DisplayName flag Item
			// Values, so the two share one flagged display text.
			prop.DisplayName = "ItemValues Data Provider";
			prop.Description = "Load Values from dataprovider using this field specifier";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "Item Values");
			prop.Resolvers.SetResolvers("EXOPROP", "DPItemValuesFieldSpecifier", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DPItemValuesFieldSpecifierEdit", "System.String");
			prop.DisplayName = "ItemValues Data Provider Edit";
			prop.Description = "Load Values from dataprovider using this field specifier";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "Item Values");
			// Pairs the Edit twin with DPItemValuesFieldSpecifier, following the
			// DataSourceFromEdit pattern.
			prop.AddFlag("SerializeMetadataName", "DPItemValuesFieldSpecifier");
			prop.Resolvers.SetResolvers("EXOPROP", "DPItemValuesFieldSpecifierEdit", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DPItemDescriptionFieldSpecifier", "System.String");
			// The description field-specifier pair mirrors the values pair above, with the flag
			// text Item Descriptions.
			prop.DisplayName = "ItemDescriptions Data Provider";
			prop.Description = "Load Descriptions from dataprovider using this field specifier";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "Item Descriptions");
			prop.Resolvers.SetResolvers("EXOPROP", "DPItemDescriptionFieldSpecifier", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("DPItemDescriptionFieldSpecifierEdit", "System.String");
			prop.DisplayName = "ItemDescriptions Data Provider Edit";
			prop.Description = "Load Descriptions from dataprovider using this field specifier";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "Item Descriptions");
			// Pairs DPItemDescriptionFieldSpecifierEdit with DPItemDescriptionFieldSpecifier.
			prop.AddFlag("SerializeMetadataName", "DPItemDescriptionFieldSpecifier");
			prop.Resolvers.SetResolvers("EXOPROP", "DPItemDescriptionFieldSpecifierEdit", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlItemDescription", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// ControlItemDescription is the description counterpart of ControlItemValues, with the
			// same AttributeVariableReference type.
			prop.DisplayName = "ItemDescriptions";
			prop.Description = "Load Descriptions from this attribute";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("HideVariables", "true");
			// CanBeNone is given the string "true"; the values counterpart above has no such flag.
			prop.AddFlag("CanBeNone", "true");
			prop.Resolvers.SetResolvers("EXOPROP", "ControlItemDescription", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("EditAutocomplete", "System.Int32");
			// EditAutocomplete is shown as Suggest, an Int32 through the standard-values
			// converter.
			prop.DisplayName = "Suggest";
			prop.Description = "Offer suggestions while editing";

			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			// The default is 0, matching the declared Int32 type.
			prop.DefaultValue = 0;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "EditAutocomplete", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("GetDescriptionByKeyProcedure", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// GetDescriptionByKeyProcedure holds a KBObjectReference with its own attribute below.
			prop.DisplayName = "GetDescriptionByKey Procedure";
			prop.Description = "Procedure that returns the description of a given value";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			// Its settings string lists two AllowedType entries, then AllowNone,
			// CreateMissingObject and MissingObjectNamespace=Objects, all separated by commas
			// inside the parentheses. The whole string must stay a single literal, since Create
			// receives it as one argument.
			attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.Resolvers.SetResolvers("EXOPROP", "GetDescriptionByKeyProcedure", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("GetDescriptionByKeyProcedureParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "GetDescriptionByKey Procedure Parameters";
			// The parameters definition for the procedure above; it has no flags or attributes.
			prop.Description = "Additional parameters to be added before the description and value parameters";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "GetDescriptionByKeyProcedureParameters", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("MaxItems", "System.Int32");
			// MaxItems is shown as SuggestMaxItems and defaults to 5.
			prop.DisplayName = "SuggestMaxItems";
			prop.Description = "Maximum number of items in the suggestion list";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			prop.DefaultValue = 5;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "MaxItems", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlSortDescription", "System.Boolean");
			// ControlSortDescription defaults to the boxed Boolean true.
			prop.DisplayName = "SortDescriptions";
			prop.Description = "SortDescriptions";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			prop.DefaultValue = true;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ControlSortDescription", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("CaseSensitive", "System.Boolean");
			// CaseSensitive defaults to false.
			prop.DisplayName = "CaseSensitive";
			prop.Description = "Whether to consider case when filtering suggestions";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			prop.DefaultValue = false;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "CaseSensitive", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlDirection", "System.Int32");
			// ControlDirection is shown as RadioDirection.
			prop.DisplayName = "RadioDirection";
			prop.Description = "RadioDirection";

			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			// Defaults to 1 through the standard-values converter.
			prop.DefaultValue = 1;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ControlDirection", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlTitle", "System.String");
			// ControlTitle, ControlCheckValue and ControlUnCheckValue are plain strings with no
			// default.
			prop.DisplayName = "ControlTitle";
			prop.Description = "ControlTitle";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ControlTitle", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlCheckValue", "System.String");
			prop.DisplayName = "CheckedValue";
			prop.Description = "CheckedValue";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ControlCheckValue", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlUnCheckValue", "System.String");
			prop.DisplayName = "UncheckedValue";
			prop.Description = "UncheckedValue";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ControlUnCheckValue", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// ControlWhere holds a ConditionType and is the second Indexable definition, after
			// IDEnumDefinedValues.
			prop.DisplayName = "Conditions";
			prop.Description = "Filter conditions";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Indexable", "true");
			prop.Resolvers.SetResolvers("EXOPROP", "ControlWhere", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ControlRestrictedBy", "Jalnora.Elderen.Common.CustomTypes.ParseAttributesList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// ControlRestrictedBy holds a ParseAttributesList and is shown as
			// InstantiatedAttributes.
			prop.DisplayName = "InstantiatedAttributes";
			prop.Description = "Additional restrictions by instantiated attributes list";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ControlRestrictedBy", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("count", "System.Int32");
			// Both the definition name and the resolver key are lowercase count, while the display
			// text is Count; keep the constructor name and the second SetResolvers argument
			// identical.
			prop.DisplayName = "Count";
			prop.Description = "Count";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "count", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("AddEmptyItem", "System.Boolean");
			// AddEmptyItem defaults to false, and EmptyItemText below is the text paired with it.
			prop.DisplayName = "EmptyItem";
			prop.Description = "Adds an item for 'none/all' selection";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			prop.DefaultValue = false;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "AddEmptyItem", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("EmptyItemText", "System.String");
			prop.DisplayName = "EmptyItemText";
			prop.Description = "Text associated with the empty item";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			// The default is the string token GX_EmptyItemText, used as it stands.
			prop.DefaultValue = "GX_EmptyItemText";
			attributes = new List<System.Attribute>();
			// TranslatableString, with an empty value, is set only on EmptyItemText.
			prop.AddFlag("TranslatableString", "");
			prop.Resolvers.SetResolvers("EXOPROP", "EmptyItemText", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("AutoCorrection", "System.Boolean");
			// AutoCorrection defaults to true.
			prop.DisplayName = "Auto correction";
			prop.Description = "Auto correction";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			prop.DefaultValue = true;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "AutoCorrection", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("AutoCapitalization", "System.String");
			// AutoCapitalization is a string chosen through the standard-values converter,
			// defaulting to FirstWord.
			prop.DisplayName = "Auto capitalization";
			prop.Description = "Auto capitalization";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\ExternalObjectProperty\\Control Info";
			prop.DefaultValue = "FirstWord";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "AutoCapitalization", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("idEnterKeyCaption", "System.String");
			prop.DisplayName = "EnterKeyCaption";
			prop.Description = "Caption of the enter key.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// A third category level, \ExternalObjectProperty\Control Info\Virtual Keyboard,
			// shared by the next three definitions.
			prop.Category = "\\ExternalObjectProperty\\Control Info\\Virtual Keyboard";
			attributes = new List<System.Attribute>();
			// Set after the attribute list is created; the two steps touch different members, so
			// their order does not matter.
			prop.DefaultValue = "Default";
			prop.Resolvers.SetResolvers("EXOPROP", "idEnterKeyCaption", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("idEnterEvent", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// idEnterEvent holds a GxEventReference, yet its default is given as the string
			// "<Platform Default>".
			prop.DisplayName = "EnterEvent";
			prop.Description = "Action to make when user press enter key.";
			prop.ConverterTypeName = "";
			prop.Category = "\\ExternalObjectProperty\\Control Info\\Virtual Keyboard";
			prop.DefaultValue = "<Platform Default>";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "idEnterEvent", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("idDisplaysKeyboardOnFocus", "System.Boolean");
			prop.DisplayName = "DisplaysKeyboardOnFocus";
			prop.Description = "Allows displaying or hiding the virtual keyboard when the field is focused.";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Control Info\\Virtual Keyboard";
			// idDisplaysKeyboardOnFocus defaults to true.
			prop.DefaultValue = true;
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "idDisplaysKeyboardOnFocus", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoName", "System.String");
			// From here the definitions move to the XML Information category.
			prop.DisplayName = "XML Name";
			prop.Description = "XML Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\XML Information";
			attributes = new List<System.Attribute>();
			// SpecificationName gives XmlName for ExoName, and XmlNamespace on the next
			// definition.
			prop.AddFlag("SpecificationName", "XmlName");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoName", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop);
			prop = new PropDefinition("ExoNamespace", "System.String");
			prop.DisplayName = "XML Namespace";
			prop.Description = "XML Namespace";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\XML Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("SpecificationName", "XmlNamespace");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoNamespace", m_parentResolver, m_factory);
			// Attributes and Add are split over two lines here; the order stays the same as in the
			// other blocks.
			prop.Attributes = attributes.ToArray();
			properties.Add(prop); prop = new PropDefinition("ExoItemExtType", "System.String");
			// ExoItemExtType is shown as Soap Type and has no flags.
			prop.DisplayName = "Soap Type";
			prop.Description = "Soap Type";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\XML Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemExtType", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemWRAPPEDCOLLECTION", "System.String");
			prop.DisplayName = "Collection Serialization";
			prop.Description = "Collection Serialization";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\ExternalObjectProperty\\XML Information";
			attributes = new List<System.Attribute>();
			// The default idXmlCollectionWrapped is a string token for the standard-values
			// converter, and the definition also gets SpecificationName CollectionSerialization.
			prop.DefaultValue = "idXmlCollectionWrapped";
			prop.AddFlag("SpecificationName", "CollectionSerialization");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemWRAPPEDCOLLECTION", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoNameCSHARP", "System.String");
			// The .NET Framework pair uses DisplayName flags with Framework spelled out, while the
			// DisplayName property holds the shorter .Net text.
			prop.DisplayName = ".Net External Name";
			prop.Description = ".Net External Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Category .NET Framework Information is distinct from .NET Information used by the
			// .Net Core pair below.
			prop.Category = "\\ExternalObjectProperty\\.NET Framework Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", ".NET Framework External Name");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoNameCSHARP", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemExtTypeCSHARP", "System.String");
			prop.DisplayName = ".Net External Type";
			prop.Description = ".Net External Type";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\.NET Framework Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", ".NET Framework External Type");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemExtTypeCSHARP", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop);
			prop = new PropDefinition("ExoNameNETCORE", "System.String");
			// The DisplayName property says .Net Core, while the flag on this definition reads
			// .NET External Name without Core.
			prop.DisplayName = ".Net Core External Name";
			prop.Description = ".Net Core External Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\.NET Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", ".NET External Name");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoNameNETCORE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemExtTypeNETCORE", "System.String");
			// Same pattern for the type name: the property text mentions .Net Core, while the flag
			// says .NET External Type.
			prop.DisplayName = ".Net Core External Type";
			prop.Description = ".Net Core External Type";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\.NET Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", ".NET External Type");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemExtTypeNETCORE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();

			properties.Add(prop);
			prop = new PropDefinition("ExoNameJAVA", "System.String");
			// The four Java definitions (name, type, set method, get method) are plain strings
			// with no flags or defaults.
			prop.DisplayName = "Java External Name";
			prop.Description = "Java External Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Java Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoNameJAVA", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemExtTypeJAVA", "System.String");
			prop.DisplayName = "Java External Type";
			prop.Description = "Java External Type";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Java Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemExtTypeJAVA", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExternalSetMethodJAVA", "System.String");
			prop.DisplayName = "Java External Set Method";
			prop.Description = "Java External Set Method";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Java Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExternalSetMethodJAVA", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExternalGetMethodJAVA", "System.String");
			prop.DisplayName = "Java External Get Method";
			prop.Description = "Java External Get Method";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Java Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExternalGetMethodJAVA", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoNameRuby", "System.String");
			// Both Ruby definitions carry the Categories flag with value Deprecated, the only use
			// of that flag here.
			prop.DisplayName = "Ruby External Name";
			prop.Description = "Ruby External Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Ruby Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Categories", "Deprecated");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoNameRuby", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoItemExtTypeRuby", "System.String");
			prop.DisplayName = "Ruby External Type";
			prop.Description = "Ruby External Type";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Ruby Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("Categories", "Deprecated");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemExtTypeRuby", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ExoNameIOS", "System.String");
			// The iOS pair sets a DisplayName flag identical to its DisplayName property.
			prop.DisplayName = "iOS External Name";
			prop.Description = "iOS External Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\iOS Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "iOS External Name");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoNameIOS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop);
			prop = new PropDefinition("ExoItemExtTypeIOS", "System.String");
			prop.DisplayName = "iOS External Type";
			prop.Description = "iOS External Type";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\iOS Information";
			attributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "iOS External Type");
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemExtTypeIOS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExoNameANDROID", "System.String");
			// The four Android definitions mirror the Java group: name, type, set method and get
			// method, with no flags.
			prop.DisplayName = "Android External Name";
			prop.Description = "Android External Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Android Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoNameANDROID", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop);
			prop = new PropDefinition("ExoItemExtTypeANDROID", "System.String");
			prop.DisplayName = "Android External Type";
			prop.Description = "Android External Type";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Android Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoItemExtTypeANDROID", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExternalSetMethodANDROID", "System.String");
			prop.DisplayName = "Android External Set Method";
			prop.Description = "Android External Set Method";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Android Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExternalSetMethodANDROID", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray(); properties.Add(prop); prop = new PropDefinition("ExternalGetMethodANDROID", "System.String");
			prop.DisplayName = "Android External Get Method";
			prop.Description = "Android External Get Method";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Android Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExternalGetMethodANDROID", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();

			properties.Add(prop); prop = new PropDefinition("ExoNameJS", "System.String");
			// ExoNameJS has the same display text as ExoExtNameJSModule below but sits in the
			// Javascript Information category.
			prop.DisplayName = "Javascript External Name";
			prop.Description = "Javascript External Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Javascript Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoNameJS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();

			properties.Add(prop);

			prop = new PropDefinition("ExoExtNameJSModule", "System.String");
			// Shares its display text with ExoNameJS; only the description, Method name, and the
			// Javascript Module Information category tell the two apart.
			prop.DisplayName = "Javascript External Name";
			prop.Description = "Method name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\ExternalObjectProperty\\Javascript Module Information";
			attributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("EXOPROP", "ExoExtNameJSModule", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();

			// The last Add; nothing runs after it, so the collection ends with this definition and
			// Accept returns with no value.
			properties.Add(prop);

		}
	}
}
