/*
 * Fills a property definition collection with the settings of the RPG generator, one definition
 * after another, inside the single Accept method. Accept first gives the collection a context
 * resolver from the shared static factory, then builds each PropDefinition the same way: name and
 * value type, display text, converter type name, category path, an optional default, optional
 * flags, resolver wiring, and an attribute array. It then adds that definition to the collection.
 * Both static fields are shared by every instance and every call, and the order of the Add calls
 * is the order in which definitions reach the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader with no instance state, so every instance behaves the same and
	/// repeated Accept calls build the same set of definitions from scratch.
	/// </summary>
	public sealed class RPGDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once for the whole type and passed both to GetContextResolver and to every
		/// SetResolvers call below, so all definitions here share one factory instance.
		/// </summary>
		static IResolverFactory_v2 m_factory = new RPGPropertyResolverFactory();
		/// <summary>
		/// Private to this class and not assigned anywhere in it, so every SetResolvers call below
		/// receives null as its parent resolver argument.
		/// </summary>
		static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Mutates the collection it is given and returns nothing. It adds each definition in the
		/// fixed order written below, with no branching, so the result does not depend on any input
		/// other than the target collection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any definition is added, so the collection has its context resolver set
			// from the shared factory by the time the first Add call happens.
			properties.ContextResolver = m_factory.GetContextResolver();

			// The first argument is the key that SetResolvers and Add later rely on, and the
			// second is the value type given as a type name string rather than a Type, so a typo
			// in it is not caught by the compiler.
			PropDefinition prop = new PropDefinition("MAIN_GEN", "System.Boolean");
			prop.DisplayName = "Main generator";
			prop.Description = "Main generator";
			// An assembly-qualified type name held as a plain string, so the compiler does not
			// check it; Boolean properties here pair it with BooleanConverter, and Int32 ones with
			// Int32Converter unless they offer a fixed list.
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// In a regular C# literal each doubled backslash is one character, so this stores
			// \RPG, a one-level path; deeper categories below add levels the same way.
			prop.Category = "\\RPG";
			// Given as a bool literal, so the boxed default matches the declared System.Boolean
			// type; each typed default in this method matches its declared type in the same way.
			prop.DefaultValue = true;
			// A fresh list per definition keeps attributes from one property out of the next one's
			// array; this one stays empty, so MAIN_GEN ends up with a zero-length attribute array.
			List<Attribute> attrs = new List<Attribute>();
			// Every call in this method passes "RPG" as the first argument, the property's own
			// name as the second, the null parent resolver, the shared factory and false, so a new
			// definition should repeat that pattern with its own name.
			prop.Resolvers.SetResolvers("RPG", "MAIN_GEN", m_parentResolver, m_factory, false);
			// ToArray copies the list's current contents into a new array, so anything added to
			// attrs after this line would not reach the definition.
			prop.Attributes = attrs.ToArray();
			// Appends the finished definition; the same local is then reassigned to a new
			// PropDefinition, so each definition must be fully set up before its Add call.
			properties.Add(prop);
			// Declared as System.Int32 with Int32Converter but given no DefaultValue, unlike
			// MAIN_GEN and IS_WEB_GEN which both default to true.
			prop = new PropDefinition("MAIN_DBMS", "System.Int32");
			prop.DisplayName = "Main DBMS";
			prop.Description = "Main DBMS";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "MAIN_DBMS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			// Same shape as MAIN_GEN: a Boolean with a true default under the top-level \RPG
			// category.
			prop = new PropDefinition("IS_WEB_GEN", "System.Boolean");
			prop.DisplayName = "Is web generator";
			prop.Description = "Is web generator";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG";
			prop.DefaultValue = true;
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "IS_WEB_GEN", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Unlike the other keys in this method, this one uses mixed case, and its display name
			// and description are the key itself; it has no default value.
			prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "HelpKeyword", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// From here on most options are System.String values that hold words such as "No" or
			// "Yes" instead of booleans, and the strings are stored exactly as written.
			prop = new PropDefinition("PSEUDO_CHECK_ALL", "System.String");
			prop.DisplayName = @"Pseudo conversational dialog";
			prop.Description = @"Pseudo conversational dialog";
			// StandardValuesConverter is named by string from the Jalnora.Common.Properties
			// assembly, which the using directive at the top also imports, and it is paired here
			// with string-typed properties.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// Two path levels, \RPG\Program generation options, so this and the following
			// definitions sit one level below the Boolean and Int32 entries above.
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "PSEUDO_CHECK_ALL", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Starts the first definition that also carries flags through AddFlag, on top of the
			// plain property assignments.
			prop = new PropDefinition("GENERATE_ILE", "System.String");
			prop.DisplayName = @"Generate ILE RPG for iSeries";
			prop.Description = @"Generate ILE RPG for iSeries";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			// Repeats the display name text as a flag value; GENERATE_ILE, DELETE_SOURCES and
			// LEVEL_CHECK all do this, so changing one of these display names means changing the
			// matching flag text too to keep them equal.
			prop.AddFlag("DisplayName", @"Generate ILE RPG for iSeries");
			prop.Resolvers.SetResolvers("RPG", "GENERATE_ILE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DELETE_SOURCES", "System.String");
			prop.DisplayName = @"Delete iSeries sources";
			prop.Description = @"Delete iSeries sources";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			// Defaults to "Yes", in contrast to GENERATE_ILE just above, which defaults to "No".
			prop.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			prop.AddFlag("DisplayName", @"Delete iSeries sources");
			prop.Resolvers.SetResolvers("RPG", "DELETE_SOURCES", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Free text: StringConverter, a string type and no DefaultValue, so nothing here
			// limits it to a fixed list of values.
			prop = new PropDefinition("COMPILE_OPTS", "System.String");
			prop.DisplayName = @"Compile options";
			prop.Description = @"Compile options";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Program generation options";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "COMPILE_OPTS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("COMMITMENT", "System.String");
			prop.DisplayName = @"Transactional integrity";
			prop.Description = @"Transactional integrity";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			// Defaults to "Yes", so this option is on unless a resolved value overrides it.
			prop.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "COMMITMENT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("LEVEL_CHECK", "System.String");
			prop.DisplayName = @"Check iSeries file level";
			prop.Description = @"Check iSeries file level";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			prop.AddFlag("DisplayName", @"Check iSeries file level");
			prop.Resolvers.SetResolvers("RPG", "LEVEL_CHECK", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Defaults to the literal "*CURRENT", leading asterisk included, and that exact text
			// is what the definition stores.
			prop = new PropDefinition("TGTRLS", "System.String");
			prop.DisplayName = @"Target release";
			prop.Description = @"Target release";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "*CURRENT";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "TGTRLS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Free text with StringConverter and no default, like COMPILE_OPTS.
			prop = new PropDefinition("CLIBL_400", "System.String");
			prop.DisplayName = @"Compile library list";
			prop.Description = @"Compile library list";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Program generation options";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "CLIBL_400", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("MENU_CMDL", "System.String");
			prop.DisplayName = @"Menus have command line";
			prop.Description = @"Menus have command line";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "MENU_CMDL", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("PRT_DDS", "System.String");
			prop.DisplayName = @"Print using DDSs";
			prop.Description = @"Print using DDSs";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "PRT_DDS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// The default "24x80" is a plain string under StandardValuesConverter, not two
			// numbers; it is kept exactly as written.
			prop = new PropDefinition("DISPLAY_SIZE", "System.String");
			prop.DisplayName = @"Display size";
			prop.Description = @"Display size";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "24x80";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DISPLAY_SIZE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// The mixed-case key differs from the display name "Confirmation", so code that looks
			// this definition up must use the key, not the display text.
			prop = new PropDefinition("ConfirmTransaction", "System.String");
			prop.DisplayName = @"Confirmation";
			// A regular literal rather than a verbatim one, so \r\n and \t become a real carriage
			// return, line feed and two tabs inside the stored description.
			prop.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "None";
			attrs = new List<Attribute>();
			// This definition carries four flags, more than any other in this method; each AddFlag
			// call stores a name and a text value.
			prop.AddFlag("Categories", @"Advanced");
			prop.AddFlag("BuildAction", @"RebuildAll");
			// SpecificationName and ModelIniName both get "TRNCFM", so the two flags hold the same
			// text for this definition.
			prop.AddFlag("SpecificationName", @"TRNCFM");
			prop.AddFlag("ModelIniName", @"TRNCFM");
			prop.Resolvers.SetResolvers("RPG", "ConfirmTransaction", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Its display name "Compatibility confirmation" and description "Set confirmation
			// option" differ in wording, unlike most definitions here, where the two are equal.
			prop = new PropDefinition("CONFIRM", "System.String");
			prop.DisplayName = @"Compatibility confirmation";
			prop.Description = @"Set confirmation option";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			prop.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			// Passes an empty verbatim string as the flag value; the flag's name is the only thing
			// that varies.
			prop.AddFlag("Specificable", @"");
			prop.Resolvers.SetResolvers("RPG", "CONFIRM", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("SUBMIT_PREFIX", "System.String");
			prop.DisplayName = @"Prefix for submit CL programs";
			prop.Description = @"Prefix for submit CL programs";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Program generation options";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "SUBMIT_PREFIX", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Ends the \RPG\Program generation options group; the following definitions move to
			// \RPG\Format.
			prop = new PropDefinition("DDS_FILE_NAME_CONVENTION", "System.String");
			prop.DisplayName = @"DDS file naming convention";
			prop.Description = @"DDS file naming convention";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Program generation options";
			// The default is a string that starts with the property's own name, stored as that
			// literal text and not as a reference to another definition.
			prop.DefaultValue = "DDS_FILE_NAME_CONVENTION_DEFAULT";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DDS_FILE_NAME_CONVENTION", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Starts the \RPG\Format category, which holds only this definition and YEAR_LIMIT.
			prop = new PropDefinition("CTOD_FMT", "System.String");
			prop.DisplayName = @"Date format in CTOD function";
			prop.Description = @"Date format in CTOD function";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Format";
			// A one-letter string default stored as given.
			prop.DefaultValue = "L";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "CTOD_FMT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// One of the few Int32 definitions here with a numeric default.
			prop = new PropDefinition("YEAR_LIMIT", "System.Int32");
			prop.DisplayName = @"First year of 20th century";
			prop.Description = @"First year of 20th century";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Format";
			// The int literal 40 boxes to System.Int32, matching the declared type; a literal such
			// as 40L or "40" would no longer match it.
			prop.DefaultValue = 40;
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "YEAR_LIMIT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Starts the \RPG\User dialog category.
			prop = new PropDefinition("BEEPONERROR", "System.String");
			prop.DisplayName = @"Beep on errors";
			prop.Description = @"Beep on errors";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			// The flag value is the single string "Win:Advanced", colon included; any splitting of
			// it happens outside this method.
			prop.AddFlag("Categories", @"Win:Advanced");
			prop.Resolvers.SetResolvers("RPG", "BEEPONERROR", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("BEEPONMSG", "System.String");
			prop.DisplayName = @"Beep on messages";
			prop.Description = @"Beep on messages";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			// Same flag and same text as BEEPONERROR directly above.
			prop.AddFlag("Categories", @"Win:Advanced");
			prop.Resolvers.SetResolvers("RPG", "BEEPONMSG", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("RIGHT_ALIGN", "System.String");
			prop.DisplayName = @"Right align";
			prop.Description = @"Right align";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "RIGHT_ALIGN", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("AUTOSKIP", "System.String");
			prop.DisplayName = @"Auto skip";
			prop.Description = @"Auto skip";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "AUTOSKIP", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("AUTOENTER", "System.String");
			prop.DisplayName = @"Automatic enter";
			prop.Description = @"Automatic enter";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			// Its Categories value is only "Win", whereas the two beep options above use
			// "Win:Advanced".
			prop.AddFlag("Categories", @"Win");
			prop.Resolvers.SetResolvers("RPG", "AUTOENTER", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("TRIGGER_ORDERED", "System.String");
			prop.DisplayName = @"Trigger rules";
			prop.Description = @"Trigger rules";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "TRIGGER_ORDERED", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Starts the three-level category, which the escaping gives as \RPG\User dialog\Key
			// assignment; this entry has no ModelIniIfApply flag.
			prop = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
			prop.DisplayName = @"Assign Function Keys to Standard Events";
			prop.Description = @"Assign Function Keys to Standard Events";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// From here through KEY_MOREKEYS each key definition follows one pattern: a
			// StandardValuesConverter string, the Key assignment category and a ModelIniIfApply
			// flag with an empty value.
			prop = new PropDefinition("KEY_HELP", "System.String");
			prop.DisplayName = @"Help key";
			prop.Description = @"Help key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			// Like Specificable above, the flag value is empty, so only the flag name differs from
			// the other flags.
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_HELP", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_CHECK", "System.String");
			prop.DisplayName = @"Check key";
			prop.Description = @"Check key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_CHECK", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_EXIT", "System.String");
			prop.DisplayName = @"Exit key";
			prop.Description = @"Exit key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_EXIT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_PROMPT", "System.String");
			prop.DisplayName = @"Prompt key";
			prop.Description = @"Prompt key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			// The only key definition in this run with a DefaultValue; the "4" is a string, not a
			// number, and the other key entries leave the default unset.
			prop.DefaultValue = "4";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_PROMPT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_REFRESH", "System.String");
			prop.DisplayName = @"Refresh key";
			prop.Description = @"Refresh key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_REFRESH", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_INSERT", "System.String");
			prop.DisplayName = @"Insert key";
			prop.Description = @"Insert key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_INSERT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_PREVIOUS", "System.String");
			prop.DisplayName = @"Previous record key";
			prop.Description = @"Previous record key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_PREVIOUS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_NEXT", "System.String");
			prop.DisplayName = @"Next record key";
			prop.Description = @"Next record key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_NEXT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_RETRIEVE", "System.String");
			prop.DisplayName = @"Retrieve key";
			prop.Description = @"Retrieve key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_RETRIEVE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_MENU", "System.String");
			prop.DisplayName = @"Menu key";
			prop.Description = @"Menu key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_MENU", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_UPDATE", "System.String");
			prop.DisplayName = @"Update key";
			prop.Description = @"Update key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_UPDATE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_CANCEL", "System.String");
			prop.DisplayName = @"Cancel key";
			prop.Description = @"Cancel key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_CANCEL", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_DELETE", "System.String");
			prop.DisplayName = @"Delete key";
			prop.Description = @"Delete key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_DELETE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_DISPLAY", "System.String");
			prop.DisplayName = @"Display key";
			prop.Description = @"Display key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_DISPLAY", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_SELECT", "System.String");
			prop.DisplayName = @"Select key";
			prop.Description = @"Select key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_SELECT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_FIRST", "System.String");
			prop.DisplayName = @"First record key";
			prop.Description = @"First record key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_FIRST", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_LAST", "System.String");
			prop.DisplayName = @"Last record key";
			prop.Description = @"Last record key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_LAST", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Follows the same key pattern, with a display name of the form "<action> key".
			prop = new PropDefinition("KEY_ENTER", "System.String");
			prop.DisplayName = @"Enter key";
			prop.Description = @"Enter key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_ENTER", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("KEY_MOREKEYS", "System.String");
			prop.DisplayName = @"More keys key";
			prop.Description = @"More keys key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\User dialog\\Key assignment";
			attrs = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", @"");
			prop.Resolvers.SetResolvers("RPG", "KEY_MOREKEYS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Starts the \RPG\User dialog\Key description category: StringConverter free text with
			// no default and no flags. Display names such as "Exit key" repeat the ones in Key
			// assignment, so only the category and the key tell the two definitions apart.
			prop = new PropDefinition("DESC_EXIT", "System.String");
			prop.DisplayName = @"Exit key";
			prop.Description = @"Exit key";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_EXIT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_PROMPT", "System.String");
			prop.DisplayName = @"Prompt key";
			prop.Description = @"Prompt key";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_PROMPT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_REFRESH", "System.String");
			prop.DisplayName = @"Refresh key";
			prop.Description = @"Refresh key";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_REFRESH", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Its display name "Insert mode" does not follow its KEY_INSERT counterpart "Insert
			// key"; a match by display text across the two groups would not line up.
			prop = new PropDefinition("DESC_INSERT", "System.String");
			prop.DisplayName = @"Insert mode";
			prop.Description = @"Insert mode";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_INSERT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_PREVIOUS", "System.String");
			prop.DisplayName = @"Previous record";
			prop.Description = @"Previous record";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_PREVIOUS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_NEXT", "System.String");
			prop.DisplayName = @"Next record";
			prop.Description = @"Next record";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_NEXT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_RETRIEVE", "System.String");
			prop.DisplayName = @"Retrieve";
			prop.Description = @"Retrieve";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_RETRIEVE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_MENU", "System.String");
			prop.DisplayName = @"Menu";
			prop.Description = @"Menu";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_MENU", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_UPDATE", "System.String");
			prop.DisplayName = @"Update mode";
			prop.Description = @"Update mode";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_UPDATE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_CANCEL", "System.String");
			prop.DisplayName = @"Cancel";
			prop.Description = @"Cancel";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_CANCEL", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_DELETE", "System.String");
			prop.DisplayName = @"Delete mode";
			prop.Description = @"Delete mode";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_DELETE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_SELECT", "System.String");
			prop.DisplayName = @"Select";
			prop.Description = @"Select";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_SELECT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_FIRST", "System.String");
			prop.DisplayName = @"First record";
			prop.Description = @"First record";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_FIRST", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DESC_DISPLAY", "System.String");
			prop.DisplayName = @"Display mode";
			prop.Description = @"Display mode";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_DISPLAY", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Closes the Key description group, and EXPAND_DYNAMIC_CALL below moves to
			// \RPG\Specification.
			prop = new PropDefinition("DESC_MOREKEYS", "System.String");
			prop.DisplayName = @"More keys";
			prop.Description = @"More keys";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\User dialog\\Key description";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "DESC_MOREKEYS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Starts the \RPG\Specification category; its description says more than its display
			// name, unlike most entries here.
			prop = new PropDefinition("EXPAND_DYNAMIC_CALL", "System.String");
			prop.DisplayName = @"Expand dynamic calls";
			prop.Description = @"Convert dynamic calls to static calls to every possible object.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Specification";
			prop.DefaultValue = "No";
			attrs = new List<Attribute>();
			// BuildAction is given the text "RebuildAll"; the same flag and value appear on
			// ConfirmTransaction and AutomaticPrompts.
			prop.AddFlag("BuildAction", @"RebuildAll");
			prop.Resolvers.SetResolvers("RPG", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Uses the StandardValuesConverter but sets no DefaultValue, unlike
			// EXPAND_DYNAMIC_CALL just above.
			prop = new PropDefinition("AutomaticPrompts", "System.String");
			prop.DisplayName = @"Generate prompt programs";
			prop.Description = @"Controls whether prompt objects are generated automatically or not.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Specification";
			attrs = new List<Attribute>();
			prop.AddFlag("BuildAction", @"RebuildAll");
			prop.Resolvers.SetResolvers("RPG", "AutomaticPrompts", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Goes one level deeper, to \RPG\Specification\Type checking, and is the only
			// definition in that category.
			prop = new PropDefinition("STD_FUNC", "System.String");
			prop.DisplayName = @"Standard Functions";
			prop.Description = @"Standard Functions";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Specification\\Type checking";
			prop.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			// OnlyDefault has an empty value like the other presence-style flags, and it is set
			// together with a different BuildAction value than the RebuildAll used above.
			prop.AddFlag("OnlyDefault", @"");
			// Gives BuildAction the value "NoActionIsRequired", the only use of that value in this
			// method.
			prop.AddFlag("BuildAction", @"NoActionIsRequired");
			prop.Resolvers.SetResolvers("RPG", "STD_FUNC", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// The description asks for a space-separated list of codes, but the value type is one
			// String with StringConverter, so the list is stored as a single string and not split
			// here.
			prop = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			prop.DisplayName = @"Disabled warnings";
			prop.Description = @"Type a space separated list of warning message codes you want to be disabled.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Specification\\Warning messages";
			attrs = new List<Attribute>();
			// Uses "Output" as its Categories value, shared with SPC_WARNINGS_AS_ERRORS, and
			// different from the "Win" values in the User dialog group.
			prop.AddFlag("Categories", @"Output");
			prop.Resolvers.SetResolvers("RPG", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Mirrors SPC_WARNINGS_DISABLED in type, converter, category and flag; only the key
			// and the text differ.
			prop = new PropDefinition("SPC_WARNINGS_AS_ERRORS", "System.String");
			prop.DisplayName = @"Warnings treated as errors";
			prop.Description = @"Type a space separated list of warning message codes you want to be treated as errors.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Specification\\Warning messages";
			attrs = new List<Attribute>();
			prop.AddFlag("Categories", @"Output");
			prop.Resolvers.SetResolvers("RPG", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Starts \RPG\Build Process. It is declared System.Int32 but uses
			// StandardValuesConverter, the only definition here that combines those two.
			prop = new PropDefinition("AS_MODE", "System.Int32");
			prop.DisplayName = @"Transfer Mode";
			prop.Description = @"Transfer Mode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\RPG\\Build Process";
			// The int literal 0 boxes to System.Int32, matching the declared type.
			prop.DefaultValue = 0;
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "AS_MODE", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Its description "System Name or Address" differs from the display name "Server
			// Name"; it is free text with no default.
			prop = new PropDefinition("AS_SERVNAME", "System.String");
			prop.DisplayName = @"Server Name";
			prop.Description = @"System Name or Address";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Build Process";
			attrs = new List<Attribute>();
			// The flag value is the string "true", not a bool; AS_SERVNAME, AS_USER, AS_PASS and
			// AS_REMEMPASS each carry this same flag.
			prop.AddFlag("ResetEnvironmentPropInNewVersion", @"true");
			prop.Resolvers.SetResolvers("RPG", "AS_SERVNAME", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("AS_USER", "System.String");
			prop.DisplayName = @"User";
			prop.Description = @"User Identification";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Build Process";
			attrs = new List<Attribute>();
			prop.AddFlag("ResetEnvironmentPropInNewVersion", @"true");
			prop.Resolvers.SetResolvers("RPG", "AS_USER", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// The only definition here whose attribute list is not empty.
			prop = new PropDefinition("AS_PASS", "System.String");
			prop.DisplayName = @"Password";
			prop.Description = @"User Password";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Build Process";
			attrs = new List<Attribute>();
			// Added before ToArray runs at the end of the block, so the attribute ends up in this
			// definition's array; the fresh list made for AS_REMEMPASS keeps it off the
			// definitions that follow.
			attrs.Add(new IsPasswordAttribute());
			prop.AddFlag("ResetEnvironmentPropInNewVersion", @"true");
			prop.Resolvers.SetResolvers("RPG", "AS_PASS", m_parentResolver, m_factory, false);
			// The array copies the list holding IsPasswordAttribute, so AS_PASS is the only
			// definition with a non-empty Attributes value.
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("AS_REMEMPASS", "System.Boolean");
			prop.DisplayName = @"Remember Password";
			prop.Description = @"Remember Password";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Build Process";
			// A bool false, so this Boolean starts off, unlike MAIN_GEN, IS_WEB_GEN and
			// ASYNC_COMP, which default to true.
			prop.DefaultValue = false;
			attrs = new List<Attribute>();
			prop.AddFlag("ResetEnvironmentPropInNewVersion", @"true");
			prop.Resolvers.SetResolvers("RPG", "AS_REMEMPASS", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// An Int32 with Int32Converter, so any integer the converter accepts can be set, in
			// contrast to the fixed-list converter used on AS_MODE.
			prop = new PropDefinition("AS_TIMEOUT", "System.Int32");
			prop.DisplayName = @"Timeout";
			prop.Description = @"Timeout";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Build Process";
			// Defaults to 0, stored as a boxed int to match the declared System.Int32.
			prop.DefaultValue = 0;
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "AS_TIMEOUT", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// The last definition added, so it comes after all the others in the collection.
			prop = new PropDefinition("ASYNC_COMP", "System.Boolean");
			prop.DisplayName = @"Asynchronous Compilation";
			prop.Description = @"Asynchronous Compilation";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\RPG\\Build Process";
			// A bool true default; after this Add the method returns without touching the
			// collection further.
			prop.DefaultValue = true;
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("RPG", "ASYNC_COMP", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
		}
	}
}
