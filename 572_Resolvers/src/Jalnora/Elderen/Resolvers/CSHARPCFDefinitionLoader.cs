/*
 * Registers the property definitions for the CSHARPCF category into a PropDefinitionCollection
 * supplied by the caller. The single method, Accept, first installs the context resolver taken
 * from a shared static resolver factory. It then builds the definitions one block at a time, each
 * in the same fixed sequence: name and value type, display text, a converter given as an
 * assembly-qualified type name string, a backslash-separated category path, an optional default
 * value and optional flags, then resolvers bound under the same name. Every definition shares the
 * one factory and the one parent-resolver field held in static state. Definitions are added in
 * source order, grouped by category, and nothing in the collection is removed or checked
 * beforehand.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using System.ComponentModel;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed implementation of IDefinitionLoader whose only work is Accept. It holds no
	/// per-instance state, so every instance behaves the same and reads the same two static fields
	/// below.
	/// </summary>
	public sealed class CSHARPCFDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Resolver factory created once, when the type is initialised, and shared by every
		/// instance and every Accept call. Accept reads the context resolver from it and passes
		/// this same object to each definition's SetResolvers, so replacing it changes resolution
		/// for all the definitions at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new CSHARPCFPropertyResolverFactory(); 
		/// <summary>
		/// Parent resolver passed to every SetResolvers call below. It starts as null and is never
		/// assigned anywhere in this class, so each definition receives null in that argument.
		/// </summary>
		private static IParentResolver m_parentResolver = null; 

		/// <summary>
		/// Fills the given collection with the CSHARPCF definitions. The argument must not be null,
		/// because the first statement sets a property on it and would throw
		/// NullReferenceException. The method does not look at what the collection already holds,
		/// so calling it twice on the same collection calls Add again with the same names; the
		/// result then depends on the collection's Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection already carries the factory's
			// context resolver when Add runs for the first entry.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Both locals are reused by every block. Each block assigns a fresh list and a fresh
			// PropDefinition before touching them, so nothing carries over from the previous
			// definition.
			List<Attribute> attributes;
			PropDefinition prop;
			// The constructor takes the property name and the CLR type name of its value, here
			// "System.Boolean", which matches the bool assigned as DefaultValue below. The same
			// name string is repeated as the second argument to SetResolvers, and the two must
			// stay equal when a property is renamed.
			prop = new PropDefinition("MAIN_GEN", "System.Boolean");
			prop.DisplayName = "Main generator";
			prop.Description = "Main generator";
			// Converters are named by assembly-qualified type name strings rather than by Type
			// objects, so a misspelling still compiles and only shows when something resolves the
			// name. Boolean properties here use BooleanConverter, Int32 ones use Int32Converter,
			// and string properties use either StringConverter or, in most cases, the
			// StandardValuesConverter from Jalnora.Common.Properties.
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The C# literal "\\CSHARPCF" is the text \CSHARPCF with one leading backslash. Deeper
			// groups append segments the same way: for example "\\CSHARPCF\\General\\.NET
			// specific" becomes \CSHARPCF\General\.NET specific. Every category in this method
			// starts with \CSHARPCF.
			prop.Category = "\\CSHARPCF";
			// DefaultValue is held as object, so its runtime type comes from the literal. Here
			// true is a boxed bool, matching System.Boolean. A string literal given to a Boolean
			// or Int32 property would still compile, but it would store a value of a different
			// type than the one declared.
			prop.DefaultValue = true;
			// A new, empty list for each definition. No entries are added to it anywhere in this
			// method, so the ToArray call below yields an empty Attribute array every time.
			attributes = new List<Attribute>();
			// Binds the resolvers using the fixed tag "CSHARPCF", this property's name, the shared
			// null parent resolver and the shared factory. Only the name argument varies from
			// block to block.
			prop.Resolvers.SetResolvers("CSHARPCF", "MAIN_GEN", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			// Appended in source order. The sequence of blocks below is the order in which the
			// collection receives the definitions.
			properties.Add(prop);

			// Int32 property with no DefaultValue assignment, unlike MAIN_GEN, so whatever
			// PropDefinition holds by default is left in place.
			prop = new PropDefinition("MAIN_DBMS", "System.Int32");
			prop.DisplayName = "Main DBMS";
			prop.Description = "Main DBMS";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "MAIN_DBMS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as MAIN_GEN: a Boolean with the bool default true and no flags.
			prop = new PropDefinition("IS_WEB_GEN", "System.Boolean");
			prop.DisplayName = "Is web generator";
			prop.Description = "Is web generator";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF";
			prop.DefaultValue = true;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "IS_WEB_GEN", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Int32 with no default, like MAIN_DBMS. Its mixed-case name is passed to SetResolvers
			// verbatim.
			prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "HelpKeyword", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// First definition in the \CSHARPCF\General group. The default is the string "Yes",
			// because the declared type is System.String.
			prop = new PropDefinition("CONFIRM", "System.String");
			prop.DisplayName = "Compatibility confirmation";
			prop.Description = "Set confirmation option";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\General";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			// The only definition in this method flagged "Specificable", and the flag is given an
			// empty value.
			prop.AddFlag("Specificable", "");
			prop.Resolvers.SetResolvers("CSHARPCF", "CONFIRM", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Defaults in this method are literal strings whose spelling varies from block to
			// block ("Yes", "YES", "Y", "1"). No normalisation happens here, so the exact text and
			// case written is what the definition holds.
			prop = new PropDefinition("DMENU_MAK", "System.String");
			prop.DisplayName = "Generate developer menu makefile";
			prop.Description = "Generate developer menu makefile";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\General";
			prop.DefaultValue = "YES";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "DMENU_MAK", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "Y" rather than "Yes" or "YES"; it is stored exactly as written.
			prop = new PropDefinition("DECIMAL_MATH", "System.String");
			prop.DisplayName = "Use decimal arithmetic";
			prop.Description = "Use decimal arithmetic";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\General";
			prop.DefaultValue = "Y";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "DECIMAL_MATH", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Free-text string using StringConverter, and the first entry of the
			// \CSHARPCF\General\.NET specific group.
			prop = new PropDefinition("CSHARP_NAME_SPACE", "System.String");
			prop.DisplayName = ".Net Application namespace";
			prop.Description = ".Net Application namespace";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\General\\.NET specific";
			prop.DefaultValue = "EldeRen.Programs";
			attributes = new List<Attribute>();
			// Besides the DisplayName property set above, this definition also carries a flag
			// named "DisplayName" holding ".NET Application namespace". It also has "ModuleExport"
			// with an empty value.
			prop.AddFlag("DisplayName", ".NET Application namespace");
			prop.AddFlag("ModuleExport", "");
			prop.Resolvers.SetResolvers("CSHARPCF", "CSHARP_NAME_SPACE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Upper-case default "NO", kept as written.
			prop = new PropDefinition("STRONG_NAMED_ASSEMBLY", "System.String");
			prop.DisplayName = "Generate strong named assemblies";
			prop.Description = "Generate strong named assemblies";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\General\\.NET specific";
			prop.DefaultValue = "NO";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "STRONG_NAMED_ASSEMBLY", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("ASSEMBLY_VERSION", "System.String");
			prop.DisplayName = "Assembly version number";
			prop.Description = "Assembly version number";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\General\\.NET specific";
			prop.DefaultValue = "1.0.0.0";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "ASSEMBLY_VERSION", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The default "PPC2005" is stored as a plain string, and this method does not compare
			// it against any list of values.
			prop = new PropDefinition("MOBILE_VERSION", "System.String");
			prop.DisplayName = "Target platform";
			prop.Description = "Target platform";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\General\\.NET specific";
			prop.DefaultValue = "PPC2005";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "MOBILE_VERSION", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Although "1" looks numeric, the value type is System.String, so the default is the
			// string "1" and not an Int32.
			prop = new PropDefinition("DEPLOY_MOBILE_SDK", "System.String");
			prop.DisplayName = "Deploy required SDKs";
			prop.Description = "Deploy required SDKs";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\General\\.NET specific";
			prop.DefaultValue = "1";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "DEPLOY_MOBILE_SDK", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The value type is a custom type named by an assembly-qualified string, DeviceType in
			// Jalnora.Elderen.Common, and no DefaultValue is set.
			prop = new PropDefinition("Device", "Jalnora.Elderen.Common.CustomTypes.DeviceType, Jalnora.Elderen.Common");
			prop.DisplayName = "Device";
			prop.Description = "Device";
			prop.ConverterTypeName = "";
			prop.Category = "\\CSHARPCF\\General\\.NET specific";
			attributes = new List<Attribute>();
			// Flagged "StoreValueByUser" with an empty value, and "Export" with the string "false"
			// rather than a bool.
			prop.AddFlag("StoreValueByUser", "");
			prop.AddFlag("Export", "false");
			prop.Resolvers.SetResolvers("CSHARPCF", "Device", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Free-text path. Each "\\" in the default becomes one backslash, giving \Program
			// Files\%AppName%. The %AppName% token is stored as literal text, and nothing in this
			// method expands it.
			prop = new PropDefinition("CF_DEVICE_BASEDIR", "System.String");
			prop.DisplayName = "Device installation directory";
			prop.Description = "Device installation directory";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\General\\.NET specific";
			prop.DefaultValue = "\\Program Files\\%AppName%";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "CF_DEVICE_BASEDIR", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "FOLDERS"; this is the last definition in the .NET specific group.
			prop = new PropDefinition("ASSEMBLIES_STRUCTURE", "System.String");
			prop.DisplayName = "Assemblies structure";
			prop.Description = "Assemblies structure";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\General\\.NET specific";
			prop.DefaultValue = "FOLDERS";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "ASSEMBLIES_STRUCTURE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens the \CSHARPCF\Data Access Information group. This definition and the next
			// eight, through MAX_CURSOR, use this exact category string.
			prop = new PropDefinition("CS_REORG", "System.String");
			prop.DisplayName = "Reorganize server tables";
			prop.Description = "Reorganize server tables";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "CS_REORG", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DBMS_JOINS", "System.String");
			prop.DisplayName = "Join management";
			prop.Description = "Join management";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			// "BuildAction" set to "RebuildAll". The same flag name appears on other definitions
			// with other values, such as "UpdateWebConfig" and "NoActionIsRequired".
			prop.AddFlag("BuildAction", "RebuildAll");
			prop.Resolvers.SetResolvers("CSHARPCF", "DBMS_JOINS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default is the word "Default" as a string value.
			prop = new PropDefinition("JOIN_TYPE", "System.String");
			prop.DisplayName = "Join type";
			prop.Description = "Join type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = "Default";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "JOIN_TYPE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "Yes" with no flags, the same shape as CS_REORG.
			prop = new PropDefinition("COMMITMENT", "System.String");
			prop.DisplayName = "Transactional integrity";
			prop.Description = "Transactional integrity";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "COMMITMENT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("ISOLATION_LEVEL", "System.String");
			prop.DisplayName = "Isolation level";
			prop.Description = "Isolation level";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = "CR";
			attributes = new List<Attribute>();
			// "ModelIniIfApply" is given the string "false" here, while the key-assignment
			// definitions further down give the same flag an empty value.
			prop.AddFlag("ModelIniIfApply", "false");
			prop.Resolvers.SetResolvers("CSHARPCF", "ISOLATION_LEVEL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "Yes" with no flags.
			prop = new PropDefinition("INITIALIZE_NEW", "System.String");
			prop.DisplayName = "Initialize not referenced attributes";
			prop.Description = "Initialize not referenced attributes";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "INITIALIZE_NEW", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The default is the longer token "idNULLVALUE_AS_NULL_No" rather than a plain "No",
			// and it is stored exactly as written.
			prop = new PropDefinition("NULLVALUE_AS_NULL", "System.String");
			prop.DisplayName = "Generate null for nullvalue()";
			prop.Description = "Generate null for nullvalue()";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = "idNULLVALUE_AS_NULL_No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "NULLVALUE_AS_NULL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Free text using StringConverter, with default "PublicTempStorage". Unlike most
			// entries, its Description differs from its DisplayName.
			prop = new PropDefinition("CS_BLOB_PATH", "System.String");
			prop.DisplayName = "Blob local storage directory";
			prop.Description = "Temporary blob data storage directory";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = "PublicTempStorage";
			attributes = new List<Attribute>();
			// "BuildAction" set to "UpdateWebConfig"; MAX_CURSOR below carries the same flag and
			// value.
			prop.AddFlag("BuildAction", "UpdateWebConfig");
			prop.Resolvers.SetResolvers("CSHARPCF", "CS_BLOB_PATH", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Int32 property whose default is the int literal 100, boxed as Int32 to match the
			// declared type. Writing "100" instead would store a string.
			prop = new PropDefinition("MAX_CURSOR", "System.Int32");
			prop.DisplayName = "Maximum cached cursors per connection";
			prop.Description = "Maximum cached cursors per connection";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\Data Access Information";
			prop.DefaultValue = 100;
			attributes = new List<Attribute>();
			prop.AddFlag("BuildAction", "UpdateWebConfig");
			prop.Resolvers.SetResolvers("CSHARPCF", "MAX_CURSOR", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// One level deeper, under \CSHARPCF\Data Access Information\Optimization, with the
			// default "IfNoUniqueIndex".
			prop = new PropDefinition("Optimize_copy", "System.String");
			prop.DisplayName = "Copy table groups";
			prop.Description = "Copy table groups";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information\\Optimization";
			prop.DefaultValue = "IfNoUniqueIndex";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "Optimize_copy", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Sits in ...\Optimization\Hints, and is the only definition in that group.
			prop = new PropDefinition("Hint_firstrows", "System.String");
			prop.DisplayName = "Fast first rows";
			prop.Description = "Fast first rows";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Data Access Information\\Optimization\\Hints";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "Hint_firstrows", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens the \CSHARPCF\User interface group.
			prop = new PropDefinition("ConfirmTransaction", "System.String");
			prop.DisplayName = "Confirmation";
			// The escapes \r\n\t\t put a carriage return, a line feed and two tab characters
			// between the two sentences of the stored description.
			prop.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "None";
			attributes = new List<Attribute>();
			// Carries four flags, more than any other definition here: "Categories" as "Advanced",
			// "BuildAction" as "RebuildAll", and both "SpecificationName" and "ModelIniName" as
			// "TRNCFM". All of them are added before SetResolvers.
			prop.AddFlag("Categories", "Advanced");
			prop.AddFlag("BuildAction", "RebuildAll");
			prop.AddFlag("SpecificationName", "TRNCFM");
			prop.AddFlag("ModelIniName", "TRNCFM");
			prop.Resolvers.SetResolvers("CSHARPCF", "ConfirmTransaction", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Type System.String, so the default "1" is text even though it looks like a number.
			prop = new PropDefinition("AttWidthScale", "System.String");
			prop.DisplayName = "Automatic width scale factor";
			prop.Description = "Automatic width scale factor";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "1";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "AttWidthScale", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "when_needed", stored with its underscore and in lower case.
			prop = new PropDefinition("STATUSBAR", "System.String");
			prop.DisplayName = "Show status bar";
			prop.Description = "Show status bar";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "when_needed";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "STATUSBAR", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "BEFORE" in upper case.
			prop = new PropDefinition("SHOW_FRM", "System.String");
			prop.DisplayName = "Show form";
			prop.Description = "Show form";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "BEFORE";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "SHOW_FRM", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "No".
			prop = new PropDefinition("AUTOSCROLL_FORM", "System.String");
			prop.DisplayName = "Scrollable form";
			prop.Description = "Scrollable form";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "AUTOSCROLL_FORM", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "GRAYED".
			prop = new PropDefinition("FC_READONLY", "System.String");
			prop.DisplayName = "Color in read-only fields";
			prop.Description = "Color in read-only fields";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "GRAYED";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "FC_READONLY", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "Y", the same single-letter form used by DECIMAL_MATH.
			prop = new PropDefinition("SUBFILE_ORDER", "System.String");
			prop.DisplayName = "Click to sort in grid";
			prop.Description = "Click to sort in grid";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "Y";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "SUBFILE_ORDER", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FIELD_TO_FIELD", "System.String");
			prop.DisplayName = "Client side validation";
			prop.Description = "Client side validation";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			// "Categories" set to "Win". FIELD_EXIT, ESCAPE_FUNCTION and all five key-assignment
			// definitions below carry the same flag and value.
			prop.AddFlag("Categories", "Win");
			prop.Resolvers.SetResolvers("CSHARPCF", "FIELD_TO_FIELD", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "No" with no flags.
			prop = new PropDefinition("SIP_ACTIVATION", "System.String");
			prop.DisplayName = "Simple input panel activation";
			prop.Description = "Simple input panel activation";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "SIP_ACTIVATION", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "YES" in upper case.
			prop = new PropDefinition("OKBUT", "System.String");
			prop.DisplayName = "Ok button";
			prop.Description = "Ok button";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface";
			prop.DefaultValue = "YES";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "OKBUT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The property name keeps its "id" prefix and is passed unchanged to SetResolvers. It
			// opens the \CSHARPCF\User interface\Web interface\Datepicker group, which holds two
			// more definitions after it.
			prop = new PropDefinition("idUSE_WEB_DATEPICKER", "System.String");
			prop.DisplayName = "Enable Datepicker";
			prop.Description = "Enable datepicker calendar generation";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Web interface\\Datepicker";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "No"; this entry and the next share the Datepicker category string exactly.
			prop = new PropDefinition("WNUM_DATEPICKER", "System.String");
			prop.DisplayName = "Show week numbers";
			prop.Description = "Show calendar week numbers";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Web interface\\Datepicker";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "WNUM_DATEPICKER", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The default is the string "Sunday", not an enum or a day number.
			prop = new PropDefinition("FIRST_WD_DATEPICKER", "System.String");
			prop.DisplayName = "First day of week";
			prop.Description = "Select first day of week for calendar";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Web interface\\Datepicker";
			prop.DefaultValue = "Sunday";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens \CSHARPCF\User interface\Key configuration, shared by this definition and
			// ESCAPE_FUNCTION.
			prop = new PropDefinition("FIELD_EXIT", "System.String");
			prop.DisplayName = "Field exit";
			prop.Description = "Field exit";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Key configuration";
			prop.DefaultValue = "Tab";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win");
			prop.Resolvers.SetResolvers("CSHARPCF", "FIELD_EXIT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Default "Exit_form", with the "Categories" flag as "Win".
			prop = new PropDefinition("ESCAPE_FUNCTION", "System.String");
			prop.DisplayName = "Esc key action";
			prop.Description = "Esc key action";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Key configuration";
			prop.DefaultValue = "Exit_form";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win");
			prop.Resolvers.SetResolvers("CSHARPCF", "ESCAPE_FUNCTION", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens \CSHARPCF\User interface\Key configuration\Key assignment, which is four
			// levels below \CSHARPCF. This entry has the default "No", but the four KEY_
			// definitions that follow have none.
			prop = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
			prop.DisplayName = "Assign Function Keys to Standard Events";
			prop.Description = "Assign Function Keys to Standard Events";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Key configuration\\Key assignment";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win");
			prop.Resolvers.SetResolvers("CSHARPCF", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// First of four KEY_ definitions built the same way: no DefaultValue, "Categories" as
			// "Win", then "ModelIniIfApply" with an empty value, in that order.
			prop = new PropDefinition("KEY_HELP", "System.String");
			prop.DisplayName = "Help key";
			prop.Description = "Help key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Key configuration\\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win");
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CSHARPCF", "KEY_HELP", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as KEY_HELP; only the name and display text differ.
			prop = new PropDefinition("KEY_REFRESH", "System.String");
			prop.DisplayName = "Refresh key";
			prop.Description = "Refresh key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Key configuration\\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win");
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CSHARPCF", "KEY_REFRESH", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as KEY_HELP.
			prop = new PropDefinition("KEY_CANCEL", "System.String");
			prop.DisplayName = "Cancel key";
			prop.Description = "Cancel key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Key configuration\\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win");
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CSHARPCF", "KEY_CANCEL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as KEY_HELP; this is the last entry in the Key assignment group.
			prop = new PropDefinition("KEY_ENTER", "System.String");
			prop.DisplayName = "Enter key";
			prop.Description = "Enter key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Key configuration\\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win");
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CSHARPCF", "KEY_ENTER", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Sole entry in \CSHARPCF\User interface\Help, with default "WINHTML".
			prop = new PropDefinition("HELP_MODE", "System.String");
			prop.DisplayName = "Help mode";
			prop.Description = "Help mode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Help";
			prop.DefaultValue = "WINHTML";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "HELP_MODE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens \CSHARPCF\User interface\Format, with the single-letter default "L".
			prop = new PropDefinition("CTOD_FMT", "System.String");
			prop.DisplayName = "Date format in CTOD function";
			prop.Description = "Date format in CTOD function";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\User interface\\Format";
			prop.DefaultValue = "L";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "CTOD_FMT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Int32 with the int literal 40 as its default, boxed as Int32. The value is stored
			// only; this method does nothing with it.
			prop = new PropDefinition("YEAR_LIMIT", "System.Int32");
			prop.DisplayName = "First year of 20th century";
			prop.Description = "First year of 20th century";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\User interface\\Format";
			prop.DefaultValue = 40;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "YEAR_LIMIT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The only Boolean in this method whose default is false; MAIN_GEN and IS_WEB_GEN
			// default to true.
			prop = new PropDefinition("BLANK_EMPTY_DATE", "System.Boolean");
			prop.DisplayName = "Blank when empty";
			prop.Description = "Blank when empty";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\User interface\\Format";
			prop.DefaultValue = false;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "BLANK_EMPTY_DATE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens \CSHARPCF\Specification, with default "No" and "BuildAction" as "RebuildAll".
			prop = new PropDefinition("EXPAND_DYNAMIC_CALL", "System.String");
			prop.DisplayName = "Expand dynamic calls";
			prop.Description = "Convert dynamic calls to static calls to every possible object.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Specification";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.AddFlag("BuildAction", "RebuildAll");
			prop.Resolvers.SetResolvers("CSHARPCF", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// No DefaultValue is set, although it carries the same "RebuildAll" build action as
			// EXPAND_DYNAMIC_CALL.
			prop = new PropDefinition("AutomaticPrompts", "System.String");
			prop.DisplayName = "Generate prompt programs";
			prop.Description = "Controls whether prompt objects are generated automatically or not.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Specification";
			attributes = new List<Attribute>();
			prop.AddFlag("BuildAction", "RebuildAll");
			prop.Resolvers.SetResolvers("CSHARPCF", "AutomaticPrompts", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens the Type checking subgroup under Specification, with default "Yes".
			prop = new PropDefinition("TYPE_ERRORS", "System.String");
			prop.DisplayName = "Check type errors";
			prop.Description = "Check type errors";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Specification\\Type checking";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "TYPE_ERRORS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("STD_FUNC", "System.String");
			prop.DisplayName = "Standard Functions";
			prop.Description = "Standard Functions";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\CSHARPCF\\Specification\\Type checking";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			// "OnlyDefault" with an empty value and "BuildAction" as "NoActionIsRequired"; neither
			// value appears on any other definition here.
			prop.AddFlag("OnlyDefault", "");
			prop.AddFlag("BuildAction", "NoActionIsRequired");
			prop.Resolvers.SetResolvers("CSHARPCF", "STD_FUNC", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens the Warning messages subgroup. It uses a free-text StringConverter with no
			// default, and the "Categories" flag is "Output". The description asks for
			// space-separated codes, but nothing in this method splits or checks them.
			prop = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			prop.DisplayName = "Disabled warnings";
			prop.Description = "Type a space separated list of warning message codes you want to be disabled.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\Specification\\Warning messages";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Output");
			prop.Resolvers.SetResolvers("CSHARPCF", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as SPC_WARNINGS_DISABLED, with the same category and flag.
			prop = new PropDefinition("SPC_WARNINGS_AS_ERRORS", "System.String");
			prop.DisplayName = "Warnings treated as errors";
			prop.Description = "Type a space separated list of warning message codes you want to be treated as errors.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\Specification\\Warning messages";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Output");
			prop.Resolvers.SetResolvers("CSHARPCF", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Custom value type ExeFileType, named with a PublicKeyToken and no Version or
			// Culture. It has no default, and it is the only definition in \CSHARPCF\Build Process
			// itself.
			prop = new PropDefinition("Compiler", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Compiler Path";
			prop.Description = "Compiler Path";
			prop.ConverterTypeName = "";
			prop.Category = "\\CSHARPCF\\Build Process";
			attributes = new List<Attribute>();
			// Three flags: the same "StoreValueByUser" and "Export" pair as Device, plus
			// "BuildAction" as "RebuildAll".
			prop.AddFlag("StoreValueByUser", "");
			prop.AddFlag("Export", "false");
			prop.AddFlag("BuildAction", "RebuildAll");
			prop.Resolvers.SetResolvers("CSHARPCF", "Compiler", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Opens \CSHARPCF\Build Process\Advanced. It is free text with no default.
			prop = new PropDefinition("CSHARP_COMPILER_FLAGS", "System.String");
			prop.DisplayName = "Compiler flags";
			prop.Description = "Compiler flags";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\Build Process\\Advanced";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "CSHARP_COMPILER_FLAGS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The default "-nogui" is one string; this method does not split it into separate
			// arguments.
			prop = new PropDefinition("ReorganizationOptions", "System.String");
			prop.DisplayName = "Reorganization Options";
			prop.Description = "Reorganization Options";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\Build Process\\Advanced";
			prop.DefaultValue = "-nogui";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "ReorganizationOptions", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Last definition added. Its default holds two space-separated options in a single
			// string.
			prop = new PropDefinition("CreateDataBaseOptions", "System.String");
			prop.DisplayName = "Create Database Options";
			prop.Description = "Create Database Options";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\CSHARPCF\\Build Process\\Advanced";
			prop.DefaultValue = "-nogui -noverifydatabaseschema";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CSHARPCF", "CreateDataBaseOptions", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
		}
	}
}
