/*
 * Registers a fixed catalogue of knowledge-base-level settings in a PropDefinitionCollection each
 * time Accept is called. Accept first installs a context resolver from the shared static factory
 * on the collection. It then builds one PropDefinition per setting, filling in its display text,
 * value type name, type converter, category path, optional default and string flags, binds its
 * resolvers through the same factory and parent resolver, and adds it. The prop and attributes
 * locals are reused from block to block, but each block starts with a fresh PropDefinition and a
 * fresh list, so nothing set for one setting carries into the next. Settings are grouped by
 * category path: general ones under \KB, then the User Interface, Team Development and
 * Compatibility subcategories.
 */
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Implements IDefinitionLoader with no instance state. Every instance shares the two static
    /// fields below, so Accept builds the same definitions no matter which instance runs it.
    /// </summary>
    public sealed class KBDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// One factory is shared by every loader and every call. It supplies the collection's
        /// context resolver and is passed to each setting's SetResolvers, so all settings defined
        /// here resolve through the same factory object.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new KBPropertyResolverFactory();
        /// <summary>
        /// Nothing in this class assigns this field, so every SetResolvers call below receives null
        /// as the parent resolver. Changing the field affects all settings at once. To give one
        /// setting a different parent, change the argument in that setting's block instead.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        /// <summary>
        /// Adds every knowledge-base setting to the given collection in a fixed order, and the
        /// collection must be non-null because it is used directly. Each block repeats the same
        /// steps. The name passed to SetResolvers always equals the name given to the
        /// PropDefinition constructor, including odd spellings such as WebMaximunEditLength. When
        /// copying a block for a new setting, change both names together.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // This runs before any definition is added, so the collection already has its context
            // resolver when the first Add runs.
            properties.ContextResolver = m_factory.GetContextResolver();

            // Reassigned at the top of each block. A definition that was already added keeps its
            // values, because the next block creates a new object rather than editing this one.
            PropDefinition prop;
            // Recreated empty in every block and never filled, so each definition's Attributes is
            // set to a zero-length array.
            List<Attribute> attributes;

            // Knowledge Base Name.
            prop = new PropDefinition("Name", "System.String");
            // Name and Description are the only settings here that set ShouldSerializeType, and
            // both set it to the string "true", not a bool.
            prop.DisplayName = "Name";
            prop.Description = "Name";
            // Converter names come from typeof(...).AssemblyQualifiedName, so they follow the
            // referenced type's assembly identity rather than a hand-typed string. StringConverter
            // pairs with the System.String value type named in the constructor.
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.ShouldSerializeType = "true";
            // The backslashes are escaped, so the stored path is \KB. The subcategories further
            // down extend it, for example \KB\User Interface.
            prop.Category = "\\KB";
            attributes = new List<Attribute>();
            prop.AddFlag("Specificable", "");
            // SpecificationName links each setting to its own name: Name goes to "ObjName" and
            // Description to "ObjDesc". Only these two settings carry the Specificable,
            // AssertSDTProperty and Vallevan flags.
            prop.AddFlag("SpecificationName", "ObjName");
            prop.AddFlag("AssertSDTProperty", "");
            // Name carries Export "false" but Description does not. This flag is the one
            // difference between the two blocks apart from names, text and SpecificationName.
            prop.AddFlag("Export", "false");
            prop.AddFlag("Vallevan", "");
            // The first argument, "KB", and the final false are the same in every block. Only the
            // second argument, the setting name, changes from one block to the next.
            prop.Resolvers.SetResolvers("KB", "Name", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // Knowledge Base Description.
            prop = new PropDefinition("Description", "System.String");
            prop.DisplayName = "Description";
            prop.Description = "Describe the content or purpose of the element";
            // Same converter and category as Name. Every general setting up to KBStartupSettings
            // uses the \KB category.
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.ShouldSerializeType = "true";
            prop.Category = "\\KB";
            attributes = new List<Attribute>();
            prop.AddFlag("Specificable", "");
            prop.AddFlag("SpecificationName", "ObjDesc");
            prop.AddFlag("AssertSDTProperty", "");
            prop.AddFlag("Vallevan", "");
            prop.Resolvers.SetResolvers("KB", "Description", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // Help Keyword.
            prop = new PropDefinition("HelpKeyword", "System.Int32");
            // HelpKeyword sets no DefaultValue and no flags. This block shows the minimum each
            // setting gets here: display text, converter, category, resolvers, attributes and Add.
            prop.DisplayName = "HelpKeyword";
            prop.Description = "HelpKeyword";
            // Int32Converter pairs with the System.Int32 type name. If a setting's type changes,
            // the converter should change with it.
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "HelpKeyword", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // DKL_CUSTOM_PROPERTIES
            prop = new PropDefinition("DKL_CUSTOM_PROPERTIES", "System.String");
            // DKL_CUSTOM_PROPERTIES, DKL_OBJ_CUSTOM_PROPERTIES, DKL_ROLES, DKL_BUILTIN_PROPERTIES
            // and DKL_ACTIONS are all plain strings that default to "" and set no flags.
            prop.DisplayName = "DKL_CUSTOM_PROPERTIES";
            prop.Description = "DKL_CUSTOM_PROPERTIES";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            // DefaultValue is given literals of several C# types in this method, and each
            // literal's type matches the declared type name. For example, "" goes with
            // System.String, true with System.Boolean and 18 with MAX_NUMERIC_LEN's System.Int32.
            prop.DefaultValue = "";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "DKL_CUSTOM_PROPERTIES", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // DKL_OBJ_CUSTOM_PROPERTIES
            prop = new PropDefinition("DKL_OBJ_CUSTOM_PROPERTIES", "System.String");
            prop.DisplayName = "DKL_OBJ_CUSTOM_PROPERTIES";
            prop.Description = "DKL_OBJ_CUSTOM_PROPERTIES";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = "";
            // Another empty-string default, following the same pattern as DKL_CUSTOM_PROPERTIES
            // above.
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "DKL_OBJ_CUSTOM_PROPERTIES", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // DKL_ROLES
            prop = new PropDefinition("DKL_ROLES", "System.String");
            // DKL_ROLES is shown with the label Security, so the stored name and the text users
            // see differ. Look it up by its name, not its label.
            prop.DisplayName = "Security";
            prop.Description = "Security Roles";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = "";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "DKL_ROLES", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // DKL_BUILTIN_PROPERTIES
            prop = new PropDefinition("DKL_BUILTIN_PROPERTIES", "System.String");
            prop.DisplayName = "DKL_BUILTIN_PROPERTIES";
            prop.Description = "DKL_BUILTIN_PROPERTIES";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = "";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "DKL_BUILTIN_PROPERTIES", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // DKL_USE_TRN_REORG
            prop = new PropDefinition("DKL_USE_TRN_REORG", "System.Boolean");
            prop.DisplayName = "DKL_USE_TRN_REORG";
            prop.Description = "DKL_USE_TRN_REORG";
            prop.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            // A bool literal, matching System.Boolean. DKL_USE_TRN_REORG and DKL_PRESERVE_CASING
            // both default to true.
            prop.DefaultValue = true;
            attributes = new List<Attribute>();
            // Only DKL_USE_TRN_REORG, DKL_CHECK_INTEGRITY and DKL_PRESERVE_CASING carry the
            // NoSearchable flag.
            prop.AddFlag("NoSearchable", "");
            prop.Resolvers.SetResolvers("KB", "DKL_USE_TRN_REORG", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // DKL_CHECK_INTEGRITY
            prop = new PropDefinition("DKL_CHECK_INTEGRITY", "System.String");
            prop.DisplayName = "Check referential integrity for External Tables";
            prop.Description = "Check referential integrity for External Tables";
            // This setting takes its converter from StandardValuesConverter, but its value type is
            // still System.String. That is why its default below is the text "0" and not the
            // number zero.
            prop.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = "0";
            attributes = new List<Attribute>();
            prop.AddFlag("NoSearchable", "");
            prop.Resolvers.SetResolvers("KB", "DKL_CHECK_INTEGRITY", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // DKL_PRESERVE_CASING
            prop = new PropDefinition("DKL_PRESERVE_CASING", "System.Boolean");
            prop.DisplayName = "DKL_PRESERVE_CASING";
            prop.Description = "DKL_PRESERVE_CASING";
            prop.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = true;
            attributes = new List<Attribute>();
            prop.AddFlag("NoSearchable", "");
            prop.Resolvers.SetResolvers("KB", "DKL_PRESERVE_CASING", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // DKL_ACTIONS
            prop = new PropDefinition("DKL_ACTIONS", "System.String");
            prop.DisplayName = "DKL_ACTIONS";
            prop.Description = "DKL_ACTIONS";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = "";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "DKL_ACTIONS", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // MAX_NUMERIC_LEN
            prop = new PropDefinition("MAX_NUMERIC_LEN", "System.Int32");
            // MAX_NUMERIC_LEN defaults to the int 18 and is flagged RebuildAll. The BuildAction
            // values used in this method are RebuildAll, RebuildProcs, NoActionIsRequired and
            // UpdateWebConfig, and each setting picks its own.
            prop.DisplayName = "Maximum numeric length";
            prop.Description = "Maximum numeric length";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = 18;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "RebuildAll");
            prop.Resolvers.SetResolvers("KB", "MAX_NUMERIC_LEN", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // STD_FUNC_SAVING
            prop = new PropDefinition("STD_FUNC_SAVING", "System.String");
            prop.DisplayName = "Standard Functions";
            prop.Description = "Standard Functions";
            prop.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            // String defaults on StandardValuesConverter settings are text, not bools. Examples
            // are "Yes" here and for both TeamDevLockModel settings, and "No" for
            // VAR_WITH_UNDERSCORE.
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "STD_FUNC_SAVING", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // AttWidthScale
            prop = new PropDefinition("AttWidthScale", "System.String");
            prop.DisplayName = "Automatic width scale factor";
            prop.Description = "Automatic width scale factor";
            prop.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            // AttWidthScale is declared as System.String, so its scale-factor default is the text
            // "1", not a number.
            prop.DefaultValue = "1";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "AttWidthScale", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // IMAGE_PATH
            prop = new PropDefinition("IMAGE_PATH", "System.String");
            prop.DisplayName = "Base image path";
            prop.Description = "Base path for image files";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            // IMAGE_PATH is a plain string that defaults to "" and sets no flags.
            prop.DefaultValue = "";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "IMAGE_PATH", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // VAR_WITH_UNDERSCORE.
            prop = new PropDefinition("VAR_WITH_UNDERSCORE", "System.String");
            prop.DisplayName = "Variables";
            prop.Description = "Variable name compatibility with 7.5";
            prop.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = "No";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "VAR_WITH_UNDERSCORE", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // TranslateToLanguageId
            prop = new PropDefinition("TranslateToLanguageId", "Jalnora.Elderen.Common.CustomTypes.LanguageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // The value type is an assembly-qualified type name written as a string, not taken
            // from typeof, and ConverterTypeName is empty. TranslateToLanguageId, IDELanguage,
            // GxWikiServerList and DisconnectFromServer all follow this pattern, and none of them
            // sets a DefaultValue.
            prop.DisplayName = "KbLanguage";
            prop.Description = "Knowledge Base Language";
            prop.ConverterTypeName = "";
            prop.Category = "\\KB";
            attributes = new List<Attribute>();
            // This is the only setting in the method flagged with the BuildAction UpdateWebConfig.
            prop.AddFlag("BuildAction", "UpdateWebConfig");
            prop.Resolvers.SetResolvers("KB", "TranslateToLanguageId", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // TeamDevLockModel.
            prop = new PropDefinition("TeamDevLockModel", "System.String");
            prop.DisplayName = "Team Development Model";
            // TeamDevLockModel and ServerTeamDevLockModel share the converter, the category, the
            // default "Yes" and the Export "false" flag. Only their names and texts differ.
            prop.Description = "Obsolete. Kept for backward compatibility";
            prop.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "TeamDevLockModel", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // ServerTeamDevLockModel.
            prop = new PropDefinition("ServerTeamDevLockModel", "System.String");
            prop.DisplayName = "Server Team Development Model";
            prop.Description = "KB Model Merge or Lock";
            prop.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "ServerTeamDevLockModel", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // IDELanguage
            prop = new PropDefinition("IDELanguage", "Jalnora.Elderen.Common.CustomTypes.LanguageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // IDELanguage is the only setting flagged StoreValueByUser, and it also sets Export
            // "false".
            prop.DisplayName = "IdeLanguage";
            prop.Description = "IdeLanguage";
            prop.ConverterTypeName = "";
            prop.Category = "\\KB";
            attributes = new List<Attribute>();
            prop.AddFlag("StoreValueByUser", "");
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "IDELanguage", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // GxWikiServerList
            prop = new PropDefinition("GxWikiServerList", "Jalnora.Packages.WikiEngine.GxWikiServerList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // This setting has no flags and no default. Its value type is a custom type named by a
            // string.
            prop.DisplayName = "GxWikiServerList";
            prop.Description = "GxWikiServerList";
            prop.ConverterTypeName = "";
            prop.Category = "\\KB";
            attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KB", "GxWikiServerList", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // ConversionNumber
            prop = new PropDefinition("ConversionNumber", "System.String");
            // ConversionNumber and KBStartupSettings are the only settings that set both Import
            // "false" and Export "false".
            prop.DisplayName = "ConversionNumber";
            prop.Description = "ConversionNumber";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.AddFlag("Import", "false");
            prop.Resolvers.SetResolvers("KB", "ConversionNumber", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // KBStartupSettings
            prop = new PropDefinition("KBStartupSettings", "System.String");
            // Same shape as ConversionNumber: a string with no default, excluded from both export
            // and import.
            prop.DisplayName = "KB Startup Settings";
            prop.Description = "KB Startup Settings";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.AddFlag("Import", "false");
            prop.Resolvers.SetResolvers("KB", "KBStartupSettings", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // UI

            // AUTORESIZE_SIZE.
            prop = new PropDefinition("AUTORESIZE_SIZE", "System.String");
            // AUTORESIZE_SIZE is the first setting in the \KB\User Interface group. It defaults to
            // the text CURRENT_TRANSLATION and is flagged NoActionIsRequired.
            prop.DisplayName = "Autoresize form controls";
            prop.Description = "Method used to determine the size of a control when the Auto Resize property is set to Yes";
            prop.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            prop.DefaultValue = "CURRENT_TRANSLATION";
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "NoActionIsRequired");
            prop.Resolvers.SetResolvers("KB", "AUTORESIZE_SIZE", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // WebMaximunEditLength.
            prop = new PropDefinition("WebMaximunEditLength", "System.Int32");
            // The Web, Win and Report edit limits form one family of settings. Web limits default
            // to 80, 159 and 10 and are flagged RebuildAll. Win limits default to 60, 119 and 5
            // and are flagged NoActionIsRequired. Report limits default to 255 and 1 and are
            // flagged RebuildProcs. Changing one limit does not change its siblings.
            prop.DisplayName = "Web maximum edit length";
            prop.Description = "Maximum length in characters for controls of type edit, if it has more the control will show an horizontal scroll";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            prop.DefaultValue = 80;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "RebuildAll");
            prop.Resolvers.SetResolvers("KB", "WebMaximunEditLength", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // WebMaximumSingleLineEditLength.
            prop = new PropDefinition("WebMaximumSingleLineEditLength", "System.Int32");
            // For Web controls, the single-line limit (159) is larger than the edit length above
            // (80). These are separate settings, and nothing in this method checks one against the
            // other.
            prop.DisplayName = "Web maximum single line edit length";
            prop.Description = "Maximum length in characters for controls of type edit, if it has more it is converted in a multi-line edit";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            prop.DefaultValue = 159;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "RebuildAll");
            prop.Resolvers.SetResolvers("KB", "WebMaximumSingleLineEditLength", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // WebMaximumMultiLineEditLines.
            prop = new PropDefinition("WebMaximumMultiLineEditLines", "System.Int32");
            prop.DisplayName = "Web maximum multi line edit lines";
            prop.Description = "Maximum number of lines for multi line controls of type edit";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            prop.DefaultValue = 10;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "RebuildAll");
            prop.Resolvers.SetResolvers("KB", "WebMaximumMultiLineEditLines", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // WinMaximunEditLength.
            prop = new PropDefinition("WinMaximunEditLength", "System.Int32");
            // The Win counterpart of WebMaximunEditLength, with the same name spelling and a
            // default of 60 instead of 80.
            prop.DisplayName = "Win maximum edit length";
            prop.Description = "Maximum length in characters for controls of type edit, if it has more the control will show an horizontal scroll";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            prop.DefaultValue = 60;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "NoActionIsRequired");
            prop.Resolvers.SetResolvers("KB", "WinMaximunEditLength", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // WinMaximumSingleLineEditLength.
            prop = new PropDefinition("WinMaximumSingleLineEditLength", "System.Int32");
            // Win single-line limit: 119, against 159 for Web.
            prop.DisplayName = "Win maximum single line edit length";
            prop.Description = "Maximum length in characters for controls of type edit, if it has more it is converted in a multi-line edit";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            prop.DefaultValue = 119;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "NoActionIsRequired");
            prop.Resolvers.SetResolvers("KB", "WinMaximumSingleLineEditLength", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // WinMaximumMultiLineEditLines.
            prop = new PropDefinition("WinMaximumMultiLineEditLines", "System.Int32");
            // Win multi-line line count: 5, against 10 for Web.
            prop.DisplayName = "Win maximum multi line edit lines";
            prop.Description = "Maximum number of lines for multi line controls of type edit";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            prop.DefaultValue = 5;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "NoActionIsRequired");
            prop.Resolvers.SetResolvers("KB", "WinMaximumMultiLineEditLines", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // ReportMaximunEditLength.
            prop = new PropDefinition("ReportMaximunEditLength", "System.Int32");
            // Report settings have an edit length and a multi-line line count, but no single-line
            // length setting.
            prop.DisplayName = "Report maximum edit length";
            prop.Description = "Maximum length in characters for controls of type edit, if it has more the control will show an horizontal scroll";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            prop.DefaultValue = 255;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "RebuildProcs");
            prop.Resolvers.SetResolvers("KB", "ReportMaximunEditLength", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // ReportMaximumMultiLineEditLines.
            prop = new PropDefinition("ReportMaximumMultiLineEditLines", "System.Int32");
            prop.DisplayName = "Report maximum multi line edit lines";
            prop.Description = "Maximum number of lines for multi line controls of type edit";
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            // A default of 1 line, the smallest of the three multi-line limits.
            prop.DefaultValue = 1;
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction", "RebuildProcs");
            prop.Resolvers.SetResolvers("KB", "ReportMaximumMultiLineEditLines", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // GxFormat
            prop = new PropDefinition("GxFormat", "System.Int32");
            // The DisplayName property holds the bare name, while the DisplayName flag below holds
            // a spaced label. The two are set independently. GxFormat is an Int32 that uses
            // StandardValuesConverter, has no default, and is the only setting flagged
            // WebLayoutProperty.
            prop.DisplayName = "DefaultHtmlFormatTextBlocksOnly";
            prop.Description = "DefaultHtmlFormatTextBlocksOnly";
            prop.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\User Interface";
            attributes = new List<Attribute>();
            prop.AddFlag("DisplayName", "Default HTML Format (TextBlocks only)");
            prop.AddFlag("BuildAction", "RebuildAll");
            prop.AddFlag("WebLayoutProperty", "");
            prop.Resolvers.SetResolvers("KB", "GxFormat", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // TD

            // VersionRelated
            prop = new PropDefinition("VersionRelated", "System.Boolean");
            // This starts the \KB\Team Development group. Every setting from here through
            // DisconnectFromServer sets Export "false".
            prop.DisplayName = "Is Version Related";
            prop.Description = "Is Version Related";
            prop.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";
            // VersionRelated, HostedKB and FromBCP are all Boolean settings that default to false.
            prop.DefaultValue = false;
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "VersionRelated", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // HostedKB
            prop = new PropDefinition("HostedKB", "System.Boolean");
            prop.DisplayName = "Is Hosted KB";
            prop.Description = "Is Hosted KB";
            prop.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";
            prop.DefaultValue = false;
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "HostedKB", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // FromBCP
            prop = new PropDefinition("FromBCP", "System.Boolean");
            prop.DisplayName = "Created From BCP";
            prop.Description = "Created From BCP";
            prop.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";
            prop.DefaultValue = false;
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "FromBCP", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // ServerURI
            prop = new PropDefinition("ServerURI", "System.String");
            // ServerURI and RemoteKB are plain strings that default to "".
            prop.DisplayName = "EldeRen Server URL";
            prop.Description = "EldeRen Server URL for Commit/Update";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";
            prop.DefaultValue = "";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "ServerURI", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // RemoteKB
            prop = new PropDefinition("RemoteKB", "System.String");
            prop.DisplayName = "Remote KB";
            prop.Description = "Repository KB";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";
            prop.DefaultValue = "";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "RemoteKB", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // LinkedKB
            prop = new PropDefinition("LinkedKB", "System.Boolean");
            prop.DisplayName = "Is Linked KB";
            prop.Description = "Is Linked KB";
            prop.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";
            prop.DefaultValue = false;
            attributes = new List<Attribute>();
            // LinkedKB is the only setting flagged OnlyDefault and ForceSerialization.
            // ForceSerialization takes the string "true", just as Export takes the string "false",
            // because every flag value passed to AddFlag here is a string.
            prop.AddFlag("OnlyDefault", "");
            prop.AddFlag("ForceSerialization", "true");
            prop.AddFlag("Export", "false");

            prop.Resolvers.SetResolvers("KB", "LinkedKB", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);


            // REMOTE VERSION
            prop = new PropDefinition("RemoteVersion", "System.String");
            // RemoteVersion is a string that defaults to "". Its sibling RemoteVersionId below is
            // an Int32.
            prop.DisplayName = "Remote Version";
            prop.Description = "Obsolete. Kept for backward compatibility";
            prop.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";
            prop.DefaultValue = "";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "RemoteVersion", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);


            // REMOTE VERSION ID
            prop = new PropDefinition("RemoteVersionId", "System.Int32");
            prop.DisplayName = "Remote Version Id";
            prop.Description = "Obsolete. Kept for backward compatibility";
            // The int -1 is the only negative default in this method. In this block it is assigned
            // before the converter, while the other blocks assign it after.
            prop.DefaultValue = -1;
            prop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "RemoteVersionId", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();

            properties.Add(prop);

            // REMOTE KB ID
            prop = new PropDefinition("RemoteKBGuid", "System.Guid, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            // The value type names System.Guid with a full mscorlib identity string. Unlike the
            // other Team Development settings, apart from DisconnectFromServer, it sets no
            // DefaultValue.
            prop.DisplayName = "Remote KB Guid";
            prop.Description = "Remote KB Guid";
            // GuidConverter pairs with the Guid value type named above.
            prop.ConverterTypeName = typeof(System.ComponentModel.GuidConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Team Development";

            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "RemoteKBGuid", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();

            properties.Add(prop);

            // DisconnectFromServer
            prop = new PropDefinition("DisconnectFromServer", "Jalnora.Elderen.Common.CustomTypes.DisconnectFromServerAction, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // A custom action type with an empty converter name and no default. It is the last
            // setting in the Team Development group.
            prop.DisplayName = "Disconnect From Server";
            prop.Description = "Disconnect From Server";
            prop.ConverterTypeName = "";
            prop.Category = "\\KB\\Team Development";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "DisconnectFromServer", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

            // Compatibility

            prop = new PropDefinition("IsolationLevelCompatibilityFlag", "System.String");
            // IsolationLevelCompatibilityFlag is the only setting under \KB\Compatibility. It uses
            // StandardValuesConverter, defaults to the text ReadCommittedValue and sets Export
            // "false".
            prop.DisplayName = "Isolation Level behavior";
            prop.Description = "'Isolation Level' property is now defined at the Data Store instead of at the Generator. Defines how the Data Store property value is calculated to preserve the Knowledge Base behaviour.";
            prop.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
            prop.Category = "\\KB\\Compatibility";
            prop.DefaultValue = "ReadCommittedValue";
            attributes = new List<Attribute>();
            prop.AddFlag("Export", "false");
            prop.Resolvers.SetResolvers("KB", "IsolationLevelCompatibilityFlag", m_parentResolver, m_factory, false);
            prop.Attributes = attributes.ToArray();
            // Accept ends after this Add and returns nothing. Its whole effect is the
            // ContextResolver assignment and the Adds made on the collection it was given.
            properties.Add(prop);
        }
    }
}
