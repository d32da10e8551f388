/*
 * Gives typed, named access to settings stored in an IPropertyBag, grouped under the nested static
 * classes KB, JS and JAVA of Properties. Each setting is a string-constant key plus a display-name
 * property. Most settings also have a static Get/Set pair that passes that key to the bag's
 * GetPropertyValue<T> or SetPropertyValue. Setters for settings with a fixed list of values first
 * call Properties.ValueInConstants with the matching *_Values class, then write to the bag. Each
 * *_Enum mirrors a *_Values class: its EnumerationValue attributes carry the same raw values,
 * while its own ordinals are separate numbers. These classes hold no state; the bag passed in
 * holds every value.
 */
namespace Jalnora.Elderen.Common
{
   using System;
   using Jalnora.Common;
   using Jalnora.Elderen.Common.CustomTypes;
   using Jalnora.Common.Properties;

   public static partial class Properties 
   {
      #region Properties

      public static partial class KB 
      {
         // Non virtual methods

         public const string AutomaticWidthScaleFactor = "AttWidthScale";
         /// <summary>
         /// The bag is addressed by the literal "AttWidthScale", not by the member name. Renaming
         /// AutomaticWidthScaleFactor is therefore harmless, but editing that literal sends every
         /// Get and Set below to a different bag entry.
         /// </summary>
         public static string AutomaticWidthScaleFactor_DisplayName 
         {
            get 
            {
               // Shown text only; nothing here uses it to look up or store a value.
               return "Automatic width scale factor";
            }
         }

         /// <summary>
         /// Returns the stored raw string, not AutomaticWidthScaleFactor_Enum, so callers map it
         /// themselves. For example, a stored "2" corresponds to enum member V_2x, whose ordinal is
         /// 1, not 2.
         /// </summary>
         public static string GetAutomaticWidthScaleFactor(IPropertyBag properties)
         {
            // The type argument string must match how the value was written; the setter below
            // always writes a string.
            return properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
         }

         public static void SetAutomaticWidthScaleFactor(IPropertyBag properties, string value)
         {
            // The check comes before the write, so if ValueInConstants throws, the bag keeps its
            // previous value. Its result is discarded, so it affects this setter only by throwing
            // or through side effects.
            Properties.ValueInConstants(value, typeof(AutomaticWidthScaleFactor_Values));
            // Reached only after the check above returns normally.
            properties.SetPropertyValue(AutomaticWidthScaleFactor, value);
         }

         /// <summary>
         /// The key "AUTORESIZE_SIZE" does not follow the member name; the bag only ever sees this
         /// literal.
         /// </summary>
         public const string AutoresizeFormControls = "AUTORESIZE_SIZE";
         public static string AutoresizeFormControls_DisplayName 
         {
            get 
            {
               return "Autoresize form controls";
            }
         }

         /// <summary>
         /// Returns one of the raw strings such as "CURRENT_TRANSLATION", not an
         /// AutoresizeFormControls_Enum member.
         /// </summary>
         public static string GetAutoresizeFormControls(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(AutoresizeFormControls);
         }

         public static void SetAutoresizeFormControls(IPropertyBag properties, string value)
         {
            // Same order as SetAutomaticWidthScaleFactor: the value is checked against
            // AutoresizeFormControls_Values (CURRENT_TRANSLATION, LONGEST_TRANSLATION,
            // MESSAGE_CODE) before anything is stored.
            Properties.ValueInConstants(value, typeof(AutoresizeFormControls_Values));
            properties.SetPropertyValue(AutoresizeFormControls, value);
         }

         /// <summary>
         /// Free-form string setting: its display name is the key itself, and its setter stores any
         /// value without a ValueInConstants check.
         /// </summary>
         public const string ConversionNumber = "ConversionNumber";
         public static string ConversionNumber_DisplayName 
         {
            get 
            {
               // Returning the key keeps the shown name and the key identical, so changing the key
               // literal also changes what users see.
               return ConversionNumber;
            }
         }

         public static string GetConversionNumber(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(ConversionNumber);
         }

         public static void SetConversionNumber(IPropertyBag properties, string value)
         {
            // No ValueInConstants call, so any string, including an empty one, goes straight into
            // the bag.
            properties.SetPropertyValue(ConversionNumber, value);
         }

         public const string Description = "Description";
         public static string Description_DisplayName 
         {
            get 
            {
               // As with ConversionNumber, the shown name is the raw key "Description".
               return Description;
            }
         }

         public static string GetDescription(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Description);
         }

         public static void SetDescription(IPropertyBag properties, string value)
         {
            // Unchecked write; any string is stored as given.
            properties.SetPropertyValue(Description, value);
         }

         public const string DisconnectFromServer = "DisconnectFromServer";
         public static string DisconnectFromServer_DisplayName 
         {
            get 
            {
               // The shown text adds spaces, while the key stays "DisconnectFromServer".
               return "Disconnect From Server";
            }
         }

         /// <summary>
         /// Typed read: the bag is asked for a DisconnectFromServerAction, so whatever is stored
         /// under this key must be readable as that type.
         /// </summary>
         public static DisconnectFromServerAction GetDisconnectFromServer(IPropertyBag properties)
         {
            return properties.GetPropertyValue<DisconnectFromServerAction>(DisconnectFromServer);
         }

