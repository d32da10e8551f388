/*
 * Fills a caller-supplied PropDefinitionCollection with the settings grouped under the CSHARPWIN
 * category tree. It first installs the context resolver taken from a shared static factory. It
 * then builds definitions one by one and adds each one to the collection. Every definition follows
 * the same recipe: name and value type name, display text, converter type name,
 * backslash-separated category path, an optional default, optional flags, resolver wiring through
 * the same factory and parent resolver, an attribute array, and finally Add. The class has no
 * instance fields, so every instance produces the same set of definitions.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed implementation of IDefinitionLoader with no instance state. All the work happens in
	/// Accept, and the only state it reads is the two static fields below. Any instance, or several
	/// instances created by a host, therefore feed the same factory and parent resolver into every
	/// definition.
	/// </summary>
	public sealed class CSHARPWINDefinitionLoader : IDefinitionLoader
	{

		/// <summary>
		/// Created once when the type is initialised and shared by every Accept call on every
		/// instance. It supplies the collection's context resolver at the start of Accept. It is
		/// also passed to SetResolvers for every definition, so replacing it changes resolution for
		/// all properties at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new CSHARPWINPropertyResolverFactory();
		/// <summary>
		/// Starts as null and is never assigned anywhere in this class. Every SetResolvers call
		/// therefore receives null as the parent resolver. That argument is the one piece of
		/// resolver wiring left unset, while the factory argument is always supplied.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Adds definitions in source order and never checks whether a name is already in the
		/// collection, so any deduplication is up to the collection itself. The method returns
		/// nothing. Its only effects are the ContextResolver assignment and the sequence of Add
		/// calls, and nothing is removed from the collection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any definition is created, so the context resolver is in place on the
			// collection by the time the first Add happens. Moving this line after the Add calls
			// would leave those definitions in a collection whose ContextResolver has not been set
			// yet.
			properties.ContextResolver = m_factory.GetContextResolver();
			// A single variable reused for every definition. Each block assigns it a new
			// PropDefinition, and reassigning it afterwards only changes this local, not the
			// definition that was handed to Add.
			PropDefinition pd;
			// Also reused: each block assigns a new empty List before filling it, so attributes
			// added for one property do not carry over into the next one's array.
			List<Attribute> attributes;

			// Each block begins with a name and a value type given as a string. The type name is
			// only a string here, so the compiler does not check it; a typo only shows up wherever
			// the string is later turned into a type. The value assigned to DefaultValue in the
			// same block matches this type, for example a boxed Boolean for System.Boolean.
			pd = new PropDefinition("MAIN_GEN", "System.Boolean");
			pd.DisplayName = "Main generator";
			pd.Description = "Main generator";
			// The converter is named by an assembly-qualified string rather than a Type object.
			// Boolean, Int32 and free-text string properties use the matching
			// System.ComponentModel converter, while enumerated string settings use
			// StandardValuesConverter.
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Verbatim string, so the backslashes are literal path separators and not escape
			// sequences. Each segment after CSHARPWIN adds one more level of grouping, for example
			// \CSHARPWIN\User interface\Printing sits two levels below the root.
			pd.Category = @"\CSHARPWIN";
			// The explicit cast boxes a bool, which keeps the stored default in line with the
			// declared System.Boolean type. Integer properties further down assign int literals in
			// the same way, and string properties assign string literals.
			pd.DefaultValue = (Boolean)true;
			// Built fresh even though this property adds nothing to it, so ToArray below yields an
			// empty array rather than reusing an earlier list.
			attributes = new List<Attribute>();
            // The first two arguments are the root category name and the property name, and the
            // name is the same literal passed to the constructor above. Keep the two in step when
            // renaming. The last argument is false in every block.
            pd.Resolvers.SetResolvers("CSHARPWIN", "MAIN_GEN", m_parentResolver, m_factory, false);
			// ToArray copies the list contents into a new array, so the list can be replaced by
			// the next block without affecting the array assigned here.
			pd.Attributes = attributes.ToArray();
			// Add is the last step in every block. All property setters, flags and resolvers are
			// set on pd before the definition enters the collection.
			properties.Add(pd);

			// An Int32 property that has no DefaultValue line. This is one of several definitions
			// in this method that leave the default unassigned. Whatever PropDefinition holds when
			// it is never set is what this property carries.
			pd = new PropDefinition("MAIN_DBMS", "System.Int32");
			pd.DisplayName = "Main DBMS";
			pd.Description = "Main DBMS";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "MAIN_DBMS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Same shape as the first Boolean block, with a default of boxed true. Only the name,
			// display text and resolver key differ.
			pd = new PropDefinition("IS_WEB_GEN", "System.Boolean");
			pd.DisplayName = "Is web generator";
			pd.Description = "Is web generator";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN";
			pd.DefaultValue = (Boolean)true;
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "IS_WEB_GEN", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Integer property with no default, placed directly under the root CSHARPWIN category
			// next to the three properties before it.
			pd = new PropDefinition("HelpKeyword", "System.Int32");
			pd.DisplayName = "HelpKeyword";
			pd.Description = "HelpKeyword";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "HelpKeyword", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// First property in the \CSHARPWIN\General subcategory and the first to use
			// StandardValuesConverter with a string default. The default is stored as the exact
			// literal "Yes".
			pd = new PropDefinition("CONFIRM", "System.String");
			pd.DisplayName = "Compatibility confirmation";
			pd.Description = "Set confirmation option";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			// Flags are name and value string pairs attached to the definition. This one carries
			// an empty value, so only the flag's presence is recorded. AddFlag runs before
			// SetResolvers here, and the other flagged blocks use the same order.
			pd.AddFlag("Specificable", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "CONFIRM", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The default here is upper-case "YES". Nearby string defaults use "Yes", "Y", "NO"
			// and "No". Each literal is stored exactly as written, so the casing is not normalised
			// anywhere in this method.
			pd = new PropDefinition("DMENU_MAK", "System.String");
			pd.DisplayName = "Generate developer menu makefile";
			pd.Description = "Generate developer menu makefile";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General";
			pd.DefaultValue = "YES";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "DMENU_MAK", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated string setting whose default is "No". Apart from the literals, the block
			// has the same shape as CONFIRM without its flag.
			pd = new PropDefinition("NATIVE_SOAP_SUPPORT", "System.String");
			pd.DisplayName = "Use Native Soap";
			pd.Description = "Use Native Soap";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General";
			pd.DefaultValue = "No";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "NATIVE_SOAP_SUPPORT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The default is the single letter "Y", not "Yes". Values are kept exactly as given,
			// so copying a default from another block can change the stored value.
			pd = new PropDefinition("DECIMAL_MATH", "System.String");
			pd.DisplayName = "Use decimal arithmetic";
			pd.Description = "Use decimal arithmetic";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General";
			pd.DefaultValue = "Y";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "DECIMAL_MATH", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Free-text string property that uses StringConverter instead of
			// StandardValuesConverter, so there is no list of allowed values. Its default is the
			// literal "EldeRen.Programs". The category path opens the \.NET specific subgroup
			// under General.
			pd = new PropDefinition("CSHARP_NAME_SPACE", "System.String");
			pd.DisplayName = ".Net Application namespace";
			pd.Description = ".Net Application namespace";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "EldeRen.Programs";
			attributes = new List<Attribute>();
			// The DisplayName flag repeats the text already assigned to pd.DisplayName. The flag
			// and the property are set independently, so editing one does not update the other.
			// ModuleExport is then added with an empty value.
			pd.AddFlag("DisplayName", ".Net Application namespace");
			pd.AddFlag("ModuleExport", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "CSHARP_NAME_SPACE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated string setting with upper-case "NO" as its default. It sits in the same
			// \.NET specific subgroup as the namespace property above.
			pd = new PropDefinition("STRONG_NAMED_ASSEMBLY", "System.String");
			pd.DisplayName = "Generate strong named assemblies";
			pd.Description = "Generate strong named assemblies";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "NO";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "STRONG_NAMED_ASSEMBLY", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("ASSEMBLY_VERSION", "System.String");
			pd.DisplayName = "Assembly version number";
			pd.Description = "Assembly version number";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "1.0.0.0";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "ASSEMBLY_VERSION", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Free-text string with no default assigned, like the Int32 properties near the top.
			pd = new PropDefinition("CSHARP_COMPILER_FLAGS", "System.String");
			pd.DisplayName = "Compiler flags";
			pd.Description = "Compiler flags";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "CSHARP_COMPILER_FLAGS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting whose default is the literal "NEVER". The block follows the usual
			// pattern with no flags and no attributes.
			pd = new PropDefinition("REMOTE_CALLS", "System.String");
			pd.DisplayName = "Multi tier execution";
			pd.Description = "Multi tier execution";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "NEVER";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "REMOTE_CALLS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Free-text host setting with no default, so it carries no preset value.
			pd = new PropDefinition("NAME_HOST", "System.String");
			pd.DisplayName = "Application server host";
			pd.Description = "Application server host";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "NAME_HOST", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Free-text setting with the default "appserver". StringConverter puts no restriction
			// on other values.
			pd = new PropDefinition("GXDB_LOCATION", "System.String");
			pd.DisplayName = "Multi tier location";
			pd.Description = "Multi tier location";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "appserver";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "GXDB_LOCATION", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "FOLDERS". It is the only property in this
			// subgroup with that literal.
			pd = new PropDefinition("ASSEMBLIES_STRUCTURE", "System.String");
			pd.DisplayName = "Assemblies structure";
			pd.Description = "Assemblies structure";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "FOLDERS";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "ASSEMBLIES_STRUCTURE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The property name is lower-case "threshold", unlike the upper-case names around it.
			// The same lower-case literal is passed to SetResolvers, so the two names still match
			// exactly.
			pd = new PropDefinition("threshold", "System.String");
			pd.DisplayName = "Log level";
			pd.Description = "Log level";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "OFF";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "threshold", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "RollingFile", stored in mixed case exactly as
			// written.
			pd = new PropDefinition("LOG_OUTPUT", "System.String");
			pd.DisplayName = "Log output";
			pd.Description = "Log output";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "RollingFile";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "LOG_OUTPUT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Free-text setting with the file name default "client.log". It is the last entry of
			// the \.NET specific subgroup.
			pd = new PropDefinition("TRACE_FILE", "System.String");
			pd.DisplayName = "Log file";
			pd.Description = "Log file";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\General\.NET specific";
			pd.DefaultValue = "client.log";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "TRACE_FILE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Opens the \CSHARPWIN\Data Access Information category. The blocks from here to
			// MAX_CURSOR share that path, and the two after it nest further below it.
			pd = new PropDefinition("CS_REORG", "System.String");
			pd.DisplayName = "Reorganize server tables";
			pd.Description = "Reorganize server tables";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "CS_REORG", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "Yes". It has the same shape as CS_REORG above.
			pd = new PropDefinition("DBMS_JOINS", "System.String");
			pd.DisplayName = "Join management";
			pd.Description = "Join management";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "DBMS_JOINS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting whose default is the word "Default", stored as a literal string.
			pd = new PropDefinition("JOIN_TYPE", "System.String");
			pd.DisplayName = "Join type";
			pd.Description = "Join type";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "Default";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "JOIN_TYPE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "Yes" and no flags or attributes.
			pd = new PropDefinition("COMMITMENT", "System.String");
			pd.DisplayName = "Transactional integrity";
			pd.Description = "Transactional integrity";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "COMMITMENT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting whose default is the two-letter literal "CR", stored verbatim.
			pd = new PropDefinition("ISOLATION_LEVEL", "System.String");
			pd.DisplayName = "Isolation level";
			pd.Description = "Isolation level";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "CR";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "Yes". It has the same shape as the other yes/no
			// style settings in this category.
			pd = new PropDefinition("INITIALIZE_NEW", "System.String");
			pd.DisplayName = "Initialize not referenced attributes";
			pd.Description = "Initialize not referenced attributes";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "INITIALIZE_NEW", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The default here is "idNULLVALUE_AS_NULL_No", a longer form than the plain "No"
			// literals elsewhere. It is stored verbatim, so keep it unchanged unless whatever
			// reads it is changed too.
			pd = new PropDefinition("NULLVALUE_AS_NULL", "System.String");
			pd.DisplayName = "Generate null for nullvalue()";
			pd.Description = "Generate null for nullvalue()";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "idNULLVALUE_AS_NULL_No";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "NULLVALUE_AS_NULL", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Free-text string with no default. It is one of the few Data Access properties that
			// start without a preset value.
			pd = new PropDefinition("CS_NAMESPACE_RPC400", "System.String");
			pd.DisplayName = "RPC declarations prefix";
			pd.Description = "RPC declarations prefix";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "CS_NAMESPACE_RPC400", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// DisplayName and Description differ in this block, unlike most blocks where they are
			// identical. The default is "PublicTempStorage".
			pd = new PropDefinition("CS_BLOB_PATH", "System.String");
			pd.DisplayName = "Blob local storage directory";
			pd.Description = "Temporary blob data storage directory";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "PublicTempStorage";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "CS_BLOB_PATH", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with upper-case "NO" as its default, the same spelling used by
			// STRONG_NAMED_ASSEMBLY.
			pd = new PropDefinition("LOGIN_AS_USERID", "System.String");
			pd.DisplayName = "Use client login as userid('server')";
			pd.Description = "Use client login as userid('server')";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = "NO";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "LOGIN_AS_USERID", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// An Int32 property whose default is the int literal 100, boxed when assigned to
			// DefaultValue so it matches the declared System.Int32 type.
			pd = new PropDefinition("MAX_CURSOR", "System.Int32");
			pd.DisplayName = "Maximum cached cursors per connection";
			pd.Description = "Maximum cached cursors per connection";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\Data Access Information";
			pd.DefaultValue = 100;
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "MAX_CURSOR", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The category gains a third level, \Optimization, below Data Access Information. The
			// default is "IfNoUniqueIndex".
			pd = new PropDefinition("Optimize_copy", "System.String");
			pd.DisplayName = "Copy table groups";
			pd.Description = "Copy table groups";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information\Optimization";
			pd.DefaultValue = "IfNoUniqueIndex";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "Optimize_copy", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Nested one level deeper still, at \Optimization\Hints. It is the only property at
			// that depth in this method.
			pd = new PropDefinition("Hint_firstrows", "System.String");
			pd.DisplayName = "Fast first rows";
			pd.Description = "Fast first rows";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Data Access Information\Optimization\Hints";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "Hint_firstrows", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The value type is an object reference type, named by a string that carries no
			// Version token, unlike the converter names elsewhere. This block and the five that
			// follow make up the event-handling group.
			pd = new PropDefinition("EVENT_BEFORE_COMMIT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Before commit";
			pd.Description = "Before commit";
			// An empty converter name is used for the non-primitive value types in this method:
			// the event references, FormClassSelector and Compiler.
			pd.ConverterTypeName = "";
			pd.Category = @"\CSHARPWIN\Event Handling";
			attributes = new List<Attribute>();
			// This is the first block whose attribute list is not empty. The attribute is built at
			// run time from a text specification passed to CustomAttributeFactory.Create, which
			// includes two AllowedType entries plus UseDesignModel, AllowNone, CreateMissingObject
			// and MissingObjectNamespace settings. The same specification string is repeated in
			// each event block.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pd.Resolvers.SetResolvers("CSHARPWIN", "EVENT_BEFORE_COMMIT", m_parentResolver, m_factory, false);
			// The array here holds exactly the one attribute added above. The other five event
			// blocks build their arrays the same way, while every other block in this method
			// assigns an empty array.
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Identical to the block above apart from the name and display text. That includes the
			// attribute specification string, so a change to it has to be made in all six event
			// blocks.
			pd = new PropDefinition("EVENT_AFTER_COMMIT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "After commit";
			pd.Description = "After commit";
			pd.ConverterTypeName = "";
			pd.Category = @"\CSHARPWIN\Event Handling";
			attributes = new List<Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pd.Resolvers.SetResolvers("CSHARPWIN", "EVENT_AFTER_COMMIT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Rollback counterpart of the commit handlers. It uses the same reference type, empty
			// converter and attribute specification.
			pd = new PropDefinition("EVENT_BEFORE_ROLLBACK", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Before rollback";
			pd.Description = "Before rollback";
			pd.ConverterTypeName = "";
			pd.Category = @"\CSHARPWIN\Event Handling";
			attributes = new List<Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pd.Resolvers.SetResolvers("CSHARPWIN", "EVENT_BEFORE_ROLLBACK", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("EVENT_AFTER_ROLLBACK", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "After rollback";
			pd.Description = "After rollback";
			pd.ConverterTypeName = "";
			pd.Category = @"\CSHARPWIN\Event Handling";
			attributes = new List<Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pd.Resolvers.SetResolvers("CSHARPWIN", "EVENT_AFTER_ROLLBACK", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Connect handlers close the event group. This block and the next are the last two
			// with a non-empty attribute array.
			pd = new PropDefinition("EVENT_BEFORE_CONNECT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Before connect";
			pd.Description = "Before connect";
			pd.ConverterTypeName = "";
			pd.Category = @"\CSHARPWIN\Event Handling";
			attributes = new List<Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pd.Resolvers.SetResolvers("CSHARPWIN", "EVENT_BEFORE_CONNECT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("EVENT_AFTER_CONNECT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "After connect";
			pd.Description = "After connect";
			pd.ConverterTypeName = "";
			pd.Category = @"\CSHARPWIN\Event Handling";
			attributes = new List<Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pd.Resolvers.SetResolvers("CSHARPWIN", "EVENT_AFTER_CONNECT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The only property under \CSHARPWIN\Management. Its default is upper-case "NO".
			pd = new PropDefinition("ENABLE_MANAGEMENT", "System.String");
			pd.DisplayName = "Enable Management";
			pd.Description = "Enable Management";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Management";
			pd.DefaultValue = "NO";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "ENABLE_MANAGEMENT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Begins the \CSHARPWIN\User interface category with a string setting defaulting to
			// "None". This block carries three flags.
			pd = new PropDefinition("ConfirmTransaction", "System.String");
			pd.DisplayName = "Confirmation";
			// The description literal is a normal string, so \r\n and \t are converted into a real
			// line break and tab characters. The stored text therefore spans two lines.
			pd.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "None";
			attributes = new List<Attribute>();
			// Categories takes the value "Advanced" here. Other blocks use "Win" or "Output" for
			// the same flag name.
			pd.AddFlag("Categories", "Advanced");
			// SpecificationName and ModelIniName are given the same value, TRNCFM. They are
			// separate flags, so changing one leaves the other as it is.
			pd.AddFlag("SpecificationName", "TRNCFM");
			pd.AddFlag("ModelIniName", "TRNCFM");
            pd.Resolvers.SetResolvers("CSHARPWIN", "ConfirmTransaction", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "No" and no flags.
			pd = new PropDefinition("AUTOCENTER", "System.String");
			pd.DisplayName = "Autocenter objects in (0,0)";
			pd.Description = "Autocenter objects in (0,0)";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "No";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "AUTOCENTER", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The width factor is held as a string with the default "1", not as a number, so no
			// numeric conversion happens here.
			pd = new PropDefinition("AttWidthScale", "System.String");
			pd.DisplayName = "Automatic width scale factor";
			pd.Description = "Automatic width scale factor";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "1";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "AttWidthScale", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// A custom value type named by string with an empty converter name. No default is
			// assigned and no attributes are added, unlike the event references.
			pd = new PropDefinition("FormClassSelector", "Jalnora.Elderen.Common.CustomTypes.FormClassSelector, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = @"Form Class";
			pd.Description = @"Form Class";
			pd.ConverterTypeName = "";
			pd.Category = @"\CSHARPWIN\User interface";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "FormClassSelector", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting whose default "when_needed" is lower-case with an underscore,
			// stored as written.
			pd = new PropDefinition("STATUSBAR", "System.String");
			pd.DisplayName = "Show status bar";
			pd.Description = "Show status bar";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "when_needed";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "STATUSBAR", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "BEFORE".
			pd = new PropDefinition("SHOW_FRM", "System.String");
			pd.DisplayName = "Show form";
			pd.Description = "Show form";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "BEFORE";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "SHOW_FRM", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "GRAYED".
			pd = new PropDefinition("FC_READONLY", "System.String");
			pd.DisplayName = "Color in read-only fields";
			pd.Description = "Color in read-only fields";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "GRAYED";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "FC_READONLY", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Uses the one-letter default "Y", like DECIMAL_MATH.
			pd = new PropDefinition("SUBFILE_ORDER", "System.String");
			pd.DisplayName = "Click to sort in grid";
			pd.Description = "Click to sort in grid";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "Y";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "SUBFILE_ORDER", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "Yes".
			pd = new PropDefinition("MDI_FORMS", "System.String");
			pd.DisplayName = "Generate MDI application";
			pd.Description = "Generate MDI application";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "MDI_FORMS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Int32 property with the int default 10000, boxed when assigned, like MAX_CURSOR.
			pd = new PropDefinition("WORKFILE_LINES", "System.Int32");
			pd.DisplayName = "Maximum workFile lines";
			pd.Description = "Maximum workFile lines";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = 10000;
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "WORKFILE_LINES", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Carries the flag Categories with value "Win". The key configuration blocks further
			// down use the same flag and value.
			pd = new PropDefinition("FIELD_TO_FIELD", "System.String");
			pd.DisplayName = "Client side validation";
			pd.Description = "Client side validation";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
            pd.Resolvers.SetResolvers("CSHARPWIN", "FIELD_TO_FIELD", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// As with the namespace property, the DisplayName flag repeats pd.DisplayName word for
			// word, and the two must be kept in step by hand.
			pd = new PropDefinition("S_TASK", "System.String");
			pd.DisplayName = "Show in taskBar (SDI)";
			pd.Description = "Show in taskBar (SDI)";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "YES";
			attributes = new List<Attribute>();
			pd.AddFlag("DisplayName", "Show in taskBar (SDI)");
            pd.Resolvers.SetResolvers("CSHARPWIN", "S_TASK", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("WP_RESIZE", "System.String");
			pd.DisplayName = "Allow column resizing";
			pd.Description = "Allow column resizing";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "WP_RESIZE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The name begins with "id", unlike most other names, and the same literal is the
			// resolver key. Category \User interface\Web interface\Datepicker is four levels below
			// CSHARPWIN.
			pd = new PropDefinition("idUSE_WEB_DATEPICKER", "System.String");
			pd.DisplayName = "Enable Datepicker";
			pd.Description = "Enable datepicker calendar generation";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Web interface\Datepicker";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Same Datepicker path. The default is "No", with a description that is longer than
			// the display name.
			pd = new PropDefinition("WNUM_DATEPICKER", "System.String");
			pd.DisplayName = "Show week numbers";
			pd.Description = "Show calendar week numbers";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Web interface\Datepicker";
			pd.DefaultValue = "No";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Default "Sunday" is stored as a plain string. It is the last of the three Datepicker
			// settings.
			pd = new PropDefinition("FIRST_WD_DATEPICKER", "System.String");
			pd.DisplayName = "First day of week";
			pd.Description = "Select first day of week for calendar";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Web interface\Datepicker";
			pd.DefaultValue = "Sunday";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Opens \User interface\Key configuration. Its default is "Tab" and it carries the
			// Categories flag with value "Win".
			pd = new PropDefinition("FIELD_EXIT", "System.String");
			pd.DisplayName = "Field exit";
			pd.Description = "Field exit";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration";
			pd.DefaultValue = "Tab";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
            pd.Resolvers.SetResolvers("CSHARPWIN", "FIELD_EXIT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "Exit_form" and the same Categories flag.
			pd = new PropDefinition("ESCAPE_FUNCTION", "System.String");
			pd.DisplayName = "Esc key action";
			pd.Description = "Esc key action";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration";
			pd.DefaultValue = "Exit_form";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
            pd.Resolvers.SetResolvers("CSHARPWIN", "ESCAPE_FUNCTION", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// First property under \Key configuration\Key assignment. Its default is "No".
			pd = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
			pd.DisplayName = "Assign Function Keys to Standard Events";
			pd.Description = "Assign Function Keys to Standard Events";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			pd.DefaultValue = "No";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
            pd.Resolvers.SetResolvers("CSHARPWIN", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Starts the run of key properties that carry both Categories=Win and an empty
			// ModelIniIfApply flag. Most of them, this one included, assign no default.
			pd = new PropDefinition("KEY_HELP", "System.String");
			pd.DisplayName = "Help key";
			pd.Description = "Help key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_HELP", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_CHECK", "System.String");
			pd.DisplayName = "Check key";
			pd.Description = "Check key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_CHECK", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_EXIT", "System.String");
			pd.DisplayName = "Exit key";
			pd.Description = "Exit key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_EXIT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The one key property in this run with a default, the string "4". The other key
			// blocks leave DefaultValue unassigned.
			pd = new PropDefinition("KEY_PROMPT", "System.String");
			pd.DisplayName = "Prompt key";
			pd.Description = "Prompt key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			pd.DefaultValue = "4";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_PROMPT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// From here to KEY_MOREKEYS each block repeats the KEY_HELP shape exactly:
			// StandardValuesConverter, Key assignment category, two flags, no default. Only the
			// name and display text change.
			pd = new PropDefinition("KEY_REFRESH", "System.String");
			pd.DisplayName = "Refresh key";
			pd.Description = "Refresh key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_REFRESH", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_INSERT", "System.String");
			pd.DisplayName = "Insert key";
			pd.Description = "Insert key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_INSERT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_PREVIOUS", "System.String");
			pd.DisplayName = "Previous record key";
			pd.Description = "Previous record key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_PREVIOUS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_NEXT", "System.String");
			pd.DisplayName = "Next record key";
			pd.Description = "Next record key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_NEXT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_RETRIEVE", "System.String");
			pd.DisplayName = "Retrieve key";
			pd.Description = "Retrieve key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_RETRIEVE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_MENU", "System.String");
			pd.DisplayName = "Menu key";
			pd.Description = "Menu key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_MENU", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Same two-flag shape as the rest of the key group. The name, display text and
			// resolver key must all be changed together if any one of them is renamed.
			pd = new PropDefinition("KEY_UPDATE", "System.String");
			pd.DisplayName = "Update key";
			pd.Description = "Update key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_UPDATE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_CANCEL", "System.String");
			pd.DisplayName = "Cancel key";
			pd.Description = "Cancel key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_CANCEL", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_DELETE", "System.String");
			pd.DisplayName = "Delete key";
			pd.Description = "Delete key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_DELETE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_DISPLAY", "System.String");
			pd.DisplayName = "Display key";
			pd.Description = "Display key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_DISPLAY", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_SELECT", "System.String");
			pd.DisplayName = "Select key";
			pd.Description = "Select key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_SELECT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_FIRST", "System.String");
			pd.DisplayName = "First record key";
			pd.Description = "First record key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_FIRST", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_LAST", "System.String");
			pd.DisplayName = "Last record key";
			pd.Description = "Last record key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_LAST", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("KEY_ENTER", "System.String");
			pd.DisplayName = "Enter key";
			pd.Description = "Enter key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_ENTER", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Last block of the key assignment group, closing the Key configuration subtree.
			pd = new PropDefinition("KEY_MOREKEYS", "System.String");
			pd.DisplayName = "More keys key";
			pd.Description = "More keys key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Key configuration\Key assignment";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "KEY_MOREKEYS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Opens \User interface\Printing. Its default is "Yes".
			pd = new PropDefinition("PRN_DLG", "System.String");
			pd.DisplayName = "Show printer dialog on reports";
			pd.Description = "Show printer dialog on reports";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Printing";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "PRN_DLG", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// The default "TEXT_RPT_OUTPUT_RV" repeats the property name with a suffix and is
			// stored verbatim.
			pd = new PropDefinition("TEXT_RPT_OUTPUT", "System.String");
			pd.DisplayName = "Text report output";
			pd.Description = "Text report output";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Printing";
			pd.DefaultValue = "TEXT_RPT_OUTPUT_RV";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "TEXT_RPT_OUTPUT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with the default "No".
			pd = new PropDefinition("PRINT_CUST_LAYOUT", "System.String");
			pd.DisplayName = "Customizable Layout";
			pd.Description = "Customizable Layout";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Printing";
			pd.DefaultValue = "No";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "PRINT_CUST_LAYOUT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Free-text directory setting using StringConverter, with the default
			// "LayoutMetadata".
			pd = new PropDefinition("PRINT_LAYOUT_METADATA_DIR", "System.String");
			pd.DisplayName = "Layout Metadata Directory";
			pd.Description = "Layout Metadata Directory";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\User interface\Printing";
			pd.DefaultValue = "LayoutMetadata";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "PRINT_LAYOUT_METADATA_DIR", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Opens the \Printing\Report viewer subgroup. The three viewer settings default to
			// "No", "No" and "Yes" in that order.
			pd = new PropDefinition("RV_MAXIMIZE", "System.String");
			pd.DisplayName = "Maximized";
			pd.Description = "Maximized";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Printing\Report viewer";
			pd.DefaultValue = "No";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "RV_MAXIMIZE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("RV_ONTOP", "System.String");
			pd.DisplayName = "Always on top";
			pd.Description = "Always on top";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Printing\Report viewer";
			pd.DefaultValue = "No";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "RV_ONTOP", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("RV_MODAL", "System.String");
			pd.DisplayName = "Modal";
			pd.Description = "Modal";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Printing\Report viewer";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "RV_MODAL", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Single entry in \User interface\Help. Its default is "WINHTML".
			pd = new PropDefinition("HELP_MODE", "System.String");
			pd.DisplayName = "Help mode";
			pd.Description = "Help mode";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Help";
			pd.DefaultValue = "WINHTML";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "HELP_MODE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// First of two settings under \User interface\Right button, both defaulting to "Yes".
			pd = new PropDefinition("CALC", "System.String");
			pd.DisplayName = "Calculator on numeric fields";
			pd.Description = "Calculator on numeric fields";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Right button";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "CALC", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("CALENDAR", "System.String");
			pd.DisplayName = "Calendar on date fields";
			pd.Description = "Calendar on date fields";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Right button";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "CALENDAR", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Opens \User interface\Format. Its default is the single letter "L".
			pd = new PropDefinition("CTOD_FMT", "System.String");
			pd.DisplayName = "Date format in CTOD function";
			pd.Description = "Date format in CTOD function";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\User interface\Format";
			pd.DefaultValue = "L";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "CTOD_FMT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Int32 property with the int default 40, boxed when assigned.
			pd = new PropDefinition("YEAR_LIMIT", "System.Int32");
			pd.DisplayName = "First year of 20th century";
			pd.Description = "First year of 20th century";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\User interface\Format";
			pd.DefaultValue = 40;
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "YEAR_LIMIT", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Boolean property with the default boxed false, the only Boolean in this method whose
			// default is false.
			pd = new PropDefinition("BLANK_EMPTY_DATE", "System.Boolean");
			pd.DisplayName = "Blank when empty";
			pd.Description = "Blank when empty";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\User interface\Format";
			pd.DefaultValue = (Boolean)false;
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "BLANK_EMPTY_DATE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Opens \CSHARPWIN\Specification. The default is "No".
			pd = new PropDefinition("EXPAND_DYNAMIC_CALL", "System.String");
			pd.DisplayName = "Expand dynamic calls";
			pd.Description = "Convert dynamic calls to static calls to every possible object.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Specification";
			pd.DefaultValue = "No";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Enumerated setting with no default assigned, unlike most StandardValuesConverter
			// properties in this method.
			pd = new PropDefinition("AutomaticPrompts", "System.String");
			pd.DisplayName = "Generate prompt programs";
			pd.Description = "Controls whether prompt objects are generated automatically or not.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Specification";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "AutomaticPrompts", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Opens \Specification\Type checking. Its default is "Yes".
			pd = new PropDefinition("TYPE_ERRORS", "System.String");
			pd.DisplayName = "Check type errors";
			pd.Description = "Check type errors";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Specification\Type checking";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "TYPE_ERRORS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Carries the OnlyDefault flag with an empty value. It is the only block here with
			// that flag.
			pd = new PropDefinition("STD_FUNC", "System.String");
			pd.DisplayName = "Standard Functions";
			pd.Description = "Standard Functions";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\CSHARPWIN\Specification\Type checking";
			pd.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			pd.AddFlag("OnlyDefault", "");
            pd.Resolvers.SetResolvers("CSHARPWIN", "STD_FUNC", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Despite the description asking for a space-separated list, StringConverter treats
			// the value as one string, and nothing in this method splits or checks the codes. It
			// has no default and carries Categories=Output.
			pd = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			pd.DisplayName = "Disabled warnings";
			pd.Description = "Type a space separated list of warning message codes you want to be disabled.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\Specification\Warning messages";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Output");
            pd.Resolvers.SetResolvers("CSHARPWIN", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Same shape as the disabled-warnings property: a free-text list, no default and
			// Categories=Output.
			pd = new PropDefinition("SPC_WARNINGS_AS_ERRORS", "System.String");
			pd.DisplayName = "Warnings treated as errors";
			pd.Description = "Type a space separated list of warning message codes you want to be treated as errors.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\Specification\Warning messages";
			attributes = new List<Attribute>();
			pd.AddFlag("Categories", "Output");
            pd.Resolvers.SetResolvers("CSHARPWIN", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// A custom value type with an empty converter name and no default. It is the only
			// property under \CSHARPWIN\Build Process itself.
			pd = new PropDefinition("Compiler", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = @"Compiler Path";
			pd.Description = @"Compiler Path";
			pd.ConverterTypeName = "";
			pd.Category = @"\CSHARPWIN\Build Process";
			attributes = new List<Attribute>();
			// StoreValueByUser has an empty value. Export is given the string "false", not a
			// Boolean, because flag values are always strings in these calls.
			pd.AddFlag("StoreValueByUser", "");
			pd.AddFlag("Export", "false");
            pd.Resolvers.SetResolvers("CSHARPWIN", "Compiler", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Nested under \Build Process\Advanced. The default "-nogui" is a single free-text
			// string.
			pd = new PropDefinition("ReorganizationOptions", "System.String");
			pd.DisplayName = "Reorganization Options";
			pd.Description = "Reorganization Options";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\Build Process\Advanced";
			pd.DefaultValue = "-nogui";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "ReorganizationOptions", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Last definition added. The default holds two space-separated tokens in one string,
			// and nothing here splits them. After this Add, Accept returns with no further work.
			pd = new PropDefinition("CreateDataBaseOptions", "System.String");
			pd.DisplayName = "Create Database Options";
			pd.Description = "Create Database Options";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\CSHARPWIN\Build Process\Advanced";
			pd.DefaultValue = "-nogui -noverifydatabaseschema";
			attributes = new List<Attribute>();
            pd.Resolvers.SetResolvers("CSHARPWIN", "CreateDataBaseOptions", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

		}
	}
}
