/*
 * Gives named, typed access to the settings of one generator group held in an IPropertyBag, so
 * callers reach them through fixed key constants instead of repeating string literals. Most
 * settings come as a key constant, a display-name property with the label shown for it, a getter
 * that asks the bag for the setting's type with GetPropertyValue and casts the result, and a
 * setter that writes through SetPropertyValue. For many string settings the setter first passes
 * the value and the type of a matching _Values class to Properties.ValueInConstants, so that call
 * runs before anything reaches the bag. The class keeps no state of its own, all reads and writes
 * go to the bag passed in, and the final block declares keys that have no accessors.
 */
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARPCF
		{
			/// <summary>
			/// Key the assemblies structure setting is stored under. Get and Set pass this string,
			/// not the member name, to the bag. Renaming the constant changes nothing stored, but
			/// editing its text makes both accessors read and write a different entry.
			/// </summary>
			public const string AssembliesStructure = "ASSEMBLIES_STRUCTURE";
			/// <summary>
			/// Label for the setting, kept as a literal apart from the key, so ASSEMBLIES_STRUCTURE
			/// is shown as Assemblies structure.
			/// </summary>
			public static string AssembliesStructure_DisplayName
			{
				get
				{
					return "Assemblies structure";
				}
			}
			/// <summary>
			/// Asks the bag for a string under ASSEMBLIES_STRUCTURE and casts the answer. What
			/// comes back for an entry that was never set depends on the bag's GetPropertyValue.
			/// </summary>
			public static string GetAssembliesStructure (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(AssembliesStructure);
			}
			
			/// <summary>
			/// The value goes to Properties.ValueInConstants with the type of
			/// AssembliesStructure_Values before the write. The check comes first, so if it throws,
			/// the bag is left unchanged.
			/// </summary>
			public static void SetAssembliesStructure(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(AssembliesStructure_Values));
			   	properties.SetPropertyValue(AssembliesStructure, value);
			}
			
			/// <summary>
			/// Key ASSEMBLY_VERSION. Its setter skips the constants check, so any string the caller
			/// gives, including an empty one, is handed straight to the bag.
			/// </summary>
			public const string AssemblyVersionNumber = "ASSEMBLY_VERSION";
			public static string AssemblyVersionNumber_DisplayName
			{
				get
				{
					return "Assembly version number";
				}
			}
			public static string GetAssemblyVersionNumber (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(AssemblyVersionNumber);
			}
			
			public static void SetAssemblyVersionNumber(IPropertyBag properties, string value)
			{
			   	properties.SetPropertyValue(AssemblyVersionNumber, value);
			}
			
			/// <summary>
			/// The stored key is ASSIGNED_FNC_KEYS, so code that addresses the bag with a literal
			/// must use that text and not the member name.
			/// </summary>
			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public static string AssignFunctionKeysToStandardEvents_DisplayName
			{
				get
				{
					return "Assign Function Keys to Standard Events";
				}
			}
			public static string GetAssignFunctionKeysToStandardEvents (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
			}
			
			/// <summary>
			/// Same check-then-store order as the other enumerated string settings, here against
			/// AssignFunctionKeysToStandardEvents_Values.
			/// </summary>
			public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(AssignFunctionKeysToStandardEvents_Values));
			   	properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
			}
			
			/// <summary>
			/// Key AttWidthScale keeps its mixed case exactly. The scale factor is held as a
			/// string, not a number, so the setter matches it against
			/// AutomaticWidthScaleFactor_Values instead of testing a numeric range.
			/// </summary>
			public const string AutomaticWidthScaleFactor = "AttWidthScale";
			public static string AutomaticWidthScaleFactor_DisplayName
			{
				get
				{
					return "Automatic width scale factor";
				}
			}
			public static string GetAutomaticWidthScaleFactor (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
			}
			
			public static void SetAutomaticWidthScaleFactor(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(AutomaticWidthScaleFactor_Values));
			   	properties.SetPropertyValue(AutomaticWidthScaleFactor, value);
			}
			
			/// <summary>
			/// Key AutomaticPrompts and label Generate prompt programs share no wording; the label
			/// property supplies the shown text and the key addresses the bag.
			/// </summary>
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public static string GeneratePromptPrograms_DisplayName
			{
				get
				{
					return "Generate prompt programs";
				}
			}
			public static string GetGeneratePromptPrograms (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(GeneratePromptPrograms);
			}
			
			public static void SetGeneratePromptPrograms(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(GeneratePromptPrograms_Values));
			   	properties.SetPropertyValue(GeneratePromptPrograms, value);
			}
			
			/// <summary>
			/// Key AUTOSCROLL_FORM, validated in its setter against ScrollableForm_Values like the
			/// other string choices.
			/// </summary>
			public const string ScrollableForm = "AUTOSCROLL_FORM";
			public static string ScrollableForm_DisplayName
			{
				get
				{
					return "Scrollable form";
				}
			}
			public static string GetScrollableForm (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(ScrollableForm);
			}
			
			public static void SetScrollableForm(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ScrollableForm_Values));
			   	properties.SetPropertyValue(ScrollableForm, value);
			}
			
			/// <summary>
			/// Key BLANK_EMPTY_DATE holds a bool, not a string. Its getter uses
			/// GetPropertyValue&lt;bool&gt;, and its setter stores the bool with no constants
			/// check.
			/// </summary>
			public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
			public static string BlankWhenEmpty_DisplayName
			{
				get
				{
					return "Blank when empty";
				}
			}
			public static bool GetBlankWhenEmpty (IPropertyBag properties)
			{
				return (bool)properties.GetPropertyValue<bool>(BlankWhenEmpty);
			}
			
			public static void SetBlankWhenEmpty(IPropertyBag properties, bool value)
			{
			   	properties.SetPropertyValue(BlankWhenEmpty, value);
			}
			
			/// <summary>
			/// The device directory is a free string with no validation, so its path form,
			/// separators and trailing slash are whatever the caller passes.
			/// </summary>
			public const string DeviceInstallationDirectory = "CF_DEVICE_BASEDIR";
			public static string DeviceInstallationDirectory_DisplayName
			{
				get
				{
					return "Device installation directory";
				}
			}
			public static string GetDeviceInstallationDirectory (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(DeviceInstallationDirectory);
			}
			
			public static void SetDeviceInstallationDirectory(IPropertyBag properties, string value)
			{
			   	properties.SetPropertyValue(DeviceInstallationDirectory, value);
			}
			
			/// <summary>
			/// Key COMMITMENT is labelled Transactional integrity. Its setter checks the value
			/// against TransactionalIntegrity_Values before storing.
			/// </summary>
			public const string TransactionalIntegrity = "COMMITMENT";
			public static string TransactionalIntegrity_DisplayName
			{
				get
				{
					return "Transactional integrity";
				}
			}
			public static string GetTransactionalIntegrity (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(TransactionalIntegrity);
			}
			
			public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(TransactionalIntegrity_Values));
			   	properties.SetPropertyValue(TransactionalIntegrity, value);
			}
			
			/// <summary>
			/// Key Compiler stores an ExeFileType object rather than a string. The getter requests
			/// and casts to that type, and the setter stores the object as given, with no constants
			/// check.
			/// </summary>
			public const string CompilerPath = "Compiler";
			public static string CompilerPath_DisplayName
			{
				get
				{
					return "Compiler Path";
				}
			}
			public static Jalnora.Elderen.Common.CustomTypes.ExeFileType GetCompilerPath (IPropertyBag properties)
			{
				return (Jalnora.Elderen.Common.CustomTypes.ExeFileType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(CompilerPath);
			}
			
			public static void SetCompilerPath(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
			{
			   	properties.SetPropertyValue(CompilerPath, value);
			}
			
			/// <summary>
			/// Key CONFIRM, checked against CompatibilityConfirmation_Values. It is a separate
			/// entry from the ConfirmTransaction key below.
			/// </summary>
			public const string CompatibilityConfirmation = "CONFIRM";
			public static string CompatibilityConfirmation_DisplayName
			{
				get
				{
					return "Compatibility confirmation";
				}
			}
			public static string GetCompatibilityConfirmation (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(CompatibilityConfirmation);
			}
			
			public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CompatibilityConfirmation_Values));
			   	properties.SetPropertyValue(CompatibilityConfirmation, value);
			}
			
			/// <summary>
			/// ConfirmTransaction and CONFIRM are distinct keys with distinct value classes, so
			/// Confirmation and CompatibilityConfirmation cannot be swapped even though both names
			/// speak of confirmation.
			/// </summary>
			public const string Confirmation = "ConfirmTransaction";
			public static string Confirmation_DisplayName
			{
				get
				{
					return "Confirmation";
				}
			}
			public static string GetConfirmation (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(Confirmation);
			}
			
			public static void SetConfirmation(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Confirmation_Values));
			   	properties.SetPropertyValue(Confirmation, value);
			}
			
			/// <summary>
			/// The key spells DataBase with a capital B while the member spells Database, so a
			/// hand-written lookup using the member's spelling passes a different string to the
			/// bag.
			/// </summary>
			public const string CreateDatabaseOptions = "CreateDataBaseOptions";
			public static string CreateDatabaseOptions_DisplayName
			{
				get
				{
					return "Create Database Options";
				}
			}
			public static string GetCreateDatabaseOptions (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(CreateDatabaseOptions);
			}
			
			/// <summary>
			/// Database options are stored as one free string with no constants check.
			/// </summary>
			public static void SetCreateDatabaseOptions(IPropertyBag properties, string value)
			{
			   	properties.SetPropertyValue(CreateDatabaseOptions, value);
			}
			
			/// <summary>
			/// The blob directory is a free string written without validation, like the device
			/// directory above.
			/// </summary>
			public const string BlobLocalStorageDirectory = "CS_BLOB_PATH";
			public static string BlobLocalStorageDirectory_DisplayName
			{
				get
				{
					return "Blob local storage directory";
				}
			}
			public static string GetBlobLocalStorageDirectory (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(BlobLocalStorageDirectory);
			}
			
			public static void SetBlobLocalStorageDirectory(IPropertyBag properties, string value)
			{
			   	properties.SetPropertyValue(BlobLocalStorageDirectory, value);
			}
			
			/// <summary>
			/// Key CS_REORG is checked against ReorganizeServerTables_Values before the write.
			/// </summary>
			public const string ReorganizeServerTables = "CS_REORG";
			public static string ReorganizeServerTables_DisplayName
			{
				get
				{
					return "Reorganize server tables";
				}
			}
			public static string GetReorganizeServerTables (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(ReorganizeServerTables);
			}
			
			public static void SetReorganizeServerTables(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ReorganizeServerTables_Values));
			   	properties.SetPropertyValue(ReorganizeServerTables, value);
			}
			
			/// <summary>
			/// The compiler flags are one free-form string with no check, so several flags travel
			/// as whatever single text the caller builds.
			/// </summary>
			public const string CompilerFlags = "CSHARP_COMPILER_FLAGS";
			public static string CompilerFlags_DisplayName
			{
				get
				{
					return "Compiler flags";
				}
			}
			public static string GetCompilerFlags (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(CompilerFlags);
			}
			
			public static void SetCompilerFlags(IPropertyBag properties, string value)
			{
			   	properties.SetPropertyValue(CompilerFlags, value);
			}
			
			/// <summary>
			/// The namespace is stored exactly as given. Nothing here checks it against identifier
			/// rules.
			/// </summary>
			public const string NetApplicationNamespace = "CSHARP_NAME_SPACE";
			public static string NetApplicationNamespace_DisplayName
			{
				get
				{
					return ".Net Application namespace";
				}
			}
			public static string GetNetApplicationNamespace (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(NetApplicationNamespace);
			}
			
			public static void SetNetApplicationNamespace(IPropertyBag properties, string value)
			{
			   	properties.SetPropertyValue(NetApplicationNamespace, value);
			}
			
			/// <summary>
			/// Key CTOD_FMT holds the format as a string, validated against
			/// DateFormatInCtodFunction_Values before storing.
			/// </summary>
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public static string DateFormatInCtodFunction_DisplayName
			{
				get
				{
					return "Date format in CTOD function";
				}
			}
			public static string GetDateFormatInCtodFunction (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(DateFormatInCtodFunction);
			}
			
			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DateFormatInCtodFunction_Values));
			   	properties.SetPropertyValue(DateFormatInCtodFunction, value);
			}
			
			/// <summary>
			/// DBMS_JOINS is a separate entry from JOIN_TYPE further down, and each is checked
			/// against its own value class.
			/// </summary>
			public const string JoinManagement = "DBMS_JOINS";
			public static string JoinManagement_DisplayName
			{
				get
				{
					return "Join management";
				}
			}
			public static string GetJoinManagement (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(JoinManagement);
			}
			
			public static void SetJoinManagement(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(JoinManagement_Values));
			   	properties.SetPropertyValue(JoinManagement, value);
			}
			
			/// <summary>
			/// Although the name reads like a yes/no flag, the setting is a string checked against
			/// UseDecimalArithmetic_Values, not a bool, so callers pass that class's constants
			/// rather than true or false.
			/// </summary>
			public const string UseDecimalArithmetic = "DECIMAL_MATH";
			public static string UseDecimalArithmetic_DisplayName
			{
				get
				{
					return "Use decimal arithmetic";
				}
			}
			public static string GetUseDecimalArithmetic (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(UseDecimalArithmetic);
			}
			
			public static void SetUseDecimalArithmetic(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(UseDecimalArithmetic_Values));
			   	properties.SetPropertyValue(UseDecimalArithmetic, value);
			}
			
			/// <summary>
			/// Key DEPLOY_MOBILE_SDK, validated against DeployRequiredSdks_Values before the write.
			/// </summary>
			public const string DeployRequiredSdks = "DEPLOY_MOBILE_SDK";
			public static string DeployRequiredSdks_DisplayName
			{
				get
				{
					return "Deploy required SDKs";
				}
			}
			public static string GetDeployRequiredSdks (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(DeployRequiredSdks);
			}
			
			public static void SetDeployRequiredSdks(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DeployRequiredSdks_Values));
			   	properties.SetPropertyValue(DeployRequiredSdks, value);
			}
			
			/// <summary>
			/// Key and label are the same string here: Device_DisplayName returns the constant
			/// itself, so it yields Device, and editing the key text would also change the label
			/// shown.
			/// </summary>
			public const string Device = "Device";
			public static string Device_DisplayName
			{
				get
				{
					return Device;
				}
			}
			/// <summary>
			/// Getter casts to DeviceType. The matching setter stores the object with no constants
			/// check.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.DeviceType GetDevice (IPropertyBag properties)
			{
				return (Jalnora.Elderen.Common.CustomTypes.DeviceType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DeviceType>(Device);
			}
			
			public static void SetDevice(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.DeviceType value)
			{
			   	properties.SetPropertyValue(Device, value);
			}
			
			/// <summary>
			/// Key DMENU_MAK is checked against GenerateDeveloperMenuMakefile_Values before
			/// storing.
			/// </summary>
			public const string GenerateDeveloperMenuMakefile = "DMENU_MAK";
			public static string GenerateDeveloperMenuMakefile_DisplayName
			{
				get
				{
					return "Generate developer menu makefile";
				}
			}
			public static string GetGenerateDeveloperMenuMakefile (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(GenerateDeveloperMenuMakefile);
			}
			
			public static void SetGenerateDeveloperMenuMakefile(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(GenerateDeveloperMenuMakefile_Values));
			   	properties.SetPropertyValue(GenerateDeveloperMenuMakefile, value);
			}
			
			/// <summary>
			/// Key ESCAPE_FUNCTION holds the Esc action as a string, checked against
			/// EscKeyAction_Values.
			/// </summary>
			public const string EscKeyAction = "ESCAPE_FUNCTION";
			public static string EscKeyAction_DisplayName
			{
				get
				{
					return "Esc key action";
				}
			}
			public static string GetEscKeyAction (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(EscKeyAction);
			}
			
			public static void SetEscKeyAction(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(EscKeyAction_Values));
			   	properties.SetPropertyValue(EscKeyAction, value);
			}
			
			/// <summary>
			/// Key EXPAND_DYNAMIC_CALL, validated the same way against ExpandDynamicCalls_Values.
			/// </summary>
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public static string ExpandDynamicCalls_DisplayName
			{
				get
				{
					return "Expand dynamic calls";
				}
			}
			public static string GetExpandDynamicCalls (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(ExpandDynamicCalls);
			}
			
			public static void SetExpandDynamicCalls(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ExpandDynamicCalls_Values));
			   	properties.SetPropertyValue(ExpandDynamicCalls, value);
			}
			
			/// <summary>
			/// Key FC_READONLY holds the colour choice as a string from
			/// ColorInReadOnlyFields_Values, not as a colour object.
			/// </summary>
			public const string ColorInReadOnlyFields = "FC_READONLY";
			public static string ColorInReadOnlyFields_DisplayName
			{
				get
				{
					return "Color in read-only fields";
				}
			}
			public static string GetColorInReadOnlyFields (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(ColorInReadOnlyFields);
			}
			
			public static void SetColorInReadOnlyFields(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ColorInReadOnlyFields_Values));
			   	properties.SetPropertyValue(ColorInReadOnlyFields, value);
			}
			
			/// <summary>
			/// Key FIELD_EXIT, checked against FieldExit_Values before the write.
			/// </summary>
			public const string FieldExit = "FIELD_EXIT";
			public static string FieldExit_DisplayName
			{
				get
				{
					return "Field exit";
				}
			}
			public static string GetFieldExit (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(FieldExit);
			}
			
			public static void SetFieldExit(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(FieldExit_Values));
			   	properties.SetPropertyValue(FieldExit, value);
			}
			
			/// <summary>
			/// Key FIELD_TO_FIELD is labelled Client side validation. The label and key share no
			/// wording.
			/// </summary>
			public const string ClientSideValidation = "FIELD_TO_FIELD";
			public static string ClientSideValidation_DisplayName
			{
				get
				{
					return "Client side validation";
				}
			}
			public static string GetClientSideValidation (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(ClientSideValidation);
			}
			
			public static void SetClientSideValidation(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ClientSideValidation_Values));
			   	properties.SetPropertyValue(ClientSideValidation, value);
			}
			
			/// <summary>
			/// The first weekday is held as a string checked against FirstDayOfWeek_Values, not as
			/// a DayOfWeek or an int.
			/// </summary>
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public static string FirstDayOfWeek_DisplayName
			{
				get
				{
					return "First day of week";
				}
			}
			public static string GetFirstDayOfWeek (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(FirstDayOfWeek);
			}
			
			public static void SetFirstDayOfWeek(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(FirstDayOfWeek_Values));
			   	properties.SetPropertyValue(FirstDayOfWeek, value);
			}
			
			/// <summary>
			/// Key HELP_MODE, validated against HelpMode_Values.
			/// </summary>
			public const string HelpMode = "HELP_MODE";
			public static string HelpMode_DisplayName
			{
				get
				{
					return "Help mode";
				}
			}
			public static string GetHelpMode (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(HelpMode);
			}
			
			public static void SetHelpMode(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(HelpMode_Values));
			   	properties.SetPropertyValue(HelpMode, value);
			}
			
			/// <summary>
			/// As with Device, the label is the key itself, so HelpKeyword_DisplayName yields
			/// HelpKeyword. The value is an int, read with GetPropertyValue&lt;int&gt; and stored
			/// with no constants check.
			/// </summary>
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName
			{
				get
				{
					return HelpKeyword;
				}
			}
			public static int GetHelpKeyword (IPropertyBag properties)
			{
				return (int)properties.GetPropertyValue<int>(HelpKeyword);
			}
			
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
			   	properties.SetPropertyValue(HelpKeyword, value);
			}
			
			/// <summary>
			/// Key Hint_firstrows has mixed case, and a literal lookup must match this exact text.
			/// </summary>
			public const string FastFirstRows = "Hint_firstrows";
			public static string FastFirstRows_DisplayName
			{
				get
				{
					return "Fast first rows";
				}
			}
			public static string GetFastFirstRows (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(FastFirstRows);
			}
			
			public static void SetFastFirstRows(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(FastFirstRows_Values));
			   	properties.SetPropertyValue(FastFirstRows, value);
			}
			
			/// <summary>
			/// The key carries an id prefix, idUSE_WEB_DATEPICKER, unlike most keys here. Its
			/// setter checks against EnableDatepicker_Values.
			/// </summary>
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public static string EnableDatepicker_DisplayName
			{
				get
				{
					return "Enable Datepicker";
				}
			}
			public static string GetEnableDatepicker (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(EnableDatepicker);
			}
			
			public static void SetEnableDatepicker(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(EnableDatepicker_Values));
			   	properties.SetPropertyValue(EnableDatepicker, value);
			}
			
			/// <summary>
			/// Key INITIALIZE_NEW, validated against InitializeNotReferencedAttributes_Values.
			/// </summary>
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public static string InitializeNotReferencedAttributes_DisplayName
			{
				get
				{
					return "Initialize not referenced attributes";
				}
			}
			public static string GetInitializeNotReferencedAttributes (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(InitializeNotReferencedAttributes);
			}
			
			public static void SetInitializeNotReferencedAttributes(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(InitializeNotReferencedAttributes_Values));
			   	properties.SetPropertyValue(InitializeNotReferencedAttributes, value);
			}
			
			/// <summary>
			/// Key IS_WEB_GEN is a bool setting, read and written without a constants check.
			/// </summary>
			public const string IsWebGenerator = "IS_WEB_GEN";
			public static string IsWebGenerator_DisplayName
			{
				get
				{
					return "Is web generator";
				}
			}
			public static bool GetIsWebGenerator (IPropertyBag properties)
			{
				return (bool)properties.GetPropertyValue<bool>(IsWebGenerator);
			}
			
			public static void SetIsWebGenerator(IPropertyBag properties, bool value)
			{
			   	properties.SetPropertyValue(IsWebGenerator, value);
			}
			
			/// <summary>
			/// The isolation level is stored as a string from IsolationLevel_Values, not as a
			/// System.Data.IsolationLevel value.
			/// </summary>
			public const string IsolationLevel = "ISOLATION_LEVEL";
			public static string IsolationLevel_DisplayName
			{
				get
				{
					return "Isolation level";
				}
			}
			public static string GetIsolationLevel (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(IsolationLevel);
			}
			
			public static void SetIsolationLevel(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(IsolationLevel_Values));
			   	properties.SetPropertyValue(IsolationLevel, value);
			}
			
			/// <summary>
			/// Key JOIN_TYPE, checked against JoinType_Values; kept apart from DBMS_JOINS above.
			/// </summary>
			public const string JoinType = "JOIN_TYPE";
			public static string JoinType_DisplayName
			{
				get
				{
					return "Join type";
				}
			}
			public static string GetJoinType (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(JoinType);
			}
			
			public static void SetJoinType(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(JoinType_Values));
			   	properties.SetPropertyValue(JoinType, value);
			}
			
			/// <summary>
			/// Each of the cancel, enter, help and refresh key settings has its own key and its own
			/// value class. Each setter checks only against its own class, so a value accepted for
			/// one key is not thereby accepted for another.
			/// </summary>
			public const string CancelKey = "KEY_CANCEL";
			public static string CancelKey_DisplayName
			{
				get
				{
					return "Cancel key";
				}
			}
			public static string GetCancelKey (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(CancelKey);
			}
			
			public static void SetCancelKey(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CancelKey_Values));
			   	properties.SetPropertyValue(CancelKey, value);
			}
			
			public const string EnterKey = "KEY_ENTER";
			public static string EnterKey_DisplayName
			{
				get
				{
					return "Enter key";
				}
			}
			public static string GetEnterKey (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(EnterKey);
			}
			
			public static void SetEnterKey(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(EnterKey_Values));
			   	properties.SetPropertyValue(EnterKey, value);
			}
			
			public const string HelpKey = "KEY_HELP";
			public static string HelpKey_DisplayName
			{
				get
				{
					return "Help key";
				}
			}
			public static string GetHelpKey (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(HelpKey);
			}
			
			public static void SetHelpKey(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(HelpKey_Values));
			   	properties.SetPropertyValue(HelpKey, value);
			}
			
			public const string RefreshKey = "KEY_REFRESH";
			public static string RefreshKey_DisplayName
			{
				get
				{
					return "Refresh key";
				}
			}
			public static string GetRefreshKey (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(RefreshKey);
			}
			
			public static void SetRefreshKey(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(RefreshKey_Values));
			   	properties.SetPropertyValue(RefreshKey, value);
			}
			
			/// <summary>
			/// The main DBMS is an int, not a name. The setter stores any int as given, with no
			/// range or constants check.
			/// </summary>
			public const string MainDbms = "MAIN_DBMS";
			public static string MainDbms_DisplayName
			{
				get
				{
					return "Main DBMS";
				}
			}
			public static int GetMainDbms (IPropertyBag properties)
			{
				return (int)properties.GetPropertyValue<int>(MainDbms);
			}
			
			public static void SetMainDbms(IPropertyBag properties, int value)
			{
			   	properties.SetPropertyValue(MainDbms, value);
			}
			
			/// <summary>
			/// Key MAIN_GEN holds a bool, read with GetPropertyValue&lt;bool&gt;.
			/// </summary>
			public const string MainGenerator = "MAIN_GEN";
			public static string MainGenerator_DisplayName
			{
				get
				{
					return "Main generator";
				}
			}
			public static bool GetMainGenerator (IPropertyBag properties)
			{
				return (bool)properties.GetPropertyValue<bool>(MainGenerator);
			}
			
			public static void SetMainGenerator(IPropertyBag properties, bool value)
			{
			   	properties.SetPropertyValue(MainGenerator, value);
			}
			
			/// <summary>
			/// The cursor limit is an int, and its setter hands any value, including zero or a
			/// negative number, straight to the bag; any bound must be enforced by the caller or
			/// the bag.
			/// </summary>
			public const string MaximumCachedCursorsPerConnection = "MAX_CURSOR";
			public static string MaximumCachedCursorsPerConnection_DisplayName
			{
				get
				{
					return "Maximum cached cursors per connection";
				}
			}
			public static int GetMaximumCachedCursorsPerConnection (IPropertyBag properties)
			{
				return (int)properties.GetPropertyValue<int>(MaximumCachedCursorsPerConnection);
			}
			
			public static void SetMaximumCachedCursorsPerConnection(IPropertyBag properties, int value)
			{
			   	properties.SetPropertyValue(MaximumCachedCursorsPerConnection, value);
			}
			
			/// <summary>
			/// Key MOBILE_VERSION has a label and a getter but no setter in this class, so writing
			/// it means calling SetPropertyValue with this key directly.
			/// </summary>
			public const string TargetPlatform = "MOBILE_VERSION";
			public static string TargetPlatform_DisplayName
			{
				get
				{
					return "Target platform";
				}
			}
			public static string GetTargetPlatform (IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(TargetPlatform);
			}
			
			/// <summary>
			/// From here on, keys are declared with no label or accessors. Code passes the constant
			/// to the bag directly, and nothing in this class fixes the type of value stored under
			/// them.
			/// </summary>
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";
			public const string OkButton = "OKBUT";
			public const string CopyTableGroups = "Optimize_copy";
			public const string ReorganizationOptions = "ReorganizationOptions";
			public const string ShowForm = "SHOW_FRM";
			public const string SimpleInputPanelActivation = "SIP_ACTIVATION";
			/// <summary>
			/// SPC_WARNINGS_AS_ERRORS and the next key, SPC_WARNINGS_DISABLED, are two separate
			/// entries.
			/// </summary>
			public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string ShowStatusBar = "STATUSBAR";
			public const string StandardFunctions = "STD_FUNC";
			public const string GenerateStrongNamedAssemblies = "STRONG_NAMED_ASSEMBLY";
			public const string ClickToSortInGrid = "SUBFILE_ORDER";
			public const string CheckTypeErrors = "TYPE_ERRORS";
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			/// <summary>
			/// Key YEAR_LIMIT; since no accessor is declared, the bag entry's type is set only by
			/// whoever writes it.
			/// </summary>
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
		}

	}
}
