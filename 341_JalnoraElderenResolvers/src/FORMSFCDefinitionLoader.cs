/*
 * Builds the property schema for a FORMSFC column by filling a caller-supplied
 * PropDefinitionCollection with one PropDefinition per setting. The settings run from identity and
 * type flags through data-provider, suggestion, virtual-keyboard, behavior, appearance and layout
 * settings. Accept first sets the collection's context resolver from the shared factory. It then
 * runs a fixed sequence of blocks, each giving a definition a type-name string, display text, a
 * converter type name, a backslash-separated category under \Column, an optional default, string
 * flags and a resolver pair, and adding it last. The two static fields, the resolver factory and
 * the parent resolver, are shared by every definition and every instance. Nothing is returned; the
 * caller's collection is the only output.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers.Attributes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Converters;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no per-instance fields; all state sits in the two static fields, so every instance
	/// hands the same factory and parent-resolver objects to the definitions it builds. Being
	/// sealed, its behaviour can't be changed by overriding; new settings are added by extending
	/// Accept.
	/// </summary>
	public sealed class FORMSFCDefinitionLoader: IDefinitionLoader
	{
		/// <summary>
		/// Declared as IResolverFactory_v2 but cast to IResolverFactory at each use in Accept. That
		/// explicit cast succeeds only if FORMSFCPropertyResolverFactory also implements
		/// IResolverFactory; otherwise each cast throws InvalidCastException at runtime. The
		/// initializer runs once, when the type is initialized, so a failing constructor surfaces
		/// as a TypeInitializationException on first use of the class.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FORMSFCPropertyResolverFactory();
		/// <summary>
		/// The one ControlParentResolver instance is passed to every SetResolvers call in Accept.
		/// Any state it keeps is therefore shared by all definitions, all collections filled by any
		/// loader instance, and any threads that call Accept concurrently.
		/// </summary>
		private static IParentResolver m_parentResolver = new ControlParentResolver ();


		/// <summary>
		/// The caller must pass a non-null collection; the first statement dereferences it, so null
		/// ends in a NullReferenceException before anything is added. Definitions are appended in
		/// the fixed order written here. Nothing checks whether a name is already present, so
		/// calling Accept twice on one collection calls Add twice per name, with the outcome left
		/// to PropDefinitionCollection.
		/// </summary>
		public void Accept (PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection already carries its context
			// resolver when the first Add runs. The resolver comes from the same shared factory
			// that every SetResolvers call later receives, keeping context and per-property
			// resolution on one factory object.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			// The constructor takes the property name and its type as a string rather than a Type,
			// here "System.Int32". A misspelled type name still compiles, because it is only a
			// string literal; the type is resolved, if at all, by code outside this method. The
			// variable v is reused for every block that follows.
			PropDefinition v = new PropDefinition("HelpKeyword", "System.Int32");
			v.DisplayName = "HelpKeyword";
			v.Description = "HelpKeyword";
			// Converters are named by assembly-qualified strings carrying Version, Culture and
			// PublicKeyToken. Int32Converter here matches the System.Int32 type string. Changing a
			// definition's type string without changing its converter string leaves the two out of
			// step, and nothing in this method compares them.
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The C# escape "\\" yields one backslash, so the runtime category is \Column. Deeper
			// categories chain segments the same way: "\\Column\\Control Info\\Virtual Keyboard"
			// becomes \Column\Control Info\Virtual Keyboard, three levels. Every category in this
			// method starts with \Column.
			v.Category = "\\Column";
			// The using alias at the top binds Attribute to System.Attribute ahead of types
			// brought in by the using-namespace directives, so this list holds .NET attributes.
			// Nothing is added to it in this block, so ToArray gives a zero-length array.
			List<Attribute> attributes_0 = new List<Attribute>();
			// Arguments are the fixed "FORMSFC" key, the definition's own name repeated as a
			// literal, the shared parent resolver, the shared factory cast to IResolverFactory,
			// and false. Every block here passes the same name to SetResolvers as to the
			// PropDefinition constructor, so renaming a property means editing both literals
			// together.
			v.Resolvers.SetResolvers("FORMSFC", "HelpKeyword", m_parentResolver, (IResolverFactory)m_factory, false);
			// List.ToArray copies the list into a new array, so changing the list afterwards would
			// not reach the definition. The attributes are assigned after SetResolvers, the same
			// order every block follows.
			v.Attributes = attributes_0.ToArray();
			// Add is the last step of each block, so the definition is fully configured when it
			// enters the collection. Right after this, v is reassigned to a new PropDefinition;
			// the object just added is not touched again by this method.
			properties.Add(v);
			v = new PropDefinition("FormType", "System.String");
			v.DisplayName = "FormType";
			v.Description = "FormType";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is given the string "false", not a bool. Only FormType and
			// KBObjectKey set it in this method; every other definition leaves it unset.
			v.ShouldSerializeType = "false";
			v.Category = "\\Column";
			List<Attribute> attributes_1 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "FormType", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_1.ToArray();
			properties.Add(v);
			// Same shape as FormType: a String type, StringConverter, the \Column category and
			// ShouldSerializeType "false", with no flags and no default.
			v = new PropDefinition("KBObjectKey", "System.String");
			v.DisplayName = "KBObjectKey";
			v.Description = "KBObjectKey";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.ShouldSerializeType = "false";
			v.Category = "\\Column";
			List<Attribute> attributes_2 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "KBObjectKey", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_2.ToArray();
			properties.Add(v);
			// Name is the first definition here that carries flags. Flags are name/value string
			// pairs added through AddFlag before SetResolvers runs. Their meaning is read by code
			// outside this file, so the literals must match what those readers expect, character
			// for character.
			v = new PropDefinition("Name", "System.String");
			v.DisplayName = "Name";
			v.Description = "Name";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_3 = new List<Attribute>();
			// normalizeControlName is the flag value as written. NoSpecify takes an empty value,
			// and OnlyDefault takes IfReadonly, the same value used on ControlValues, Width and
			// Height.
			v.AddFlag("SpecificationFormat", "normalizeControlName");
			v.AddFlag("NoSpecify", "");
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("FORMSFC", "Name", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_3.ToArray();
			properties.Add(v);
			// Tag carries only the NoSpecify flag and no default, keeping its setting simpler than
			// Name's.
			v = new PropDefinition("Tag", "System.String");
			v.DisplayName = "Tag";
			v.Description = "Tag";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_4 = new List<Attribute>();
			v.AddFlag("NoSpecify", "");
			v.Resolvers.SetResolvers("FORMSFC", "Tag", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_4.ToArray();
			properties.Add(v);
			v = new PropDefinition("isVariable", "System.Boolean");
			v.DisplayName = "isVariable";
			v.Description = "isVariable";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			// The default is a boxed bool false. Later integer defaults are boxed ints and string
			// defaults stay strings. Each default object is created inside Accept, so every call
			// produces its own default value.
			v.DefaultValue = false;
			List<Attribute> attributes_5 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "isVariable", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_5.ToArray();
			properties.Add(v);
			// Unlike isVariable and idIsSDControl around it, isAttribute assigns no DefaultValue,
			// so the definition keeps whatever PropDefinition holds when the setter is never
			// called.
			v = new PropDefinition("isAttribute", "System.Boolean");
			v.DisplayName = "isAttribute";
			v.Description = "isAttribute";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_6 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "isAttribute", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_6.ToArray();
			properties.Add(v);
			// The property name is idIsSDControl while DisplayName and Description say
			// IsSmartDeviceControl. Anything that looks the setting up by name, including the
			// SetResolvers call below, must use idIsSDControl.
			v = new PropDefinition("idIsSDControl", "System.Boolean");
			v.DisplayName = "IsSmartDeviceControl";
			v.Description = "IsSmartDeviceControl";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			v.DefaultValue = false;
			List<Attribute> attributes_7 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "idIsSDControl", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_7.ToArray();
			properties.Add(v);
			// AttID is typed by an assembly-qualified string naming AttributeVariableReference and
			// shown as "Attribute". ConverterTypeName is set to an empty string here, as it is for
			// the other custom-typed definitions in this method.
			v = new PropDefinition("AttID", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Attribute";
			v.Description = "Attribute";
			v.ConverterTypeName = "";
			v.Category = "\\Column";
			List<Attribute> attributes_8 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AttID", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_8.ToArray();
			properties.Add(v);
			// The type is IPropertyBag from Jalnora.Common.Properties. The OnlyDefault flag added
			// below carries an empty value, unlike the IfReadonly and IfNotApply values used on
			// other definitions.
			v = new PropDefinition("PROP_SDT_ITEM_OBJECT", "Jalnora.Common.Properties.IPropertyBag, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "SdtItemObject";
			v.Description = "SdtItemObject";
			v.ConverterTypeName = "";
			v.Category = "\\Column";
			List<Attribute> attributes_9 = new List<Attribute>();
			v.AddFlag("OnlyDefault", "");
			v.Resolvers.SetResolvers("FORMSFC", "PROP_SDT_ITEM_OBJECT", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_9.ToArray();
			properties.Add(v);
			// AttNumDim is a String whose editing goes through StandardValuesConverter and is
			// shown as "Dimensions". Its flag pair Vallevan and WebLayoutProperty, both with empty
			// values, also appears on EmptyAsNull.
			v = new PropDefinition("AttNumDim", "System.String");
			v.DisplayName = "Dimensions";
			v.Description = "Dimensions";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column";
			List<Attribute> attributes_10 = new List<Attribute>();
			v.AddFlag("Vallevan", "");
			v.AddFlag("WebLayoutProperty", "");
			v.Resolvers.SetResolvers("FORMSFC", "AttNumDim", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_10.ToArray();
			properties.Add(v);
			// The type is IndexExpression, but the default is the string "1", not an int. ColIndex
			// below repeats this definition field for field, so a change to one index setting
			// usually belongs on the other too.
			v = new PropDefinition("RowIndex", "Jalnora.Elderen.Common.CustomTypes.IndexExpression, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "RowIndex";
			v.Description = "RowIndex";
			v.ConverterTypeName = "";
			v.Category = "\\Column";
			v.DefaultValue = "1";
			List<Attribute> attributes_11 = new List<Attribute>();
			v.AddFlag("WebLayoutProperty", "");
			v.Resolvers.SetResolvers("FORMSFC", "RowIndex", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_11.ToArray();
			properties.Add(v);
			// Mirrors RowIndex: IndexExpression type, string default "1" and a WebLayoutProperty
			// flag with an empty value.
			v = new PropDefinition("ColIndex", "Jalnora.Elderen.Common.CustomTypes.IndexExpression, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "ColIndex";
			v.Description = "ColIndex";
			v.ConverterTypeName = "";
			v.Category = "\\Column";
			v.DefaultValue = "1";
			List<Attribute> attributes_12 = new List<Attribute>();
			v.AddFlag("WebLayoutProperty", "");
			v.Resolvers.SetResolvers("FORMSFC", "ColIndex", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_12.ToArray();
			properties.Add(v);
			// RowCount has no flags; ColCount below differs only in adding a Specificable flag
			// with an empty value.
			v = new PropDefinition("RowCount", "System.Int32");
			v.DisplayName = "RowCount";
			v.Description = "RowCount";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_13 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "RowCount", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_13.ToArray();
			properties.Add(v);
			v = new PropDefinition("ColCount", "System.Int32");
			v.DisplayName = "ColCount";
			v.Description = "ColCount";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_14 = new List<Attribute>();
			v.AddFlag("Specificable", "");
			v.Resolvers.SetResolvers("FORMSFC", "ColCount", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_14.ToArray();
			properties.Add(v);
			v = new PropDefinition("Tooltip", "System.String");
			v.DisplayName = "Tooltiptext";
			v.Description = "Text used as Tooltip";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_15 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "Tooltip", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_15.ToArray();
			properties.Add(v);
			v = new PropDefinition("AttText", "System.String");
			v.DisplayName = "Text";
			v.Description = "Text";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_16 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AttText", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_16.ToArray();
			properties.Add(v);
			// ColTitle is shown as "InternalTitle", while the Title display name belongs to
			// ColTitleExpression, defined right after. The two are tied together by name, both
			// through the attribute and through the PropertyBind flag.
			v = new PropDefinition("ColTitle", "System.String");
			v.DisplayName = "InternalTitle";
			v.Description = "InternalTitle";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_17 = new List<Attribute>();
			// The attribute is built from text by CustomAttributeFactory.Create: the attribute
			// type, its named argument in parentheses, then the assembly. How that text is parsed
			// is up to the factory. The argument names ColTitleExpression, so renaming that
			// property means editing this string and the PropertyBind flag below.
			attributes_17.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=ColTitleExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			v.AddFlag("PropertyBind", "ColTitleExpression");
			// The value is a format with a {0} placeholder in .NET composite-format syntax;
			// substituting X into it would give title([X]). The same SpecificationLit_iNameFormat
			// flag name is used with tfore, tback, back and fore formats on the color settings.
			v.AddFlag("SpecificationLit_iNameFormat", "title([{0}])");
			v.AddFlag("Specificable", "");
			v.Resolvers.SetResolvers("FORMSFC", "ColTitle", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_17.ToArray();
			properties.Add(v);
			// This is the target named by ColTitle's binding attribute and PropertyBind flag. Its
			// type is TextExpressionType, and it carries NoSpecify with an empty value.
			v = new PropDefinition("ColTitleExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Title";
			v.Description = "Title";
			v.ConverterTypeName = "";
			v.Category = "\\Column";
			List<Attribute> attributes_18 = new List<Attribute>();
			v.AddFlag("NoSpecify", "");
			v.Resolvers.SetResolvers("FORMSFC", "ColTitleExpression", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_18.ToArray();
			properties.Add(v);
			// BaseAttType is a plain Int32 with no default or flags, like
			// PROP_EXT_BASE_ATT_COLLECTION after it, which is a Boolean.
			v = new PropDefinition("BaseAttType", "System.Int32");
			v.DisplayName = "BaseAttType";
			v.Description = "BaseAttType";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_19 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "BaseAttType", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_19.ToArray();
			properties.Add(v);
			v = new PropDefinition("PROP_EXT_BASE_ATT_COLLECTION", "System.Boolean");
			v.DisplayName = "PROP_EXT_BASE_ATT_COLLECTION";
			v.Description = "PROP_EXT_BASE_ATT_COLLECTION";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column";
			List<Attribute> attributes_20 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "PROP_EXT_BASE_ATT_COLLECTION", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_20.ToArray();
			properties.Add(v);
			// FieldSpecifier uses SDTItemType. Its OnlyDefault flag value IfNotApply is the only
			// use of that value in this method.
			v = new PropDefinition("FieldSpecifier", "Jalnora.Elderen.Common.CustomTypes.SDTItemType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "FieldSpecifier";
			v.Description = "Field Specifier";
			v.ConverterTypeName = "";
			v.Category = "\\Column";
			List<Attribute> attributes_21 = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfNotApply");
			v.Resolvers.SetResolvers("FORMSFC", "FieldSpecifier", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_21.ToArray();
			properties.Add(v);
			// This block starts the \Column\EditFlags group: six Boolean definitions, from
			// AttEditNameProtected through AttEditDontAssign. None of them carries flags, and only
			// idIsAutoDefinedVariable sets a default (false).
			v = new PropDefinition("AttEditNameProtected", "System.Boolean");
			v.DisplayName = "AttEditNameProtected";
			v.Description = "AttEditNameProtected";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\EditFlags";
			List<Attribute> attributes_22 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AttEditNameProtected", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_22.ToArray();
			properties.Add(v);
			v = new PropDefinition("IsStandardVariable", "System.Boolean");
			v.DisplayName = "IsStandardVariable";
			v.Description = "Is standard variable";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\EditFlags";
			List<Attribute> attributes_23 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "IsStandardVariable", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_23.ToArray();
			properties.Add(v);
			// As with idIsSDControl, the name idIsAutoDefinedVariable differs from its
			// DisplayName, IsAutoDefinedVariable; lookups use the id-prefixed name.
			v = new PropDefinition("idIsAutoDefinedVariable", "System.Boolean");
			v.DisplayName = "IsAutoDefinedVariable";
			v.Description = "Is autodefined variable";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\EditFlags";
			v.DefaultValue = false;
			List<Attribute> attributes_24 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "idIsAutoDefinedVariable", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_24.ToArray();
			properties.Add(v);
			v = new PropDefinition("AttEditDisableArrays", "System.Boolean");
			v.DisplayName = "AttEditDisableArrays";
			v.Description = "AttEditDisableArrays";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\EditFlags";
			List<Attribute> attributes_25 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AttEditDisableArrays", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_25.ToArray();
			properties.Add(v);
			v = new PropDefinition("AttEditNewVariable", "System.Boolean");
			v.DisplayName = "AttEditNewVariable";
			v.Description = "AttEditNewVariable";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\EditFlags";
			List<Attribute> attributes_26 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AttEditNewVariable", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_26.ToArray();
			properties.Add(v);
			v = new PropDefinition("AttEditDontAssign", "System.Boolean");
			v.DisplayName = "AttEditDontAssign";
			v.Description = "AttEditDontAssign";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\EditFlags";
			List<Attribute> attributes_27 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AttEditDontAssign", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_27.ToArray();
			properties.Add(v);
			// ControlType is the only definition in this method with an EditorTypeName. The editor
			// type lives in the Jalnora.Packages.IxroRen assembly and is named only as a string,
			// so it is resolved outside this file. Its converter is ControlTypeTypeConverter, and
			// its default is the boxed int 2.
			v = new PropDefinition("ControlType", "System.Int32");
			v.DisplayName = "ControlType";
			v.Description = "ControlType";
			v.EditorTypeName = "Jalnora.Packages.Elderen.UI.TypeEditors.ControlTypeUITypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa";
			v.ConverterTypeName = "Jalnora.Elderen.Common.Converters.ControlTypeTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = 2;
			List<Attribute> attributes_28 = new List<Attribute>();
			// The attribute text passes SupportUserControl=false as a named argument. It is
			// created by CustomAttributeFactory.Create, like the other attributes built from
			// strings in this method.
			attributes_28.Add(CustomAttributeFactory.Create("Jalnora.Elderen.Common.Resolvers.Attributes.ControlTypeSettingsAttribute(SupportUserControl=false), Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			v.Resolvers.SetResolvers("FORMSFC", "ControlType", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_28.ToArray();
			properties.Add(v);
			// IsUserControl opens the user-control group under \Column\Control Info. Unlike the
			// three IsUserControlWith* definitions that follow, it has no SerializeToMetadata
			// flag.
			v = new PropDefinition("IsUserControl", "System.Boolean");
			v.DisplayName = "IsUserControl";
			v.Description = "IsUserControl";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_29 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "IsUserControl", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_29.ToArray();
			properties.Add(v);
			// The property name ends in Values while DisplayName and Description end in Value. The
			// Dynamic variant below has the same difference, and lookups use the name ending in s.
			v = new PropDefinition("IsUserControlWithFixedValues", "System.Boolean");
			v.DisplayName = "IsUserControlWithFixedValue";
			v.Description = "IsUserControlWithFixedValue";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_30 = new List<Attribute>();
			// SerializeToMetadata carries the string "false". It appears only on the three
			// IsUserControlWith* definitions.
			v.AddFlag("SerializeToMetadata", "false");
			v.Resolvers.SetResolvers("FORMSFC", "IsUserControlWithFixedValues", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_30.ToArray();
			properties.Add(v);
			v = new PropDefinition("IsUserControlWithDynamicValues", "System.Boolean");
			v.DisplayName = "IsUserControlWithDynamicValue";
			v.Description = "IsUserControlWithDynamicValue";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_31 = new List<Attribute>();
			v.AddFlag("SerializeToMetadata", "false");
			v.Resolvers.SetResolvers("FORMSFC", "IsUserControlWithDynamicValues", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_31.ToArray();
			properties.Add(v);
			v = new PropDefinition("IsUserControlWithCustomValues", "System.Boolean");
			v.DisplayName = "IsUserControlWithCustomValues";
			v.Description = "IsUserControlWithCustomValues";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_32 = new List<Attribute>();
			v.AddFlag("SerializeToMetadata", "false");
			v.Resolvers.SetResolvers("FORMSFC", "IsUserControlWithCustomValues", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_32.ToArray();
			properties.Add(v);
			// InputType is an Int32 shown through StandardValuesConverter with a boxed int default
			// of 0. EditAutocomplete and FilterOperator follow the same converter and default
			// pattern.
			v = new PropDefinition("InputType", "System.Int32");
			v.DisplayName = "InputType";
			v.Description = "Enter and show data as values or as descriptions";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = 0;
			List<Attribute> attributes_33 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "InputType", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_33.ToArray();
			properties.Add(v);
			// DataSourceFrom defaults to "Values", while its DataSourceFromEdit counterpart below
			// defaults to "Attributes". The two share DataSourceFromTypeConverter and the same
			// description.
			v = new PropDefinition("DataSourceFrom", "System.String");
			v.DisplayName = "Data Source From";
			v.Description = "Indicates where the data used to fill the control is loaded from.";
			v.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = "Values";
			List<Attribute> attributes_34 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "DataSourceFrom", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_34.ToArray();
			properties.Add(v);
			v = new PropDefinition("DataSourceFromEdit", "System.String");
			v.DisplayName = "Data Source From Edit";
			v.Description = "Indicates where the data used to fill the control is loaded from.";
			v.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = "Attributes";
			List<Attribute> attributes_35 = new List<Attribute>();
			// The Edit definitions carry a DisplayName flag with the shorter label and a
			// SerializeMetadataName flag that points to another property name, here
			// DataSourceFrom. DataProviderEdit, DataProviderParametersEdit and both
			// DP*FieldSpecifierEdit definitions follow the same pattern.
			v.AddFlag("DisplayName", "Data Source From");
			v.AddFlag("SerializeMetadataName", "DataSourceFrom");
			v.Resolvers.SetResolvers("FORMSFC", "DataSourceFromEdit", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_35.ToArray();
			properties.Add(v);
			// DataProvider is a KBObjectReference restricted through a
			// KBObjectReferenceSettingsAttribute whose AllowedType value is written into the
			// attribute text. DataProviderEdit repeats the same attribute string, so the two must
			// be edited together to stay alike.
			v = new PropDefinition("DataProvider", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Data Provider";
			v.Description = "Data Provider object used to load data for the control.";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_36 = new List<Attribute>();
			attributes_36.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			v.Resolvers.SetResolvers("FORMSFC", "DataProvider", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_36.ToArray();
			properties.Add(v);
			v = new PropDefinition("DataProviderEdit", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Data Provider Edit";
			v.Description = "Data Provider object used to load data for the control.";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_37 = new List<Attribute>();
			attributes_37.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			v.AddFlag("DisplayName", "Data Provider");
			v.AddFlag("SerializeMetadataName", "DataProvider");
			v.Resolvers.SetResolvers("FORMSFC", "DataProviderEdit", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_37.ToArray();
			properties.Add(v);
			// DataProviderParameters and its Edit counterpart both use ObjectParametersType with
			// no default. The Edit one's SerializeMetadataName flag carries DataSourceParameters
			// as written.
			v = new PropDefinition("DataProviderParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Parameters";
			v.Description = "Allows specifying the list of parameters used to invoked the Data Provider.";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_38 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "DataProviderParameters", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_38.ToArray();
			properties.Add(v);
			v = new PropDefinition("DataProviderParametersEdit", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Parameters Edit";
			v.Description = "Allows specifying the list of parameters used to invoked the Data Provider.";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_39 = new List<Attribute>();
			v.AddFlag("DisplayName", "Parameters");
			v.AddFlag("SerializeMetadataName", "DataSourceParameters");
			v.Resolvers.SetResolvers("FORMSFC", "DataProviderParametersEdit", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_39.ToArray();
			properties.Add(v);
			// ControlValues uses the CT_GXTXVAL_type custom type and the OnlyDefault IfReadonly
			// flag, the same flag value as on Name, Width and Height.
			v = new PropDefinition("ControlValues", "Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Values";
			v.Description = "Values";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_40 = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("FORMSFC", "ControlValues", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_40.ToArray();
			properties.Add(v);
			v = new PropDefinition("ControlItemValues", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "ItemValues";
			v.Description = "Load Values from this attribute";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_41 = new List<Attribute>();
			// HideVariables is given the string "true", not a bool. ControlItemDescription also
			// sets it and adds CanBeNone "true", which appears nowhere else in this method.
			v.AddFlag("HideVariables", "true");
			v.Resolvers.SetResolvers("FORMSFC", "ControlItemValues", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_41.ToArray();
			properties.Add(v);
			// Unlike the Edit variant after it, this non-Edit definition has a DisplayName flag
			// but no SerializeMetadataName flag. DPItemDescriptionFieldSpecifier has the same
			// arrangement.
			v = new PropDefinition("DPItemValuesFieldSpecifier", "System.String");
			v.DisplayName = "ItemValues Data Provider";
			v.Description = "Load Values from dataprovider using this field specifier";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_42 = new List<Attribute>();
			v.AddFlag("DisplayName", "Item Values");
			v.Resolvers.SetResolvers("FORMSFC", "DPItemValuesFieldSpecifier", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_42.ToArray();
			properties.Add(v);
			v = new PropDefinition("DPItemValuesFieldSpecifierEdit", "System.String");
			v.DisplayName = "ItemValues Data Provider Edit";
			v.Description = "Load Values from dataprovider using this field specifier";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_43 = new List<Attribute>();
			v.AddFlag("DisplayName", "Item Values");
			v.AddFlag("SerializeMetadataName", "DPItemValuesFieldSpecifier");
			v.Resolvers.SetResolvers("FORMSFC", "DPItemValuesFieldSpecifierEdit", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_43.ToArray();
			properties.Add(v);
			v = new PropDefinition("DPItemDescriptionFieldSpecifier", "System.String");
			v.DisplayName = "ItemDescriptions Data Provider";
			v.Description = "Load Descriptions from dataprovider using this field specifier";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_44 = new List<Attribute>();
			v.AddFlag("DisplayName", "Item Descriptions");
			v.Resolvers.SetResolvers("FORMSFC", "DPItemDescriptionFieldSpecifier", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_44.ToArray();
			properties.Add(v);
			v = new PropDefinition("DPItemDescriptionFieldSpecifierEdit", "System.String");
			v.DisplayName = "ItemDescriptions Data Provider Edit";
			v.Description = "Load Descriptions from dataprovider using this field specifier";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_45 = new List<Attribute>();
			v.AddFlag("DisplayName", "Item Descriptions");
			v.AddFlag("SerializeMetadataName", "DPItemDescriptionFieldSpecifier");
			v.Resolvers.SetResolvers("FORMSFC", "DPItemDescriptionFieldSpecifierEdit", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_45.ToArray();
			properties.Add(v);
			v = new PropDefinition("ControlItemDescription", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "ItemDescriptions";
			v.Description = "Load Descriptions from this attribute";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_46 = new List<Attribute>();
			v.AddFlag("HideVariables", "true");
			v.AddFlag("CanBeNone", "true");
			v.Resolvers.SetResolvers("FORMSFC", "ControlItemDescription", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_46.ToArray();
			properties.Add(v);
			// The property name EditAutocomplete is shown as "Suggest". Its default of 0 is a
			// boxed int converted through StandardValuesConverter.
			v = new PropDefinition("EditAutocomplete", "System.Int32");
			v.DisplayName = "Suggest";
			v.Description = "Offer suggestions while editing";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = 0;
			List<Attribute> attributes_47 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "EditAutocomplete", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_47.ToArray();
			properties.Add(v);
			v = new PropDefinition("GetDescriptionByKeyProcedure", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "GetDescriptionByKey Procedure";
			v.Description = "Procedure that returns the description of a given value";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_48 = new List<Attribute>();
			// One attribute string packs two AllowedType entries plus AllowNone=true,
			// CreateMissingObject=true and MissingObjectNamespace=Objects. All of these are named
			// arguments in the text handed to CustomAttributeFactory.Create, so a typo in any of
			// them is only found when that factory parses the string.
			attributes_48.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			v.Resolvers.SetResolvers("FORMSFC", "GetDescriptionByKeyProcedure", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_48.ToArray();
			properties.Add(v);
			// The parameters are typed ObjectParametersType, the same type as
			// DataProviderParameters, and sit in the same Control Info category as the procedure
			// they belong to.
			v = new PropDefinition("GetDescriptionByKeyProcedureParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "GetDescriptionByKey Procedure Parameters";
			v.Description = "Additional parameters to be added before the description and value parameters";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_49 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "GetDescriptionByKeyProcedureParameters", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_49.ToArray();
			properties.Add(v);
			v = new PropDefinition("FilterOperator", "System.Int32");
			v.DisplayName = "FilterOperator";
			v.Description = "How the suggestions relate to the edit contents";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = 0;
			List<Attribute> attributes_50 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "FilterOperator", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_50.ToArray();
			properties.Add(v);
			// MaxItems is shown as "SuggestMaxItems" and defaults to the boxed int 5. It sits
			// beside the other suggestion settings, FilterOperator and CaseSensitive.
			v = new PropDefinition("MaxItems", "System.Int32");
			v.DisplayName = "SuggestMaxItems";
			v.Description = "Maximum number of items in the suggestion list";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = 5;
			List<Attribute> attributes_51 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "MaxItems", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_51.ToArray();
			properties.Add(v);
			// ControlSortDescription defaults to true and is shown as "SortDescriptions".
			v = new PropDefinition("ControlSortDescription", "System.Boolean");
			v.DisplayName = "SortDescriptions";
			v.Description = "SortDescriptions";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = true;
			List<Attribute> attributes_52 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "ControlSortDescription", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_52.ToArray();
			properties.Add(v);
			v = new PropDefinition("CaseSensitive", "System.Boolean");
			v.DisplayName = "CaseSensitive";
			v.Description = "Whether to consider case when filtering suggestions";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = false;
			List<Attribute> attributes_53 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "CaseSensitive", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_53.ToArray();
			properties.Add(v);
			// ControlDirection is shown as "RadioDirection" and defaults to the boxed int 1
			// through StandardValuesConverter.
			v = new PropDefinition("ControlDirection", "System.Int32");
			v.DisplayName = "RadioDirection";
			v.Description = "RadioDirection";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = 1;
			List<Attribute> attributes_54 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "ControlDirection", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_54.ToArray();
			properties.Add(v);
			v = new PropDefinition("ControlTitle", "System.String");
			v.DisplayName = "ControlTitle";
			v.Description = "ControlTitle";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_55 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "ControlTitle", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_55.ToArray();
			properties.Add(v);
			// The checked and unchecked values that follow are plain strings with no defaults and
			// no flags.
			v = new PropDefinition("ControlCheckValue", "System.String");
			v.DisplayName = "CheckedValue";
			v.Description = "CheckedValue";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_56 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "ControlCheckValue", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_56.ToArray();
			properties.Add(v);
			v = new PropDefinition("ControlUnCheckValue", "System.String");
			v.DisplayName = "UncheckedValue";
			v.Description = "UncheckedValue";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_57 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "ControlUnCheckValue", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_57.ToArray();
			properties.Add(v);
			// ControlWhere uses ConditionType and is the only definition here flagged Indexable,
			// with the string value "true".
			v = new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Conditions";
			v.Description = "Filter conditions";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_58 = new List<Attribute>();
			v.AddFlag("Indexable", "true");
			v.Resolvers.SetResolvers("FORMSFC", "ControlWhere", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_58.ToArray();
			properties.Add(v);
			v = new PropDefinition("ControlRestrictedBy", "Jalnora.Elderen.Common.CustomTypes.ParseAttributesList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "InstantiatedAttributes";
			v.Description = "Additional restrictions by instantiated attributes list";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_59 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "ControlRestrictedBy", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_59.ToArray();
			properties.Add(v);
			// The property name is lowercase "count" while the DisplayName is "Count"; lookups,
			// including SetResolvers, use the lowercase literal.
			v = new PropDefinition("count", "System.Int32");
			v.DisplayName = "Count";
			v.Description = "Count";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			List<Attribute> attributes_60 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "count", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_60.ToArray();
			properties.Add(v);
			v = new PropDefinition("AddEmptyItem", "System.Boolean");
			v.DisplayName = "EmptyItem";
			v.Description = "Adds an item for 'none/all' selection";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = false;
			List<Attribute> attributes_61 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AddEmptyItem", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_61.ToArray();
			properties.Add(v);
			// The default is the literal string GX_EmptyItemText as written. TranslatableString,
			// with an empty value, is set only on this definition in this method.
			v = new PropDefinition("EmptyItemText", "System.String");
			v.DisplayName = "EmptyItemText";
			v.Description = "Text associated with the empty item";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = "GX_EmptyItemText";
			List<Attribute> attributes_62 = new List<Attribute>();
			v.AddFlag("TranslatableString", "");
			v.Resolvers.SetResolvers("FORMSFC", "EmptyItemText", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_62.ToArray();
			properties.Add(v);
			v = new PropDefinition("AutoCorrection", "System.Boolean");
			v.DisplayName = "Auto correction";
			v.Description = "Auto correction";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = true;
			List<Attribute> attributes_63 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AutoCorrection", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_63.ToArray();
			properties.Add(v);
			// AutoCapitalization is a String default "FirstWord" shown through
			// StandardValuesConverter, the same converter used for the Int32 choice settings.
			v = new PropDefinition("AutoCapitalization", "System.String");
			v.DisplayName = "Auto capitalization";
			v.Description = "Auto capitalization";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Control Info";
			v.DefaultValue = "FirstWord";
			List<Attribute> attributes_64 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "AutoCapitalization", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_64.ToArray();
			properties.Add(v);
			v = new PropDefinition("idEnterKeyCaption", "System.String");
			v.DisplayName = "EnterKeyCaption";
			v.Description = "Caption of the enter key.";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// Virtual Keyboard is the deepest category here, three levels below the root:
			// \Column\Control Info\Virtual Keyboard. Three definitions sit in it:
			// idEnterKeyCaption, idEnterEvent and idDisplaysKeyboardOnFocus.
			v.Category = "\\Column\\Control Info\\Virtual Keyboard";
			v.DefaultValue = "Default";
			List<Attribute> attributes_65 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "idEnterKeyCaption", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_65.ToArray();
			properties.Add(v);
			v = new PropDefinition("idEnterEvent", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "EnterEvent";
			v.Description = "Action to make when user press enter key.";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Control Info\\Virtual Keyboard";
			// The type is GxEventReference, but the default is the plain string "<Platform
			// Default>".
			v.DefaultValue = "<Platform Default>";
			List<Attribute> attributes_66 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "idEnterEvent", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_66.ToArray();
			properties.Add(v);
			v = new PropDefinition("idDisplaysKeyboardOnFocus", "System.Boolean");
			v.DisplayName = "DisplaysKeyboardOnFocus";
			v.Description = "Allows displaying or hiding the virtual keyboard when the field is focused.";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Control Info\\Virtual Keyboard";
			v.DefaultValue = true;
			List<Attribute> attributes_67 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "idDisplaysKeyboardOnFocus", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_67.ToArray();
			properties.Add(v);
			// IsPassword opens the \Column\Behavior category with no default; Enabled below has no
			// default either.
			v = new PropDefinition("IsPassword", "System.Boolean");
			v.DisplayName = "IsPassword";
			v.Description = "IsPassword";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Behavior";
			List<Attribute> attributes_68 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "IsPassword", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_68.ToArray();
			properties.Add(v);
			// This String setting carries Vallevan, a DisplayName flag of "Nulls in Forms" and
			// WebLayoutProperty. Its property DisplayName stays "EmptyAsNull".
			v = new PropDefinition("EmptyAsNull", "System.String");
			v.DisplayName = "EmptyAsNull";
			v.Description = "EmptyAsNull";
			v.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			v.Category = "\\Column\\Behavior";
			List<Attribute> attributes_69 = new List<Attribute>();
			v.AddFlag("Vallevan", "");
			v.AddFlag("DisplayName", "Nulls in Forms");
			v.AddFlag("WebLayoutProperty", "");
			v.Resolvers.SetResolvers("FORMSFC", "EmptyAsNull", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_69.ToArray();
			properties.Add(v);
			v = new PropDefinition("Enabled", "System.Boolean");
			v.DisplayName = "Enabled";
			v.Description = "Enabled";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Behavior";
			List<Attribute> attributes_70 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "Enabled", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_70.ToArray();
			properties.Add(v);
			// The property name is lowercase "visible" and DisplayName repeats it, while the
			// DisplayName flag carries "Visible". The WebLayoutProperty value Override is the only
			// non-empty value of that flag in this method.
			v = new PropDefinition("visible", "System.Boolean");
			v.DisplayName = "visible";
			v.Description = "visible";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Behavior";
			v.DefaultValue = true;
			List<Attribute> attributes_71 = new List<Attribute>();
			// RuntimePropertiesAttribute is created from a type name with no arguments in
			// parentheses.
			attributes_71.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			v.AddFlag("WebLayoutProperty", "Override");
			v.AddFlag("DisplayName", "Visible");
			v.Resolvers.SetResolvers("FORMSFC", "visible", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_71.ToArray();
			properties.Add(v);
			// AutoResize defaults to true and carries NoCacheDefault "Never", a value shared only
			// with Width; the TextColor definitions use NoCacheDefault with an empty value
			// instead.
			v = new PropDefinition("AutoResize", "System.Boolean");
			v.DisplayName = "AutoResize";
			v.Description = "AutoResize";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Appearance";
			v.DefaultValue = true;
			List<Attribute> attributes_72 = new List<Attribute>();
			v.AddFlag("NoCacheDefault", "Never");
			v.AddFlag("NoSpecify", "");
			v.Resolvers.SetResolvers("FORMSFC", "AutoResize", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_72.ToArray();
			properties.Add(v);
			v = new PropDefinition("ColTitleColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			v.DisplayName = "TitleForeColor";
			v.Description = "TitleForeColor";
			v.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			v.Category = "\\Column\\Appearance";
			// The default is built by calling ColorConverter.ConvertFromInvariantString on the
			// known color name WindowText, which returns a boxed Color. A new converter and a new
			// default are made on each Accept call.
			v.DefaultValue = new ColorConverter().ConvertFromInvariantString("WindowText");
			List<Attribute> attributes_73 = new List<Attribute>();
			// tfore({0}) is shared with TitleForeColorText below, and Specificable IfNotText
			// appears on all four System.Drawing.Color definitions.
			v.AddFlag("SpecificationLit_iNameFormat", "tfore({0})");
			v.AddFlag("Specificable", "IfNotText");
			v.Resolvers.SetResolvers("FORMSFC", "ColTitleColor", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_73.ToArray();
			properties.Add(v);
			v = new PropDefinition("ColTitleBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			v.DisplayName = "TitleBackColor";
			v.Description = "TitleBackColor";
			v.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			v.Category = "\\Column\\Appearance";
			// The default resolves the known color name Control through the same converter call as
			// ColTitleColor's WindowText.
			v.DefaultValue = new ColorConverter().ConvertFromInvariantString("Control");
			List<Attribute> attributes_74 = new List<Attribute>();
			v.AddFlag("SpecificationLit_iNameFormat", "tback({0})");
			v.AddFlag("Specificable", "IfNotText");
			v.Resolvers.SetResolvers("FORMSFC", "ColTitleBackColor", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_74.ToArray();
			properties.Add(v);
			// BackColor and ForeColor set no DefaultValue, unlike the two title colors, and add
			// NoSpecify and WebLayoutProperty flags with empty values.
			v = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			v.DisplayName = "BackColor";
			v.Description = "BackColor";
			v.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			v.Category = "\\Column\\Appearance";
			List<Attribute> attributes_75 = new List<Attribute>();
			v.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			v.AddFlag("Specificable", "IfNotText");
			v.AddFlag("NoSpecify", "");
			v.AddFlag("WebLayoutProperty", "");
			v.Resolvers.SetResolvers("FORMSFC", "BackColor", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_75.ToArray();
			properties.Add(v);
			v = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			v.DisplayName = "ForeColor";
			v.Description = "ForeColor";
			v.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			v.Category = "\\Column\\Appearance";
			List<Attribute> attributes_76 = new List<Attribute>();
			v.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			v.AddFlag("Specificable", "IfNotText");
			v.AddFlag("NoSpecify", "");
			v.AddFlag("WebLayoutProperty", "");
			v.Resolvers.SetResolvers("FORMSFC", "ForeColor", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_76.ToArray();
			properties.Add(v);
			// TitleBackColorText is a TextColor whose DisplayName, TitleBackColor, matches
			// ColTitleBackColor's display name, and it uses the same tback format. The two are
			// told apart only by property name. The default is the string "Black", not a Color.
			v = new PropDefinition("TitleBackColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			v.DisplayName = "TitleBackColor";
			v.Description = "TitleBackColor";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Appearance";
			v.DefaultValue = "Black";
			List<Attribute> attributes_77 = new List<Attribute>();
			v.AddFlag("SpecificationLit_iNameFormat", "tback({0})");
			v.AddFlag("NoSpecify", "");
			v.AddFlag("NoCacheDefault", "");
			v.Resolvers.SetResolvers("FORMSFC", "TitleBackColorText", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_77.ToArray();
			properties.Add(v);
			// TitleForeColorText is shown as "TitleColor" with the string default "Lime", while
			// its Color counterpart ColTitleColor uses tfore too but defaults to WindowText.
			v = new PropDefinition("TitleForeColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			v.DisplayName = "TitleColor";
			v.Description = "TitleColor";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Appearance";
			v.DefaultValue = "Lime";
			List<Attribute> attributes_78 = new List<Attribute>();
			v.AddFlag("SpecificationLit_iNameFormat", "tfore({0})");
			v.AddFlag("NoSpecify", "");
			v.AddFlag("NoCacheDefault", "");
			v.Resolvers.SetResolvers("FORMSFC", "TitleForeColorText", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_78.ToArray();
			properties.Add(v);
			// The line text colors reuse the back and fore formats of BackColor and ForeColor.
			// Like the title text colors, they default to "Black" and "Lime" and carry NoSpecify
			// and NoCacheDefault with empty values.
			v = new PropDefinition("LinesBackColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			v.DisplayName = "LinesBackColor";
			v.Description = "LinesBackColor";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Appearance";
			v.DefaultValue = "Black";
			List<Attribute> attributes_79 = new List<Attribute>();
			v.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			v.AddFlag("NoSpecify", "");
			v.AddFlag("NoCacheDefault", "");
			v.Resolvers.SetResolvers("FORMSFC", "LinesBackColorText", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_79.ToArray();
			properties.Add(v);
			v = new PropDefinition("LinesForeColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			v.DisplayName = "LinesColor";
			v.Description = "LinesColor";
			v.ConverterTypeName = "";
			v.Category = "\\Column\\Appearance";
			v.DefaultValue = "Lime";
			List<Attribute> attributes_80 = new List<Attribute>();
			v.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			v.AddFlag("NoSpecify", "");
			v.AddFlag("NoCacheDefault", "");
			v.Resolvers.SetResolvers("FORMSFC", "LinesForeColorText", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_80.ToArray();
			properties.Add(v);
			// The font settings that follow, size, name, bold, italic, underline and strikethru,
			// set no defaults and no flags.
			v = new PropDefinition("FontSize", "System.Int32");
			v.DisplayName = "FontSize";
			v.Description = "FontSize";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Appearance";
			List<Attribute> attributes_81 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "FontSize", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_81.ToArray();
			properties.Add(v);
			v = new PropDefinition("FontName", "System.String");
			v.DisplayName = "FontName";
			v.Description = "FontName";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Appearance";
			List<Attribute> attributes_82 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "FontName", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_82.ToArray();
			properties.Add(v);
			v = new PropDefinition("FontBold", "System.Boolean");
			v.DisplayName = "FontBold";
			v.Description = "FontBold";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Appearance";
			List<Attribute> attributes_83 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "FontBold", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_83.ToArray();
			properties.Add(v);
			v = new PropDefinition("FontItalic", "System.Boolean");
			v.DisplayName = "FontItalic";
			v.Description = "FontItalic";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Appearance";
			List<Attribute> attributes_84 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "FontItalic", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_84.ToArray();
			properties.Add(v);
			v = new PropDefinition("FontUnderline", "System.Boolean");
			v.DisplayName = "FontUnderline";
			v.Description = "FontUnderline";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Appearance";
			List<Attribute> attributes_85 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "FontUnderline", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_85.ToArray();
			properties.Add(v);
			v = new PropDefinition("FontStrikethru", "System.Boolean");
			v.DisplayName = "FontStrikethru";
			v.Description = "FontStrikethru";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Appearance";
			List<Attribute> attributes_86 = new List<Attribute>();
			v.Resolvers.SetResolvers("FORMSFC", "FontStrikethru", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_86.ToArray();
			properties.Add(v);
			// The \Column\Layout\Position group holds Left and Top, each defaulting to 10, then
			// Width 30 and Height 17, all boxed ints and all flagged NoSpecify.
			v = new PropDefinition("Left", "System.Int32");
			v.DisplayName = "Left";
			v.Description = "Left";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Layout\\Position";
			v.DefaultValue = 10;
			List<Attribute> attributes_87 = new List<Attribute>();
			v.AddFlag("NoSpecify", "");
			v.Resolvers.SetResolvers("FORMSFC", "Left", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_87.ToArray();
			properties.Add(v);
			v = new PropDefinition("Top", "System.Int32");
			v.DisplayName = "Top";
			v.Description = "Top";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Layout\\Position";
			v.DefaultValue = 10;
			List<Attribute> attributes_88 = new List<Attribute>();
			v.AddFlag("NoSpecify", "");
			v.Resolvers.SetResolvers("FORMSFC", "Top", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_88.ToArray();
			properties.Add(v);
			v = new PropDefinition("Width", "System.Int32");
			v.DisplayName = "Width";
			v.Description = "Width";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Layout\\Position";
			v.DefaultValue = 30;
			List<Attribute> attributes_89 = new List<Attribute>();
			// Width adds NoCacheDefault "Never" and OnlyDefault IfReadonly. Height below has
			// OnlyDefault IfReadonly but no NoCacheDefault.
			v.AddFlag("NoCacheDefault", "Never");
			v.AddFlag("NoSpecify", "");
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("FORMSFC", "Width", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_89.ToArray();
			properties.Add(v);
			v = new PropDefinition("Height", "System.Int32");
			v.DisplayName = "Height";
			v.Description = "Height";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Column\\Layout\\Position";
			v.DefaultValue = 17;
			List<Attribute> attributes_90 = new List<Attribute>();
			v.AddFlag("NoSpecify", "");
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("FORMSFC", "Height", m_parentResolver, (IResolverFactory)m_factory, false);
			v.Attributes = attributes_90.ToArray();
			// This is the final Add. After it the method returns, and the caller's collection
			// holds every definition added by the blocks above.
			properties.Add(v);
		}
	}
}
