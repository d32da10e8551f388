/*
 * Exposes a group of configuration settings as static helpers over an IPropertyBag, mostly in
 * groups of three: a display-name getter, a typed reader and a typed writer. Each reader and
 * writer passes the key identifier that shares its suffix to GetPropertyValue<T> or
 * SetPropertyValue, so all values live in the bag and no fields are declared here. Writers that
 * take a string from a fixed set first pass the incoming value and the matching *_Values type to
 * Properties.ValueInConstants, and only then store it. Free-form strings, numbers, flags and
 * object references are stored without that step. Callers need no setup or call order beyond
 * supplying the bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Language.Resources;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{ 
		public static partial class JAVA
		{ 
			/// <summary>
			/// The label is a fixed English literal, separate from the RpcDeclarationsPrefix key
			/// passed to the bag, so editing the label never moves where the value is stored.
			/// </summary>
			public static string RpcDeclarationsPrefix_DisplayName { get { return "RPC declarations prefix";}}
			/// <summary>
			/// Reader and writer both use string as the value type, so a read asks the bag for the
			/// same type that the writer stored. Changing one side's type alone would break that
			/// match.
			/// </summary>
			public static string GetRpcDeclarationsPrefix(IPropertyBag properties) { return properties.GetPropertyValue<string>(RpcDeclarationsPrefix); }
			/// <summary>
			/// A free-form string with no constant check before the store. Any text, including an
			/// empty string or null, is handed to the bag as given.
			/// </summary>
			public static void SetRpcDeclarationsPrefix(IPropertyBag properties, string value) { properties.SetPropertyValue(RpcDeclarationsPrefix, value); }
			public static string ReorganizeServerTables_DisplayName { get { return "Reorganize server tables";}}
			public static string GetReorganizeServerTables(IPropertyBag properties) { return properties.GetPropertyValue<string>(ReorganizeServerTables); }
			/// <summary>
			/// The check comes before the store. ValueInConstants gets the value and the
			/// ReorganizeServerTables_Values type, and its return value is discarded.
			/// SetPropertyValue runs only if that call returns normally, so an exception there
			/// leaves the stored value unchanged.
			/// </summary>
			public static void SetReorganizeServerTables(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(ReorganizeServerTables_Values)); properties.SetPropertyValue(ReorganizeServerTables, value); }
			public static string DateFormatInCtodFunction_DisplayName { get { return "Date format in CTOD function";}}
			public static string GetDateFormatInCtodFunction(IPropertyBag properties) { return properties.GetPropertyValue<string>(DateFormatInCtodFunction); }
			/// <summary>
			/// This writer differs from the other checked writers only in the *_Values type it
			/// passes. When copying this pattern, pair each setter with its own constants type.
			/// </summary>
			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(DateFormatInCtodFunction_Values)); properties.SetPropertyValue(DateFormatInCtodFunction, value); }
			public static string JoinManagement_DisplayName { get { return "Join management";}}
			public static string GetJoinManagement(IPropertyBag properties) { return properties.GetPropertyValue<string>(JoinManagement); }
			public static void SetJoinManagement(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(JoinManagement_Values)); properties.SetPropertyValue(JoinManagement, value); }
			public static string UseDecimalArithmetic_DisplayName { get { return "Use decimal arithmetic";}}
			/// <summary>
			/// The label sounds like yes/no, but the value is read and written as a string, not a
			/// bool. Treat the result as text from UseDecimalArithmetic_Values rather than as true
			/// or false.
			/// </summary>
			public static string GetUseDecimalArithmetic(IPropertyBag properties) { return properties.GetPropertyValue<string>(UseDecimalArithmetic); }
			public static void SetUseDecimalArithmetic(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(UseDecimalArithmetic_Values)); properties.SetPropertyValue(UseDecimalArithmetic, value); }
			public static string DeployToCloud_DisplayName { get { return "Deploy to cloud";}}
			public static string GetDeployToCloud(IPropertyBag properties) { return properties.GetPropertyValue<string>(DeployToCloud); }
			/// <summary>
			/// Also string-backed and checked against its own constants type, even though the label
			/// reads like an on/off switch.
			/// </summary>
			public static void SetDeployToCloud(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(DeployToCloud_Values)); properties.SetPropertyValue(DeployToCloud, value); }
			public static string DeployVirtualDirectory_DisplayName { get { return "Deploy Virtual Directory";}}
			public static string GetDeployVirtualDirectory(IPropertyBag properties) { return properties.GetPropertyValue<string>(DeployVirtualDirectory); }
			/// <summary>
			/// DeployVirtualDirectory and DeployServerUrl (next) are unchecked strings. This code
			/// enforces no path or URL format, so a malformed address is stored as given.
			/// </summary>
			public static void SetDeployVirtualDirectory(IPropertyBag properties, string value) { properties.SetPropertyValue(DeployVirtualDirectory, value); }
			public static string DeployServerUrl_DisplayName { get { return "Deploy Server URL";}}
			public static string GetDeployServerUrl(IPropertyBag properties) { return properties.GetPropertyValue<string>(DeployServerUrl); }
			public static void SetDeployServerUrl(IPropertyBag properties, string value) { properties.SetPropertyValue(DeployServerUrl, value); }
			public static string DeployToCloudSettingsChanged_DisplayName { get { return "Deploy To Cloud Settings Changed";}}
			/// <summary>
			/// A real bool, unlike the string toggles around it. Nothing in these helpers sets this
			/// flag when SetDeployToCloud or the deploy URL/directory writers run, so keeping them
			/// in step is up to the caller.
			/// </summary>
			public static bool GetDeployToCloudSettingsChanged(IPropertyBag properties) { return properties.GetPropertyValue<bool>(DeployToCloudSettingsChanged); }
			public static void SetDeployToCloudSettingsChanged(IPropertyBag properties, bool value) { properties.SetPropertyValue(DeployToCloudSettingsChanged, value); }
			public static string EnableDistributedTransactions_DisplayName { get { return "Enable Distributed Transactions";}}
			public static string GetEnableDistributedTransactions(IPropertyBag properties) { return properties.GetPropertyValue<string>(EnableDistributedTransactions); }
			/// <summary>
			/// Checked against EnableDistributedTransactions_Values like the other string toggles.
			/// The setting is stored independently of IsolationLevel further down.
			/// </summary>
			public static void SetEnableDistributedTransactions(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(EnableDistributedTransactions_Values)); properties.SetPropertyValue(EnableDistributedTransactions, value); }
			public static string EnableManagement_DisplayName { get { return "Enable Management";}}
			public static string GetEnableManagement(IPropertyBag properties) { return properties.GetPropertyValue<string>(EnableManagement); }
			public static void SetEnableManagement(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(EnableManagement_Values)); properties.SetPropertyValue(EnableManagement, value); }
			public static string EscKeyAction_DisplayName { get { return "Esc key action";}}
			public static string GetEscKeyAction(IPropertyBag properties) { return properties.GetPropertyValue<string>(EscKeyAction); }
			public static void SetEscKeyAction(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(EscKeyAction_Values)); properties.SetPropertyValue(EscKeyAction, value); }
			/// <summary>
			/// The six Before/After transaction and connection hooks that follow store a
			/// KBObjectReference, not text.
			/// </summary>
			public static string AfterCommit_DisplayName { get { return "After commit";}}
			/// <summary>
			/// Returns whatever reference the bag holds under AfterCommit. The helper does not
			/// resolve or load the referenced object; it only returns the stored reference.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterCommit(IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(AfterCommit); }
			/// <summary>
			/// The reference is stored as passed, with no constant check and no null test in this
			/// method.
			/// </summary>
			public static void SetAfterCommit(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value) { properties.SetPropertyValue(AfterCommit, value); }
			public static string AfterConnect_DisplayName { get { return "After connect";}}
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterConnect(IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(AfterConnect); }
			public static void SetAfterConnect(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value) { properties.SetPropertyValue(AfterConnect, value); }
			public static string AfterRollback_DisplayName { get { return "After rollback";}}
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterRollback(IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(AfterRollback); }
			public static void SetAfterRollback(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value) { properties.SetPropertyValue(AfterRollback, value); }
			public static string BeforeCommit_DisplayName { get { return "Before commit";}}
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeCommit(IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(BeforeCommit); }
			public static void SetBeforeCommit(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value) { properties.SetPropertyValue(BeforeCommit, value); }
			public static string BeforeConnect_DisplayName { get { return "Before connect";}}
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeConnect(IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(BeforeConnect); }
			public static void SetBeforeConnect(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value) { properties.SetPropertyValue(BeforeConnect, value); }
			public static string BeforeRollback_DisplayName { get { return "Before rollback";}}
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeRollback(IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(BeforeRollback); }
			/// <summary>
			/// Last of the six hook writers. All six share the same unchecked get/set shape over
			/// KBObjectReference, so adding a hook follows the same pattern: a key, a display name,
			/// and this pair.
			/// </summary>
			public static void SetBeforeRollback(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value) { properties.SetPropertyValue(BeforeRollback, value); }
			public static string ExpandDynamicCalls_DisplayName { get { return "Expand dynamic calls";}}
			public static string GetExpandDynamicCalls(IPropertyBag properties) { return properties.GetPropertyValue<string>(ExpandDynamicCalls); }
			/// <summary>
			/// String toggle checked against ExpandDynamicCalls_Values before being stored under
			/// its own key.
			/// </summary>
			public static void SetExpandDynamicCalls(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(ExpandDynamicCalls_Values)); properties.SetPropertyValue(ExpandDynamicCalls, value); }
			public static string ExposeDescriptiveMetadata_DisplayName { get { return "Expose descriptive metadata";}}
			public static string GetExposeDescriptiveMetadata(IPropertyBag properties) { return properties.GetPropertyValue<string>(ExposeDescriptiveMetadata); }
			public static void SetExposeDescriptiveMetadata(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(ExposeDescriptiveMetadata_Values)); properties.SetPropertyValue(ExposeDescriptiveMetadata, value); }
			public static string ColorInReadOnlyFields_DisplayName { get { return "Color in read-only fields";}}
			public static string GetColorInReadOnlyFields(IPropertyBag properties) { return properties.GetPropertyValue<string>(ColorInReadOnlyFields); }
			/// <summary>
			/// Despite the word "Color", the value is a string checked against
			/// ColorInReadOnlyFields_Values, not a color object.
			/// </summary>
			public static void SetColorInReadOnlyFields(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(ColorInReadOnlyFields_Values)); properties.SetPropertyValue(ColorInReadOnlyFields, value); }
			public static string FieldExit_DisplayName { get { return "Field exit";}}
			public static string GetFieldExit(IPropertyBag properties) { return properties.GetPropertyValue<string>(FieldExit); }
			public static void SetFieldExit(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(FieldExit_Values)); properties.SetPropertyValue(FieldExit, value); }
			public static string ClientSideValidation_DisplayName { get { return "Client side validation";}}
			public static string GetClientSideValidation(IPropertyBag properties) { return properties.GetPropertyValue<string>(ClientSideValidation); }
			public static void SetClientSideValidation(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(ClientSideValidation_Values)); properties.SetPropertyValue(ClientSideValidation, value); }
			public static string FirstDayOfWeek_DisplayName { get { return "First day of week";}}
			public static string GetFirstDayOfWeek(IPropertyBag properties) { return properties.GetPropertyValue<string>(FirstDayOfWeek); }
			public static void SetFirstDayOfWeek(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(FirstDayOfWeek_Values)); properties.SetPropertyValue(FirstDayOfWeek, value); }
			public static string FormClass_DisplayName { get { return "Form Class";}}
			/// <summary>
			/// Uses CustomTypes.FormClassSelector as the type argument, so the bag returns that
			/// type directly and no string parsing happens here.
			/// </summary>
			public static CustomTypes.FormClassSelector GetFormClass(IPropertyBag properties) { return properties.GetPropertyValue<CustomTypes.FormClassSelector>(FormClass); }
			/// <summary>
			/// No ValueInConstants call and no other validation happens in this writer; the
			/// selector is stored as given.
			/// </summary>
			public static void SetFormClass(IPropertyBag properties, CustomTypes.FormClassSelector value) { properties.SetPropertyValue(FormClass, value); }
			public static string EnableApplicationServerLog_DisplayName { get { return "Enable Application Server log";}}
			public static string GetEnableApplicationServerLog(IPropertyBag properties) { return properties.GetPropertyValue<string>(EnableApplicationServerLog); }
			public static void SetEnableApplicationServerLog(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(EnableApplicationServerLog_Values)); properties.SetPropertyValue(EnableApplicationServerLog, value); }
			public static string GenerateOdataInterface_DisplayName { get { return "Generate OData interface";}}
			public static string GetGenerateOdataInterface(IPropertyBag properties) { return properties.GetPropertyValue<string>(GenerateOdataInterface); }
			/// <summary>
			/// GenerateOdataInterface and GenerateOpenAPIInterface (next) are separate keys with
			/// separate constants types. Setting one never changes the other.
			/// </summary>
			public static void SetGenerateOdataInterface(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(GenerateOdataInterface_Values)); properties.SetPropertyValue(GenerateOdataInterface, value); }
			public static string GenerateOpenAPIInterface_DisplayName { get { return "Generate OpenAPI interface";}}
			public static string GetGenerateOpenAPIInterface(IPropertyBag properties) { return properties.GetPropertyValue<string>(GenerateOpenAPIInterface); }
			public static void SetGenerateOpenAPIInterface(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(GenerateOpenAPIInterface_Values)); properties.SetPropertyValue(GenerateOpenAPIInterface, value); }
			public static string GradleOptions_DisplayName { get { return "Gradle Options";}}
			public static string GetGradleOptions(IPropertyBag properties) { return properties.GetPropertyValue<string>(GradleOptions); }
			/// <summary>
			/// GradleOptions is free text, stored verbatim with no splitting or quoting by this
			/// code.
			/// </summary>
			public static void SetGradleOptions(IPropertyBag properties, string value) { properties.SetPropertyValue(GradleOptions, value); }
			public static string GraphicReportOutput_DisplayName { get { return "Graphic report output";}}
			public static string GetGraphicReportOutput(IPropertyBag properties) { return properties.GetPropertyValue<string>(GraphicReportOutput); }
			public static void SetGraphicReportOutput(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(GraphicReportOutput_Values)); properties.SetPropertyValue(GraphicReportOutput, value); }
			public static string MultiTierLocation_DisplayName { get { return "Multi tier location";}}
			public static string GetMultiTierLocation(IPropertyBag properties) { return properties.GetPropertyValue<string>(MultiTierLocation); }
			/// <summary>
			/// Stored as an unchecked string, unlike the constant-checked settings around it.
			/// </summary>
			public static void SetMultiTierLocation(IPropertyBag properties, string value) { properties.SetPropertyValue(MultiTierLocation, value); }
			public static string HardlyEverTtlMins_DisplayName { get { return "Hardly ever TTL(mins)";}}
			/// <summary>
			/// The value is an int in minutes, per its label. The getter does no unit conversion,
			/// so a stored 60 comes back as 60, not 3600.
			/// </summary>
			public static int GetHardlyEverTtlMins(IPropertyBag properties) { return properties.GetPropertyValue<int>(HardlyEverTtlMins); }
			/// <summary>
			/// There is no range check here: zero or negative minutes are stored as given.
			/// </summary>
			public static void SetHardlyEverTtlMins(IPropertyBag properties, int value) { properties.SetPropertyValue(HardlyEverTtlMins, value); }
			public static string WebHelpBaseUrl_DisplayName { get { return "WebHelp base URL";}}
			public static string GetWebHelpBaseUrl(IPropertyBag properties) { return properties.GetPropertyValue<string>(WebHelpBaseUrl); }
			public static void SetWebHelpBaseUrl(IPropertyBag properties, string value) { properties.SetPropertyValue(WebHelpBaseUrl, value); }
			public static string HelpMode_DisplayName { get { return "Help mode";}}
			public static string GetHelpMode(IPropertyBag properties) { return properties.GetPropertyValue<string>(HelpMode); }
			public static void SetHelpMode(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(HelpMode_Values)); properties.SetPropertyValue(HelpMode, value); }
			/// <summary>
			/// Unlike the other labels, this one returns the HelpKeyword key itself instead of a
			/// literal. The shown text is whatever the key holds, and renaming the key changes the
			/// label too.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return HelpKeyword;}}
			/// <summary>
			/// The same identifier serves as both the label above and the lookup key for this int
			/// value.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties) { return properties.GetPropertyValue<int>(HelpKeyword); }
			public static void SetHelpKeyword(IPropertyBag properties, int value) { properties.SetPropertyValue(HelpKeyword, value); }
			public static string HelpFilesBaseUrl_DisplayName { get { return "Help files base URL";}}
			public static string GetHelpFilesBaseUrl(IPropertyBag properties) { return properties.GetPropertyValue<string>(HelpFilesBaseUrl); }
			public static void SetHelpFilesBaseUrl(IPropertyBag properties, string value) { properties.SetPropertyValue(HelpFilesBaseUrl, value); }
			public static string FastFirstRows_DisplayName { get { return "Fast first rows";}}
			public static string GetFastFirstRows(IPropertyBag properties) { return properties.GetPropertyValue<string>(FastFirstRows); }
			public static void SetFastFirstRows(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(FastFirstRows_Values)); properties.SetPropertyValue(FastFirstRows, value); }
			public static string MaximumPoolSizePerRoute_DisplayName { get { return "Maximum pool size per route";}}
			/// <summary>
			/// The per-route limit and the overall maximum are read and written separately. Nothing
			/// here keeps one below the other: for example, 50 per route with 20 overall is stored
			/// exactly as given.
			/// </summary>
			public static int GetMaximumPoolSizePerRoute(IPropertyBag properties) { return properties.GetPropertyValue<int>(MaximumPoolSizePerRoute); }
			public static void SetMaximumPoolSizePerRoute(IPropertyBag properties, int value) { properties.SetPropertyValue(MaximumPoolSizePerRoute, value); }
			public static string MaximumPoolSize_DisplayName { get { return "Maximum pool size";}}
			public static int GetMaximumPoolSize(IPropertyBag properties) { return properties.GetPropertyValue<int>(MaximumPoolSize); }
			/// <summary>
			/// Any int, including zero or negative, is passed straight to the bag.
			/// </summary>
			public static void SetMaximumPoolSize(IPropertyBag properties, int value) { properties.SetPropertyValue(MaximumPoolSize, value); }
			public static string ApplicationName_DisplayName { get { return "Application name";}}
			public static string GetApplicationName(IPropertyBag properties) { return properties.GetPropertyValue<string>(ApplicationName); }
			public static void SetApplicationName(IPropertyBag properties, string value) { properties.SetPropertyValue(ApplicationName, value); }
			public static string PackageReferences_DisplayName { get { return "PackageReferences";}}
			public static string GetPackageReferences(IPropertyBag properties) { return properties.GetPropertyValue<string>(PackageReferences); }
			/// <summary>
			/// PackageReferences is a single unchecked string. This code neither parses it nor
			/// splits it into a list.
			/// </summary>
			public static void SetPackageReferences(IPropertyBag properties, string value) { properties.SetPropertyValue(PackageReferences, value); }
			public static string EnableDatepicker_DisplayName { get { return "Enable Datepicker";}}
			public static string GetEnableDatepicker(IPropertyBag properties) { return properties.GetPropertyValue<string>(EnableDatepicker); }
			public static void SetEnableDatepicker(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(EnableDatepicker_Values)); properties.SetPropertyValue(EnableDatepicker, value); }
			public static string InternetExplorerCompatibilityMode_DisplayName { get { return "Internet Explorer compatibility mode";}}
			public static string GetInternetExplorerCompatibilityMode(IPropertyBag properties) { return properties.GetPropertyValue<string>(InternetExplorerCompatibilityMode); }
			/// <summary>
			/// Checked against InternetExplorerCompatibilityMode_Values before being stored,
			/// following the same order as the other checked writers.
			/// </summary>
			public static void SetInternetExplorerCompatibilityMode(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(InternetExplorerCompatibilityMode_Values)); properties.SetPropertyValue(InternetExplorerCompatibilityMode, value); }
			public static string InitializeNotReferencedAttributes_DisplayName { get { return "Initialize not referenced attributes";}}
			public static string GetInitializeNotReferencedAttributes(IPropertyBag properties) { return properties.GetPropertyValue<string>(InitializeNotReferencedAttributes); }
			public static void SetInitializeNotReferencedAttributes(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(InitializeNotReferencedAttributes_Values)); properties.SetPropertyValue(InitializeNotReferencedAttributes, value); }
			public static string InterpreterOptions_DisplayName { get { return "Interpreter Options";}}
			public static string GetInterpreterOptions(IPropertyBag properties) { return properties.GetPropertyValue<string>(InterpreterOptions); }
			public static void SetInterpreterOptions(IPropertyBag properties, string value) { properties.SetPropertyValue(InterpreterOptions, value); }
			public static string InterpreterPath_DisplayName { get { return "Interpreter Path";}}
			/// <summary>
			/// InterpreterPath and JavaInterpreterPath (below) both use CustomTypes.ExeFileType but
			/// are separate keys. Setting one leaves the other as it was.
			/// </summary>
			public static CustomTypes.ExeFileType GetInterpreterPath(IPropertyBag properties) { return properties.GetPropertyValue<CustomTypes.ExeFileType>(InterpreterPath); }
			public static void SetInterpreterPath(IPropertyBag properties, CustomTypes.ExeFileType value) { properties.SetPropertyValue(InterpreterPath, value); }
			public static string IsWebGenerator_DisplayName { get { return "Is web generator";}}
			/// <summary>
			/// A true bool read with GetPropertyValue&lt;bool&gt;, unlike the string-backed Enable*
			/// settings in this class.
			/// </summary>
			public static bool GetIsWebGenerator(IPropertyBag properties) { return properties.GetPropertyValue<bool>(IsWebGenerator); }
			public static void SetIsWebGenerator(IPropertyBag properties, bool value) { properties.SetPropertyValue(IsWebGenerator, value); }
			public static string IsolationLevel_DisplayName { get { return "Isolation level";}}
			public static string GetIsolationLevel(IPropertyBag properties) { return properties.GetPropertyValue<string>(IsolationLevel); }
			/// <summary>
			/// The value is a string checked against IsolationLevel_Values. The IsolationLevel name
			/// resolves to this class's own key, not to the System.Data enum.
			/// </summary>
			public static void SetIsolationLevel(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(IsolationLevel_Values)); properties.SetPropertyValue(IsolationLevel, value); }
			public static string JavaInterpreterPath_DisplayName { get { return "Java interpreter path";}}
			public static CustomTypes.ExeFileType GetJavaInterpreterPath(IPropertyBag properties) { return properties.GetPropertyValue<CustomTypes.ExeFileType>(JavaInterpreterPath); }
			public static void SetJavaInterpreterPath(IPropertyBag properties, CustomTypes.ExeFileType value) { properties.SetPropertyValue(JavaInterpreterPath, value); }
			public static string JavaFramework_DisplayName { get { return "Java Framework";}}
			public static string GetJavaFramework(IPropertyBag properties) { return properties.GetPropertyValue<string>(JavaFramework); }
			public static void SetJavaFramework(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(JavaFramework_Values)); properties.SetPropertyValue(JavaFramework, value); }
			public static string JavaPlatformSupport_DisplayName { get { return "Java platform support";}}
			public static string GetJavaPlatformSupport(IPropertyBag properties) { return properties.GetPropertyValue<string>(JavaPlatformSupport); }
			/// <summary>
			/// Checked against JavaPlatformSupport_Values and kept independent of JavaFramework
			/// above.
			/// </summary>
			public static void SetJavaPlatformSupport(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(JavaPlatformSupport_Values)); properties.SetPropertyValue(JavaPlatformSupport, value); }
			public static string JavascriptDebugMode_DisplayName { get { return "Javascript debug mode";}}
			public static string GetJavascriptDebugMode(IPropertyBag properties) { return properties.GetPropertyValue<string>(JavascriptDebugMode); }
			public static void SetJavascriptDebugMode(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(JavascriptDebugMode_Values)); properties.SetPropertyValue(JavascriptDebugMode, value); }
			public static string JdbcLogFile_DisplayName { get { return "JDBC log file";}}
			public static string GetJdbcLogFile(IPropertyBag properties) { return properties.GetPropertyValue<string>(JdbcLogFile); }
			/// <summary>
			/// The log file name and PathForLogFiles further down are separate unchecked strings.
			/// These helpers never join them into one path.
			/// </summary>
			public static void SetJdbcLogFile(IPropertyBag properties, string value) { properties.SetPropertyValue(JdbcLogFile, value); }
			public static string EnableBuffering_DisplayName { get { return "Enable buffering";}}
			/// <summary>
			/// A bool flag stored directly, with no link to the JDBC logging settings beside it.
			/// </summary>
			public static bool GetEnableBuffering(IPropertyBag properties) { return properties.GetPropertyValue<bool>(EnableBuffering); }
			public static void SetEnableBuffering(IPropertyBag properties, bool value) { properties.SetPropertyValue(EnableBuffering, value); }
			public static string Detail_DisplayName { get { return "Detail";}}
			public static string GetDetail(IPropertyBag properties) { return properties.GetPropertyValue<string>(Detail); }
			/// <summary>
			/// Checked against Detail_Values. The short key name Detail is what the bag stores the
			/// value under.
			/// </summary>
			public static void SetDetail(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(Detail_Values)); properties.SetPropertyValue(Detail, value); }
			public static string LogJdbcActivity_DisplayName { get { return "Log JDBC Activity";}}
			public static string GetLogJdbcActivity(IPropertyBag properties) { return properties.GetPropertyValue<string>(LogJdbcActivity); }
			/// <summary>
			/// LogJdbcActivity, JdbcLogLevel and Detail are stored separately. Setting the level
			/// does not turn activity logging on or off in this code.
			/// </summary>
			public static void SetLogJdbcActivity(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(LogJdbcActivity_Values)); properties.SetPropertyValue(LogJdbcActivity, value); }
			public static string JdbcLogLevel_DisplayName { get { return "JDBC Log level";}}
			public static string GetJdbcLogLevel(IPropertyBag properties) { return properties.GetPropertyValue<string>(JdbcLogLevel); }
			public static void SetJdbcLogLevel(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(JdbcLogLevel_Values)); properties.SetPropertyValue(JdbcLogLevel, value); }
			public static string PathForLogFiles_DisplayName { get { return "Path for log files";}}
			public static string GetPathForLogFiles(IPropertyBag properties) { return properties.GetPropertyValue<string>(PathForLogFiles); }
			public static void SetPathForLogFiles(IPropertyBag properties, string value) { properties.SetPropertyValue(PathForLogFiles, value); }
			public static string UseUniqueNames_DisplayName { get { return "Use unique names";}}
			public static bool GetUseUniqueNames(IPropertyBag properties) { return properties.GetPropertyValue<bool>(UseUniqueNames); }
			/// <summary>
			/// A plain bool flag, read and written with the same type on both sides.
			/// </summary>
			public static void SetUseUniqueNames(IPropertyBag properties, bool value) { properties.SetPropertyValue(UseUniqueNames, value); }
			/// <summary>
			/// The label is a literal, so the parenthesised part is display text only and plays no
			/// part in the key.
			/// </summary>
			public static string JdkDirectoryJavaHome_DisplayName { get { return "JDK Directory (JAVA HOME)";}}
			/// <summary>
			/// Reads the JDK directory as CustomTypes.DirectoryType, the same typed pattern as the
			/// ExeFileType paths. The value is not turned into a plain string here.
			/// </summary>
			public static CustomTypes.DirectoryType GetJdkDirectoryJavaHome(IPropertyBag properties) { return properties.GetPropertyValue<CustomTypes.DirectoryType>(JdkDirectoryJavaHome); }
		}
	}
}
