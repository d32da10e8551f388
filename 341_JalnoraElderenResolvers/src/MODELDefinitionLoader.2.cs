/*
 * Builds the model-level property definitions and adds each one to the collection passed to
 * Accept. Accept first gives the collection its context resolver from the shared static factory.
 * It then fills each definition in turn with the same steps: create it from a name and a type
 * name, set its texts, converter, category and optional default, pass it flags, attach resolvers
 * and attributes, then add it. Every definition is wired to the same factory and the same static
 * parent-resolver field, under the "MODEL" key. Definitions are added in the order they are
 * written, grouped by their category path.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed loader whose only member beyond its two static fields is Accept. It keeps no
	/// per-instance state, so every instance behaves the same, and both fields are shared by all
	/// instances and all calls. The class is declared without the partial modifier, so no other
	/// declaration can add members to it. Anything added to the collection comes from Accept alone.
	/// </summary>
	public sealed class MODELDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static factory created once, when the type is initialized and before its first use.
		/// Every call to Accept reuses this one instance for the context resolver. It is also
		/// passed as the factory argument to each SetResolvers call, so all definitions, across all
		/// calls, share the same factory object.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new MODELPropertyResolverFactory();
		/// <summary>
		/// Starts as null, and no code in this class assigns it. So each SetResolvers call below
		/// passes null as its parent-resolver argument. Assigning a value here would change the
		/// argument every definition receives at once.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		
		/// <summary>
		/// Fills the given collection in one pass and returns nothing. Each brace-delimited block
		/// builds one complete PropDefinition and adds it before the next block starts. Because
		/// properties is dereferenced on the first statement, a null collection fails there, before
		/// any definition is built. Calling Accept again on the same collection repeats every Add
		/// with newly created definitions.
		/// </summary>
		public void Accept(PropDefinitionCollection properties) 
		{
			// The context resolver is set before any definition is created or added. The
			// collection therefore already holds the factory's resolver when the first Add runs.
			properties.ContextResolver = m_factory.GetContextResolver();
			{
				// Each definition sits in its own brace block. This lets the local names prop and
				// newAttributes be reused in every block without clashing, because C# scopes a
				// local to its enclosing block. The second constructor argument is an
				// assembly-qualified type name held as a string. Because it is a string, the
				// compiler never checks it, and a typo stays hidden until something resolves that
				// name.
				var prop = new PropDefinition("ModelType", "Jalnora.Udm.Framework.ModelType, Jalnora.Udm.Framework, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "ModelType";
				prop.Description = "ModelType";
				// An empty converter type name is set on every definition whose type is a custom
				// or reference type. Definitions of plain int, bool and string types name a
				// converter class instead.
				prop.ConverterTypeName = "";
				
				// ShouldSerializeType is given the string "true", not a bool. It is set only on
				// some definitions, among them ModelType, DataSource, TargetPath, Generator, and
				// the image and delete-column entries.
				prop.ShouldSerializeType = "true";

				// Categories are verbatim strings, so each backslash is kept literally. In a
				// regular string, "\M" would be rejected as an unrecognized escape. Deeper groups
				// extend the same path, for example "\MODEL\Integrated Security\Web specific".
				prop.Category = @"\MODEL";
				// The attribute list starts empty in every block. Most blocks never add to it, so
				// their Attributes end up as a zero-length array rather than null.
				var newAttributes = new List<Attribute>();
				// Flags are passed as name/value string pairs. The "Export" name with value
				// "false" recurs on ModelType, ReadOnly, several integrated-security entries and
				// the team-development entries.
				prop.AddFlag("Export", "false");
				// The second argument always repeats the name given to the PropDefinition
				// constructor in the same block. When copying a block to add a property, both
				// strings must be changed together. The other arguments are the same for every
				// definition: "MODEL", the static parent-resolver field, the shared factory, and
				// false.
				prop.Resolvers.SetResolvers("MODEL", "ModelType", m_parentResolver, m_factory, false);
				// List.ToArray copies the list into a new array. Any attribute meant for this
				// definition must therefore be added to newAttributes before this assignment. An
				// Add made after it would not appear in Attributes.
				prop.Attributes = newAttributes.ToArray();
				// Add runs only after the definition has been fully configured, so the collection
				// never receives a half-built entry. The order of these calls is the order the
				// blocks are written.
				properties.Add(prop);
			}
			{
				// Integer definitions such as this one use the framework's Int32Converter, named
				// by its assembly-qualified string.
				var prop = new PropDefinition("ATTNAME_LEN", "System.Int32");
				prop.DisplayName = "Significant attribute name length";
				prop.Description = "Significant attributes & domains name length";
				prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				// The default is given as an int literal here, while other definitions assign
				// strings or bools to the same DefaultValue member. The value must match what the
				// declared type's converter expects. For example, 30 for ATTNAME_LEN and
				// TBLNAME_LEN, and 128 for OBJNAME_LEN.
				prop.DefaultValue = 30;
				var newAttributes = new List<Attribute>();
				// "BuildAction" is passed with a value naming a rebuild scope. Across this method
				// the values seen are RebuildAll, RebuildTrns, RebuildTrnWS, RebuildSdts,
				// CreateDBAndRebuildAll, UpdateWebConfig, UpdateMetadataSD and NoActionIsRequired.
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "ATTNAME_LEN", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("TBLNAME_LEN", "System.Int32");
				prop.DisplayName = "Significant table name length";
				prop.Description = "Significant table/index/data-View name length";
				prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = 30;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "TBLNAME_LEN", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("OBJNAME_LEN", "System.Int32");
				prop.DisplayName = "Significant object name length";
				prop.Description = "Significant Trn/Wkp/Wbp/Rpt/Prc/Mnu/Mbar & Styles name length";
				prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				// A larger int default than the two name-length definitions above: 128 instead of
				// 30.
				prop.DefaultValue = 128;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "OBJNAME_LEN", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// The type is a custom type named by string, and the converter name is left empty.
				var prop = new PropDefinition("UserInterface", "Jalnora.Elderen.Common.CustomTypes.UserInterfaceType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "User Interface";
				prop.Description = "User Interface";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				// The default is the string "1", not a value of the declared custom type, and it
				// is stored exactly as written.
				prop.DefaultValue = "1";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "UserInterface", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("Language", "System.String");
				prop.DisplayName = "Culture";
				prop.Description = "Culture";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				// The string default "eng" is paired with the framework StringConverter.
				prop.DefaultValue = "eng";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "Language", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// The default below is the literal text "Version 1.0", assigned as a string.
				var prop = new PropDefinition("Version", "System.String");
				prop.DisplayName = "Version";
				prop.Description = "Version";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = "Version 1.0";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "Version", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// No default is assigned in this block. The only flag is "OnlyDefault" with an
				// empty value.
				var prop = new PropDefinition("HasLegacyGenerator", "System.Boolean");
				prop.DisplayName = "HasLegacyGenerator";
				prop.Description = "HasLegacyGenerator";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("OnlyDefault", "");
				prop.Resolvers.SetResolvers("MODEL", "HasLegacyGenerator", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// No default and no flags are set. Only the texts, empty converter, category,
				// resolvers and an empty attribute array are set.
				var prop = new PropDefinition("GeneratedLanguage", "Jalnora.Elderen.Common.CustomTypes.GeneratedLanguage, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Language";
				prop.Description = "Language";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "GeneratedLanguage", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// ReorgEnvironment and DefaultEnvironment share the same reference type name, and
				// neither sets a default or flags.
				var prop = new PropDefinition("ReorgEnvironment", "Jalnora.Elderen.Common.Entities.GxGeneratorReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Reorganization Generator";
				prop.Description = "Reorganization Generator";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "ReorgEnvironment", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// This uses the same custom type as UserInterface but sets no default, unlike
				// UserInterface, which gets "1".
				var prop = new PropDefinition("idReorgUserInterface", "Jalnora.Elderen.Common.CustomTypes.UserInterfaceType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Reorganization User Interface";
				prop.Description = "Reorganization User Interface";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idReorgUserInterface", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idReorgGeneratedLanguage", "Jalnora.Elderen.Common.CustomTypes.GeneratedLanguage, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Reorganization Language";
				prop.Description = "Reorganization Language";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idReorgGeneratedLanguage", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DefaultEnvironment", "Jalnora.Elderen.Common.Entities.GxGeneratorReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Default Generator";
				prop.Description = "Default Generator";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "DefaultEnvironment", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// The bool default false is paired with the framework BooleanConverter.
				var prop = new PropDefinition("idMULTITENANT", "System.Boolean");
				prop.DisplayName = "Multi Tenant";
				prop.Description = "Enable Multi Tenant support";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idMULTITENANT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// DataSource names a custom type and is one of the definitions given
				// ShouldSerializeType "true".
				var prop = new PropDefinition("DataSource", "Jalnora.Elderen.Common.CustomTypes.DbmsCustomType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "DataSource";
				prop.Description = "DataSource";
				prop.ConverterTypeName = "";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "DataSource", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("TargetPath", "System.String");
				prop.DisplayName = "TargetPath";
				prop.Description = "TargetPath";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "TargetPath", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// Another string default for a custom type: "12", kept as text, not parsed here.
				var prop = new PropDefinition("Generator", "Jalnora.Elderen.Common.CustomTypes.GeneratorCustomType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Generator";
				prop.Description = "Generator";
				prop.ConverterTypeName = "";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL";
				prop.DefaultValue = "12";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "Generator", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// Definitions whose converter is StandardValuesConverter hold a string, or in two
				// cases an int, chosen by name from a set. Here the default is "None".
				var prop = new PropDefinition("TranslationType", "System.String");
				prop.DisplayName = "Translation type";
				prop.Description = "Type of translation.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = "None";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "TranslationType", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// A language reference with no default. It is passed the same "BuildAction" value,
				// RebuildAll, as the surrounding translation entries.
				var prop = new PropDefinition("idTRANSLATE_TO_LANGUAGE", "Jalnora.Elderen.Common.CustomTypes.LanguageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Translate to language";
				prop.Description = "Translate all literals to the specified language.";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "idTRANSLATE_TO_LANGUAGE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("TranslationsExceptions", "System.String");
				prop.DisplayName = "Translation exceptions";
				prop.Description = "List of regular expressions that are excluded from translation";
				// TranslationsExceptions is one of two definitions here that set EditorTypeName;
				// the other is HttpErrorHandlersEnable. Both name types in the same package
				// assembly, written as assembly-qualified strings.
				prop.EditorTypeName = "Jalnora.Packages.Elderen.UI.TypeEditors.TranslationsExceptionsUITypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				// The default is one string that holds several patterns joined by "#0" and ending
				// in "#1". Because it is a verbatim C# string, the "&lt;" and "&gt;" sequences are
				// stored exactly as typed, and C# does not turn them into angle brackets. Editing
				// this default means keeping the separators and the escaping as they are.
				prop.DefaultValue = @"@a[0123456789ABCDEF]{6}#0.*javascript.*#0[ \t\-_=x\*]+#0[^[:alpha:]]*#0&lt;.*&gt;#1";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "TranslationsExceptions", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("StartupObject", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Startup Object";
				prop.Description = "Startup Object";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				// The attribute is created from one verbatim string that carries a type name,
				// named arguments and an assembly name. The string breaks across two source lines.
				// Because it is verbatim, the line break and leading tabs become part of the text
				// passed to Create. It lists seven AllowedType entries plus UseDesignModel=true.
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6, AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1,
		 AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889, AllowedType=9BDCC055-174E-4AF6-96CB-A2CEEF6C5F09, AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
					));
				prop.Resolvers.SetResolvers("MODEL", "StartupObject", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// This bool definition is passed two flags: "Categories" and "BuildAction".
				var prop = new PropDefinition("PRESERVE_TABLE_CASING", "System.Boolean");
				prop.DisplayName = "Preserve Table Casing";
				prop.Description = "Preserve Table Casing";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				// CreateDBAndRebuildAll appears on only two definitions here: this one and
				// DefaultNLS_SUPPORT.
				prop.AddFlag("BuildAction", "CreateDBAndRebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "PRESERVE_TABLE_CASING", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("AutomaticPrompts", "System.String");
				prop.DisplayName = "Generate prompt programs";
				prop.Description = "Controls whether prompt objects are generated automatically or not.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = "Yes";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.Resolvers.SetResolvers("MODEL", "AutomaticPrompts", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("RootModuleObjectVisibility", "System.String");
				prop.DisplayName = "Root module visibility";
				prop.Description = "Object visibility value of Root module";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL";
				// The default is the string "idKnowledgeBase", assigned as plain text.
				prop.DefaultValue = "idKnowledgeBase";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				// This is one of the definitions passed three flags. ModelIniIfApply carries
				// "false" here, but other definitions pass it as "", "True" or "false".
				prop.AddFlag("ModelIniIfApply", "false");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "RootModuleObjectVisibility", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// This bool definition has no default and no flags. Its display name and
				// description repeat the property name.
				var prop = new PropDefinition("idISBCWEBSERVICE", "System.Boolean");
				prop.DisplayName = "idISBCWEBSERVICE";
				prop.Description = "idISBCWEBSERVICE";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idISBCWEBSERVICE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idISBUSINESSCOMPONENT", "System.Boolean");
				prop.DisplayName = "Business Component";
				prop.Description = "Business Component";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				// RebuildTrns is the "BuildAction" value passed only here.
				prop.AddFlag("BuildAction", "RebuildTrns");
				prop.Resolvers.SetResolvers("MODEL", "idISBUSINESSCOMPONENT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idPOPULATEDATA", "System.Boolean");
				prop.DisplayName = "Populate Data";
				prop.Description = "Allows controlling whether data population should be run as part of the build process.";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idPOPULATEDATA", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("SynchronizeWiki", "System.Boolean");
				prop.DisplayName = "Synchronize with External Wiki";
				prop.Description = "Synchronize with External Wiki";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "SynchronizeWiki", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("ProtectedVersion", "System.Boolean");
				prop.DisplayName = "ProtectedVersion";
				prop.Description = "ProtectedVersion";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "ProtectedVersion", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// A custom time-zone type named by string, with an empty converter name.
				var prop = new PropDefinition("StorageTimeZone", "Jalnora.Elderen.Common.CustomTypes.TimeZone, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "DateTime storage timezone";
				prop.Description = "Timezone for datetime database storage";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				// The default is the four-character string "0000", set as text.
				prop.DefaultValue = "0000";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "StorageTimeZone", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("ReadOnly", "System.Boolean");
				prop.DisplayName = "ReadOnly";
				prop.Description = "ReadOnly";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				// ReadOnly is passed "Export" "false" but is not passed "OnlyDefault", unlike
				// HasLegacyGenerator.
				prop.AddFlag("Export", "false");
				prop.Resolvers.SetResolvers("MODEL", "ReadOnly", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("InvalidState", "System.Boolean");
				prop.DisplayName = "InvalidState";
				prop.Description = "InvalidState";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "InvalidState", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("LikeEscapeCharacter", "Jalnora.Elderen.Common.CustomTypes.LikeEscapeCharacterType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "LIKE escape character";
				prop.Description = "LIKE escape character";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL";
				// The default is the empty string. This is a non-null value, unlike blocks that
				// skip DefaultValue entirely.
				prop.DefaultValue = "";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "LikeEscapeCharacter", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("EnableIntegratedSecurity", "System.Boolean");
				prop.DisplayName = "Enable Integrated Security";
				prop.Description = "Enable Integrated Security";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				// "UIValidResolver" takes an assembly-qualified type name as its value. The same
				// flag name recurs on UseDockerContainer and WebFormDefaults, each naming a
				// different type.
				prop.AddFlag("UIValidResolver", "Jalnora.Packages.GAM.EnableIntegratedSecurityUIValidResolver, Jalnora.Packages.GAM.UI, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "EnableIntegratedSecurity", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// idCALL_PROTOCOL, idTRN_Type and idISPROMPT set no default and no flags. Each
				// uses its own name as both display name and description.
				var prop = new PropDefinition("idCALL_PROTOCOL", "System.String");
				prop.DisplayName = "idCALL_PROTOCOL";
				prop.Description = "idCALL_PROTOCOL";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idCALL_PROTOCOL", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idTRN_Type", "System.String");
				prop.DisplayName = "idTRN_Type";
				prop.Description = "idTRN_Type";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idTRN_Type", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idISPROMPT", "System.Boolean");
				prop.DisplayName = "idISPROMPT";
				prop.Description = "idISPROMPT";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idISPROMPT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityLevel", "System.String");
				prop.DisplayName = "Integrated Security Level";
				prop.Description = "Integrated Security Level";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				// This starts the "\MODEL\Integrated Security" subcategory. The following
				// definitions through GamBackendStyleOverride use this path; the login-object
				// definitions go one level deeper.
				prop.Category = @"\MODEL\Integrated Security";
				prop.DefaultValue = "SecurityNone";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityLevel", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idLibraryInfo", "System.String");
				prop.DisplayName = "LibraryInfo";
				prop.Description = "LibraryInfo";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Integrated Security";
				var newAttributes = new List<Attribute>();
				// ModelIniIfApply is passed "false" on most integrated-security entries in this
				// group.
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "idLibraryInfo", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityRepositoryId", "System.String");
				prop.DisplayName = "Repository ID";
				prop.Description = "Integrated security repository ID.";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Integrated Security";
				var newAttributes = new List<Attribute>();
				// Repository ID is passed both "Export" "false" and "ModelIniIfApply" "false".
				prop.AddFlag("Export", "false");
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityRepositoryId", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityApplicationId", "System.String");
				prop.DisplayName = "Application ID";
				prop.Description = "Integrated security application ID.";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Integrated Security";
				var newAttributes = new List<Attribute>();
				
				// Application ID is passed only ModelIniIfApply, not "Export" "false". This
				// differs from its neighbours Repository ID, the user names and the passwords.
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityApplicationId", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityAdministratorUserName", "System.String");
				prop.DisplayName = "Administrator User Name";
				prop.Description = "Integrated security administrator user name.";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Integrated Security";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Export", "false");
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityAdministratorUserName", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityAdministratorUserPassword", "System.String");
				prop.DisplayName = "Administrator User Password";
				prop.Description = "Integrated security administrator user password.";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Integrated Security";
				var newAttributes = new List<Attribute>();
				// IsPasswordAttribute is constructed directly, not through CustomAttributeFactory.
				// It is added before the ToArray call below, so it ends up in Attributes. Only the
				// two password definitions add it.
				newAttributes.Add(new IsPasswordAttribute());
				prop.AddFlag("Export", "false");
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityAdministratorUserPassword", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityConnectionUserName", "System.String");
				prop.DisplayName = "Connection User Name";
				prop.Description = "Integrated security connection user name.";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Integrated Security";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Export", "false");
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityConnectionUserName", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityConnectionUserPassword", "System.String");
				prop.DisplayName = "Connection User Password";
				prop.Description = "Integrated security connection user password.";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Integrated Security";
				var newAttributes = new List<Attribute>();
				// The same IsPasswordAttribute step as the administrator password, followed by the
				// same two flags.
				newAttributes.Add(new IsPasswordAttribute());
				prop.AddFlag("Export", "false");
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityConnectionUserPassword", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("GamBackendStyleOverride", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "GAM Backend Style Override";
				prop.Description = "Defines the Knowledge Base style object used to customize GAM backend style";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\Integrated Security";
				var newAttributes = new List<Attribute>();
				// The factory string has one AllowedType entry and UseDesignModel=true. The same
				// AllowedType value also appears in the Theme definition's list.
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				prop.AddFlag("ModelIniIfApply", "false");
				// NoActionIsRequired is used as a "BuildAction" value here and on
				// DefaultWebFormEditor, WebFormDefaults, idPROMPT_MASTER_PAGE and PROMPT_IMAGE.
				prop.AddFlag("BuildAction", "NoActionIsRequired");
				prop.Resolvers.SetResolvers("MODEL", "GamBackendStyleOverride", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityLoginWeb", "Jalnora.Elderen.Common.CustomTypes.SecurityWebObjectReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Login Object for Web";
				prop.Description = "Login Object for Web";
				prop.ConverterTypeName = "";
				
				// A third-level category holds the two web login-object definitions, and a sibling
				// path holds the SmartDevices entries.
				prop.Category = @"\MODEL\Integrated Security\Web specific";
				var newAttributes = new List<Attribute>();
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				// "GuidAsName" "true" is passed on the two web security references and on Theme.
				prop.AddFlag("GuidAsName", "true");
				prop.AddFlag("BuildAction", "UpdateWebConfig");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityLoginWeb", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityNotAuthorizedWeb", "Jalnora.Elderen.Common.CustomTypes.SecurityWebObjectReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Not Authorized Object for Web";
				prop.Description = "Not Authorized Object for Web";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\Integrated Security\Web specific";
				var newAttributes = new List<Attribute>();
				// The same single-entry attribute string as the web login definition. The
				// AllowedType value is also one of the seven in StartupObject.
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				prop.AddFlag("GuidAsName", "true");
				prop.AddFlag("BuildAction", "UpdateWebConfig");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityNotAuthorizedWeb", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityLoginSD", "Jalnora.Elderen.Common.CustomTypes.SecurityLoginSDObjectReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Login Object for SD";
				prop.Description = "Login Object for SD";
				prop.ConverterTypeName = "";
				
				// The four SD definitions pass identical attribute strings with three AllowedType
				// entries. These are the last three entries of StartupObject's list.
				prop.Category = @"\MODEL\Integrated Security\SmartDevices specific";
				var newAttributes = new List<Attribute>();
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889, AllowedType=9BDCC055-174E-4AF6-96CB-A2CEEF6C5F09, AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				// The SD definitions pass only ModelIniIfApply "false", with no "BuildAction"
				// flag.
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityLoginSD", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityNotAuthorizedSD", "Jalnora.Elderen.Common.CustomTypes.SecurityLoginSDObjectReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Not Authorized Object for SD";
				prop.Description = "Not Authorized Object for SD";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\Integrated Security\SmartDevices specific";
				var newAttributes = new List<Attribute>();
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889, AllowedType=9BDCC055-174E-4AF6-96CB-A2CEEF6C5F09, AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityNotAuthorizedSD", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityChangePasswordObjectSD", "Jalnora.Elderen.Common.CustomTypes.SecurityLoginSDObjectReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Change Password Object for SD";
				prop.Description = "Change Password Object for SD";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\Integrated Security\SmartDevices specific";
				var newAttributes = new List<Attribute>();
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889, AllowedType=9BDCC055-174E-4AF6-96CB-A2CEEF6C5F09, AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityChangePasswordObjectSD", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IntegratedSecurityCompleteUserDataObjectSD", "Jalnora.Elderen.Common.CustomTypes.SecurityLoginSDObjectReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Complete User Data Object for SD";
				prop.Description = "Complete User Data Object for SD";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\Integrated Security\SmartDevices specific";
				var newAttributes = new List<Attribute>();
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889, AllowedType=9BDCC055-174E-4AF6-96CB-A2CEEF6C5F09, AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				prop.AddFlag("ModelIniIfApply", "false");
				prop.Resolvers.SetResolvers("MODEL", "IntegratedSecurityCompleteUserDataObjectSD", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// The four WS_ definitions share one category, the default true, and the same pair
				// of flags. They differ only in name and display text.
				var prop = new PropDefinition("WS_View", "System.Boolean");
				prop.DisplayName = "Display";
				prop.Description = "Display";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\External Usage";
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildTrnWS");
				prop.Resolvers.SetResolvers("MODEL", "WS_View", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("WS_Insert", "System.Boolean");
				prop.DisplayName = "Insert";
				prop.Description = "Insert";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\External Usage";
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildTrnWS");
				prop.Resolvers.SetResolvers("MODEL", "WS_Insert", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("WS_Update", "System.Boolean");
				prop.DisplayName = "Update";
				prop.Description = "Update";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\External Usage";
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildTrnWS");
				prop.Resolvers.SetResolvers("MODEL", "WS_Update", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("WS_Delete", "System.Boolean");
				prop.DisplayName = "Delete";
				prop.Description = "Delete";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\External Usage";
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildTrnWS");
				prop.Resolvers.SetResolvers("MODEL", "WS_Delete", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("CommitOnExit", "System.String");
				prop.DisplayName = "Commit on exit";
				prop.Description = "Commit on exit";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				// The default "Yes" is a string picked from standard values, not a bool.
				prop.Category = @"\MODEL\Transaction integrity";
				prop.DefaultValue = "Yes";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "CommitOnExit", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("USE_ENCRYPTION", "System.String");
				prop.DisplayName = "Encrypt URL parameters";
				// This verbatim description spans several source lines. Its text contains the line
				// breaks and tab indentation exactly as they appear in the source.
				prop.Description = @"To either allow or deny the encryption of the parameters sent to an URL, and to establish levels of security when the encryption of the parameters is used between Web Objects.
		Values:
			No			-> Indicates that the parameters in the Web objects URL will not be encrypted.This is the default value.
			Session Key	-> Indicates that the parameters in the URL will be encrypted using a different key for each session.The encryption is made using local cookies.This value offers a higher level of security, but it does not allow shared URLs.This means that user X cannot send a URL with parameters to user Y because, in this case, the URL will not work, since the corresponding cookie is required for decryption.
			Site Key	-> Parameters in the Web objects URL are encrypted, but the encryption key will be the same for the whole site.In this case, cookies are not used.This implies a lower level of security, but makes links transfers easier.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Web information\Security";
				// The default is the uppercase string "NO", stored exactly as written.
				prop.DefaultValue = "NO";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web");
				// "Specificable" is passed with an empty value, and only on this definition.
				prop.AddFlag("Specificable", "");
				prop.AddFlag("ModelIniIfApply", "");
				prop.Resolvers.SetResolvers("MODEL", "USE_ENCRYPTION", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("HTTP_PROTOCOL", "System.String");
				prop.DisplayName = "Protocol specification";
				// Another multi-line verbatim description. Blank lines and tabs are kept in the
				// text.
				prop.Description = @"The protocol used for services and absolute urls.
		Values:

			Secure (HTTPS) -> Forces the generation of HTTPS as protocol. HTTP indicates that the protocol to use will be Secure Hypertext Transfer Protocol.
			Unsecure(HTTP) -> Forces the generation of HTTP as protocol.HTTP indicates that the protocol to use will be Hypertext Transfer Protocol.
			Do not Specify -> No protocol is specified, the actual protocol is used.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Web information\Security";
				// The default is the string "Unsecure", taken from the standard values.
				prop.DefaultValue = "Unsecure";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web");
				prop.AddFlag("ModelIniIfApply", "");
				prop.Resolvers.SetResolvers("MODEL", "HTTP_PROTOCOL", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("SAMESITE_COOKIE", "System.String");
				prop.DisplayName = "SameSite cookie attribute";
				// The description joins a regular string ending in "\r\n" with a verbatim string.
				// The result is the first sentence, a CR-LF, then the tab-indented "Values:" block
				// with its embedded source line breaks.
				prop.Description = "Allows you to declare the scope of cookies controlling if they should be restricted to a first-party or same-site context. For example, requests for https://example.com/sekrit-image will attach same-site cookies if and only if initiated from a context whose 'site for cookies' is example.com.\r\n" +
				@"			Values:

			Do not specify -> SameSite cookie attribute is not specified. Availability of cookies depends on browser/version. 
			None -> Cookies are sent with same-site and cross-site requests. It requires a secure context/HTTPS.
			Lax -> Cookies are sent with same-site requests, and with cross-site top-level navigations.
			Strict -> Cookies are sent along with same site requests.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Web information\Security";
				prop.DefaultValue = "Lax";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web");
				prop.AddFlag("ModelIniIfApply", "");
				prop.AddFlag("BuildAction", "UpdateWebConfig");
				// This is the only place "OnlyDefault" gets the value "IfNotVisible"; elsewhere it
				// is passed as "".
				prop.AddFlag("OnlyDefault", "IfNotVisible");
				prop.Resolvers.SetResolvers("MODEL", "SAMESITE_COOKIE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("WEB_SECURITY_LEVEL", "System.String");
				prop.DisplayName = "Web Security Level";
				prop.Description = "Web Security Level";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Web information\Security";
				prop.DefaultValue = @"High";
				var newAttributes = new List<Attribute>();
				// The "Categories" values in this method use either a single word or a
				// "group:subgroup" form. Examples are "Web", "Web:AdvancedSecurity",
				// "Web:Advanced", "Win:Advanced" and "Reports:Advanced".
				prop.AddFlag("Categories", "Web:AdvancedSecurity");
				prop.AddFlag("ModelIniIfApply", "");
				prop.Resolvers.SetResolvers("MODEL", "WEB_SECURITY_LEVEL", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("HttpErrorHandlersEnable", "System.String");
				prop.DisplayName = "Http Error Handlers";
				prop.Description = "Enable a customized response based on Http error handlers";
				prop.EditorTypeName = "Jalnora.Packages.Elderen.UI.TypeEditors.HttpErrorHandlersTypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\HTTP Errors Handlers";
				// The default is the string "Disabled", written as a verbatim literal. The @
				// prefix changes nothing here, since the text holds no backslash.
				prop.DefaultValue = @"Disabled";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "HttpErrorHandlersEnable", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("HttpErrorHandlersValues", "System.String");
				prop.DisplayName = "Http Error Handlers Values";
				prop.Description = "Enable HTTP Error Handlers";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\HTTP Errors Handlers";
				// HttpErrorHandlersValues defaults to the empty string and is passed no flags.
				prop.DefaultValue = @"";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "HttpErrorHandlersValues", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("UseDockerContainer", "System.String");
				prop.DisplayName = "Use Docker containers";
				prop.Description = "Prototype using Docker containers";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Docker";
				prop.DefaultValue = "No";
				var newAttributes = new List<Attribute>();
				// The validity resolver is named in an assembly outside the Jalnora namespaces.
				// It has to be loadable wherever this flag is read.
				prop.AddFlag("UIValidResolver", "Elderen.Packages.Docker.UI.EnableDockerUIValidResolver, Elderen.Packages.Docker.UI, PublicKeyToken=6f5bf81c27b6b8aa");
				// No "BuildAction" flag is passed for this definition, only the validity resolver.
				prop.Resolvers.SetResolvers("MODEL", "UseDockerContainer", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// A string with no default. The only flag is "BuildAction" "UpdateWebConfig".
				var prop = new PropDefinition("GoogleApiKey", "System.String");
				prop.DisplayName = "Google API Key";
				prop.Description = "API key for Google Location services";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Location configuration";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "UpdateWebConfig");
				prop.Resolvers.SetResolvers("MODEL", "GoogleApiKey", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("Theme", "Jalnora.Elderen.Common.CustomTypes.ThemeWebReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Default Theme";
				prop.Description = "Default Theme";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Web interface";			
				var newAttributes = new List<Attribute>();
				// Theme's attribute string lists two AllowedType entries with no space after the
				// first comma. The second entry is the value used alone by
				// GamBackendStyleOverride.
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				prop.AddFlag("Categories", "Web");
				prop.AddFlag("GuidAsName", "true");
				prop.AddFlag("BuildAction", "RebuildAll");
				// A "DisplayName" flag with text "Default Style" is passed in addition to the
				// DisplayName property "Default Theme". Both values are kept on the definition.
				prop.AddFlag("DisplayName", "Default Style");
				prop.Resolvers.SetResolvers("MODEL", "Theme", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idDefaultFormLayout", "System.String");
				prop.DisplayName = "Default Form Layout";
				prop.Description = "Specifies the form template used to generate default form.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				// No default is assigned for idDefaultFormLayout, unlike most web-interface
				// entries.
				prop.Category = @"\MODEL\User interface\Web interface";
				
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "idDefaultFormLayout", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DocumentType", "System.String");
				prop.DisplayName = "HTML Document Type";
				prop.Description = "HTML Document Type";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\User interface\Web interface";
				prop.DefaultValue = @"HTML5";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.Resolvers.SetResolvers("MODEL", "DocumentType", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("IDE_ConnectionString", "System.String");
				prop.DisplayName = "Elderen IDE Connection String";
				prop.Description = "Elderen IDE Connection String";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web");
				// IDE_ConnectionString is passed both "OnlyDefault" "" and "NoCacheDefault" "". It
				// is the only definition given NoCacheDefault.
				prop.AddFlag("OnlyDefault", "");
				prop.AddFlag("NoCacheDefault", "");
				prop.Resolvers.SetResolvers("MODEL", "IDE_ConnectionString", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("WebUX", "System.String");
				prop.DisplayName = "Web User Experience";
				prop.Description = "Web user experience";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\User interface\Web interface";
				prop.DefaultValue = "SMOOTH";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web");
				// ModelIniIfApply is passed "True" with a capital T here, while other definitions
				// pass "false" or "".
				prop.AddFlag("ModelIniIfApply", "True");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "WebUX", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// An Int32 definition paired with StandardValuesConverter rather than
				// Int32Converter, with the int default 0.
				var prop = new PropDefinition("DefaultWebFormEditor", "System.Int32");
				prop.DisplayName = "DefaultWebFormEditor";
				prop.Description = "The web form editor to be used for new objects by default.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\User interface\Web interface";
				prop.DefaultValue = 0;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web");
				prop.AddFlag("BuildAction", "NoActionIsRequired");
				prop.Resolvers.SetResolvers("MODEL", "DefaultWebFormEditor", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("WebFormDefaults", "System.Int32");
				prop.DisplayName = "WebFormDefaults";
				prop.Description = "Indicates if EldeRen must use a responsive web design to generate default forms or the 'old' way.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\User interface\Web interface";
				prop.DefaultValue = 0;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web");
				// WebFormDefaults follows the same int-plus-standard-values pattern as
				// DefaultWebFormEditor. It adds a validity resolver in the Elderen common
				// assembly.
				prop.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.Valid.WebFormDefaultsUIValidResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.AddFlag("BuildAction", "NoActionIsRequired");
				prop.Resolvers.SetResolvers("MODEL", "WebFormDefaults", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idMASTER_PAGE", "Jalnora.Elderen.Common.CustomTypes.WebPanelReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Default Master Page";
				prop.Description = "The Default Master Page";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				// The attribute string carries only UseDesignModel=true, with no AllowedType
				// entry. idPROMPT_MASTER_PAGE passes the identical string.
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				prop.AddFlag("Categories", "Web");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "idMASTER_PAGE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idPROMPT_MASTER_PAGE", "Jalnora.Elderen.Common.CustomTypes.WebPanelReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Prompts Master Page";
				prop.Description = "Master page used for initialize generated prompts";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				newAttributes.Add(CustomAttributeFactory.Create(
					@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"
				)
				);
				prop.AddFlag("Categories", "Web");
				// idPROMPT_MASTER_PAGE adds "OnlyDefault" "", which idMASTER_PAGE does not.
				prop.AddFlag("OnlyDefault", "");
				prop.AddFlag("BuildAction", "NoActionIsRequired");
				prop.Resolvers.SetResolvers("MODEL", "idPROMPT_MASTER_PAGE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DATEPICKER_IMAGE", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Datepicker image";
				prop.Description = "Image for datepicker";
				prop.ConverterTypeName = "";
				
				// The image-reference and delete-column definitions in this category all set
				// ShouldSerializeType "true" and the "Categories" "Advanced" flag.
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "DATEPICKER_IMAGE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DELETE_ROW_METHOD", "System.String");
				prop.DisplayName = "Delete grid row UI";
				prop.Description = "Delete grid row method from UI";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				// DELETE_ROW_METHOD and both row images pass "UpdateWebConfig", while the
				// delete-column entries pass "RebuildAll".
				prop.AddFlag("BuildAction", "UpdateWebConfig");
				prop.Resolvers.SetResolvers("MODEL", "DELETE_ROW_METHOD", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DELETE_ROW_IMAGE", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Delete row image";
				prop.Description = "Image for deleting a grid row";
				prop.ConverterTypeName = "";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "UpdateWebConfig");
				prop.Resolvers.SetResolvers("MODEL", "DELETE_ROW_IMAGE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("UNDELETE_ROW_IMAGE", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Undelete row image";
				prop.Description = "Image for undeleting a grid row";
				prop.ConverterTypeName = "";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "UpdateWebConfig");
				prop.Resolvers.SetResolvers("MODEL", "UNDELETE_ROW_IMAGE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("PROMPT_IMAGE", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Prompt image";
				prop.Description = "Image for prompt";
				prop.ConverterTypeName = "";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "NoActionIsRequired");
				prop.Resolvers.SetResolvers("MODEL", "PROMPT_IMAGE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DELETE_COLUMN_POSITION", "System.String");
				prop.DisplayName = "Delete column position in grids";
				prop.Description = "Delete column position in grids";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "DELETE_COLUMN_POSITION", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DELETE_COLUMN_POSITION_FREE", "System.String");
				prop.DisplayName = "Delete column position in free-style grids";
				prop.Description = "Delete column position in free-style grids";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "DELETE_COLUMN_POSITION_FREE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DELETE_COLUMN_TOOLTIP", "System.String");
				prop.DisplayName = "Delete column tooltip text";
				prop.Description = "Delete column tooltip text";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "DELETE_COLUMN_TOOLTIP", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DELETE_COLUMN_TITLE", "System.String");
				prop.DisplayName = "Delete column title";
				prop.Description = "Delete column title";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.ShouldSerializeType = "true";

				prop.Category = @"\MODEL\User interface\Web interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "DELETE_COLUMN_TITLE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("STOP_ON_ERROR", "System.String");
				prop.DisplayName = "Stop on error";
				prop.Description = "Prevent user from proceeding when validation fails";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				// Client-side validation settings sit one level under "Web interface". Each has a
				// string default and the "Web:Advanced" category flag.
				prop.Category = @"\MODEL\User interface\Web interface\Client side validation behaviour";
				prop.DefaultValue = @"No";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "STOP_ON_ERROR", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("VALIDATION_MESSAGE_POSITION", "System.String");
				prop.DisplayName = "Validation message position";
				prop.Description = "Position of validation error and warning messages";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\User interface\Web interface\Client side validation behaviour";
				prop.DefaultValue = @"right";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "VALIDATION_MESSAGE_POSITION", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("VALIDATION_MESSAGE_OVERLAP", "System.String");
				prop.DisplayName = "Validation message overlap adjacent controls";
				prop.Description = "Validation message overlap adjacent controls";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\User interface\Web interface\Client side validation behaviour";
				prop.DefaultValue = @"Yes";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "VALIDATION_MESSAGE_OVERLAP", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("VALIDATION_MESSAGE_DISPLAY", "System.String");
				prop.DisplayName = "Validation message display";
				prop.Description = "Validation message display";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\User interface\Web interface\Client side validation behaviour";
				// VALIDATION_MESSAGE_DISPLAY defaults to the lowercase string "one", as
				// VALIDATION_MESSAGE_POSITION defaults to "right".
				prop.DefaultValue = @"one";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Web:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "VALIDATION_MESSAGE_DISPLAY", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
						
			{
				// This starts the Windows-interface group. Every definition in it is passed
				// "Categories" "Win:Advanced" and no "BuildAction".
				var prop = new PropDefinition("idFormClassList", "Jalnora.Elderen.Common.CustomTypes.FormClassList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Form Classes";
				prop.Description = "Form Classes";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "idFormClassList", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// The four button-bitmap definitions share type, category and flag, and none sets
				// a default.
				var prop = new PropDefinition("ADD_BUTTON", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Add button bitmap";
				prop.Description = "Add button bitmap";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Transaction configuration";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "ADD_BUTTON", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("UPD_BUTTON", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Update button bitmap";
				prop.Description = "Update button bitmap";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Transaction configuration";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "UPD_BUTTON", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("CNF_BUTTON", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Confirm button bitmap";
				prop.Description = "Confirm button bitmap";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Transaction configuration";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "CNF_BUTTON", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DLT_BUTTON", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Delete button bitmap";
				prop.Description = "Delete button bitmap";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Transaction configuration";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "DLT_BUTTON", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// Font definitions name a framework drawing type by assembly-qualified string and
				// leave the converter name empty.
				var prop = new PropDefinition("PROP_ATT_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
				prop.DisplayName = "Attribute Font";
				prop.Description = "Attribute Font";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Default Fonts";
				// Font defaults are strings of the form family name, then size, then an optional
				// style part. For example, "...,8,style=Bold" for PROP_TEXT_FONT, versus no style
				// part for PROP_BTN_FONT.
				prop.DefaultValue = "Courier New,9";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "PROP_ATT_FONT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("PROP_TEXT_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
				prop.DisplayName = "Text Block Font";
				prop.Description = "Text Block Font";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Default Fonts";
				prop.DefaultValue = "Microsoft Sans Serif,8,style=Bold";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "PROP_TEXT_FONT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("PROP_BTN_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
				prop.DisplayName = "Button Font";
				prop.Description = "Button Font";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Default Fonts";
				prop.DefaultValue = "Microsoft Sans Serif,8";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "PROP_BTN_FONT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("PromptDefaults", "System.Boolean");
				prop.DisplayName = "Use Default Settings";
				prop.Description = "Use Default Settings";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Prompts";
				// PromptDefaults defaults to true. ButtonpPrompt and ColorPrompt that follow
				// assign no default.
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "PromptDefaults", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("ButtonpPrompt", "System.Boolean");
				prop.DisplayName = "Button Prompt";
				prop.Description = "Button Prompt";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Prompts";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "ButtonpPrompt", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("ColorPrompt", "System.Boolean");
				prop.DisplayName = "Colored Prompt";
				prop.Description = "Colored Prompt";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Prompts";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "ColorPrompt", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// PromptColor's type string has a type and assembly name but no public key token,
				// and its default is the text "Black".
				var prop = new PropDefinition("PromptColor", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
				prop.DisplayName = "Prompt Color";
				prop.Description = "Prompt Color";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Windows interface\Prompts";
				prop.DefaultValue = "Black";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Win:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "PromptColor", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
						
			{
				// The two report fonts share the same default string and the "Reports:Advanced"
				// category flag.
				var prop = new PropDefinition("PROP_RPT_ATT_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
				prop.DisplayName = "Report Attribute Font";
				prop.Description = "Report Attribute Font";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Report Default Fonts";
				prop.DefaultValue = "Microsoft Sans Serif,8";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Reports:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "PROP_RPT_ATT_FONT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("PROP_RPT_TEXT_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
				prop.DisplayName = "Report Text Block Font";
				prop.Description = "Report Text Block Font";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\User interface\Report Default Fonts";
				prop.DefaultValue = "Microsoft Sans Serif,8";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Reports:Advanced");
				prop.Resolvers.SetResolvers("MODEL", "PROP_RPT_TEXT_FONT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DefaultReportOutput", "System.String");
				prop.DisplayName = "Report output";
				prop.Description = "Report output";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				// This starts the "\MODEL\Defaults" group. Each entry in it is passed "Categories"
				// "Advanced".
				prop.Category = @"\MODEL\Defaults";
				prop.DefaultValue = @"FIL";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.Resolvers.SetResolvers("MODEL", "DefaultReportOutput", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("ExternalNamespace", "System.String");
				prop.DisplayName = "Exposed namespace";
				prop.Description = "Exposed namespace";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Defaults";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "ExternalNamespace", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("URLAccess", "System.String");
				prop.DisplayName = "URL access";
				prop.Description = "Object can be accessed through the URL";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Defaults";
				prop.DefaultValue = "No";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "URLAccess", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("DefaultNLS_SUPPORT", "System.String");
				prop.DisplayName = "Enable national language support";
				prop.Description = "National language support";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Defaults";
				prop.DefaultValue = "No";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "CreateDBAndRebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "DefaultNLS_SUPPORT", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("AjaxRequestsSecurity", "System.String");
				prop.DisplayName = "Ajax requests security";
				prop.Description = "Security level on ajax requests";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Defaults";
				prop.DefaultValue = "High";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.Resolvers.SetResolvers("MODEL", "AjaxRequestsSecurity", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("OnSessionTimeout", "System.String");
				prop.DisplayName = "On session timeout";
				prop.Description = "Action to perform on session timeout";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Defaults";
				prop.DefaultValue = "Ignore";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "OnSessionTimeout", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idXmlInclude", "System.String");
				prop.DisplayName = "XML Null Serialization";
				prop.Description = "XML Null Serialization";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Defaults";
				prop.DefaultValue = "idXmlIncludeAlways";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				// idXmlInclude and idXmlDateSerialization are the only definitions passed
				// RebuildSdts.
				prop.AddFlag("BuildAction", "RebuildSdts");
				prop.Resolvers.SetResolvers("MODEL", "idXmlInclude", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idXmlDateSerialization", "System.String");
				prop.DisplayName = "XML Date Serialization";
				prop.Description = "XML Date Serialization";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Defaults";
				prop.DefaultValue = "idXmlDateDefaultFormat";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "RebuildSdts");
				prop.Resolvers.SetResolvers("MODEL", "idXmlDateSerialization", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("AUTO_REFRESH", "System.String");
				prop.DisplayName = "Automatic refresh";
				prop.Description = "Automatically refresh grids when their dependencies are changed";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Defaults";
				prop.DefaultValue = "VARS_CHANGE";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.Resolvers.SetResolvers("MODEL", "AUTO_REFRESH", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("CACHE_CONTENT_EXPIRATION", "System.Int32");
				prop.DisplayName = "Static content cache expiration (hours)";
				prop.Description = "Static content expiration for content such as images, javascript and css (value in hours). JAVA: Compatible only with Servlet 2.4 or higher";
				prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Defaults";
				// The display name says hours, so 36 is the int default in those units.
				prop.DefaultValue = 36;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Advanced");
				prop.AddFlag("BuildAction", "UpdateWebConfig");
				prop.Resolvers.SetResolvers("MODEL", "CACHE_CONTENT_EXPIRATION", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("LargeImageUploadSize", "System.String");
				prop.DisplayName = "LargeImageUploadSize";
				// This description is a regular string, so its angle brackets are literal
				// characters.
				prop.Description = "Size in KBytes or Resolution (<Width> x <Height>) for Large value on Maximum Upload Size property";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Images";
				// Size defaults are "width x height" strings: 1024x1024, 640x640 and 320x320 for
				// large, medium and small.
				prop.DefaultValue = @"1024x1024";
				var newAttributes = new List<Attribute>();
				// The three image-size definitions each pass the same three flags, ending in
				// "BuildAction" "UpdateMetadataSD".
				prop.AddFlag("SerializeToMetadata", "true");
				prop.AddFlag("ModelIniIfApply", "false");
				prop.AddFlag("BuildAction", "UpdateMetadataSD");
				prop.Resolvers.SetResolvers("MODEL", "LargeImageUploadSize", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("MediumImageUploadSize", "System.String");
				prop.DisplayName = "MediumImageUploadSize";
				prop.Description = "Size in KBytes or Resolution (<Width> x <Height>) for Medium value on Maximum Upload Size property";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Images";
				prop.DefaultValue = @"640x640";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("SerializeToMetadata", "true");
				prop.AddFlag("ModelIniIfApply", "false");
				prop.AddFlag("BuildAction", "UpdateMetadataSD");
				prop.Resolvers.SetResolvers("MODEL", "MediumImageUploadSize", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("SmallImageUploadSize", "System.String");
				prop.DisplayName = "SmallImageUploadSize";
				prop.Description = "Size in KBytes or Resolution (<Width> x <Height>) for Small value on Maximum Upload Size property";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Images";
				prop.DefaultValue = @"320x320";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("SerializeToMetadata", "true");
				prop.AddFlag("ModelIniIfApply", "false");
				prop.AddFlag("BuildAction", "UpdateMetadataSD");
				prop.Resolvers.SetResolvers("MODEL", "SmallImageUploadSize", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("RemoteVersionId", "System.Int32");
				prop.DisplayName = "Remote Version ID";
				prop.Description = "Remote Version ID";
				prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Team Development";
				// The default is the negative int -1, with the Int32Converter, and it is passed
				// "Export" "false".
				prop.DefaultValue = -1;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Export", "false");
				prop.Resolvers.SetResolvers("MODEL", "RemoteVersionId", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("LinkedVersion", "System.Boolean");
				prop.DisplayName = "Is Linked Version";
				prop.Description = "Is Linked Version";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Team Development";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				// LinkedVersion is the only definition passed "ForceSerialization" "true". It also
				// gets "OnlyDefault" "" and "Export" "false".
				prop.AddFlag("OnlyDefault", "");
				prop.AddFlag("ForceSerialization", "true");
				prop.AddFlag("Export", "false");
				prop.Resolvers.SetResolvers("MODEL", "LinkedVersion", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("RemoteVersion", "System.String");
				prop.DisplayName = "Remote Version";
				prop.Description = "Repository Version";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Team Development";
				prop.DefaultValue = "";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Export", "false");
				prop.Resolvers.SetResolvers("MODEL", "RemoteVersion", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("FixedObjectsVersionDates", "System.Boolean");
				prop.DisplayName = "Are Objects Version Dates Fixed";
				prop.Description = "Are Objects Version Dates Fixed";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Team Development";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Export", "false");
				prop.Resolvers.SetResolvers("MODEL", "FixedObjectsVersionDates", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// DisconnectFromServer names a custom action type and sets no default and no
				// flags.
				var prop = new PropDefinition("DisconnectFromServer", "Jalnora.Elderen.Common.CustomTypes.DisconnectFromServerAction, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName = "Disconnect This Version";
				prop.Description = "Disconnect This Version";
				prop.ConverterTypeName = "";
				
				prop.Category = @"\MODEL\Team Development";
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "DisconnectFromServer", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idTIME_IN_UTC_BUG", "System.Boolean");
				prop.DisplayName = "Time Only Compatibility";
				prop.Description = "True to activate time only bug for Smart Devices and rest calls (Android and .net)";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				// The compatibility group is split across sections. idTIME_IN_UTC_BUG comes before
				// the "\MODEL\Test" entries, and the nulls behaviors come after them.
				prop.Category = @"\MODEL\Compatibility";
				prop.DefaultValue = true;
				var newAttributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("MODEL", "idTIME_IN_UTC_BUG", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idGenCodeCoverageInfo", "System.String");
				prop.DisplayName = "Generate Code Coverage information";
				prop.Description = "Indicates whether to generate EldeRen source-level runtime code coverage information";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				// Both test-category definitions default to the string "No" and pass "BuildAction"
				// "RebuildAll".
				prop.Category = @"\MODEL\Test";
				prop.DefaultValue = "No";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "idGenCodeCoverageInfo", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idGenMockeableObject", "System.String");
				prop.DisplayName = "Generate Mockable Objects";
				prop.Description = "Indicates whether to generate EldeRen source-level code to allow mock testing on objects.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Test";
				prop.DefaultValue = "No";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "idGenMockeableObject", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idNULLS_BEHAVIOR", "System.String");
				prop.DisplayName = "Nulls Behavior";
				prop.Description = "Nulls Behavior";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Compatibility";
				// idNULLS_BEHAVIOR and idEMPTY_BEHAVIOR share the default string "idNB_Current".
				prop.DefaultValue = "idNB_Current";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Compatibility");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "idNULLS_BEHAVIOR", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("idEMPTY_BEHAVIOR", "System.String");
				prop.DisplayName = "Empty as null behavior";
				prop.Description = "Empty as null behavior";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Compatibility";
				prop.DefaultValue = "idNB_Current";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Compatibility");
				// As with Theme, a "DisplayName" flag is passed with text different from the
				// DisplayName property.
				prop.AddFlag("DisplayName", "Nulls in Forms behavior");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "idEMPTY_BEHAVIOR", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("SHOWMASTERPAGE_POPUP", "System.Boolean");
				prop.DisplayName = "Show Master Page when Pop-up";
				prop.Description = "Show Master Page when Pop-up";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				
				prop.Category = @"\MODEL\Compatibility\Web Compatibility";
				prop.DefaultValue = false;
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Compatibility");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "SHOWMASTERPAGE_POPUP", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("COLUMN_TITLE_DEFAULT_FROM", "System.String");
				prop.DisplayName = "Column Title Default";
				prop.Description = "Column Title Default";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Compatibility\Web Compatibility";
				// COLUMN_TITLE_DEFAULT_FROM also passes a "DisplayName" flag besides its
				// DisplayName property, and its default is "CT_FromParent".
				prop.DefaultValue = "CT_FromParent";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Compatibility");
				prop.AddFlag("DisplayName", "Variables Column Title Default");
				prop.AddFlag("BuildAction", "RebuildAll");
				prop.Resolvers.SetResolvers("MODEL", "COLUMN_TITLE_DEFAULT_FROM", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
			{
				var prop = new PropDefinition("PARAMETERS_STYLE", "System.String");
				prop.DisplayName = "Parameters Style";
				prop.Description = "Defines that the generated application will be using the standard URL query component style (identifying each parameter by its name) or another supported style.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				
				prop.Category = @"\MODEL\Compatibility\Web Compatibility";
				// PARAMETERS_STYLE is the last definition added, so it ends up after every other
				// entry Accept adds.
				prop.DefaultValue = "NamedParameters";
				var newAttributes = new List<Attribute>();
				prop.AddFlag("Categories", "Compatibility");
				prop.Resolvers.SetResolvers("MODEL", "PARAMETERS_STYLE", m_parentResolver, m_factory, false);
				prop.Attributes = newAttributes.ToArray();
				properties.Add(prop);
			}
		}
	}
}
