/*
 * Builds the property definitions for the "CBL" resolver family and adds them to a caller-supplied
 * PropDefinitionCollection. Accept first sets the collection's context resolver from the shared
 * factory. It then runs straight through, with no branches or loops, creating one PropDefinition
 * per setting: type name, display text, converter name, category path, optional default, flags,
 * resolvers and attributes, each added in the order written. The only state shared between
 * definitions is the two static fields: every definition hands the same factory and the same
 * parent-resolver value to SetResolvers. The caller must pass a non-null collection, because
 * Accept dereferences it on its first statement.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state, so every instance behaves identically. Both fields are static, so
	/// all loaders share one factory object and one parent-resolver value.
	/// </summary>
	public sealed class CBLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// A static initializer, so it runs once per application domain before first use. Every
		/// definition built by every Accept call is wired to this single
		/// CBLPropertyResolverFactory. It is declared as IResolverFactory_v2 but is also cast to
		/// IResolverFactory in Accept, so the object must implement both interfaces.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new CBLPropertyResolverFactory();
		/// <summary>
		/// This null initializer is the only assignment to the field in this private, sealed class.
		/// Every SetResolvers call below therefore receives null as its parent resolver; how null
		/// is handled is up to SetResolvers.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		
		
		/// <summary>
		/// Adds definitions without clearing the collection first and returns nothing. Calling it
		/// twice on the same collection repeats every Add with the same names, and the result then
		/// depends on how PropDefinitionCollection.Add treats a repeated name.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The explicit cast throws InvalidCastException if the factory object lacks
			// IResolverFactory. That would happen here, before any definition is added, so a
			// failure leaves the collection with no new entries from this call.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			
			// Reused by every block below. Each block starts with a new PropDefinition, so
			// reassigning the local never alters a definition already handed to Add. Setting
			// fields before that new would overwrite the previous block's object instead.
			PropDefinition prop = null;
			// Replaced with a fresh empty list in every block, so no attribute carries over from
			// one definition to the next.
			List<Attribute> attributes = null;
			
			// Every block follows the same order: construct with name and type name, set display
			// text, converter, category and optional default, build the attribute list, add any
			// flags, wire resolvers, then copy the attributes and add. Here the type name is
			// "System.Boolean", and it agrees with the BooleanConverter and the bool default
			// below.
			prop = new PropDefinition("MAIN_GEN", "System.Boolean");
			prop.DisplayName = "Main generator";
			prop.Description = "Main generator";
			// The converter is named by an assembly-qualified string rather than typeof, so the
			// compiler does not check it. A misspelt name only surfaces when something later
			// resolves the string.
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// A verbatim string, so the backslash is literal. Written as a normal literal,
			// "\COBOL" would not compile, because \C is not a valid C# escape.
			prop.Category = @"\COBOL";
			// A boxed bool true, matching "System.Boolean". Writing "true" here would store a
			// string instead.
			prop.DefaultValue = true;
			// Nothing is added to this list, so the ToArray call two lines down yields a
			// zero-length array.
			attributes = new List<Attribute>();
			// Every block passes "CBL" first and the same string used as the PropDefinition name
			// second. A block copied to make a new setting needs both names changed together to
			// stay in step.
			prop.Resolvers.SetResolvers("CBL", "MAIN_GEN", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			// The collection receives definitions in exactly the order of these blocks.
			properties.Add(prop);
			
			// Int32 with no DefaultValue assigned, unlike YEAR_LIMIT and AS_TIMEOUT further down,
			// which set an int default.
			prop = new PropDefinition("MAIN_DBMS", "System.Int32");
			prop.DisplayName = "Main DBMS";
			prop.Description = "Main DBMS";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "MAIN_DBMS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same shape as MAIN_GEN: Boolean type, BooleanConverter and a bool default of true.
			prop = new PropDefinition("IS_WEB_GEN", "System.Boolean");
			prop.DisplayName = "Is web generator";
			prop.Description = "Is web generator";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL";
			prop.DefaultValue = true;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "IS_WEB_GEN", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The name is mixed case, unlike most of its neighbours, and is passed with that exact
			// casing both here and to SetResolvers.
			prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "HelpKeyword", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// This is the first string-typed setting using StandardValuesConverter. Its default is
			// the string "No", not Boolean false, which agrees with "System.String". The Yes/No
			// settings below follow the same rule.
			prop = new PropDefinition("PSEUDO_CHECK_ALL", "System.String");
			prop.DisplayName = "Pseudo conversational dialog";
			prop.Description = "Pseudo conversational dialog";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// Each backslash adds a level to the category path: "\COBOL\Program generation
			// options" sits one level below the "\COBOL" used by the four definitions above.
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "PSEUDO_CHECK_ALL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("DELETE_SOURCES", "System.String");
			prop.DisplayName = "Delete iSeries sources";
			prop.Description = "Delete iSeries sources";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			// The DisplayName flag repeats the text already assigned to the DisplayName property.
			// The two are separate values, so editing one does not change the other.
			prop.AddFlag("DisplayName", "Delete iSeries sources");
			prop.Resolvers.SetResolvers("CBL", "DELETE_SOURCES", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Free text with StringConverter and no default, unlike the choice-style neighbours
			// that use StandardValuesConverter.
			prop = new PropDefinition("COMPILE_OPTS", "System.String");
			prop.DisplayName = "Compile options";
			prop.Description = "Compile options";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Program generation options";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "COMPILE_OPTS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// A Yes/No-style string with a default of "Yes", in the same category as the
			// definitions around it.
			prop = new PropDefinition("COMMITMENT", "System.String");
			prop.DisplayName = "Transactional integrity";
			prop.Description = "Transactional integrity";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "COMMITMENT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Like DELETE_SOURCES, this adds a DisplayName flag carrying the same text as its
			// DisplayName property.
			prop = new PropDefinition("LEVEL_CHECK", "System.String");
			prop.DisplayName = "Check iSeries file level";
			prop.Description = "Check iSeries file level";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			// The tab between the two arguments is whitespace only; the flag value is the plain
			// display text.
			prop.AddFlag("DisplayName",	"Check iSeries file level");
			prop.Resolvers.SetResolvers("CBL", "LEVEL_CHECK", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("TGTRLS", "System.String");
			prop.DisplayName = "Target release";
			prop.Description = "Target release";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			// The default is the literal string "*CURRENT", including the leading asterisk, and is
			// stored as written.
			prop.DefaultValue = "*CURRENT";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "TGTRLS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Free text with StringConverter and no default.
			prop = new PropDefinition("CLIBL_400", "System.String");
			prop.DisplayName = "Compile library list";
			prop.Description = "Compile library list";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Program generation options";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "CLIBL_400", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// String default "Yes" with StandardValuesConverter, the same pattern as COMMITMENT.
			prop = new PropDefinition("MENU_CMDL", "System.String");
			prop.DisplayName = "Menus have command line";
			prop.Description = "Menus have command line";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "MENU_CMDL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// String default "No"; the type stays System.String even though the value reads as a
			// yes/no choice.
			prop = new PropDefinition("PRT_DDS", "System.String");
			prop.DisplayName = "Print using DDSs";
			prop.Description = "Print using DDSs";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "PRT_DDS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// String default "No", in the same category as the blocks above it.
			prop = new PropDefinition("BLOCK_PARAM", "System.String");
			prop.DisplayName = "Blocked parameters";
			prop.Description = "Blocked parameters";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "BLOCK_PARAM", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);			

			// The default "24x80" is a single string, not two numbers, which matches the
			// System.String type name.
			prop = new PropDefinition("DISPLAY_SIZE", "System.String");
			prop.DisplayName = "Display size";
			prop.Description = "Display size";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "24x80";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DISPLAY_SIZE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);		
			
			// This definition carries four flags, more than any other here. Its default is "None"
			// rather than the Yes/No strings used by most neighbours.
			prop = new PropDefinition("ConfirmTransaction", "System.String");
			prop.DisplayName = "Confirmation";
			// A regular, not verbatim, literal, so \r\n inserts a line break and \t\t two tabs.
			// The second sentence therefore starts on a new, indented line in the stored
			// description.
			prop.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "None";
			attributes = new List<Attribute>();
			// Adds an "Advanced" value under the Categories key. This is separate from the
			// Category path assigned above.
			prop.AddFlag("Categories", "Advanced");
			prop.AddFlag("BuildAction", "RebuildAll");
			// SpecificationName and ModelIniName receive the same string under two different keys,
			// so changing one value leaves the other as it was.
			prop.AddFlag("SpecificationName", "TRNCFM");
			prop.AddFlag("ModelIniName", "TRNCFM");
			prop.Resolvers.SetResolvers("CBL", "ConfirmTransaction", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Here the Description text differs from the DisplayName, unlike most blocks in this
			// file, where the two are identical.
			prop = new PropDefinition("CONFIRM", "System.String");
			prop.DisplayName = "Compatibility confirmation";
			prop.Description = "Set confirmation option";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			// The flag value is an empty string, so only the key distinguishes this flag.
			prop.AddFlag("Specificable", "");
			prop.Resolvers.SetResolvers("CBL", "CONFIRM", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Free text with StringConverter and no default.
			prop = new PropDefinition("SUBMIT_PREFIX", "System.String");
			prop.DisplayName = "Prefix for submit CL programs";
			prop.Description = "Prefix for submit CL programs";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Program generation options";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "SUBMIT_PREFIX", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Uses StandardValuesConverter with a string default.
			prop = new PropDefinition("DDS_FILE_NAME_CONVENTION", "System.String");
			prop.DisplayName = "DDS file naming convention";
			prop.Description = "DDS file naming convention";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Program generation options";
			// The default is the plain string shown, which reuses the property name with a suffix;
			// nothing in this method looks it up or expands it.
			prop.DefaultValue = "DDS_FILE_NAME_CONVENTION_DEFAULT";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DDS_FILE_NAME_CONVENTION", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
						
			// Starts the "\COBOL\Format" category. The default on this block is a single-character
			// string.
			prop = new PropDefinition("CTOD_FMT", "System.String");
			prop.DisplayName = "Date format in CTOD function";
			prop.Description = "Date format in CTOD function";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Format";
			prop.DefaultValue = "L";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "CTOD_FMT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The default is the int literal 40, boxed as Int32 to agree with "System.Int32" and
			// Int32Converter. Writing "40" would store a string and break that agreement.
			prop = new PropDefinition("YEAR_LIMIT", "System.Int32");
			prop.DisplayName = "First year of 20th century";
			prop.Description = "First year of 20th century";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The missing space before @ is only whitespace; this is still a verbatim category
			// string.
			prop.Category =@"\COBOL\Format";
			prop.DefaultValue = 40;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "YEAR_LIMIT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Starts "\COBOL\User dialog". Without the @, "\U" would begin a Unicode escape
			// expecting eight hex digits, and the literal would not compile.
			prop = new PropDefinition("BEEPONERROR", "System.String");
			prop.DisplayName = "Beep on errors";
			prop.Description = "Beep on errors";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			// "Win:Advanced" is passed as one string value; this method does not split it at the
			// colon.
			prop.AddFlag("Categories", "Win:Advanced");
			prop.Resolvers.SetResolvers("CBL", "BEEPONERROR", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same flags, converter and "No" default as BEEPONERROR, differing only in name and
			// text.
			prop = new PropDefinition("BEEPONMSG", "System.String");
			prop.DisplayName = "Beep on messages";
			prop.Description = "Beep on messages";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win:Advanced");
			prop.Resolvers.SetResolvers("CBL", "BEEPONMSG", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);			

			// Plain Yes/No-style string setting with a "No" default and no flags.
			prop = new PropDefinition("RIGHT_ALIGN", "System.String");
			prop.DisplayName = "Right align";
			prop.Description = "Right align";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "RIGHT_ALIGN", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as RIGHT_ALIGN: StandardValuesConverter, string default "No" and no
			// flags.
			prop = new PropDefinition("AUTOSKIP", "System.String");
			prop.DisplayName = "Auto skip";
			prop.Description = "Auto skip";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "AUTOSKIP", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Uses "Win" alone as its Categories value, where the two beep settings use
			// "Win:Advanced".
			prop = new PropDefinition("AUTOENTER", "System.String");
			prop.DisplayName = "Automatic enter";
			prop.Description = "Automatic enter";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Win");
			prop.Resolvers.SetResolvers("CBL", "AUTOENTER", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// String default "No", in the "\COBOL\User dialog" category, with no flags.
			prop = new PropDefinition("TRIGGER_ORDERED", "System.String");
			prop.DisplayName = "Trigger rules";
			prop.Description = "Trigger rules";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "TRIGGER_ORDERED", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Opens the "\COBOL\User dialog\Key assignment" subcategory. This block keeps the
			// string default "No" and carries no flag, unlike the KEY_ blocks after it.
			prop = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
			prop.DisplayName = "Assign Function Keys to Standard Events";
			prop.Description = "Assign Function Keys to Standard Events";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// This is the first of 19 KEY_ blocks. Each adds the ModelIniIfApply flag with an
			// empty value, and only KEY_PROMPT assigns a default.
			prop = new PropDefinition("KEY_HELP", "System.String");
			prop.DisplayName = "Help key";
			prop.Description = "Help key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_HELP", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same shape as KEY_HELP: no default, the empty ModelIniIfApply flag and
			// StandardValuesConverter.
			prop = new PropDefinition("KEY_CHECK", "System.String");
			prop.DisplayName = "Check key";
			prop.Description = "Check key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_CHECK", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Shares its display text "Exit key" with DESC_EXIT further down; the two are told
			// apart only by name and category.
			prop = new PropDefinition("KEY_EXIT", "System.String");
			prop.DisplayName = "Exit key";
			prop.Description = "Exit key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_EXIT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The only KEY_ block with a DefaultValue.
			prop = new PropDefinition("KEY_PROMPT", "System.String");
			prop.DisplayName = "Prompt key";
			prop.Description = "Prompt key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			// The default is the one-character string "4", not the int 4, which matches
			// "System.String".
			prop.DefaultValue = "4";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_PROMPT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks with no default.
			prop = new PropDefinition("KEY_REFRESH", "System.String");
			prop.DisplayName = "Refresh key";
			prop.Description = "Refresh key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_REFRESH", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks, with no default and the empty ModelIniIfApply
			// flag.
			prop = new PropDefinition("KEY_INSERT", "System.String");
			prop.DisplayName = "Insert key";
			prop.Description = "Insert key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_INSERT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks; its display text differs from DESC_PREVIOUS,
			// which reads "Previous record".
			prop = new PropDefinition("KEY_PREVIOUS", "System.String");
			prop.DisplayName = "Previous record key";
			prop.Description = "Previous record key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_PREVIOUS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_NEXT", "System.String");
			prop.DisplayName = "Next record key";
			prop.Description = "Next record key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_NEXT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_RETRIEVE", "System.String");
			prop.DisplayName = "Retrieve key";
			prop.Description = "Retrieve key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_RETRIEVE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_MENU", "System.String");
			prop.DisplayName = "Menu key";
			prop.Description = "Menu key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_MENU", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_UPDATE", "System.String");
			prop.DisplayName = "Update key";
			prop.Description = "Update key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_UPDATE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_CANCEL", "System.String");
			prop.DisplayName = "Cancel key";
			prop.Description = "Cancel key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_CANCEL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_DELETE", "System.String");
			prop.DisplayName = "Delete key";
			prop.Description = "Delete key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_DELETE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_DISPLAY", "System.String");
			prop.DisplayName = "Display key";
			prop.Description = "Display key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_DISPLAY", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_SELECT", "System.String");
			prop.DisplayName = "Select key";
			prop.Description = "Select key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_SELECT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_FIRST", "System.String");
			prop.DisplayName = "First record key";
			prop.Description = "First record key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_FIRST", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_LAST", "System.String");
			prop.DisplayName = "Last record key";
			prop.Description = "Last record key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_LAST", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other KEY_ blocks.
			prop = new PropDefinition("KEY_ENTER", "System.String");
			prop.DisplayName = "Enter key";
			prop.Description = "Enter key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_ENTER", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Last of the 19 KEY_ blocks; the next block switches to the "Key description"
			// subcategory.
			prop = new PropDefinition("KEY_MOREKEYS", "System.String");
			prop.DisplayName = "More keys key";
			prop.Description = "More keys key";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\User dialog\Key assignment";
			attributes = new List<Attribute>();
			prop.AddFlag("ModelIniIfApply", "");
			prop.Resolvers.SetResolvers("CBL", "KEY_MOREKEYS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// This is the first of 15 DESC_ blocks in "\COBOL\User dialog\Key description". All of
			// them use StringConverter, set no default and add no flag. Display texts such as
			// "Exit key" repeat those of KEY_ blocks, so the name is what tells the two apart.
			prop = new PropDefinition("DESC_EXIT", "System.String");
			prop.DisplayName = "Exit key";
			prop.Description = "Exit key";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_EXIT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as DESC_EXIT, with display text matching KEY_PROMPT's.
			prop = new PropDefinition("DESC_PROMPT", "System.String");
			prop.DisplayName = "Prompt key";
			prop.Description = "Prompt key";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_PROMPT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_REFRESH", "System.String");
			prop.DisplayName = "Refresh key";
			prop.Description = "Refresh key";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_REFRESH", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Display text "Insert mode" differs from KEY_INSERT's "Insert key", although the
			// suffixes match.
			prop = new PropDefinition("DESC_INSERT", "System.String");
			prop.DisplayName = "Insert mode";
			prop.Description = "Insert mode";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_INSERT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_PREVIOUS", "System.String");
			prop.DisplayName = "Previous record";
			prop.Description = "Previous record";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_PREVIOUS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_NEXT", "System.String");
			prop.DisplayName = "Next record";
			prop.Description = "Next record";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_NEXT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_RETRIEVE", "System.String");
			prop.DisplayName = "Retrieve";
			prop.Description = "Retrieve";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_RETRIEVE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_MENU", "System.String");
			prop.DisplayName = "Menu";
			prop.Description = "Menu";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_MENU", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_UPDATE", "System.String");
			prop.DisplayName = "Update mode";
			prop.Description = "Update mode";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_UPDATE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_CANCEL", "System.String");
			prop.DisplayName = "Cancel";
			prop.Description = "Cancel";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_CANCEL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_DELETE", "System.String");
			prop.DisplayName = "Delete mode";
			prop.Description = "Delete mode";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_DELETE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_SELECT", "System.String");
			prop.DisplayName = "Select";
			prop.Description = "Select";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_SELECT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Same shape as the other DESC_ blocks.
			prop = new PropDefinition("DESC_FIRST", "System.String");
			prop.DisplayName = "First record";
			prop.Description = "First record";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_FIRST", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Comes after DESC_FIRST here, whereas KEY_DISPLAY comes before KEY_SELECT, so the two
			// groups are not added in matching order.
			prop = new PropDefinition("DESC_DISPLAY", "System.String");
			prop.DisplayName = "Display mode";
			prop.Description = "Display mode";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_DISPLAY", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Last of the DESC_ blocks.
			prop = new PropDefinition("DESC_MOREKEYS", "System.String");
			prop.DisplayName = "More keys";
			prop.Description = "More keys";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\User dialog\Key description";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "DESC_MOREKEYS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Starts "\COBOL\Specification" and sets the RebuildAll value under BuildAction, as
			// ConfirmTransaction does.
			prop = new PropDefinition("EXPAND_DYNAMIC_CALL", "System.String");
			prop.DisplayName = "Expand dynamic calls";
			prop.Description = "Convert dynamic calls to static calls to every possible object.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Specification";
			prop.DefaultValue = "No";
			attributes = new List<Attribute>();
			prop.AddFlag("BuildAction", "RebuildAll");
			prop.Resolvers.SetResolvers("CBL", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Uses StandardValuesConverter but assigns no DefaultValue, unlike most
			// StandardValuesConverter blocks.
			prop = new PropDefinition("AutomaticPrompts", "System.String");
			prop.DisplayName = "Generate prompt programs";
			prop.Description = "Controls whether prompt objects are generated automatically or not.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Specification";
			attributes = new List<Attribute>();
			prop.AddFlag("BuildAction", "RebuildAll");
			prop.Resolvers.SetResolvers("CBL", "AutomaticPrompts", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The only block with OnlyDefault, and the only one whose BuildAction value is
			// NoActionIsRequired rather than RebuildAll.
			prop = new PropDefinition("STD_FUNC", "System.String");
			prop.DisplayName = "Standard Functions";
			prop.Description = "Standard Functions";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Specification\Type checking";
			prop.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			prop.AddFlag("OnlyDefault", "");
			prop.AddFlag("BuildAction", "NoActionIsRequired");
			prop.Resolvers.SetResolvers("CBL", "STD_FUNC", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The description asks for space-separated codes, but the property stores a single raw
			// string; nothing here splits or checks it.
			prop = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			prop.DisplayName = "Disabled warnings";
			prop.Description = "Type a space separated list of warning message codes you want to be disabled.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Specification\Warning messages";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Output");
			prop.Resolvers.SetResolvers("CBL", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same shape as SPC_WARNINGS_DISABLED, with the same "Output" Categories flag.
			prop = new PropDefinition("SPC_WARNINGS_AS_ERRORS", "System.String");
			prop.DisplayName = "Warnings treated as errors";
			prop.Description = "Type a space separated list of warning message codes you want to be treated as errors.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Specification\Warning messages";
			attributes = new List<Attribute>();
			prop.AddFlag("Categories", "Output");
			prop.Resolvers.SetResolvers("CBL", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The only Int32 setting paired with StandardValuesConverter rather than
			// Int32Converter. Its default is the int 0, not the string "0".
			prop = new PropDefinition("AS_MODE", "System.Int32");
			prop.DisplayName = "Transfer Mode";
			prop.Description = "Transfer Mode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\COBOL\Build Process";
			prop.DefaultValue = 0;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "AS_MODE", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The ResetEnvironmentPropInNewVersion value is the string "true", not a bool. Four
			// blocks in this category carry it: AS_SERVNAME, AS_USER, AS_PASS and AS_REMEMPASS.
			prop = new PropDefinition("AS_SERVNAME", "System.String");
			prop.DisplayName = "Server Name";
			prop.Description = "System Name or Address";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Build Process";
			attributes = new List<Attribute>();
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("CBL", "AS_SERVNAME", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// Same shape as AS_SERVNAME: StringConverter, no default and the same reset flag.
			prop = new PropDefinition("AS_USER", "System.String");
			prop.DisplayName = "User";
			prop.Description = "User Identification";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Build Process";
			attributes = new List<Attribute>();
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("CBL", "AS_USER", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The only block whose attribute list is not left empty.
			prop = new PropDefinition("AS_PASS", "System.String");
			prop.DisplayName = "Password";
			prop.Description = "User Password";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Build Process";
			attributes = new List<Attribute>();
			// Added before the ToArray call below because ToArray copies the list into a new
			// array. An attribute added to the list after that copy would not appear in
			// prop.Attributes.
			attributes.Add(new IsPasswordAttribute());
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("CBL", "AS_PASS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// Boolean with a default of false, the only bool default here that is not true.
			prop = new PropDefinition("AS_REMEMPASS", "System.Boolean");
			prop.DisplayName = "Remember Password";
			prop.Description = "Remember Password";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Build Process";
			prop.DefaultValue = false;
			attributes = new List<Attribute>();
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("CBL", "AS_REMEMPASS", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			
			// The default is the int 0; no unit or range is set or checked in this method.
			prop = new PropDefinition("AS_TIMEOUT", "System.Int32");
			prop.DisplayName = "Timeout";
			prop.Description = "Timeout";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Build Process";
			prop.DefaultValue = 0;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "AS_TIMEOUT", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);

			// The last definition, so it is the last one this method adds to the collection. Its
			// bool default is true.
			prop = new PropDefinition("ASYNC_COMP", "System.Boolean");
			prop.DisplayName = "Asynchronous Compilation";
			prop.Description = "Asynchronous Compilation";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\COBOL\Build Process";
			prop.DefaultValue = true;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("CBL", "ASYNC_COMP", m_parentResolver, m_factory);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);			
		}
	}
}