         public static void SetDisconnectFromServer(IPropertyBag properties, DisconnectFromServerAction value)
         {
            // Nothing checks the value before storing it. The parameter type takes the place of
            // the string check used by the list-valued settings.
            properties.SetPropertyValue(DisconnectFromServer, value);
         }

         /// <summary>
         /// The Dkl* entries that follow expose their raw keys, with underscores, as display names.
         /// </summary>
         public const string DklActions = "DKL_ACTIONS";
         public static string DklActions_DisplayName 
         {
            get 
            {
               return DklActions;
            }
         }

         public static string GetDklActions(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(DklActions);
         }

         public static void SetDklActions(IPropertyBag properties, string value)
         {
            // Stored as an opaque string; no format is checked here.
            properties.SetPropertyValue(DklActions, value);
         }

         public const string DklBuiltinProperties = "DKL_BUILTIN_PROPERTIES";
         public static string DklBuiltinProperties_DisplayName 
         {
            get 
            {
               return DklBuiltinProperties;
            }
         }

         public static string GetDklBuiltinProperties(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(DklBuiltinProperties);
         }

         public static void SetDklBuiltinProperties(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(DklBuiltinProperties, value);
         }

         /// <summary>
         /// The shown text is spelled out, but lookups use "DKL_CHECK_INTEGRITY", which shares
         /// nothing with the member name.
         /// </summary>
         public const string CheckReferentialIntegrityForExternalTables = "DKL_CHECK_INTEGRITY";
         public static string CheckReferentialIntegrityForExternalTables_DisplayName 
         {
            get 
            {
               return "Check referential integrity for External Tables";
            }
         }

         /// <summary>
         /// Returns the string "0", "1" or "UMPV", not a bool, even though two of these read as
         /// false and true. Comparisons against
         /// CheckReferentialIntegrityForExternalTables_Values.True must therefore compare strings.
         /// </summary>
         public static string GetCheckReferentialIntegrityForExternalTables(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(CheckReferentialIntegrityForExternalTables);
         }

         public static void SetCheckReferentialIntegrityForExternalTables(IPropertyBag properties, string value)
         {
            // Checked against the three string constants before the write, so a bool-like "true"
            // is handed to the check as-is rather than converted to "1".
            Properties.ValueInConstants(value, typeof(CheckReferentialIntegrityForExternalTables_Values));
            properties.SetPropertyValue(CheckReferentialIntegrityForExternalTables, value);
         }

         public const string DklCustomProperties = "DKL_CUSTOM_PROPERTIES";
         public static string DklCustomProperties_DisplayName 
         {
            get 
            {
               return DklCustomProperties;
            }
         }

         public static string GetDklCustomProperties(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(DklCustomProperties);
         }

         public static void SetDklCustomProperties(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(DklCustomProperties, value);
         }

         /// <summary>
         /// Distinct key from DklCustomProperties; the two are separate bag entries despite the
         /// similar names.
         /// </summary>
         public const string DklObjCustomProperties = "DKL_OBJ_CUSTOM_PROPERTIES";
         public static string DklObjCustomProperties_DisplayName 
         {
            get 
            {
               return DklObjCustomProperties;
            }
         }

         public static string GetDklObjCustomProperties(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(DklObjCustomProperties);
         }

         public static void SetDklObjCustomProperties(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(DklObjCustomProperties, value);
         }

         public const string DklPreserveCasing = "DKL_PRESERVE_CASING";
         public static string DklPreserveCasing_DisplayName 
         {
            get 
            {
               return DklPreserveCasing;
            }
         }

         /// <summary>
         /// Read as bool, unlike the string-coded "0"/"1" settings; the bag entry holds a real bool
         /// written by the setter below.
         /// </summary>
         public static bool GetDklPreserveCasing(IPropertyBag properties)
         {
            return properties.GetPropertyValue<bool>(DklPreserveCasing);
         }

         public static void SetDklPreserveCasing(IPropertyBag properties, bool value)
         {
            properties.SetPropertyValue(DklPreserveCasing, value);
         }

         /// <summary>
         /// The member name Security maps to the key "DKL_ROLES", so searching for the key by
         /// member name will not find it.
         /// </summary>
         public const string Security = "DKL_ROLES";
         public static string Security_DisplayName 
         {
            get 
            {
               return "Security";
            }
         }

         public static string GetSecurity(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Security);
         }

