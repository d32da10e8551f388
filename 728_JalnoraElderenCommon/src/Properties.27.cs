/*
 * Declares string keys, display names, allowed-value sets and typed get/set accessors for several
 * groups of object properties held in a Jalnora.Common.Properties.IPropertyBag. Each group is a
 * nested static class. A public const holds the key string, a *_DisplayName property supplies
 * label text, and each Get/Set pair passes that same key to GetPropertyValue<T> or
 * SetPropertyValue on the bag the caller supplies, so these classes keep no state of their own.
 * For a property with a closed set of choices, an enum tags each member with an EnumerationValue
 * attribute, and a parallel *_Values class holds the same strings or ints as constants. The setter
 * for such a property passes the value and the *_Values type to ValueInConstants before writing,
 * while callers read and write raw strings or ints rather than enum members.
 */
using System;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARPWIN
		{
			/// <summary>
			/// The members have no explicit numbers, so their int values follow declaration order,
			/// which is sorted as text rather than by key. (int)F1 is 1, but (int)F10 is 2, (int)F2
			/// is 12, (int)F3 is 18 and (int)UseEnvironmentPropertyValue is 26. Only the attribute
			/// string ties a member to its stored value, and casting a member to int does not give
			/// the key number. default(SelectKey_Enum) is Disabled, the first member.
			/// </summary>
			public enum SelectKey_Enum { 
				[Jalnora.Common.EnumerationValue("0")] Disabled, 
				[Jalnora.Common.EnumerationValue("1")] F1, 
				[Jalnora.Common.EnumerationValue("10")] F10, 
				[Jalnora.Common.EnumerationValue("11")] F11, 
				[Jalnora.Common.EnumerationValue("12")] F12, 
				[Jalnora.Common.EnumerationValue("13")] F13ShiftF1, 
				[Jalnora.Common.EnumerationValue("14")] F14ShiftF2, 
				[Jalnora.Common.EnumerationValue("15")] F15ShiftF3, 
				[Jalnora.Common.EnumerationValue("16")] F16ShiftF4, 
				[Jalnora.Common.EnumerationValue("17")] F17ShiftF5, 
				[Jalnora.Common.EnumerationValue("18")] F18ShiftF6, 
				[Jalnora.Common.EnumerationValue("19")] F19ShiftF7, 
				[Jalnora.Common.EnumerationValue("2")] F2, 
				[Jalnora.Common.EnumerationValue("20")] F20ShiftF8, 
				[Jalnora.Common.EnumerationValue("21")] F21ShiftF9, 
				[Jalnora.Common.EnumerationValue("22")] F22ShiftF10, 
				[Jalnora.Common.EnumerationValue("23")] F23ShiftF11, 
				[Jalnora.Common.EnumerationValue("24")] F24ShiftF12, 
				[Jalnora.Common.EnumerationValue("3")] F3, 
				[Jalnora.Common.EnumerationValue("4")] F4, 
				[Jalnora.Common.EnumerationValue("5")] F5, 
				[Jalnora.Common.EnumerationValue("6")] F6, 
				[Jalnora.Common.EnumerationValue("7")] F7, 
				[Jalnora.Common.EnumerationValue("8")] F8, 
				[Jalnora.Common.EnumerationValue("9")] F9, 
				/// <summary>
				/// None stores "N" and Disabled stores "0". These are two distinct strings, so a
				/// comparison against one never matches the other.
				/// </summary>
				[Jalnora.Common.EnumerationValue("N")] None, 
				/// <summary>
				/// The same "UMPV" string appears as UseEnvironmentPropertyValue in ShowForm_Enum,
				/// ShowWeekNumbers_Enum and UpdateKey_Enum, so one literal comparison recognises it
				/// for any of those properties.
				/// </summary>
				[Jalnora.Common.EnumerationValue("UMPV")] UseEnvironmentPropertyValue, 
			}
			/// <summary>
			/// Each constant equals the EnumerationValue string of the enum member with the same
			/// name. Writing these instead of literals keeps stored values aligned with the enum,
			/// and an entry added to one side has to be added to the other by hand.
			/// </summary>
			public static class SelectKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// AfterStartEvent is declared first, so default(ShowForm_Enum) is AfterStartEvent, not
			/// UseEnvironmentPropertyValue. An enum field left unset therefore holds the "AFTER"
			/// choice.
			/// </summary>
			public enum ShowForm_Enum { 
				[Jalnora.Common.EnumerationValue("AFTER")] AfterStartEvent, 
				[Jalnora.Common.EnumerationValue("BEFORE")] BeforeStartEvent, 
				[Jalnora.Common.EnumerationValue("UMPV")] UseEnvironmentPropertyValue, 
			}
			public static class ShowForm_Values
			{
				public const string AfterStartEvent = "AFTER";
				public const string BeforeStartEvent = "BEFORE";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// The stored strings here are upper-case "NO"/"YES", whereas
			/// ShowPrinterDialogOnReports uses "No"/"Yes" and UseDecimalArithmetic uses "N"/"Y".
			/// Under ordinal comparison these are all different values, so a constant from one
			/// *_Values class does not stand in for another property's.
			/// </summary>
			public enum ShowInTaskbarSdi_Enum { 
				[Jalnora.Common.EnumerationValue("NO")] No, 
				[Jalnora.Common.EnumerationValue("YES")] Yes, 
			}
			public static class ShowInTaskbarSdi_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			public enum ShowPrinterDialogOnReports_Enum { 
				[Jalnora.Common.EnumerationValue("No")] No, 
				[Jalnora.Common.EnumerationValue("Yes")] Yes, 
			}
			public static class ShowPrinterDialogOnReports_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// The stored strings are lower-case, and DependingOnObjectType is stored as
			/// "when_needed". The member name and the stored value share no wording, so tracing
			/// where the value is used means searching for the literal.
			/// </summary>
			public enum ShowStatusBar_Enum { 
				[Jalnora.Common.EnumerationValue("always")] Always, 
				[Jalnora.Common.EnumerationValue("never")] Never, 
				[Jalnora.Common.EnumerationValue("when_needed")] DependingOnObjectType, 
			}
			public static class ShowStatusBar_Values
			{
				public const string Always = "always";
				public const string Never = "never";
				public const string DependingOnObjectType = "when_needed";
			}
			public enum ShowWeekNumbers_Enum { 
				[Jalnora.Common.EnumerationValue("No")] No, 
				[Jalnora.Common.EnumerationValue("UMPV")] UseEnvironmentPropertyValue, 
				[Jalnora.Common.EnumerationValue("Yes")] Yes, 
			}
			public static class ShowWeekNumbers_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// "No" maps to AllowsNonStandardFunctionsWhenSpecifying and "Yes" maps to
			/// ErrorOnNonStandardFunctionsWhenSpecifying. The stored yes/no therefore answers
			/// whether an error is raised, which is the reverse of whether such functions are
			/// allowed.
			/// </summary>
			public enum StandardFunctions_Enum { 
				[Jalnora.Common.EnumerationValue("No")] AllowsNonStandardFunctionsWhenSpecifying, 
				[Jalnora.Common.EnumerationValue("Yes")] ErrorOnNonStandardFunctionsWhenSpecifying, 
			}
			public static class StandardFunctions_Values
			{
				public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
				public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
			}
			/// <summary>
			/// Both stored strings share the TEXT_RPT_OUTPUT_ prefix and differ only in the RV/TXT
			/// suffix.
			/// </summary>
			public enum TextReportOutput_Enum { 
				[Jalnora.Common.EnumerationValue("TEXT_RPT_OUTPUT_RV")] ReportViewer, 
				[Jalnora.Common.EnumerationValue("TEXT_RPT_OUTPUT_TXT")] Text, 
			}
			public static class TextReportOutput_Values
			{
				public const string ReportViewer = "TEXT_RPT_OUTPUT_RV";
				public const string Text = "TEXT_RPT_OUTPUT_TXT";
			}
			/// <summary>
			/// Besides "No" and "Yes" there is a third stored value, "GX", so code that reads this
			/// property as a plain yes/no flag also needs a branch for it.
			/// </summary>
			public enum TransactionalIntegrity_Enum { 
				[Jalnora.Common.EnumerationValue("GX")] AllFilesExceptDataViews, 
				[Jalnora.Common.EnumerationValue("No")] No, 
				[Jalnora.Common.EnumerationValue("Yes")] Yes, 
			}
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// UpdateKey_Enum has the same 27 members, strings and order as SelectKey_Enum, so
			/// their int values line up as well. For example, (int)UpdateKey_Enum.F5 and
			/// (int)SelectKey_Enum.F5 are both 20. They remain separate types, so moving a value
			/// from one to the other still needs a cast.
			/// </summary>
			public enum UpdateKey_Enum { 
				[Jalnora.Common.EnumerationValue("0")] Disabled, 
				[Jalnora.Common.EnumerationValue("1")] F1, 
				[Jalnora.Common.EnumerationValue("10")] F10, 
				[Jalnora.Common.EnumerationValue("11")] F11, 
				[Jalnora.Common.EnumerationValue("12")] F12, 
				[Jalnora.Common.EnumerationValue("13")] F13ShiftF1, 
				[Jalnora.Common.EnumerationValue("14")] F14ShiftF2, 
				[Jalnora.Common.EnumerationValue("15")] F15ShiftF3, 
				[Jalnora.Common.EnumerationValue("16")] F16ShiftF4, 
				[Jalnora.Common.EnumerationValue("17")] F17ShiftF5, 
				[Jalnora.Common.EnumerationValue("18")] F18ShiftF6, 
				[Jalnora.Common.EnumerationValue("19")] F19ShiftF7, 
				[Jalnora.Common.EnumerationValue("2")] F2, 
				[Jalnora.Common.EnumerationValue("20")] F20ShiftF8, 
				[Jalnora.Common.EnumerationValue("21")] F21ShiftF9, 
				[Jalnora.Common.EnumerationValue("22")] F22ShiftF10, 
				[Jalnora.Common.EnumerationValue("23")] F23ShiftF11, 
				[Jalnora.Common.EnumerationValue("24")] F24ShiftF12, 
				[Jalnora.Common.EnumerationValue("3")] F3, 
				[Jalnora.Common.EnumerationValue("4")] F4, 
				[Jalnora.Common.EnumerationValue("5")] F5, 
				[Jalnora.Common.EnumerationValue("6")] F6, 
				[Jalnora.Common.EnumerationValue("7")] F7, 
				[Jalnora.Common.EnumerationValue("8")] F8, 
				[Jalnora.Common.EnumerationValue("9")] F9, 
				[Jalnora.Common.EnumerationValue("N")] None, 
				[Jalnora.Common.EnumerationValue("UMPV")] UseEnvironmentPropertyValue, 
			}
			/// <summary>
			/// Mirrors SelectKey_Values string for string, so the two key properties accept the
			/// same stored values.
			/// </summary>
			public static class UpdateKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Uses upper-case "NO"/"YES", matching ShowInTaskbarSdi rather than the mixed-case
			/// sets.
			/// </summary>
			public enum UseClientLoginAsUseridServer_Enum { 
				[Jalnora.Common.EnumerationValue("NO")] No, 
				[Jalnora.Common.EnumerationValue("YES")] Yes, 
			}
			public static class UseClientLoginAsUseridServer_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// Stored as single letters "N"/"Y", not as words.
			/// </summary>
			public enum UseDecimalArithmetic_Enum { 
				[Jalnora.Common.EnumerationValue("N")] No, 
				[Jalnora.Common.EnumerationValue("Y")] Yes, 
			}
			public static class UseDecimalArithmetic_Values
			{
				public const string No = "N";
				public const string Yes = "Y";
			}
			public enum UseNativeSoap_Enum { 
				[Jalnora.Common.EnumerationValue("No")] No, 
				[Jalnora.Common.EnumerationValue("Yes")] Yes, 
			}
			public static class UseNativeSoap_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
		}
		/// <summary>
		/// Groups two string properties. IntegratedSecurityLevel is passed through ValueInConstants
		/// on write, while PermissionPrefix is written exactly as given.
		/// </summary>
		public static class DASHBOARD
		{
			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";
			/// <summary>
			/// The constant is named PermissionPrefix, but the key the bag stores is
			/// "IntegratedSecurityPermissionPrefix". That key string is what any code reading the
			/// bag directly has to use.
			/// </summary>
			public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";
			public static string IntegratedSecurityLevel_DisplayName => "Integrated Security Level";
			/// <summary>
			/// The stored strings use a High/Low/None scale: Authorization is "SecurityHigh",
			/// Authentication is "SecurityLow" and None is "SecurityNone".
			/// </summary>
			public enum IntegratedSecurityLevel_Enum { 
				[Jalnora.Common.EnumerationValue("SecurityHigh")] Authorization, 
				[Jalnora.Common.EnumerationValue("SecurityLow")] Authentication, 
				[Jalnora.Common.EnumerationValue("SecurityNone")] None, 
			}
			public static class IntegratedSecurityLevel_Values
			{
				public const string Authorization = "SecurityHigh";
				public const string Authentication = "SecurityLow";
				public const string None = "SecurityNone";
			}
			/// <summary>
			/// Returns the raw stored string, not an IntegratedSecurityLevel_Enum member. To turn
			/// it into a member, compare it with the IntegratedSecurityLevel_Values constants.
			/// </summary>
			public static string GetIntegratedSecurityLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IntegratedSecurityLevel);
			}
			public static void SetIntegratedSecurityLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Receives typeof(IntegratedSecurityLevel_Values), the constants class rather than
				// the enum, and its return value is discarded. Only an exception thrown from it
				// can keep the next line from writing.
				ValueInConstants<string>(value, typeof(IntegratedSecurityLevel_Values));
				properties.SetPropertyValue(IntegratedSecurityLevel, value);
			}
			public static string PermissionPrefix_DisplayName => "Permission Prefix";
			public static string GetPermissionPrefix(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PermissionPrefix);
			}
			public static void SetPermissionPrefix(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// No check runs here, so whatever string arrives, null included, is handed
				// straight to the bag.
				properties.SetPropertyValue(PermissionPrefix, value);
			}
		}
		/// <summary>
		/// Holds seven keys, and no setter in this class calls ValueInConstants. Three key strings
		/// differ from their constant names: DataSelector is "idDataSelector", Parameters is
		/// "idDataSelectorParms" and UseReadReplica is "idUseReadReplica".
		/// </summary>
		public static class DATASELECTOR
		{
			public const string Description = "Description";
			public const string DataSelector = "idDataSelector";
			public const string Parameters = "idDataSelectorParms";
			public const string UseReadReplica = "idUseReadReplica";
			public const string Name = "Name";
			public const string SdtTypes = "SdtTypes";
			public const string Signatures = "Signatures";
			/// <summary>
			/// Returns the key constant itself, so the label and the key are both "Description".
			/// Changing the key string would change the label text too; Name_DisplayName and
			/// Signatures_DisplayName follow the same pattern.
			/// </summary>
			public static string Description_DisplayName => Description;
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			public static string DataSelector_DisplayName => "DataSelector";
			/// <summary>
			/// Unlike the string-typed entries in this class, this property is read and written as
			/// a KBObjectReference. The same type argument is used on both the get and the set
			/// path.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetDataSelector(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(DataSelector);
			}
			public static void SetDataSelector(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(DataSelector, value);
			}
			public static string Parameters_DisplayName => "Parameters";
			/// <summary>
			/// Parameters is read and written as an ObjectParametersType under the
			/// "idDataSelectorParms" key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ObjectParametersType GetParameters(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ObjectParametersType>(Parameters);
			}
			public static void SetParameters(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ObjectParametersType value)
			{
				properties.SetPropertyValue(Parameters, value);
			}
			public static string UseReadReplica_DisplayName => "Use Read Replica";
			/// <summary>
			/// Despite the name, UseReadReplica is typed as a DataStoreCategoryReference, not a
			/// bool. Callers receive whatever reference the bag holds under "idUseReadReplica".
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.DataStoreCategoryReference GetUseReadReplica(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DataStoreCategoryReference>(UseReadReplica);
			}
			public static void SetUseReadReplica(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.DataStoreCategoryReference value)
			{
				properties.SetPropertyValue(UseReadReplica, value);
			}
			public static string Name_DisplayName => Name;
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			/// <summary>
			/// The display name is "SDT Types", while both the key and the value are plain strings
			/// stored as one entry.
			/// </summary>
			public static string SdtTypes_DisplayName => "SDT Types";
			public static string GetSdtTypes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SdtTypes);
			}
			public static void SetSdtTypes(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SdtTypes, value);
			}
			public static string Signatures_DisplayName => Signatures;
			public static string GetSignatures(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Signatures);
			}
			public static void SetSignatures(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Signatures, value);
			}
		}
		/// <summary>
		/// Holds nine keys. Four enumerated ones (AppUpdate, PackageType, PackageFormat, TargetJre)
		/// pass through ValueInConstants on write. The two encryption keys and the three bool flags
		/// are stored as given.
		/// </summary>
		public static class DEPLOY
		{
			public const string AppUpdate = "APP_UPDATE";
			/// <summary>
			/// The key string is "APPLICATION_KEY", and its setter writes the supplied string
			/// without any check.
			/// </summary>
			public const string ApplicationEncryptionKey = "APPLICATION_KEY";
			/// <summary>
			/// The constant is named PackageType, but the key the bag stores is "DEPLOY_TYPE".
			/// </summary>
			public const string PackageType = "DEPLOY_TYPE";
			public const string EnableKbn = "ENABLE_KBN";
			public const string IncludeGamBackoffice = "INCLUDE_GAM";
			public const string IncludeGxflowBackoffice = "INCLUDE_GXFLOW_BACKOFFICE";
			public const string PackageFormat = "PACKAGE_FORMAT";
			public const string SiteEncryptionKey = "SITE_KEY";
			public const string TargetJre = "TARGET_JRE";
			public static string AppUpdate_DisplayName => "App Update";
			public enum AppUpdate_Enum { 
				[Jalnora.Common.EnumerationValue("MAJOR")] MajorChange, 
				[Jalnora.Common.EnumerationValue("MINOR")] MinorChange, 
				[Jalnora.Common.EnumerationValue("NONE")] None, 
			}
			public static class AppUpdate_Values
			{
				public const string MajorChange = "MAJOR";
				public const string MinorChange = "MINOR";
				public const string None = "NONE";
			}
			public static string GetAppUpdate(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AppUpdate);
			}
			public static void SetAppUpdate(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks the value against AppUpdate_Values ("MAJOR", "MINOR", "NONE") before the
				// write. If ValueInConstants throws, the following SetPropertyValue never runs.
				ValueInConstants<string>(value, typeof(AppUpdate_Values));
				properties.SetPropertyValue(AppUpdate, value);
			}
			public static string ApplicationEncryptionKey_DisplayName => "Application Encryption Key";
			public static string GetApplicationEncryptionKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ApplicationEncryptionKey);
			}
			public static void SetApplicationEncryptionKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ApplicationEncryptionKey, value);
			}
			public static string PackageType_DisplayName => "Package Type";
			public enum PackageType_Enum { 
				[Jalnora.Common.EnumerationValue("BINARIES")] Binaries, 
				[Jalnora.Common.EnumerationValue("SOURCES")] Sources, 
			}
			public static class PackageType_Values
			{
				public const string Binaries = "BINARIES";
				public const string Sources = "SOURCES";
			}
			public static string GetPackageType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PackageType);
			}
			public static void SetPackageType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(PackageType_Values));
				properties.SetPropertyValue(PackageType, value);
			}
			public static string EnableKbn_DisplayName => "Enable KBN";
			/// <summary>
			/// Reads through GetPropertyValue&lt;bool&gt;, so the flag comes back as a bool rather
			/// than a string. The other two flag properties below work the same way.
			/// </summary>
			public static bool GetEnableKbn(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableKbn);
			}
			public static void SetEnableKbn(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableKbn, value);
			}
			public static string IncludeGamBackoffice_DisplayName => "Include GAM Backoffice";
			public static bool GetIncludeGamBackoffice(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeGamBackoffice);
			}
			public static void SetIncludeGamBackoffice(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeGamBackoffice, value);
			}
			public static string IncludeGxflowBackoffice_DisplayName => "Include GXflow backoffice";
			public static bool GetIncludeGxflowBackoffice(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeGxflowBackoffice);
			}
			public static void SetIncludeGxflowBackoffice(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeGxflowBackoffice, value);
			}
			public static string PackageFormat_DisplayName => "Package Format";
			/// <summary>
			/// The stored strings differ in case: "Automatic" is mixed case, while Ear is stored as
			/// upper-case "EAR".
			/// </summary>
			public enum PackageFormat_Enum { 
				[Jalnora.Common.EnumerationValue("Automatic")] Automatic, 
				[Jalnora.Common.EnumerationValue("EAR")] Ear, 
			}
			public static class PackageFormat_Values
			{
				public const string Automatic = "Automatic";
				public const string Ear = "EAR";
			}
			public static string GetPackageFormat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PackageFormat);
			}
			public static void SetPackageFormat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(PackageFormat_Values));
				properties.SetPropertyValue(PackageFormat, value);
			}
			public static string SiteEncryptionKey_DisplayName => "Site Encryption Key";
			public static string GetSiteEncryptionKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SiteEncryptionKey);
			}
			public static void SetSiteEncryptionKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SiteEncryptionKey, value);
			}
			public static string TargetJre_DisplayName => "Target JRE";
			/// <summary>
			/// Unlike the other enums here, these members have explicit numbers equal to their
			/// attribute values, so (int)Jre11 is 11 and matches TargetJre_Values.Jre11. The
			/// numbers are not contiguous: 8, 10, 12 to 16 and 18 to 20 have no member, and Jre78
			/// is 7. default(TargetJre_Enum) is 0, which names no member.
			/// </summary>
			public enum TargetJre_Enum { 
				[Jalnora.Common.EnumerationValue(6)] Jre6 = 6, 
				[Jalnora.Common.EnumerationValue(7)] Jre78 = 7, 
				[Jalnora.Common.EnumerationValue(9)] Jre9 = 9, 
				[Jalnora.Common.EnumerationValue(11)] Jre11 = 11, 
				[Jalnora.Common.EnumerationValue(17)] Jre17 = 17, 
				[Jalnora.Common.EnumerationValue(21)] Jre21OrHigher = 21, 
			}
			public static class TargetJre_Values
			{
				public const int Jre6 = 6;
				public const int Jre78 = 7;
				public const int Jre9 = 9;
				public const int Jre11 = 11;
				public const int Jre17 = 17;
				public const int Jre21OrHigher = 21;
			}
			/// <summary>
			/// Returns an int. (TargetJre_Enum)GetTargetJre(bag) yields the enum form, but C# does
			/// not check that cast, so a stored 8 becomes an unnamed enum value rather than an
			/// error.
			/// </summary>
			public static int GetTargetJre(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TargetJre);
			}
			public static void SetTargetJre(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// Uses the int overload and passes typeof(TargetJre_Values), whose constants are
				// ints, so the value is matched as a number rather than as text.
				ValueInConstants<int>(value, typeof(TargetJre_Values));
				properties.SetPropertyValue(TargetJre, value);
			}
		}
		/// <summary>
		/// BaseCss and DefaultTemplateLayout go through ValueInConstants on write. Description and
		/// Name are written as plain strings, and Folder is written as a KBObjectReference.
		/// </summary>
		public static class DesignSystem
		{
			/// <summary>
			/// The constant is named BaseCss, but the key the bag stores is "BaseCssLibrary".
			/// </summary>
			public const string BaseCss = "BaseCssLibrary";
			public const string DefaultTemplateLayout = "DefaultTemplateLayout";
			public const string Description = "Description";
			public const string Folder = "Folder";
			public const string Name = "Name";
			public static string BaseCss_DisplayName => "Base CSS";
			/// <summary>
			/// The stored strings carry an "id" prefix and do not follow the member names:
			/// BootstrapV3 is stored as "idBootstrap" and BootstrapV3Rtl as "idBootstrapRTL".
			/// </summary>
			public enum BaseCss_Enum { 
				[Jalnora.Common.EnumerationValue("idBootstrap")] BootstrapV3, 
				[Jalnora.Common.EnumerationValue("idBootstrapRTL")] BootstrapV3Rtl, 
				[Jalnora.Common.EnumerationValue("idNone")] None, 
			}
			public static class BaseCss_Values
			{
				public const string BootstrapV3 = "idBootstrap";
				public const string BootstrapV3Rtl = "idBootstrapRTL";
				public const string None = "idNone";
			}
			public static string GetBaseCss(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BaseCss);
			}
			public static void SetBaseCss(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(BaseCss_Values));
				properties.SetPropertyValue(BaseCss, value);
			}
			public static string DefaultTemplateLayout_DisplayName => "Default Template Layout";
			/// <summary>
			/// Here each stored string equals its member name, so FlatTemplate.ToString() gives
			/// "FlatTemplate", the same as FlatTemplate_Values.FlatTemplate. In BaseCss_Enum, by
			/// contrast, ToString() and the stored value differ.
			/// </summary>
			public enum DefaultTemplateLayout_Enum { 
				[Jalnora.Common.EnumerationValue("CarmineTemplate")] CarmineTemplate, 
				[Jalnora.Common.EnumerationValue("FioriTemplate")] FioriTemplate, 
				[Jalnora.Common.EnumerationValue("FlatTemplate")] FlatTemplate, 
				[Jalnora.Common.EnumerationValue("UnanimoTemplate")] UnanimoTemplate, 
			}
			public static class DefaultTemplateLayout_Values
			{
				public const string CarmineTemplate = "CarmineTemplate";
				public const string FioriTemplate = "FioriTemplate";
				public const string FlatTemplate = "FlatTemplate";
				public const string UnanimoTemplate = "UnanimoTemplate";
			}
			public static string GetDefaultTemplateLayout(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultTemplateLayout);
			}
			public static void SetDefaultTemplateLayout(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(DefaultTemplateLayout_Values));
				properties.SetPropertyValue(DefaultTemplateLayout, value);
			}
			public static string Description_DisplayName => Description;
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			public static string Folder_DisplayName => Folder;
			/// <summary>
			/// Folder is read and written as a KBObjectReference under the "Folder" key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetFolder(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Folder);
			}
			public static void SetFolder(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Folder, value);
			}
			public static string Name_DisplayName => Name;
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
		}
		/// <summary>
		/// Holds two AttributeThemeClassReference properties. Their key strings are identical to
		/// DesignSystemClassThemeStyle.ReadonlyClass and
		/// DesignSystemClassThemeStyle.ReadonlyAttributeClass, so on the same bag both classes read
		/// and write the same two entries.
		/// </summary>
		public static class DesignSystemBaseClassThemeStyle
		{
			/// <summary>
			/// The key for ReadonlyClass is "FocusedClassReference", not a "Readonly..." string,
			/// even though its display name reads "Readonly Class".
			/// </summary>
			public const string ReadonlyClass = "FocusedClassReference";
			public const string ReadonlyAttributeClass = "ReadonlyAttributeClassReference";
			public static string ReadonlyClass_DisplayName => "Readonly Class";
			public static Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference GetReadonlyClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference>(ReadonlyClass);
			}
			public static void SetReadonlyClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference value)
			{
				properties.SetPropertyValue(ReadonlyClass, value);
			}
			public static string ReadonlyAttributeClass_DisplayName => "Readonly Attribute Class";
			public static Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference GetReadonlyAttributeClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference>(ReadonlyAttributeClass);
			}
			public static void SetReadonlyAttributeClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference value)
			{
				properties.SetPropertyValue(ReadonlyAttributeClass, value);
			}
		}
		public static partial class DesignSystemClassThemeStyle
		{
			/// <summary>
			/// A partial class whose constants here name eight keys, though only
			/// DatePickerImageClass has a get/set pair in this part. The constant name
			/// DatePickerImageClass maps to the key "DatepickerImageClassReference", whose casing
			/// differs from the constant.
			/// </summary>
			public const string DatePickerImageClass = "DatepickerImageClassReference";
			/// <summary>
			/// Holds the same key string as DesignSystemBaseClassThemeStyle.ReadonlyClass, so
			/// values written through either class land in one bag entry.
			/// </summary>
			public const string ReadonlyClass = "FocusedClassReference";
			/// <summary>
			/// The constant is spelled MultimediaUploadChenageClass, but the bag key it holds is
			/// "MultimediaUploadChangeClass". Code references the constant by its spelling as
			/// written, while the bag only ever sees the key.
			/// </summary>
			public const string MultimediaUploadChenageClass = "MultimediaUploadChangeClass";
			public const string MultimediaUploadClass = "MultimediaUploadClass";
			/// <summary>
			/// The constant name Multimediauploadclearclass is all lower-case after the first
			/// letter, while its key is "MultimediaUploadClearClass".
			/// </summary>
			public const string Multimediauploadclearclass = "MultimediaUploadClearClass";
			public const string MultimediaUploadEmptyClass = "MultimediaUploadEmptyClass";
			public const string PromptImageClass = "PromptImageClassReference";
			/// <summary>
			/// This key is also shared with DesignSystemBaseClassThemeStyle.ReadonlyAttributeClass.
			/// </summary>
			public const string ReadonlyAttributeClass = "ReadonlyAttributeClassReference";
			public static string DatePickerImageClass_DisplayName => "Date Picker Image Class";
			/// <summary>
			/// Reads the entry as an AttributeThemeClassReference. The matching setter below writes
			/// the same key with no check on the value.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference GetDatePickerImageClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference>(DatePickerImageClass);
			}
			public static void SetDatePickerImageClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference value)
			{
				properties.SetPropertyValue(DatePickerImageClass, value);
			}
			/// <summary>
			/// Gives the same "Readonly Class" text as
			/// DesignSystemBaseClassThemeStyle.ReadonlyClass_DisplayName, matching the key string
			/// the two classes share.
			/// </summary>
			public static string ReadonlyClass_DisplayName => "Readonly Class";
		}
	}
}
#pragma warning restore
