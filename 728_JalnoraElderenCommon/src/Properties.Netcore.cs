/*
 * Declares the string keys under which .NET Core generator settings are stored in an IPropertyBag,
 * and gives the earlier keys a display-name property and typed static accessors. A getter reads
 * the bag under its key with a fixed type argument (string, bool or int), and its setter writes to
 * that same key. For settings with a closed set of choices, the setter first passes the value and
 * the type of a matching _Values class to ValueInConstants, and only then stores it. From
 * ReadUncommitedForDataProvider onward only bare key constants are declared. The class holds no
 * state; the bag passed to each call carries the values.
 */
using Jalnora.Architecture.Common.Descriptors;
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class NETCORE
		{

            /// <summary>
            /// Each const holds the key string used inside the bag, and that string can differ from
            /// the C# name: GeneratePromptPrograms is stored as "AutomaticPrompts". Renaming the C#
            /// identifier leaves stored data reachable. Changing the string makes these accessors
            /// look up a different entry, so values already saved under the old key would no longer
            /// be read.
            /// </summary>
            public const string AssemblyVersionNumber = "ASSEMBLY_VERSION";
			public static string AssemblyVersionNumber_DisplayName
			{
				get { return "Assembly version number"; }
			}
			/// <summary>
			/// Reads the version as text; neither this getter nor the setter checks its format, so
			/// any string, including an empty one, goes in and comes out unchanged.
			/// </summary>
			public static string GetAssemblyVersionNumber(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AssemblyVersionNumber);
			}

			public static void SetAssemblyVersionNumber(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AssemblyVersionNumber, value);
			}

			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public static string AssignFunctionKeysToStandardEvents_DisplayName
			{
				get { return "Assign Function Keys to Standard Events"; }
			}
			public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
			}

			/// <summary>
			/// ValueInConstants receives the raw value and the type of
			/// AssignFunctionKeysToStandardEvents_Values before SetPropertyValue runs, so the check
			/// comes ahead of the write. The getter does no such check and returns whatever the bag
			/// holds.
			/// </summary>
			public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(AssignFunctionKeysToStandardEvents_Values));
				properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
			}

			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public static string GeneratePromptPrograms_DisplayName
			{
				get { return "Generate prompt programs"; }
			}
			public static string GetGeneratePromptPrograms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GeneratePromptPrograms);
			}

			/// <summary>
			/// The stored key is "AutomaticPrompts" rather than text shaped like the property name,
			/// so a search for "GENERATE_PROMPT" in stored settings would not find it.
			/// </summary>
			public static void SetGeneratePromptPrograms(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(GeneratePromptPrograms_Values));
				properties.SetPropertyValue(GeneratePromptPrograms, value);
			}

			public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
			public static string BlankWhenEmpty_DisplayName
			{
				get { return "Blank when empty"; }
			}
			/// <summary>
			/// Read and written as a bool, unlike most settings around it, which hold their choices
			/// as strings checked against a _Values class.
			/// </summary>
			public static bool GetBlankWhenEmpty(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BlankWhenEmpty);
			}

			public static void SetBlankWhenEmpty(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BlankWhenEmpty, value);
			}

			public const string CacheProvider = "CACHE_PROVIDER";
			public static string CacheProvider_DisplayName
			{
				get { return "Cache Provider"; }
			}
			public static string GetCacheProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CacheProvider);
			}

			public static void SetCacheProvider(IPropertyBag properties, string value)
			{
				// The provider name goes through ValueInConstants with CacheProvider_Values first,
				// so only the choices that class lists are meant to reach the bag.
				ValueInConstants(value, typeof(CacheProvider_Values));
				properties.SetPropertyValue(CacheProvider, value);
			}

			public const string CacheStorageSize = "CACHE_STORAGE_SIZE";
			public static string CacheStorageSize_DisplayName
			{
				get { return "Cache storage size"; }
			}
			/// <summary>
			/// The size is read with int as the type argument. The matching setter takes any int,
			/// including zero or a negative number, without calling ValueInConstants or checking a
			/// range.
			/// </summary>
			public static int GetCacheStorageSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(CacheStorageSize);
			}

			public static void SetCacheStorageSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(CacheStorageSize, value);
			}

			public const string DatabaseAccessCaching = "CACHING";
			public static string DatabaseAccessCaching_DisplayName
			{
				get { return "Database access caching"; }
			}
			public static string GetDatabaseAccessCaching(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DatabaseAccessCaching);
			}

			public static void SetDatabaseAccessCaching(IPropertyBag properties, string value)
			{
				// Same pattern as CacheProvider: validation against DatabaseAccessCaching_Values
				// happens before the value is written, never after.
				ValueInConstants(value, typeof(DatabaseAccessCaching_Values));
				properties.SetPropertyValue(DatabaseAccessCaching, value);
			}

			public const string TransactionalIntegrity = "COMMITMENT";
			public static string TransactionalIntegrity_DisplayName
			{
				get { return "Transactional integrity"; }
			}
			public static string GetTransactionalIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TransactionalIntegrity);
			}

			public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				// The key is "COMMITMENT", not a form of the C# name, and its allowed strings come
				// from TransactionalIntegrity_Values.
				ValueInConstants(value, typeof(TransactionalIntegrity_Values));
				properties.SetPropertyValue(TransactionalIntegrity, value);
			}

			public const string AutoCompressHttpTraffic = "COMPRESS_HTML";
			public static string AutoCompressHttpTraffic_DisplayName
			{
				get { return "Auto compress http traffic"; }
			}
			public static string GetAutoCompressHttpTraffic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutoCompressHttpTraffic);
			}

			public static void SetAutoCompressHttpTraffic(IPropertyBag properties, string value)
			{
				// Even though the name sounds like an on/off switch, the setting is stored as a
				// string and checked against AutoCompressHttpTraffic_Values rather than being held
				// as a bool.
				ValueInConstants(value, typeof(AutoCompressHttpTraffic_Values));
				properties.SetPropertyValue(AutoCompressHttpTraffic, value);
			}

			public const string CompatibilityConfirmation = "CONFIRM";
			public static string CompatibilityConfirmation_DisplayName
			{
				get { return "Compatibility confirmation"; }
			}
			public static string GetCompatibilityConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompatibilityConfirmation);
			}

			public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CompatibilityConfirmation_Values));
				properties.SetPropertyValue(CompatibilityConfirmation, value);
			}

			/// <summary>
			/// Confirmation ("ConfirmTransaction") and CompatibilityConfirmation ("CONFIRM") are
			/// separate keys, each with its own _Values class, so setting one leaves the other as
			/// it was.
			/// </summary>
			public const string Confirmation = "ConfirmTransaction";
			public static string Confirmation_DisplayName
			{
				get { return "Confirmation"; }
			}
			public static string GetConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Confirmation);
			}

			public static void SetConfirmation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Confirmation_Values));
				properties.SetPropertyValue(Confirmation, value);
			}

			/// <summary>
			/// The display name "ServicesFiles" repeats the C# name, while the stored key is
			/// "CopyFiles".
			/// </summary>
			public const string ServicesFiles = "CopyFiles";
			public static string ServicesFiles_DisplayName
			{
				get { return "ServicesFiles"; }
			}
			public static string GetServicesFiles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServicesFiles);
			}

			/// <summary>
			/// Free text with no ValueInConstants call, so any string, including empty or null, is
			/// handed straight to the bag.
			/// </summary>
			public static void SetServicesFiles(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServicesFiles, value);
			}

			public const string CreateDatabaseOptions = "CreateDataBaseOptions";
			public static string CreateDatabaseOptions_DisplayName
			{
				get { return "Create Database Options"; }
			}
			public static string GetCreateDatabaseOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateDatabaseOptions);
			}

			public static void SetCreateDatabaseOptions(IPropertyBag properties, string value)
			{
				// Stored as one unchecked string; whatever structure the options text has is not
				// looked at here.
				properties.SetPropertyValue(CreateDatabaseOptions, value);
			}

			public const string BlobLocalStorageDirectory = "CS_BLOB_PATH";
			public static string BlobLocalStorageDirectory_DisplayName
			{
				get { return "Blob local storage directory"; }
			}
			public static string GetBlobLocalStorageDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BlobLocalStorageDirectory);
			}

			/// <summary>
			/// The directory path is kept as plain text; this setter does not check that it exists
			/// or that its format is valid.
			/// </summary>
			public static void SetBlobLocalStorageDirectory(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BlobLocalStorageDirectory, value);
			}

			public const string RpcDeclarationsPrefix = "CS_NAMESPACE_RPC400";
			public static string RpcDeclarationsPrefix_DisplayName
			{
				get { return "RPC declarations prefix"; }
			}
			public static string GetRpcDeclarationsPrefix(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RpcDeclarationsPrefix);
			}

			public static void SetRpcDeclarationsPrefix(IPropertyBag properties, string value)
			{
				// Free-text prefix with no validation. The key "CS_NAMESPACE_RPC400" differs from
				// the C# name, so search by the key string when tracing stored values.
				properties.SetPropertyValue(RpcDeclarationsPrefix, value);
			}

			public const string ReorganizeServerTables = "CS_REORG";
			public static string ReorganizeServerTables_DisplayName
			{
				get { return "Reorganize server tables"; }
			}
			public static string GetReorganizeServerTables(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReorganizeServerTables);
			}

			public static void SetReorganizeServerTables(IPropertyBag properties, string value)
			{
				// Checked against ReorganizeServerTables_Values before it is written, like the
				// other settings with a fixed set of choices.
				ValueInConstants(value, typeof(ReorganizeServerTables_Values));
				properties.SetPropertyValue(ReorganizeServerTables, value);
			}

			public const string CompilerFlags = "CSHARP_COMPILER_FLAGS";
			public static string CompilerFlags_DisplayName
			{
				get { return "Compiler flags"; }
			}
			public static string GetCompilerFlags(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompilerFlags);
			}

			public static void SetCompilerFlags(IPropertyBag properties, string value)
			{
				// The compiler flags are held as a single string, stored unchecked.
				properties.SetPropertyValue(CompilerFlags, value);
			}

			public const string NetApplicationNamespace = "CSHARP_NAME_SPACE";
			public static string NetApplicationNamespace_DisplayName
			{
				get { return ".Net Application namespace"; }
			}
			public static string GetNetApplicationNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NetApplicationNamespace);
			}

			public static void SetNetApplicationNamespace(IPropertyBag properties, string value)
			{
				// The namespace is free text, so an invalid identifier is stored as given; nothing
				// here checks it.
				properties.SetPropertyValue(NetApplicationNamespace, value);
			}

			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public static string DateFormatInCtodFunction_DisplayName
			{
				get { return "Date format in CTOD function"; }
			}
			public static string GetDateFormatInCtodFunction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DateFormatInCtodFunction);
			}

			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
			{
				// Unlike the free-text settings near it, the CTOD date format is limited to the
				// entries of DateFormatInCtodFunction_Values through ValueInConstants.
				ValueInConstants(value, typeof(DateFormatInCtodFunction_Values));
				properties.SetPropertyValue(DateFormatInCtodFunction, value);
			}

			public const string JoinManagement = "DBMS_JOINS";
			public static string JoinManagement_DisplayName
			{
				get { return "Join management"; }
			}
			public static string GetJoinManagement(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JoinManagement);
			}

			public static void SetJoinManagement(IPropertyBag properties, string value)
			{
				// Join management is a choice checked against JoinManagement_Values. JoinType,
				// declared further down, is a separate key.
				ValueInConstants(value, typeof(JoinManagement_Values));
				properties.SetPropertyValue(JoinManagement, value);
			}

			public const string UseDecimalArithmetic = "DECIMAL_MATH";
			public static string UseDecimalArithmetic_DisplayName
			{
				get { return "Use decimal arithmetic"; }
			}
			public static string GetUseDecimalArithmetic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseDecimalArithmetic);
			}

			public static void SetUseDecimalArithmetic(IPropertyBag properties, string value)
			{
				// Although it reads as a yes/no option, this is a string setting checked against
				// UseDecimalArithmetic_Values.
				ValueInConstants(value, typeof(UseDecimalArithmetic_Values));
				properties.SetPropertyValue(UseDecimalArithmetic, value);
			}

			public const string DeployToCloud = "DEPLOY_CLOUD";
			public static string DeployToCloud_DisplayName
			{
				get { return "Deploy to cloud"; }
			}
			public static string GetDeployToCloud(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeployToCloud);
			}

			public static void SetDeployToCloud(IPropertyBag properties, string value)
			{
				// DeployToCloud is validated, while the related DeployVirtualDirectory and
				// DeployServerUrl below take free text without any check.
				ValueInConstants(value, typeof(DeployToCloud_Values));
				properties.SetPropertyValue(DeployToCloud, value);
			}

			public const string DeployVirtualDirectory = "DEPLOY_CLOUD_VIRTUAL_DIRECTORY";
			public static string DeployVirtualDirectory_DisplayName
			{
				get { return "Deploy Virtual Directory"; }
			}
			public static string GetDeployVirtualDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeployVirtualDirectory);
			}

			public static void SetDeployVirtualDirectory(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DeployVirtualDirectory, value);
			}

			public const string DeployServerUrl = "DEPLOY_WEBROOT";
			public static string DeployServerUrl_DisplayName
			{
				get { return "Deploy Server URL"; }
			}
			public static string GetDeployServerUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeployServerUrl);
			}

			public static void SetDeployServerUrl(IPropertyBag properties, string value)
			{
				// The server URL is stored under "DEPLOY_WEBROOT" as plain text; this code does
				// not parse or check it as a URL.
				properties.SetPropertyValue(DeployServerUrl, value);
			}

			public const string DeployToCloudSettingsChanged = "DeployCloudSettingsChanged";
			public static string DeployToCloudSettingsChanged_DisplayName
			{
				get { return "Deploy To Cloud Settings Changed"; }
			}
			/// <summary>
			/// A bool flag kept under its own key, apart from the DeployToCloud choice; writing one
			/// does not touch the other.
			/// </summary>
			public static bool GetDeployToCloudSettingsChanged(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DeployToCloudSettingsChanged);
			}

			public static void SetDeployToCloudSettingsChanged(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DeployToCloudSettingsChanged, value);
			}

			public const string DklActions = "DKL_ACTIONS";
			public static string DklActions_DisplayName
			{
				// The display name returns the key constant itself, so the label shown is
				// "DKL_ACTIONS" and not a worded phrase. DklAddins, DklDsetErrormanagement,
				// DklMdlPermissionBaseId, DklOptimizedForremoting and DklPreserveCasing do the
				// same.
				get { return DklActions; }
			}
			public static string GetDklActions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DklActions);
			}

			public static void SetDklActions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DklActions, value);
			}

			public const string DklAddins = "DKL_ADDINS";
			public static string DklAddins_DisplayName
			{
				get { return DklAddins; }
			}
			public static string GetDklAddins(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DklAddins);
			}

			public static void SetDklAddins(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DklAddins, value);
			}

			public const string CheckReferentialIntegrityForExternalTables = "DKL_CHECK_INTEGRITY";
			public static string CheckReferentialIntegrityForExternalTables_DisplayName
			{
				get { return "Check referential integrity for External Tables"; }
			}
			public static string GetCheckReferentialIntegrityForExternalTables(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CheckReferentialIntegrityForExternalTables);
			}

			public static void SetCheckReferentialIntegrityForExternalTables(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CheckReferentialIntegrityForExternalTables_Values));
				// The name mentions External Tables, but the value is a string choice from
				// CheckReferentialIntegrityForExternalTables_Values rather than a bool.
				properties.SetPropertyValue(CheckReferentialIntegrityForExternalTables, value);
			}

			public const string ClrStoredProcedureGeneration = "DKL_CLR_STORE_PROCS";
			public static string ClrStoredProcedureGeneration_DisplayName
			{
				get { return "CLR Stored Procedure Generation"; }
			}
			public static int GetClrStoredProcedureGeneration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ClrStoredProcedureGeneration);
			}

			public static void SetClrStoredProcedureGeneration(IPropertyBag properties, int value)
			{
				// This is the only int setter here that calls ValueInConstants: the int is passed
				// with ClrStoredProcedureGeneration_Values, so the allowed choices are numbers.
				// The other int setters, CacheStorageSize and DklMdlPermissionBaseId, store their
				// value without a check.
				ValueInConstants(value, typeof(ClrStoredProcedureGeneration_Values));
				properties.SetPropertyValue(ClrStoredProcedureGeneration, value);
			}

			public const string ConnectionStringKey = "DKL_CONNECTIONSTRING_KEY";
			public static string ConnectionStringKey_DisplayName
			{
				get { return "Connection String Key"; }
			}
			public static string GetConnectionStringKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectionStringKey);
			}

			public static void SetConnectionStringKey(IPropertyBag properties, string value)
			{
				// Holds the name of a connection-string entry, not the connection string itself,
				// and is stored without validation.
				properties.SetPropertyValue(ConnectionStringKey, value);
			}

			public const string DklDsetErrormanagement = "DKL_DSET_ERRORMANAGEMENT";
			public static string DklDsetErrormanagement_DisplayName
			{
				get { return DklDsetErrormanagement; }
			}
			public static bool GetDklDsetErrormanagement(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DklDsetErrormanagement);
			}

			public static void SetDklDsetErrormanagement(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DklDsetErrormanagement, value);
			}

			public const string DklMdlPermissionBaseId = "DKL_MDL_PERMISSION_BASE_ID";
			public static string DklMdlPermissionBaseId_DisplayName
			{
				get { return DklMdlPermissionBaseId; }
			}
			public static int GetDklMdlPermissionBaseId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DklMdlPermissionBaseId);
			}

			public static void SetDklMdlPermissionBaseId(IPropertyBag properties, int value)
			{
				// Any int is accepted, zero and negative values included, because no check runs
				// before the write.
				properties.SetPropertyValue(DklMdlPermissionBaseId, value);
			}

			public const string DklOptimizedForremoting = "DKL_OPTIMIZED_FORREMOTING";
			public static string DklOptimizedForremoting_DisplayName
			{
				get { return DklOptimizedForremoting; }
			}
			public static bool GetDklOptimizedForremoting(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DklOptimizedForremoting);
			}

			public static void SetDklOptimizedForremoting(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DklOptimizedForremoting, value);
			}

			public const string DklPreserveCasing = "DKL_PRESERVE_CASING";
			public static string DklPreserveCasing_DisplayName
			{
				get { return DklPreserveCasing; }
			}
			public static bool GetDklPreserveCasing(IPropertyBag properties)
			{
				// Bool settings such as this one are read with bool as the type argument, so the
				// entry under this key is paired with a bool written through SetDklPreserveCasing.
				return properties.GetPropertyValue<bool>(DklPreserveCasing);
			}

			public static void SetDklPreserveCasing(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DklPreserveCasing, value);
			}

			public const string ReadUncommitedForBusinessComponent = "DKL_READ_UNCOMMITED_BC";
			public static string ReadUncommitedForBusinessComponent_DisplayName
			{
				// The spelling "Uncommited" appears in the C# name, the key and the label alike,
				// so a search for the correct spelling would not find this setting.
				get { return "Read Uncommited For BusinessComponent"; }
			}
			public static string GetReadUncommitedForBusinessComponent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReadUncommitedForBusinessComponent);
			}

			/// <summary>
			/// From here only key strings are declared, with no display name or accessors next to
			/// them. They still name bag entries, so changing a string would separate it from
			/// values stored under the old text.
			/// </summary>
			public const string ReadUncommitedForDataProvider = "DKL_READ_UNCOMMITED_DP";
			public const string DklReorPath = "DKL_REOR_PATH";
			public const string TargetFramework = "DKL_TARGET_FRAMEWORK";
			public const string ManuallyConfigureEnterpriseLibrary = "DKL_USE_ENTLIB_CONFIG";
			public const string DklUseTrnReorg = "DKL_USE_TRN_REORG";
			public const string GenerateDeveloperMenuMakefile = "DMENU_MAK";
			/// <summary>
			/// The six transaction event keys pair Before and After with Connect, Commit and
			/// Rollback, and each one is a distinct entry.
			/// </summary>
			public const string AfterCommit = "EVENT_AFTER_COMMIT";
			public const string AfterConnect = "EVENT_AFTER_CONNECT";
			public const string AfterRollback = "EVENT_AFTER_ROLLBACK";
			public const string BeforeCommit = "EVENT_BEFORE_COMMIT";
			public const string BeforeConnect = "EVENT_BEFORE_CONNECT";
			public const string BeforeRollback = "EVENT_BEFORE_ROLLBACK";
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public const string ExposeDescriptiveMetadata = "EXPOSE_DESCRIPTIVE_METADATA";
			public const string FieldExit = "FIELD_EXIT";
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public const string GenerateOdataInterface = "GENERATE_ODATA_API";
			public const string GenerateOpenAPIInterface = "GENERATE_OPEN_API";
			/// <summary>
			/// The C# name carries a Mins suffix but the stored key "HARDLY_EVER_TTL" does not;
			/// TimeToTimeTtlMins follows the same pattern with "TIME_TO_TIME_TTL".
			/// </summary>
			public const string HardlyEverTtlMins = "HARDLY_EVER_TTL";
			public const string HelpKeyword = "HelpKeyword";
			public const string HelpFilesBaseUrl = "HELPURL";
			/// <summary>
			/// The key "Hint_firstrows" is mixed case, like "HelpKeyword", "ReferencedFiles" and
			/// "SessionTimeout", so keep the exact casing when you copy these strings.
			/// </summary>
			public const string FastFirstRows = "Hint_firstrows";
			public const string MaximumPoolSizePerRoute = "HTTPCLIENT_MAX_PER_ROUTE";
			public const string PackageReferences = "idPackageReferences";
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public const string WebServer = "idWebServer";
			public const string InternetExplorerCompatibilityMode = "IE_COMPATIBILITY";
			public const string IisVersion = "IIS_VERSION";
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string IsolationLevel = "ISOLATION_LEVEL";
			public const string JavaInterpreterPath = "JAVA_EXE_PATH";
			public const string JavascriptDebugMode = "JAVASCRIPT_DEBUG_MODE";
			public const string JoinType = "JOIN_TYPE";
			/// <summary>
			/// The KEY_ constants through UpdateKey each name one action, one key per action, and
			/// are separate from AssignFunctionKeysToStandardEvents above.
			/// </summary>
			public const string CancelKey = "KEY_CANCEL";
			public const string CheckKey = "KEY_CHECK";
			public const string DeleteKey = "KEY_DELETE";
			public const string DisplayKey = "KEY_DISPLAY";
			public const string EnterKey = "KEY_ENTER";
			public const string ExitKey = "KEY_EXIT";
			public const string FirstRecordKey = "KEY_FIRST";
			public const string HelpKey = "KEY_HELP";
			public const string InsertKey = "KEY_INSERT";
			public const string LastRecordKey = "KEY_LAST";
			public const string MenuKey = "KEY_MENU";
			public const string MoreKeysKey = "KEY_MOREKEYS";
			public const string NextRecordKey = "KEY_NEXT";
			public const string PreviousRecordKey = "KEY_PREVIOUS";
			public const string PromptKey = "KEY_PROMPT";
			public const string RefreshKey = "KEY_REFRESH";
			public const string RetrieveKey = "KEY_RETRIEVE";
			public const string SelectKey = "KEY_SELECT";
			public const string UpdateKey = "KEY_UPDATE";
			public const string LogOutput = "LOG_OUTPUT";
			public const string UserLogLevel = "LOG_USER_LEVEL";
			public const string UseClientLoginAsUseridServer = "LOGIN_AS_USERID";
			public const string IndexDirectory = "LUCENE_INDEX_DIRECTORY";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string MaximumCachedCursorsPerConnection = "MAX_CURSOR";
			public const string MsbuildOptions = "MSBUILD_COMPILER_OPTIONS";
			/// <summary>
			/// NetCoreTargetFramework ("NETCORE_TARGETFRAMEWORK") and TargetFramework
			/// ("DKL_TARGET_FRAMEWORK") are distinct keys, so each can hold its own value.
			/// </summary>
			public const string NetCoreTargetFramework = "NETCORE_TARGETFRAMEWORK";
			public const string NotificationsProvider = "NOTIFICATIONS_PROVIDER";
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";
			public const string ObservabilityProvider = "OBSERVABILITY_PROVIDER";
			/// <summary>
			/// These three replication event keys share an "OFFLINE_EVENT_" prefix and are apart
			/// from the transaction event keys above.
			/// </summary>
			public const string AfterReplication = "OFFLINE_EVENT_AFTER_REPLICATION";
			public const string BeforeReplication = "OFFLINE_EVENT_BEFORE_REPLICATION";
			public const string OnReplicationError = "OFFLINE_EVENT_REPLICATION_ERROR";
			public const string OpenAPIVersion = "OPEN_API_VERSION";
			public const string CopyTableGroups = "Optimize_copy";
			public const string PdfReportsLibrary = "PDF_RPT_LIBRARY";
			public const string CustomizableLayout = "PRINT_CUST_LAYOUT";
			public const string LayoutMetadataDirectory = "PRINT_LAYOUT_METADATA_DIR";
			public const string ShowPrinterDialogOnReports = "PRN_DLG";
			public const string ReferencedFiles = "ReferencedFiles";
			public const string ReorganizationOptions = "ReorganizationOptions";
			public const string SearchEngine = "SEARCH_ENGINE";
			public const string Searchable = "SEARCHABLE";
			public const string SessionStateProvider = "SESSION_PROVIDER";
			public const string SessionTimeout = "SessionTimeout";
			public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string StandardClassesSpecificVersion = "STANDARD_CLASSES_SPECIFIC_VERSION";
			public const string StandardClassesUpdatePolicy = "STANDARD_CLASSES_UPDATE_POLICY";
			public const string StandardFunctions = "STD_FUNC";
			public const string StorageProvider = "STORAGE_PROVIDER";
			public const string GenerateStrongNamedAssemblies = "STRONG_NAMED_ASSEMBLY";
			public const string ClickToSortInGrid = "SUBFILE_ORDER";
			/// <summary>
			/// LogLevel uses the lowercase key "threshold", while UserLogLevel uses
			/// "LOG_USER_LEVEL", so the two are separate entries.
			/// </summary>
			public const string LogLevel = "threshold";
			public const string TimeToTimeTtlMins = "TIME_TO_TIME_TTL";
			public const string TempMediaDirectory = "TMPMEDIA_DIR";
			public const string CheckTypeErrors = "TYPE_ERRORS";
			public const string UseNetControls = "USE_DOTNET_CONTROLS";
			public const string VsVersion = "VS_VERSION";
			public const string FocusControl = "WEB_AUTO_FOCUS";
			public const string StaticContentBaseUrl = "WEB_IMAGE_DIR";
			public const string WebNotificationsProvider = "WEBNOTIFICATIONS_PROVIDER";
			public const string WebRoot = "WebRoot";
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			public const string MaximumWorkfileLines = "WORKFILE_LINES";
			/// <summary>
			/// The C# name and the stored key "YEAR_LIMIT" differ in wording, so search by the key
			/// string when tracing where this setting is used.
			/// </summary>
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
		}
	}
}