         public static void SetSecurity(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Security, value);
         }

         public const string DklUseTrnReorg = "DKL_USE_TRN_REORG";
         public static string DklUseTrnReorg_DisplayName 
         {
            get 
            {
               return DklUseTrnReorg;
            }
         }

         /// <summary>
         /// bool setting with no value list; both reads and writes use the bool type argument.
         /// </summary>
         public static bool GetDklUseTrnReorg(IPropertyBag properties)
         {
            return properties.GetPropertyValue<bool>(DklUseTrnReorg);
         }

         public static void SetDklUseTrnReorg(IPropertyBag properties, bool value)
         {
            properties.SetPropertyValue(DklUseTrnReorg, value);
         }

         /// <summary>
         /// Key "FromBCP", shown as "Created From BCP".
         /// </summary>
         public const string CreatedFromBcp = "FromBCP";
         public static string CreatedFromBcp_DisplayName 
         {
            get 
            {
               return "Created From BCP";
            }
         }

         public static bool GetCreatedFromBcp(IPropertyBag properties)
         {
            return properties.GetPropertyValue<bool>(CreatedFromBcp);
         }

         public static void SetCreatedFromBcp(IPropertyBag properties, bool value)
         {
            properties.SetPropertyValue(CreatedFromBcp, value);
         }

         /// <summary>
         /// Key "GxFormat"; unlike the other list-valued KB settings, this one holds an int.
         /// </summary>
         public const string DefaultHtmlFormatTextBlocksOnly = "GxFormat";
         public static string DefaultHtmlFormatTextBlocksOnly_DisplayName 
         {
            get 
            {
               // Shown text is the member name with no spaces.
               return "DefaultHtmlFormatTextBlocksOnly";
            }
         }

         /// <summary>
         /// Reads an int whose expected codes are DefaultHtmlFormatTextBlocksOnly_Values 0 to 3. A
         /// value written as a string under this key would not match the int type argument.
         /// </summary>
         public static int GetDefaultHtmlFormatTextBlocksOnly(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(DefaultHtmlFormatTextBlocksOnly);
         }

         public static void SetDefaultHtmlFormatTextBlocksOnly(IPropertyBag properties, int value)
         {
            // The int is handed to the check together with the int constants of
            // DefaultHtmlFormatTextBlocksOnly_Values. For example, 2 (RawHtml) is compared in the
            // same way that "UMPV" is for the string settings.
            Properties.ValueInConstants(value, typeof(DefaultHtmlFormatTextBlocksOnly_Values));
            properties.SetPropertyValue(DefaultHtmlFormatTextBlocksOnly, value);
         }

         /// <summary>
         /// This entry has a key and display name but no Get/Set pair among the KB members that
         /// follow; its display name is the key itself.
         /// </summary>
         public const string GxWikiServerList = "GxWikiServerList";
         public static string GxWikiServerList_DisplayName 
         {
            get 
            {
               return GxWikiServerList;
            }
         }

         /// <summary>
         /// Same literal as JS.HelpKeyword. Given the same bag, both classes read and write one
         /// shared entry.
         /// </summary>
         public const string HelpKeyword = "HelpKeyword";
         public static string HelpKeyword_DisplayName 
         {
            get 
            {
               return HelpKeyword;
            }
         }

         public static int GetHelpKeyword(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(HelpKeyword);
         }

         public static void SetHelpKeyword(IPropertyBag properties, int value)
         {
            // Any int is stored; there is no range or list check.
            properties.SetPropertyValue(HelpKeyword, value);
         }

         /// <summary>
         /// Key "HostedKB"; a bool flag stored and read as bool.
         /// </summary>
         public const string IsHostedKb = "HostedKB";
         public static string IsHostedKb_DisplayName 
         {
            get 
            {
               return "Is Hosted KB";
            }
         }

         public static bool GetIsHostedKb(IPropertyBag properties)
         {
            return properties.GetPropertyValue<bool>(IsHostedKb);
         }

         public static void SetIsHostedKb(IPropertyBag properties, bool value)
         {
            properties.SetPropertyValue(IsHostedKb, value);
         }

         /// <summary>
         /// Key "IDELanguage"; the shown name is the member name without spaces.
         /// </summary>
         public const string IdeLanguage = "IDELanguage";
         public static string IdeLanguage_DisplayName 
         {
            get 
            {
               return "IdeLanguage";
            }
         }

         /// <summary>
         /// Typed read of a LanguageReference; KbLanguage below uses the same type but a different
         /// key, so the two never share a value.
         /// </summary>
         public static LanguageReference GetIdeLanguage(IPropertyBag properties)
         {
            return properties.GetPropertyValue<LanguageReference>(IdeLanguage);
         }

         public static void SetIdeLanguage(IPropertyBag properties, LanguageReference value)
         {
            properties.SetPropertyValue(IdeLanguage, value);
         }

         public const string BaseImagePath = "IMAGE_PATH";
         public static string BaseImagePath_DisplayName 
         {
            get 
            {
               return "Base image path";
            }
         }

         /// <summary>
         /// Returns the path string exactly as stored; no trimming or path handling is done here.
         /// </summary>
         public static string GetBaseImagePath(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(BaseImagePath);
         }

         public static void SetBaseImagePath(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(BaseImagePath, value);
         }

         /// <summary>
         /// The key "IsolationLevelCompatibilityFlag" differs from the member name
         /// IsolationLevelBehavior.
         /// </summary>
         public const string IsolationLevelBehavior = "IsolationLevelCompatibilityFlag";
         public static string IsolationLevelBehavior_DisplayName 
         {
            get 
            {
               return "Isolation Level behavior";
            }
         }

         public static string GetIsolationLevelBehavior(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(IsolationLevelBehavior);
         }

         public static void SetIsolationLevelBehavior(IPropertyBag properties, string value)
         {
            // Checked against IsolationLevelBehavior_Values before the bag is written.
            Properties.ValueInConstants(value, typeof(IsolationLevelBehavior_Values));
            properties.SetPropertyValue(IsolationLevelBehavior, value);
         }

         /// <summary>
         /// Opaque string setting; any text is stored unchanged.
         /// </summary>
         public const string KbStartupSettings = "KBStartupSettings";
         public static string KbStartupSettings_DisplayName 
         {
            get 
            {
               return "KB Startup Settings";
            }
         }

         public static string GetKbStartupSettings(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(KbStartupSettings);
         }

         public static void SetKbStartupSettings(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(KbStartupSettings, value);
         }

         /// <summary>
         /// Key "LinkedKB"; a bool flag independent of IsHostedKb.
         /// </summary>
         public const string IsLinkedKb = "LinkedKB";
         public static string IsLinkedKb_DisplayName 
         {
            get 
            {
               return "Is Linked KB";
            }
         }

         public static bool GetIsLinkedKb(IPropertyBag properties)
         {
            return properties.GetPropertyValue<bool>(IsLinkedKb);
         }

         public static void SetIsLinkedKb(IPropertyBag properties, bool value)
         {
            properties.SetPropertyValue(IsLinkedKb, value);
         }

         /// <summary>
         /// Key "MAX_NUMERIC_LEN"; an int with no range check in its setter.
         /// </summary>
         public const string MaximumNumericLength = "MAX_NUMERIC_LEN";
         public static string MaximumNumericLength_DisplayName 
         {
            get 
            {
               return "Maximum numeric length";
            }
         }

         public static int GetMaximumNumericLength(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(MaximumNumericLength);
         }

         public static void SetMaximumNumericLength(IPropertyBag properties, int value)
         {
            // Stores any int, including zero or negatives; no ValueInConstants or bounds check is
            // made.
            properties.SetPropertyValue(MaximumNumericLength, value);
         }

         public const string Name = "Name";
         public static string Name_DisplayName 
         {
            get 
            {
               // The shown name equals the key "Name".
               return Name;
            }
         }

         public static string GetName(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Name);
         }

         public static void SetName(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(Name, value);
         }

         /// <summary>
         /// String setting stored under "RemoteKB"; separate from RemoteKbGuid, which holds a Guid
         /// under its own key.
         /// </summary>
         public const string RemoteKb = "RemoteKB";
         public static string RemoteKb_DisplayName 
         {
            get 
            {
               return "Remote KB";
            }
         }

         public static string GetRemoteKb(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(RemoteKb);
         }

         public static void SetRemoteKb(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(RemoteKb, value);
         }

         public const string RemoteKbGuid = "RemoteKBGuid";
         public static string RemoteKbGuid_DisplayName 
         {
            get 
            {
               return "Remote KB Guid";
            }
         }

         /// <summary>
         /// Reads a System.Guid, a value type, so the bag must hold a Guid under "RemoteKBGuid" for
         /// this cast to match.
         /// </summary>
         public static System.Guid GetRemoteKbGuid(IPropertyBag properties)
         {
            return properties.GetPropertyValue<System.Guid>(RemoteKbGuid);
         }

         public static void SetRemoteKbGuid(IPropertyBag properties, System.Guid value)
         {
            // The Guid is passed as given; Guid.Empty is not treated specially here.
            properties.SetPropertyValue(RemoteKbGuid, value);
         }

         public const string RemoteVersion = "RemoteVersion";
         public static string RemoteVersion_DisplayName 
         {
            get 
            {
               return "Remote Version";
            }
         }

         /// <summary>
         /// RemoteVersion is a string, while RemoteVersionId below is an int; they are two separate
         /// keys.
         /// </summary>
         public static string GetRemoteVersion(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(RemoteVersion);
         }

         public static void SetRemoteVersion(IPropertyBag properties, string value)
         {
            properties.SetPropertyValue(RemoteVersion, value);
         }

         public const string RemoteVersionId = "RemoteVersionId";
         public static string RemoteVersionId_DisplayName 
         {
            get 
            {
               return "Remote Version Id";
            }
         }

         public static int GetRemoteVersionId(IPropertyBag properties)
         {
            // Read as int; the setter stores any int with no check.
            return properties.GetPropertyValue<int>(RemoteVersionId);
         }

         public static void SetRemoteVersionId(IPropertyBag properties, int value)
         {
            properties.SetPropertyValue(RemoteVersionId, value);
         }

         /// <summary>
         /// Report, Web and Win edit limits follow: plain int settings, each with its own key and
         /// no value check.
         /// </summary>
         public const string ReportMaximumMultiLineEditLines = "ReportMaximumMultiLineEditLines";
         public static string ReportMaximumMultiLineEditLines_DisplayName 
         {
            get 
            {
               return "Report maximum multi line edit lines";
            }
         }

         public static int GetReportMaximumMultiLineEditLines(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(ReportMaximumMultiLineEditLines);
         }

         public static void SetReportMaximumMultiLineEditLines(IPropertyBag properties, int value)
         {
            properties.SetPropertyValue(ReportMaximumMultiLineEditLines, value);
         }

         /// <summary>
         /// The stored key is "ReportMaximunEditLength", which differs from the member name by one
         /// letter. Lookups must use this constant rather than a retyped string.
         /// </summary>
         public const string ReportMaximumEditLength = "ReportMaximunEditLength";
         public static string ReportMaximumEditLength_DisplayName 
         {
            get 
            {
               return "Report maximum edit length";
            }
         }

         public static int GetReportMaximumEditLength(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(ReportMaximumEditLength);
         }

         public static void SetReportMaximumEditLength(IPropertyBag properties, int value)
         {
            properties.SetPropertyValue(ReportMaximumEditLength, value);
         }

         /// <summary>
         /// Key "ServerTeamDevLockModel"; a separate entry from TeamDevelopmentModel below.
         /// </summary>
         public const string ServerTeamDevelopmentModel = "ServerTeamDevLockModel";
         public static string ServerTeamDevelopmentModel_DisplayName 
         {
            get 
            {
               return "Server Team Development Model";
            }
         }

         public static string GetServerTeamDevelopmentModel(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(ServerTeamDevelopmentModel);
         }

         public static void SetServerTeamDevelopmentModel(IPropertyBag properties, string value)
         {
            // Checked against ServerTeamDevelopmentModel_Values before the bag is written.
            Properties.ValueInConstants(value, typeof(ServerTeamDevelopmentModel_Values));
            properties.SetPropertyValue(ServerTeamDevelopmentModel, value);
         }

         /// <summary>
         /// Member NormeTraUrl is stored under the key "ServerURI".
         /// </summary>
         public const string NormeTraUrl = "ServerURI";
         public static string NormeTraUrl_DisplayName 
         {
            get 
            {
               return "NormeTra URL";
            }
         }

         public static string GetNormeTraUrl(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(NormeTraUrl);
         }

         public static void SetNormeTraUrl(IPropertyBag properties, string value)
         {
            // The URL string is stored as given; no format check is made.
            properties.SetPropertyValue(NormeTraUrl, value);
         }

         /// <summary>
         /// Member StandardFunctions is stored under "STD_FUNC_SAVING".
         /// </summary>
         public const string StandardFunctions = "STD_FUNC_SAVING";
         public static string StandardFunctions_DisplayName 
         {
            get 
            {
               return "Standard Functions";
            }
         }

         public static string GetStandardFunctions(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(StandardFunctions);
         }

         public static void SetStandardFunctions(IPropertyBag properties, string value)
         {
            // Checked against StandardFunctions_Values first, so the write happens only if the
            // check returns normally.
            Properties.ValueInConstants(value, typeof(StandardFunctions_Values));
            properties.SetPropertyValue(StandardFunctions, value);
         }

         /// <summary>
         /// Key "TeamDevLockModel"; it differs from ServerTeamDevelopmentModel only by the "Server"
         /// prefix, so the two settings never overwrite each other.
         /// </summary>
         public const string TeamDevelopmentModel = "TeamDevLockModel";
         public static string TeamDevelopmentModel_DisplayName 
         {
            get 
            {
               return "Team Development Model";
            }
         }

         public static string GetTeamDevelopmentModel(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(TeamDevelopmentModel);
         }

         public static void SetTeamDevelopmentModel(IPropertyBag properties, string value)
         {
            // Uses its own TeamDevelopmentModel_Values list, not the server model's list.
            Properties.ValueInConstants(value, typeof(TeamDevelopmentModel_Values));
            properties.SetPropertyValue(TeamDevelopmentModel, value);
         }

         /// <summary>
         /// Member KbLanguage is stored under "TranslateToLanguageId" and holds a
         /// LanguageReference.
         /// </summary>
         public const string KbLanguage = "TranslateToLanguageId";
         public static string KbLanguage_DisplayName 
         {
            get 
            {
               return "KbLanguage";
            }
         }

         public static LanguageReference GetKbLanguage(IPropertyBag properties)
         {
            return properties.GetPropertyValue<LanguageReference>(KbLanguage);
         }

         public static void SetKbLanguage(IPropertyBag properties, LanguageReference value)
         {
            properties.SetPropertyValue(KbLanguage, value);
         }

         /// <summary>
         /// Member Variables is stored under "VAR_WITH_UNDERSCORE".
         /// </summary>
         public const string Variables = "VAR_WITH_UNDERSCORE";
         public static string Variables_DisplayName 
         {
            get 
            {
               return "Variables";
            }
         }

         public static string GetVariables(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(Variables);
         }

         public static void SetVariables(IPropertyBag properties, string value)
         {
            // Checked against Variables_Values before the write.
            Properties.ValueInConstants(value, typeof(Variables_Values));
            properties.SetPropertyValue(Variables, value);
         }

         /// <summary>
         /// Key "VersionRelated"; a bool flag.
         /// </summary>
         public const string IsVersionRelated = "VersionRelated";
         public static string IsVersionRelated_DisplayName 
         {
            get 
            {
               return "Is Version Related";
            }
         }

         public static bool GetIsVersionRelated(IPropertyBag properties)
         {
            return properties.GetPropertyValue<bool>(IsVersionRelated);
         }

         public static void SetIsVersionRelated(IPropertyBag properties, bool value)
         {
            properties.SetPropertyValue(IsVersionRelated, value);
         }

         /// <summary>
         /// The Web settings that follow mirror the Win settings further down, with the same int
         /// type and no checks, under distinct keys.
         /// </summary>
         public const string WebMaximumMultiLineEditLines = "WebMaximumMultiLineEditLines";
         public static string WebMaximumMultiLineEditLines_DisplayName 
         {
            get 
            {
               return "Web maximum multi line edit lines";
            }
         }

         public static int GetWebMaximumMultiLineEditLines(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(WebMaximumMultiLineEditLines);
         }

         public static void SetWebMaximumMultiLineEditLines(IPropertyBag properties, int value)
         {
            properties.SetPropertyValue(WebMaximumMultiLineEditLines, value);
         }

         public const string WebMaximumSingleLineEditLength = "WebMaximumSingleLineEditLength";
         public static string WebMaximumSingleLineEditLength_DisplayName 
         {
            get 
            {
               return "Web maximum single line edit length";
            }
         }

         public static int GetWebMaximumSingleLineEditLength(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(WebMaximumSingleLineEditLength);
         }

         public static void SetWebMaximumSingleLineEditLength(IPropertyBag properties, int value)
         {
            properties.SetPropertyValue(WebMaximumSingleLineEditLength, value);
         }

         /// <summary>
         /// The key is spelled "WebMaximunEditLength", unlike the member name; the Report and Win
         /// variants use the same spelling pattern.
         /// </summary>
         public const string WebMaximumEditLength = "WebMaximunEditLength";
         public static string WebMaximumEditLength_DisplayName 
         {
            get 
            {
               return "Web maximum edit length";
            }
         }

         public static int GetWebMaximumEditLength(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(WebMaximumEditLength);
         }

         public static void SetWebMaximumEditLength(IPropertyBag properties, int value)
         {
            // Any int is stored, including zero.
            properties.SetPropertyValue(WebMaximumEditLength, value);
         }

         public const string WinMaximumMultiLineEditLines = "WinMaximumMultiLineEditLines";
         public static string WinMaximumMultiLineEditLines_DisplayName 
         {
            get 
            {
               return "Win maximum multi line edit lines";
            }
         }

         public static int GetWinMaximumMultiLineEditLines(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(WinMaximumMultiLineEditLines);
         }

         public static void SetWinMaximumMultiLineEditLines(IPropertyBag properties, int value)
         {
            properties.SetPropertyValue(WinMaximumMultiLineEditLines, value);
         }

         /// <summary>
         /// Single-line length, distinct from the multi-line count and the general edit length
         /// above and below.
         /// </summary>
         public const string WinMaximumSingleLineEditLength = "WinMaximumSingleLineEditLength";
         public static string WinMaximumSingleLineEditLength_DisplayName 
         {
            get 
            {
               return "Win maximum single line edit length";
            }
         }

         public static int GetWinMaximumSingleLineEditLength(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(WinMaximumSingleLineEditLength);
         }

         public static void SetWinMaximumSingleLineEditLength(IPropertyBag properties, int value)
         {
            properties.SetPropertyValue(WinMaximumSingleLineEditLength, value);
         }

         /// <summary>
         /// Key "WinMaximunEditLength", with the same one-letter difference from its member name as
         /// its Web and Report counterparts.
         /// </summary>
         public const string WinMaximumEditLength = "WinMaximunEditLength";
         public static string WinMaximumEditLength_DisplayName 
         {
            get 
            {
               return "Win maximum edit length";
            }
         }

         public static int GetWinMaximumEditLength(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(WinMaximumEditLength);
         }

         public static void SetWinMaximumEditLength(IPropertyBag properties, int value)
         {
            properties.SetPropertyValue(WinMaximumEditLength, value);
         }

         /// <summary>
         /// The ordinals 0 to 2 are independent of the stored strings: V_1x is 0 but stores "1".
         /// Converting by ordinal instead of by the EnumerationValue attribute would write the
         /// wrong value.
         /// </summary>
         public enum AutomaticWidthScaleFactor_Enum 
         {
            [EnumerationValue("1")]
            V_1x = 0,
            [EnumerationValue("2")]
            V_2x = 1,
            /// <summary>
            /// "UMPV" is also the raw value of
            /// CheckReferentialIntegrityForExternalTables_Enum.UseEnvironmentPropertyValue.
            /// </summary>
            [EnumerationValue("UMPV")]
            UseEnvironmentPropertyValue = 2,
         }

         /// <summary>
         /// The constants that SetAutomaticWidthScaleFactor checks against. Each must equal the
         /// EnumerationValue on the same-named enum member, so edit both together.
         /// </summary>
         public static class AutomaticWidthScaleFactor_Values 
         {
            public const string V_1x = "1";
            public const string V_2x = "2";
            public const string UseEnvironmentPropertyValue = "UMPV";
         }

         /// <summary>
         /// Ordinals 0 to 2 follow declaration order; the stored strings are the attribute values,
         /// for example BasedOnMessageCode is 2 but stores "MESSAGE_CODE".
         /// </summary>
         public enum AutoresizeFormControls_Enum 
         {
            [EnumerationValue("CURRENT_TRANSLATION")]
            BasedOnCurrentTranslation = 0,
            [EnumerationValue("LONGEST_TRANSLATION")]
            BasedOnLongestAvailableTranslation = 1,
            [EnumerationValue("MESSAGE_CODE")]
            BasedOnMessageCode = 2,
         }

         /// <summary>
         /// String list that SetAutoresizeFormControls checks against; it matches the enum
         /// attributes one for one.
         /// </summary>
         public static class AutoresizeFormControls_Values 
         {
            public const string BasedOnCurrentTranslation = "CURRENT_TRANSLATION";
            public const string BasedOnLongestAvailableTranslation = "LONGEST_TRANSLATION";
            public const string BasedOnMessageCode = "MESSAGE_CODE";
         }

         /// <summary>
         /// False stores "0" and True stores "1", so ordinal and digit coincide for these two, but
         /// UseEnvironmentPropertyValue has ordinal 2 and stores "UMPV".
         /// </summary>
         public enum CheckReferentialIntegrityForExternalTables_Enum 
         {
            [EnumerationValue("0")]
            False = 0,
            [EnumerationValue("1")]
            True = 1,
            [EnumerationValue("UMPV")]
            UseEnvironmentPropertyValue = 2,
         }

         /// <summary>
         /// String values, not bools, used by SetCheckReferentialIntegrityForExternalTables and
         /// returned by its getter.
         /// </summary>
         public static class CheckReferentialIntegrityForExternalTables_Values 
         {
            public const string False = "0";
            public const string True = "1";
            public const string UseEnvironmentPropertyValue = "UMPV";
         }

         /// <summary>
         /// The EnumerationValue attributes take ints here, and each ordinal equals its stored code
         /// (Text 0 through TextWithMeaningfulSpaces 3). For this setting, casting the enum to int
         /// yields the value the setter expects.
         /// </summary>
         public enum DefaultHtmlFormatTextBlocksOnly_Enum 
         {
            [EnumerationValue(0)]
            Text = 0,
            [EnumerationValue(1)]
            Html = 1,
            [EnumerationValue(2)]
            RawHtml = 2,
            [EnumerationValue(3)]
            TextWithMeaningfulSpaces = 3,
         }

         /// <summary>
         /// int constants, matching the int type of the Get/Set pair; a string such as "1" would
         /// not match these.
         /// </summary>
         public static class DefaultHtmlFormatTextBlocksOnly_Values 
         {
            public const int Text = 0;
            public const int Html = 1;
            public const int RawHtml = 2;
            public const int TextWithMeaningfulSpaces = 3;
         }
      }

      /// <summary>
      /// JS is not partial, so all of its members are declared here: two settings, each with its
      /// key, display name and Get/Set pair.
      /// </summary>
      public static class JS 
      {
         // Non virtual methods

         public const string UseDecimalArithmetic = "DECIMAL_MATH";
         public static string UseDecimalArithmetic_DisplayName 
         {
            get 
            {
               // The shown text is spelled out, while the key stays "DECIMAL_MATH".
               return "Use decimal arithmetic";
            }
         }

         /// <summary>
         /// Returns "N" or "Y" as a string, not a bool.
         /// </summary>
         public static string GetUseDecimalArithmetic(IPropertyBag properties)
         {
            return properties.GetPropertyValue<string>(UseDecimalArithmetic);
         }

         public static void SetUseDecimalArithmetic(IPropertyBag properties, string value)
         {
            // Checked against JS.UseDecimalArithmetic_Values, which contains "N" and "Y", before
            // the bag is written.
            Properties.ValueInConstants(value, typeof(UseDecimalArithmetic_Values));
            properties.SetPropertyValue(UseDecimalArithmetic, value);
         }

         /// <summary>
         /// Same literal "HelpKeyword" as KB.HelpKeyword. The two accessors differ only in which
         /// class they sit in, so with the same bag they read and write the same entry.
         /// </summary>
         public const string HelpKeyword = "HelpKeyword";
         public static string HelpKeyword_DisplayName 
         {
            get 
            {
               return HelpKeyword;
            }
         }

         public static int GetHelpKeyword(IPropertyBag properties)
         {
            return properties.GetPropertyValue<int>(HelpKeyword);
         }

         public static void SetHelpKeyword(IPropertyBag properties, int value)
         {
            // Any int is stored with no check.
            properties.SetPropertyValue(HelpKeyword, value);
         }

         /// <summary>
         /// No is 0 and stores "N"; Yes is 1 and stores "Y".
         /// </summary>
         public enum UseDecimalArithmetic_Enum 
         {
            [EnumerationValue("N")]
            No = 0,
            [EnumerationValue("Y")]
            Yes = 1,
         }

         /// <summary>
         /// Single-letter codes; the JAVA class below declares a separate type with the same two
         /// strings.
         /// </summary>
         public static class UseDecimalArithmetic_Values 
         {
            public const string No = "N";
            public const string Yes = "Y";
         }
      }

      public static partial class JAVA 
      {
         /// <summary>
         /// JAVA here holds only enum/value-list pairs, each list matching its enum's
         /// EnumerationValue attributes.
         /// </summary>
         public enum UseAnnotationsForServletDefinition_Enum 
         {
            /// <summary>
            /// This setting uses "No"/"Yes" in mixed case, while UseClientLoginAsUseridServer uses
            /// "NO"/"YES" and UseDecimalArithmetic uses "N"/"Y". Constants therefore cannot be
            /// reused across settings.
            /// </summary>
            [EnumerationValue("No")]
            No = 0,
            [EnumerationValue("Yes")]
            Yes = 1,
         }

         /// <summary>
         /// Mixed-case strings; they match the attributes on
         /// UseAnnotationsForServletDefinition_Enum.
         /// </summary>
         public static class UseAnnotationsForServletDefinition_Values 
         {
            public const string No = "No";
            public const string Yes = "Yes";
         }

         public enum UseClientLoginAsUseridServer_Enum 
         {
            [EnumerationValue("NO")]
            No = 0,
            [EnumerationValue("YES")]
            Yes = 1,
         }

         /// <summary>
         /// Upper-case "NO" and "YES", matching UseClientLoginAsUseridServer_Enum.
         /// </summary>
         public static class UseClientLoginAsUseridServer_Values 
         {
            public const string No = "NO";
            public const string Yes = "YES";
         }

         /// <summary>
         /// Same raw strings as JS.UseDecimalArithmetic_Enum, but a separate type, so values of the
         /// two enums cannot be assigned to each other without a cast.
         /// </summary>
         public enum UseDecimalArithmetic_Enum 
         {
            [EnumerationValue("N")]
            No = 0,
            [EnumerationValue("Y")]
            Yes = 1,
         }

         /// <summary>
         /// Duplicates the JS list; editing one does not change the other.
         /// </summary>
         public static class UseDecimalArithmetic_Values 
         {
            public const string No = "N";
            public const string Yes = "Y";
         }

         /// <summary>
         /// Mixed-case "No"/"Yes", like UseAnnotationsForServletDefinition.
         /// </summary>
         public enum UseNativeSoap_Enum 
         {
            [EnumerationValue("No")]
            No = 0,
            [EnumerationValue("Yes")]
            Yes = 1,
         }

         public static class UseNativeSoap_Values 
         {
            public const string No = "No";
            public const string Yes = "Yes";
         }

         /// <summary>
         /// Three choices; for example LdapUserForUserIdServerOnly is ordinal 1 and stores
         /// "LDAP_SERVER".
         /// </summary>
         public enum UserIdReturnValue_Enum 
         {
            [EnumerationValue("LDAP")]
            LdapUser = 0,
            [EnumerationValue("LDAP_SERVER")]
            LdapUserForUserIdServerOnly = 1,
            [EnumerationValue("OS")]
            OperatingSystemUser = 2,
         }

         /// <summary>
         /// String list mirroring UserIdReturnValue_Enum's attributes.
         /// </summary>
         public static class UserIdReturnValue_Values 
         {
            public const string LdapUser = "LDAP";
            public const string LdapUserForUserIdServerOnly = "LDAP_SERVER";
            public const string OperatingSystemUser = "OS";
         }

         /// <summary>
         /// The ordinals follow the alphabetical order of the stored strings (ALL, DEBUG, ERROR,
         /// FATAL, INFO, OFF, WARN), not the digit in the member names. For example, V_0Off is 5
         /// and V_1Fatal is 3.
         /// </summary>
         public enum UserLogLevel_Enum 
         {
            [EnumerationValue("ALL")]
            V_6All = 0,
            [EnumerationValue("DEBUG")]
            V_5Debug = 1,
            [EnumerationValue("ERROR")]
            V_2Error = 2,
            [EnumerationValue("FATAL")]
            V_1Fatal = 3,
            [EnumerationValue("INFO")]
            V_4Info = 4,
            [EnumerationValue("OFF")]
            V_0Off = 5,
            [EnumerationValue("WARN")]
            V_3Warn = 6,
         }

         /// <summary>
         /// Seven strings, one per enum member; the const names repeat the enum's digit prefixes.
         /// </summary>
         public static class UserLogLevel_Values 
         {
            public const string V_6All = "ALL";
            public const string V_5Debug = "DEBUG";
            public const string V_2Error = "ERROR";
            public const string V_1Fatal = "FATAL";
            public const string V_4Info = "INFO";
            public const string V_0Off = "OFF";
            public const string V_3Warn = "WARN";
         }

         /// <summary>
         /// Only one member, None, with ordinal 0 and raw value "NONE".
         /// </summary>
         public enum WebNotificationsProvider_Enum 
         {
            [EnumerationValue("NONE")]
            None = 0,
         }

         /// <summary>
         /// A one-entry list matching the single enum member.
         /// </summary>
         public static class WebNotificationsProvider_Values 
         {
            public const string None = "NONE";
         }
      }

      #endregion
   }
}
