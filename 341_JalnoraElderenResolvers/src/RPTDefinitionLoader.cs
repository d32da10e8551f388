/*
 * Fills a property definition collection with the fixed set of definitions for objects of kind
 * RPT. Accept first gives the collection a context resolver from a static factory, then builds
 * each definition with the same steps: create a PropDefinition from a name and a type name; set
 * display name, description, converter type name and category path; optionally set a default
 * value; add flags; register resolvers; assign attributes; add it to the collection. The factory
 * and the parent resolver are static, so every instance and every call share them. Accept keeps no
 * state between calls, and each call adds a complete new set of definitions to the collection it
 * is given.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Common.Properties;
	
	/// <summary>
	/// The class has no instance fields, so all instances behave the same; the only state is the
	/// two static fields below, which every Accept call reads and never changes.
	/// </summary>
	public sealed class RPTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by all instances. Accept uses it
		/// twice over: once for the collection's context resolver, and again as the factory handed
		/// to every SetResolvers call, so replacing it changes resolution for the collection and
		/// for every property together.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new RPTPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns this field, so every SetResolvers call in Accept passes
		/// the same null parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Returns nothing; the result is the mutated collection. The argument must not be null,
		/// because the first statement sets a property on it and would throw a
		/// NullReferenceException. Definitions are added in the order written below, so any
		/// order-sensitive reader of the collection sees them in that order. Calling Accept twice
		/// on one collection adds the same names a second time; how duplicates are handled is up to
		/// PropDefinitionCollection.Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is assigned before any definition is added, so it is already in
			// place on the collection when the first Add runs.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Each block starts by pointing the shared local at a brand-new PropDefinition. The
			// previous definition is already in the collection, so dropping this reassignment
			// would make the following setters overwrite a definition that was already added
			// instead of building a new one.
			PropDefinition property = new PropDefinition("Name", "System.String");
			property.DisplayName = "Name";
			property.Description = "Name";
			// The converter is given as an assembly-qualified type name string rather than a Type,
			// and it is paired with the declared value type: string properties get
			// StringConverter, Int32 properties get Int32Converter, and Boolean ones get
			// BooleanConverter. Several string and Int32 properties use StandardValuesConverter
			// instead, and reference-typed properties use an empty string.
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.ShouldSerializeType = "true";
			// In a regular C# literal the doubled backslash is one character, so this category is
			// \Base properties. Deeper paths nest the same way; for example, "\\RPT\\Web
			// information\\Security" becomes \RPT\Web information\Security, three levels below the
			// root.
			property.Category = "\\Base properties";
			// A fresh attribute list is made for every definition and turned into an array at the
			// end of the block. For all but one property it stays empty, so Attributes receives a
			// zero-length array rather than null.
			List<Attribute> newattributes = new List<Attribute>();
			// Flags are name and value string pairs. Several flags here carry an empty value, so
			// their meaning to readers lies in the flag name alone.
			property.AddFlag("Specificable", "");
			// This flag gives the definition a second identifier beside its own name. The same
			// pattern gives Description ObjDesc, PrivateObject ObjIsPrivate and ConfirmTransaction
			// TRNCFM, so renaming a definition leaves this value untouched unless it is changed
			// too.
			property.AddFlag("SpecificationName", "ObjName");
			property.AddFlag("AssertSDTProperty", "");
			property.AddFlag("Vallevan", "");
			// Every call passes the object kind RPT, the definition's own name, the shared null
			// parent resolver, the shared factory and false. The second argument repeats the name
			// given to the PropDefinition constructor, so the two strings must be changed
			// together.
			property.Resolvers.SetResolvers("RPT", "Name", m_parentResolver, m_factory, false);
			// List.ToArray copies the current elements, so later changes to the list would not
			// reach this array. That is why the array is taken only after every attribute for this
			// definition has been added.
			property.Attributes = newattributes.ToArray();
			// Adding is the last step of each block. Anything set on the definition after this
			// line would still change the object already stored in the collection.
			properties.Add(property);
			// Gets the same base category and the same four flags as Name; only the
			// SpecificationName value and the description text differ.
			property = new PropDefinition("Description", "System.String");
			property.DisplayName = "Description";
			property.Description = "Describe the content or purpose of the element";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.ShouldSerializeType = "true";
			property.Category = "\\Base properties";
			// The list is replaced rather than reused. A reused list would carry one definition's
			// attributes into the next definition's array.
			newattributes = new List<Attribute>();
			property.AddFlag("Specificable", "");
			property.AddFlag("SpecificationName", "ObjDesc");
			property.AddFlag("AssertSDTProperty", "");
			property.AddFlag("Vallevan", "");
			property.Resolvers.SetResolvers("RPT", "Description", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The definition name Key differs from its display text ObjId. Lookups go by the
			// constructor name and resolver name, both Key, not by the display text. It has no
			// default value and no flags.
			property = new PropDefinition("Key", "System.Int32");
			property.DisplayName = "ObjId";
			property.Description = "ObjId";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "Key", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The boxed bool false matches the declared System.Boolean. Because DefaultValue
			// receives bools, strings and ints across these blocks, the type of each literal
			// decides the type of the stored default.
			property = new PropDefinition("ObjIsStyle", "System.Boolean");
			property.DisplayName = "IsStyle";
			property.Description = "IsStyle";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = false;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "ObjIsStyle", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The value type is a reference type named by an assembly-qualified string, and the
			// converter name is left empty. Folder, Theme and AppGenerator are built this way, and
			// none of them sets a DefaultValue.
			property = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Folder";
			property.Description = "Folder";
			property.ConverterTypeName = "";
			property.Category = "\\RPT";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "Folder", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The name is lowercase, unlike most definitions here, and the resolver name repeats
			// it exactly. Its Specificable flag carries the value IfApply, while the other
			// Specificable flags in this file carry an empty value.
			property = new PropDefinition("sessiontype", "System.String");
			property.DisplayName = "Session Type";
			property.Description = "Session Type";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT";
			// A string default for a StandardValuesConverter property; the literal RW is stored as
			// written.
			property.DefaultValue = "RW";
			newattributes = new List<Attribute>();
			property.AddFlag("Specificable", "IfApply");
			property.Resolvers.SetResolvers("RPT", "sessiontype", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Carries the RedundantValue flag with value true, as do CALL_PROTOCOL and
			// GenerateObject; no other definition here has it.
			property = new PropDefinition("IsMain", "System.Boolean");
			property.DisplayName = "Main program";
			property.Description = "To specify that the object is main. That is: it can be executed as standalone application.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = false;
			newattributes = new List<Attribute>();
			property.AddFlag("RedundantValue", "true");
			property.Resolvers.SetResolvers("RPT", "IsMain", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// String definitions split into two groups: some set DefaultValue to an empty string,
			// and others, such as AppTitle or SOAP_NAMESPACE, never set it. Moving a property from
			// one group to the other changes what the definition carries as its default.
			property = new PropDefinition("Signatures", "System.String");
			property.DisplayName = "Signatures";
			property.Description = "Signatures";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "Signatures", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("PublicMethods", "System.String");
			property.DisplayName = "Public Methods";
			property.Description = "Public Methods";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "PublicMethods", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// A StandardValuesConverter property with the text default INTERNAL and the
			// RedundantValue flag; its display name and description differ from the name
			// CALL_PROTOCOL.
			property = new PropDefinition("CALL_PROTOCOL", "System.String");
			property.DisplayName = "Call protocol";
			property.Description = "Define how the object is invoked, and its output.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT";
			property.DefaultValue = "INTERNAL";
			newattributes = new List<Attribute>();
			property.AddFlag("RedundantValue", "true");
			property.Resolvers.SetResolvers("RPT", "CALL_PROTOCOL", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// An Int32 definition with Int32Converter and no default value, unlike VALLEVAN_TYPE,
			// DKL_VERSION and DKL_COMMAND_TIMEOUT, which all set one.
			property = new PropDefinition("HelpKeyword", "System.Int32");
			property.DisplayName = "HelpKeyword";
			property.Description = "HelpKeyword";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "HelpKeyword", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Starts a run of string definitions that all default to an empty string and differ
			// only in name, display text and flags.
			property = new PropDefinition("VALLEVAN_METADATA", "System.String");
			property.DisplayName = "VallevanMetadata";
			property.Description = "VallevanMetadata";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "VALLEVAN_METADATA", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("OBJECT_METADATA", "System.String");
			property.DisplayName = "ObjectMetadata";
			property.Description = "ObjectMetadata";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			// Among the metadata definitions in this run, only OBJECT_METADATA gets the
			// Specificable flag.
			property.AddFlag("Specificable", "");
			property.Resolvers.SetResolvers("RPT", "OBJECT_METADATA", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("DKL_DEPENDENCIES_PROPS", "System.String");
			property.DisplayName = "DklDependenciesProps";
			property.Description = "DklDependenciesProps";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_DEPENDENCIES_PROPS", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("DKL_LAYOUT", "System.String");
			property.DisplayName = "VallevanLayout";
			property.Description = "VallevanLayout";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_LAYOUT", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// An Int32 definition whose default, set below, is negative.
			property = new PropDefinition("VALLEVAN_TYPE", "System.Int32");
			property.DisplayName = "VallevanType";
			property.Description = "VallevanType";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			// This integer default is negative, so consumers of VALLEVAN_TYPE must accept -1 as
			// well as non-negative values.
			property.DefaultValue = -1;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "VALLEVAN_TYPE", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("WORKFLOW_METADATA", "System.String");
			property.DisplayName = "WorkflowMetadata";
			property.Description = "WorkflowMetadata";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "WORKFLOW_METADATA", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("USER_METADATA", "System.String");
			property.DisplayName = "UserMetadata";
			property.Description = "UserMetadata";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "USER_METADATA", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("DKL_CUSTOM_PROPERTIES", "System.String");
			property.DisplayName = "DKL_CUSTOM_PROPERTIES";
			property.Description = "DKL_CUSTOM_PROPERTIES";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_CUSTOM_PROPERTIES", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("DKL_BUILTIN_PROPERTIES", "System.String");
			property.DisplayName = "DKL_BUILTIN_PROPERTIES";
			property.Description = "DKL_BUILTIN_PROPERTIES";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_BUILTIN_PROPERTIES", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The default 2100 is written as an int literal, so it is stored as a boxed Int32 and
			// matches the declared System.Int32. A literal such as 2100L would store a long
			// instead.
			property = new PropDefinition("DKL_VERSION", "System.Int32");
			property.DisplayName = "DKL_VERSION";
			property.Description = "DKL_VERSION";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = 2100;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_VERSION", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The default 30 is stored without a unit; the definition itself says nothing about
			// how the number is read.
			property = new PropDefinition("DKL_COMMAND_TIMEOUT", "System.Int32");
			property.DisplayName = "Command Timeout";
			property.Description = "Command Timeout";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = 30;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_COMMAND_TIMEOUT", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("DKL_DATASET_TOUSE", "System.String");
			property.DisplayName = "DKL_DATASET_TOUSE";
			property.Description = "DKL_DATASET_TOUSE";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_DATASET_TOUSE", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Holds a yes-or-no choice as a string with a StandardValuesConverter and the text
			// default No, not as a Boolean. It is the only definition here with the NoSearchable
			// flag.
			property = new PropDefinition("DKL_READ_UNCOMMITED_DP", "System.String");
			property.DisplayName = "Read Uncommited For DataProvider";
			property.Description = "Use Read Uncommited for SELECT statements";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT";
			// Stored as the exact text No. Other defaults use different casing, such as NO, YES
			// and Yes, and each is kept literally as written.
			property.DefaultValue = "No";
			newattributes = new List<Attribute>();
			property.AddFlag("NoSearchable", "");
			property.Resolvers.SetResolvers("RPT", "DKL_READ_UNCOMMITED_DP", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("DKL_ACTIONS", "System.String");
			property.DisplayName = "DKL_ACTIONS";
			property.Description = "DKL_ACTIONS";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_ACTIONS", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The only definition in Accept whose attribute list is not empty.
			property = new PropDefinition("Theme", "Jalnora.Elderen.Common.CustomTypes.ThemeWebReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Theme";
			property.Description = "Theme";
			property.ConverterTypeName = "";
			property.Category = "\\RPT";
			newattributes = new List<Attribute>();
			// CustomAttributeFactory.Create builds an attribute from a single string that names
			// the attribute type, its assembly and its named arguments. It runs on every Accept
			// call, so each call produces a new attribute instance.
			newattributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			property.AddFlag("Specificable", "");
			// This DisplayName flag value differs from the DisplayName property set above. The
			// flag and the property are separate settings, and changing one does not change the
			// other.
			property.AddFlag("DisplayName", "Style");
			property.Resolvers.SetResolvers("RPT", "Theme", m_parentResolver, m_factory, false);
			// This array holds the one attribute created above; it is the only non-empty
			// Attributes array that Accept assigns.
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The definition name ends in UTL while the display text says LUW. The name string is
			// the one passed to the resolvers, so it has to stay as written.
			property = new PropDefinition("EXECUTE_IN_NEW_UTL", "System.Boolean");
			property.DisplayName = "Execute in new LUW";
			property.Description = "Indicates whether the procedure will be run in a new LUW (Logic Unit of Work) or not. As a result, the called procedure and everything called by it will be executed in an LUW that is independent from the caller object's LUW. Also, when a Commit or Rollback of this LUW is performed, there will be no Commit or Rollback of the caller object's LUW";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT";
			property.DefaultValue = false;
			// A new list is needed here in particular. Reusing the previous one would put the
			// attribute created for Theme into this definition's array as well.
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "EXECUTE_IN_NEW_UTL", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The first definition placed one level below \RPT. Its Categories flag packs two
			// parts into one string separated by a colon, Web and Advanced.
			property = new PropDefinition("COMPRESS_HTML", "System.String");
			property.DisplayName = "Auto compress http traffic";
			property.Description = "Auto compress http traffic";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Web information";
			property.DefaultValue = "Yes";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Web:Advanced");
			// BuildAction flags take different values in this file: UpdateWebConfig here,
			// RebuildAll on several others and RebuildProcs on OUTPUT.
			property.AddFlag("BuildAction", "UpdateWebConfig");
			property.Resolvers.SetResolvers("RPT", "COMPRESS_HTML", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Combines a Categories flag, a Specificable flag and a ModelIniIfApply flag;
			// ModelIniIfApply also appears on HTTP_PROTOCOL and WEB_SECURITY_LEVEL.
			property = new PropDefinition("USE_ENCRYPTION", "System.String");
			property.DisplayName = "Encrypt URL parameters";
			// A verbatim string. The line breaks and the leading tabs of the following source
			// lines become part of the description text, so re-indenting the code changes the text
			// users see.
			property.Description = @"To either allow or deny the encryption of the parameters sent to an URL, and to establish levels of security when the encryption of the parameters is used between Web Objects.
		Values:
			No			-> Indicates that the parameters in the Web objects URL will not be encrypted.This is the default value.
			Session Key	-> Indicates that the parameters in the URL will be encrypted using a different key for each session.The encryption is made using local cookies.This value offers a higher level of security, but it does not allow shared URLs.This means that user X cannot send a URL with parameters to user Y because, in this case, the URL will not work, since the corresponding cookie is required for decryption.
			Site Key	-> Parameters in the Web objects URL are encrypted, but the encryption key will be the same for the whole site.In this case, cookies are not used.This implies a lower level of security, but makes links transfers easier.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Web information\\Security";
			// Stored as the uppercase text NO, and kept exactly as written.
			property.DefaultValue = "NO" ;
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Web");
			property.AddFlag("Specificable", "");
			property.AddFlag("ModelIniIfApply", "");
			property.Resolvers.SetResolvers("RPT", "USE_ENCRYPTION", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Its description is a verbatim multi-line string as well, and it includes an empty
			// line, so the stored text has a blank line after the Values heading.
			property = new PropDefinition("HTTP_PROTOCOL", "System.String");
			property.DisplayName = "Protocol specification";
			property.Description = @"The protocol used for services and absolute urls.
		Values:

			Secure (HTTPS) -> Forces the generation of HTTPS as protocol. HTTP indicates that the protocol to use will be Secure Hypertext Transfer Protocol.
			Unsecure(HTTP) -> Forces the generation of HTTP as protocol.HTTP indicates that the protocol to use will be Hypertext Transfer Protocol.
			Do not Specify -> No protocol is specified, the actual protocol is used.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Web information\\Security" ;
			property.DefaultValue = "Unsecure";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Web");
			property.AddFlag("ModelIniIfApply", "");
			property.Resolvers.SetResolvers("RPT", "HTTP_PROTOCOL", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The last of the three definitions under the Security subcategory. Its Categories
			// value names the AdvancedSecurity subgroup after a colon.
			property = new PropDefinition("WEB_SECURITY_LEVEL", "System.String");
			property.DisplayName = "Web Security Level";
			property.Description = "Web Security Level";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Web information\\Security";
			property.DefaultValue = "High";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Web:AdvancedSecurity");
			property.AddFlag("ModelIniIfApply", "");
			property.Resolvers.SetResolvers("RPT", "WEB_SECURITY_LEVEL", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Sits under Main object properties and triggers BuildAction RebuildAll. Its default
			// UMPV is shared with STD_FUNC_OBJECT and is stored as written.
			property = new PropDefinition("ExposeUsingNativeSoapSupport", "System.String");
			property.DisplayName = "Use Native Soap";
			property.Description = "Use Native Soap";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Main object properties";
			property.DefaultValue = "UMPV";
			newattributes = new List<Attribute>();
			property.AddFlag("BuildAction", "RebuildAll");
			property.Resolvers.SetResolvers("RPT", "ExposeUsingNativeSoapSupport", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// AppTitle, AppIcon and AppLocation are plain strings with StringConverter and no
			// default value or flags.
			property = new PropDefinition("AppTitle", "System.String");
			property.DisplayName = "Application title";
			property.Description = "Application title";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Main object properties";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "AppTitle", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("AppIcon", "System.String");
			property.DisplayName = "Application icon";
			property.Description = "Application icon";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Main object properties";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "AppIcon", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("AppLocation", "System.String");
			property.DisplayName = "Location";
			property.Description = "Location";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Main object properties";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "AppLocation", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Another reference-typed definition with an empty converter name, like Folder and
			// Theme.
			property = new PropDefinition("AppGenerator", "Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Generator";
			property.Description = "Generator";
			property.ConverterTypeName = "";
			property.Category = "\\RPT\\Main object properties";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "AppGenerator", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Starts the Privacy group. The two Boolean definitions both default to false, and the
			// three string definitions after them set no default.
			property = new PropDefinition("ObjAlreadyPrivate", "System.Boolean");
			property.DisplayName = "Was private object";
			property.Description = "Was private object";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Privacy";
			property.DefaultValue = false;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "ObjAlreadyPrivate", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Its SpecificationName flag value differs from the definition name PrivateObject.
			property = new PropDefinition("PrivateObject", "System.Boolean");
			property.DisplayName = "Private object";
			property.Description = "Private object";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Privacy";
			property.DefaultValue = false;
			newattributes = new List<Attribute>();
			property.AddFlag("SpecificationName", "ObjIsPrivate");
			property.Resolvers.SetResolvers("RPT", "PrivateObject", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("ObjCopyright", "System.String");
			property.DisplayName = "Copyright";
			property.Description = "Copyright";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Privacy";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "ObjCopyright", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("ObjBuyer", "System.String");
			property.DisplayName = "Buyer";
			property.Description = "Buyer";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Privacy";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "ObjBuyer", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("ObjPurpose", "System.String");
			property.DisplayName = "Purpose";
			property.Description = "Purpose";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Privacy";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "ObjPurpose", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// An Int32 definition paired with StandardValuesConverter rather than Int32Converter,
			// as is DKL_CACHE_FREQUENCY. Both defaults are int literals, so they box as Int32 like
			// the declared type.
			property = new PropDefinition("DKL_CACHE_PRIORITY", "System.Int32");
			property.DisplayName = "Cache Priority";
			property.Description = "Cache Priority";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Caching";
			property.DefaultValue = 2;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_CACHE_PRIORITY", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("DKL_CACHE_FREQUENCY", "System.Int32");
			property.DisplayName = "Data Change Frequency";
			property.Description = "Data Change Frequency";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Caching";
			property.DefaultValue = 1;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_CACHE_FREQUENCY", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The default 2001 is an int literal stored as a boxed Int32. The display and
			// description texts are kept exactly as written.
			property = new PropDefinition("DKL_PERMISSION_BASE_ID", "System.Int32");
			property.DisplayName = "Parmission Base Id";
			property.Description = "Parmission Base Id";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Authorization";
			property.DefaultValue = 2001;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_PERMISSION_BASE_ID", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The display text Security and the description Security Roles both differ from the
			// name DKL_ROLES, which is what the resolvers receive.
			property = new PropDefinition("DKL_ROLES", "System.String");
			property.DisplayName = "Security";
			property.Description = "Security Roles";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Authorization";
			property.DefaultValue = "";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "DKL_ROLES", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Starts the Interoperability group. It sets no default value, and changing it is
			// flagged with BuildAction RebuildAll.
			property = new PropDefinition("SOAP_NAMESPACE", "System.String");
			property.DisplayName = "Exposed namespace";
			property.Description = "Exposed namespace";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability";
			newattributes = new List<Attribute>();
			property.AddFlag("BuildAction", "RebuildAll");
			property.Resolvers.SetResolvers("RPT", "SOAP_NAMESPACE", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("IS_CS_SCRIPT", "System.String");
			property.DisplayName = "Expose as Client Side Script";
			property.Description = "Expose as Client Side Script";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Interoperability";
			property.DefaultValue = "No";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "IS_CS_SCRIPT", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("idENABLEMTOM", "System.Boolean");
			property.DisplayName = "EnableMTOM";
			property.Description = "Enable Mtom allows to send the blobs data as an attachment instead of sent it inline as part of the SOAP message body.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability";
			property.DefaultValue = false;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idENABLEMTOM", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The default 0 matches the description text below, which says a threshold of 0 bytes
			// sends all xs:binary64 data as an attachment. The number and that text should be
			// changed together.
			property = new PropDefinition("idMTOMTHRESHOLD", "System.Int32");
			property.DisplayName = "MTOM Threshold";
			property.Description = "You can set the Mtom threshold to specify when the xs:binary64 data is sent inline or as an attachment. By default, the Mtom threshold is 0 bytes, that means all xs:binary64 data is sent as an attachment.  If a message is greater than or equal the value of this property, it will be sent the xs:binary64 data as an attachment. Otherwise, the content will be sent inline, as part of the SOAP message body.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability";
			property.DefaultValue = 0;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idMTOMTHRESHOLD", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("idISPRCWEBSERVICE", "System.Boolean");
			property.DisplayName = "Expose as Web Service";
			property.Description = "Expose as Web Service";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability";
			property.DefaultValue = false;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idISPRCWEBSERVICE", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// SOAP and REST both default to true and share the Web Service Protocol subcategory.
			// Both remain set when neither is changed.
			property = new PropDefinition("SOAP", "System.Boolean");
			property.DisplayName = "SOAP Protocol";
			property.Description = "SOAP Protocol";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability\\Web Service Protocol";
			property.DefaultValue = true;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "SOAP", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Unlike its neighbours in the Web Service Protocol subcategory, it is a string with
			// no default value, and it carries BuildAction RebuildAll.
			property = new PropDefinition("SOAPAction", "System.String");
			property.DisplayName = "SOAP Action";
			property.Description = "Determines the SOAP action of the web service method.";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability\\Web Service Protocol";
			newattributes = new List<Attribute>();
			property.AddFlag("BuildAction", "RebuildAll");
			property.Resolvers.SetResolvers("RPT", "SOAPAction", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("REST", "System.Boolean");
			property.DisplayName = "REST Protocol";
			property.Description = "REST Protocol";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability\\Web Service Protocol";
			property.DefaultValue = true;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "REST", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The Java specific categories nest up to five levels deep under \RPT, ending in
			// separate Session Bean and Message Bean branches.
			property = new PropDefinition("idISBCEJB", "System.Boolean");
			property.DisplayName = "Expose as Enterprise Java Bean";
			property.Description = "Expose as Enterprise Java Bean";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability\\Java specific";
			property.DefaultValue = false;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idISBCEJB", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The default text begins with the definition's own name, as the defaults of
			// idTRN_Attribute and idDEST_Type do. Renaming the definition leaves these default
			// strings untouched.
			property = new PropDefinition("idTRN_Type", "System.String");
			property.DisplayName = "Transaction Type";
			property.Description = "Transaction Type";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Interoperability\\Java specific\\EJB specific";
			property.DefaultValue = "idTRN_Type_CONTAINER";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idTRN_Type", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("idTRN_Attribute", "System.String");
			property.DisplayName = "Transaction Attribute";
			property.Description = "Transaction Attribute";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Interoperability\\Java specific\\EJB specific";
			property.DefaultValue = "idTRN_Attribute_REQUIRED";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idTRN_Attribute", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The only definition under the Session Bean branch; it is a plain string with no
			// default.
			property = new PropDefinition("idJNDI_Name", "System.String");
			property.DisplayName = "JNDI Name";
			property.Description = "JNDI Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability\\Java specific\\EJB specific\\Session Bean specific";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idJNDI_Name", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Starts the Message Bean branch. Only this first entry sets a default; the two JNDI
			// name strings after it set none.
			property = new PropDefinition("idDEST_Type", "System.String");
			property.DisplayName = "Destination Type";
			property.Description = "Destination Type";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Interoperability\\Java specific\\EJB specific\\Message Bean specific";
			property.DefaultValue = "idDEST_Type_QUEUE";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idDEST_Type", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("idCON_FACTORY_JNDI_Name", "System.String");
			property.DisplayName = "Connection Factory JNDI Name";
			property.Description = "Connection Factory JNDI Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability\\Java specific\\EJB specific\\Message Bean specific";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idCON_FACTORY_JNDI_Name", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("idDEST_JNDI_Name", "System.String");
			property.DisplayName = "Destination JNDI Name";
			property.Description = "Destination JNDI Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Interoperability\\Java specific\\EJB specific\\Message Bean specific";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "idDEST_JNDI_Name", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Starts the Report Options group. It sets no default, and it is the only definition
			// with BuildAction RebuildProcs.
			property = new PropDefinition("OUTPUT", "System.String");
			property.DisplayName = "Report output";
			property.Description = "Report output";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Report Options";
			newattributes = new List<Attribute>();
			property.AddFlag("BuildAction", "RebuildProcs");
			property.Resolvers.SetResolvers("RPT", "OUTPUT", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("OUTPUT_DEV_LOC", "System.String");
			property.DisplayName = "Output device location";
			property.Description = "Output device location";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Report Options";
			property.DefaultValue = "SERVER";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "OUTPUT_DEV_LOC", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Carries four flags, more than any other definition here. SpecificationName and
			// ModelIniName both hold TRNCFM. The verbatim description includes a line break and
			// leading spaces.
			property = new PropDefinition("ConfirmTransaction", "System.String");
			property.DisplayName = "Confirmation";
			property.Description = @"In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.
		  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Report Options";
			property.DefaultValue = "None";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Advanced");
			property.AddFlag("BuildAction", "RebuildAll");
			property.AddFlag("SpecificationName", "TRNCFM");
			property.AddFlag("ModelIniName", "TRNCFM");
			property.Resolvers.SetResolvers("RPT", "ConfirmTransaction", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// A separate definition from ConfirmTransaction. It has its own name, the default Yes
			// and the Specificable flag, so changing one does not affect the other.
			property = new PropDefinition("CONFIRM", "System.String");
			property.DisplayName = "Compatibility confirmation";
			property.Description = "Set confirmation option";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Report Options";
			property.DefaultValue = "Yes";
			newattributes = new List<Attribute>();
			property.AddFlag("Specificable", "");
			property.Resolvers.SetResolvers("RPT", "CONFIRM", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// CANCEL, LSTPFOOT and SOAP_CANCELERROR all store the uppercase default YES;
			// AUTOCENTER stores No.
			property = new PropDefinition("CANCEL", "System.String");
			property.DisplayName = "Allow user to cancel processing";
			property.Description = "Allow user to cancel processing";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Report Options";
			property.DefaultValue = "YES";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "CANCEL", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("LSTPFOOT", "System.String");
			property.DisplayName = "Footer on last page";
			property.Description = "Footer on last page";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Report Options";
			property.DefaultValue = "YES";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "LSTPFOOT", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("AUTOCENTER", "System.String");
			property.DisplayName = "Autocenter objects in (0,0)";
			property.Description = "Autocenter objects in (0,0)";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Report Options";
			property.DefaultValue = "No";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "AUTOCENTER", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("SOAP_CANCELERROR", "System.String");
			property.DisplayName = "Cancel caller execution on error";
			property.Description = "Cancel caller execution on error";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Report Options";
			property.DefaultValue = "YES";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "SOAP_CANCELERROR", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The description asks for a space-separated list, but the value is stored and
			// converted as one plain string; no splitting happens here.
			property = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			property.DisplayName = "Disabled warnings";
			property.Description = "Type a space separated list of warning message codes you want to be disabled.";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Warning messages";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Output");
			property.Resolvers.SetResolvers("RPT", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Placed under Compatibility, with a Categories flag of the same name and the default
			// UMPV, the same text as ExposeUsingNativeSoapSupport.
			property = new PropDefinition("STD_FUNC_OBJECT", "System.String");
			property.DisplayName = "Standard Functions";
			property.Description = "Standard functions checking";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Compatibility";
			property.DefaultValue = "UMPV";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Compatibility");
			property.Resolvers.SetResolvers("RPT", "STD_FUNC_OBJECT", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Its Categories value has three colon-separated parts, Win, RPG and Advanced.
			// GENERATE_ILE uses the same three parts.
			property = new PropDefinition("PRT_DDS", "System.String");
			property.DisplayName = "Print using DDSs";
			property.Description = "Print using DDSs";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\iSeries specific";
			property.DefaultValue = "No";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Win:RPG:Advanced");
			property.Resolvers.SetResolvers("RPT", "PRT_DDS", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("GENERATE_ILE", "System.String");
			property.DisplayName = "Generate ILE RPG for iSeries";
			property.Description = "Generate ILE RPG for iSeries";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\iSeries specific";
			property.DefaultValue = "No";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Win:RPG:Advanced");
			// Here the DisplayName flag repeats the DisplayName property exactly, whereas for
			// Theme the two differ.
			property.AddFlag("DisplayName", "Generate ILE RPG for iSeries");
			property.Resolvers.SetResolvers("RPT", "GENERATE_ILE", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Nested one level deeper than the other iSeries definitions, under User interface.
			// Its Categories value has only two parts, Win and Advanced.
			property = new PropDefinition("BEEPONMSG", "System.String");
			property.DisplayName = "Beep on messages";
			property.Description = "Beep on messages";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\iSeries specific\\User interface";
			property.DefaultValue = "No";
			newattributes = new List<Attribute>();
			property.AddFlag("Categories", "Win:Advanced");
			property.Resolvers.SetResolvers("RPT", "BEEPONMSG", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Starts the Client/Server specific group. DBMS_JOINS triggers a full rebuild through
			// BuildAction RebuildAll; JOIN_TYPE has no flags and stores the text Default.
			property = new PropDefinition("DBMS_JOINS", "System.String");
			property.DisplayName = "Join management";
			property.Description = "Join management";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Client/Server specific";
			property.DefaultValue = "Yes";
			newattributes = new List<Attribute>();
			property.AddFlag("BuildAction", "RebuildAll");
			property.Resolvers.SetResolvers("RPT", "DBMS_JOINS", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("JOIN_TYPE", "System.String");
			property.DisplayName = "Join type";
			property.Description = "Join type";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\RPT\\Client/Server specific";
			property.DefaultValue = "Default";
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "JOIN_TYPE", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// Starts the Miscellaneous group with a Boolean defaulting to false. Its display and
			// description texts repeat the name.
			property = new PropDefinition("OBJ_IS_INTERFACE", "System.Boolean");
			property.DisplayName = "OBJ_IS_INTERFACE";
			property.Description = "OBJ_IS_INTERFACE";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Miscellaneous";
			property.DefaultValue = false;
			newattributes = new List<Attribute>();
			property.Resolvers.SetResolvers("RPT", "OBJ_IS_INTERFACE", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			properties.Add(property);
			// The last definition added, and the only one in Miscellaneous that defaults to true.
			// It also carries the RedundantValue flag.
			property = new PropDefinition("GenerateObject", "System.Boolean");
			property.DisplayName = "GenerateObject";
			property.Description = "Allows to enable or disable the object specification and generation.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\RPT\\Miscellaneous";
			property.DefaultValue = true;
			newattributes = new List<Attribute>();
			property.AddFlag("RedundantValue", "true");
			property.Resolvers.SetResolvers("RPT", "GenerateObject", m_parentResolver, m_factory, false);
			property.Attributes = newattributes.ToArray();
			// The final Add. After it Accept returns, and the collection holds every definition
			// added above, in the order written.
			properties.Add(property);
		}
	}
}
