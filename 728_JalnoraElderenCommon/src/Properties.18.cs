/*
 * Exposes typed read and write helpers for build and runtime settings kept in an IPropertyBag,
 * grouped in the nested CSHARP part of the static Properties class. Each setting pairs a
 * _DisplayName label with a Get method that reads the entry under its key member at a fixed type
 * and a Set method that writes the same key at the same type. Setters for settings with a fixed
 * set of codes first pass the value and the matching _Values class to ValueInConstants, so that
 * call always runs before the bag is touched. The file ends with enums whose EnumerationValue
 * attributes give the stored string code of each member, mirrored by _Values string constants.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARP
		{

			/// <summary>
			/// Label shown for the setting; most _DisplayName properties here return fixed text,
			/// while the key member passed to GetPropertyValue and SetPropertyValue is a separate
			/// value.
			/// </summary>
			public static string PreviousRecordKey_DisplayName { get { return "Previous record key"; } }
			/// <summary>
			/// Reads the PreviousRecordKey entry as a string, the same type SetPreviousRecordKey
			/// writes, so a value stored by the setter comes back unchanged through this getter.
			/// </summary>
			public static string GetPreviousRecordKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PreviousRecordKey);
			}
			public static void SetPreviousRecordKey(IPropertyBag properties, string value)
			{
				// The check comes before the write; if ValueInConstants throws, SetPropertyValue
				// is never reached and the bag keeps its previous value.
				ValueInConstants(value, typeof(PreviousRecordKey_Values));
				properties.SetPropertyValue(PreviousRecordKey, value);
			}

			public static string PromptKey_DisplayName { get { return "Prompt key"; } }
			public static string GetPromptKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PromptKey);
			}
			/// <summary>
			/// Same check-then-store order as the previous-record setter, with PromptKey_Values as
			/// the set of codes the value is compared with.
			/// </summary>
			public static void SetPromptKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(PromptKey_Values));
				properties.SetPropertyValue(PromptKey, value);
			}

			public static string RefreshKey_DisplayName { get { return "Refresh key"; } }
			public static string GetRefreshKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RefreshKey);
			}
			/// <summary>
			/// Each coded setter names its own _Values class; copying this pattern with the wrong
			/// class would compare the value against another setting's codes.
			/// </summary>
			public static void SetRefreshKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(RefreshKey_Values));
				properties.SetPropertyValue(RefreshKey, value);
			}

			public static string RetrieveKey_DisplayName { get { return "Retrieve key"; } }
			public static string GetRetrieveKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RetrieveKey);
			}
			public static void SetRetrieveKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(RetrieveKey_Values));
				properties.SetPropertyValue(RetrieveKey, value);
			}

			public static string SelectKey_DisplayName { get { return "Select key"; } }
			public static string GetSelectKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SelectKey);
			}
			/// <summary>
			/// The value passed in is the stored code string, so callers pass a SelectKey_Values
			/// constant rather than a display label.
			/// </summary>
			public static void SetSelectKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(SelectKey_Values));
				properties.SetPropertyValue(SelectKey, value);
			}

			public static string UpdateKey_DisplayName { get { return "Update key"; } }
			public static string GetUpdateKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UpdateKey);
			}
			public static void SetUpdateKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(UpdateKey_Values));
				properties.SetPropertyValue(UpdateKey, value);
			}

			public static string LogOutput_DisplayName { get { return "Log output"; } }
			/// <summary>
			/// LogOutput is read as a plain string.
			/// </summary>
			public static string GetLogOutput(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LogOutput);
			}
			/// <summary>
			/// No ValueInConstants call here, so any string, including null or empty, is handed to
			/// SetPropertyValue as given.
			/// </summary>
			public static void SetLogOutput(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LogOutput, value);
			}

			public static string UserLogLevel_DisplayName { get { return "User Log level"; } }
			public static string GetUserLogLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserLogLevel);
			}
			/// <summary>
			/// Kept under its own key and checked against its own UserLogLevel_Values, separate
			/// from the LogLevel setting further down.
			/// </summary>
			public static void SetUserLogLevel(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(UserLogLevel_Values));
				properties.SetPropertyValue(UserLogLevel, value);
			}

			/// <summary>
			/// The label text includes the literal parentheses and quotes around server.
			/// </summary>
			public static string UseClientLoginAsUseridServer_DisplayName { get { return "Use client login as userid('server')"; } }
			public static string GetUseClientLoginAsUseridServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseClientLoginAsUseridServer);
			}
			/// <summary>
			/// Stored as a string code rather than a bool, so callers compare against
			/// UseClientLoginAsUseridServer_Values constants, not true or false.
			/// </summary>
			public static void SetUseClientLoginAsUseridServer(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(UseClientLoginAsUseridServer_Values));
				properties.SetPropertyValue(UseClientLoginAsUseridServer, value);
			}

			public static string IndexDirectory_DisplayName { get { return "Index directory"; } }
			public static string GetIndexDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IndexDirectory);
			}
			/// <summary>
			/// Free-form path setting: written without a ValueInConstants check, so the code does
			/// not verify the directory string in any way.
			/// </summary>
			public static void SetIndexDirectory(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(IndexDirectory, value);
			}

			public static string MainDbms_DisplayName { get { return "Main DBMS"; } }
			/// <summary>
			/// Read as int; the setter stores any int it gets, since no _Values check is made for
			/// this setting.
			/// </summary>
			public static int GetMainDbms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MainDbms);
			}
			public static void SetMainDbms(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MainDbms, value);
			}

			public static string MainGenerator_DisplayName { get { return "Main generator"; } }
			/// <summary>
			/// One of the few settings held as a bool; most yes/no-style settings in this class are
			/// string codes checked against a _Values class.
			/// </summary>
			public static bool GetMainGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainGenerator);
			}
			public static void SetMainGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainGenerator, value);
			}

			public static string MaximumCachedCursorsPerConnection_DisplayName { get { return "Maximum cached cursors per connection"; } }
			public static int GetMaximumCachedCursorsPerConnection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaximumCachedCursorsPerConnection);
			}
			/// <summary>
			/// Zero or negative counts are stored as given; nothing in this setter bounds the
			/// value.
			/// </summary>
			public static void SetMaximumCachedCursorsPerConnection(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaximumCachedCursorsPerConnection, value);
			}

			public static string MsbuildOptions_DisplayName { get { return "MSBuild options"; } }
			public static string GetMsbuildOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MsbuildOptions);
			}
			/// <summary>
			/// Options text is stored verbatim with no check.
			/// </summary>
			public static void SetMsbuildOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MsbuildOptions, value);
			}

			public static string UseNativeSoap_DisplayName { get { return "Use Native Soap"; } }
			public static string GetUseNativeSoap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseNativeSoap);
			}
			/// <summary>
			/// Checked against UseNativeSoap_Values before being stored.
			/// </summary>
			public static void SetUseNativeSoap(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(UseNativeSoap_Values));
				properties.SetPropertyValue(UseNativeSoap, value);
			}

			public static string NotificationsProvider_DisplayName { get { return "Notifications Provider"; } }
			public static string GetNotificationsProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NotificationsProvider);
			}
			/// <summary>
			/// Provider choice is a code from NotificationsProvider_Values;
			/// WebNotificationsProvider below is a distinct setting with its own key and constants.
			/// </summary>
			public static void SetNotificationsProvider(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(NotificationsProvider_Values));
				properties.SetPropertyValue(NotificationsProvider, value);
			}

			/// <summary>
			/// The label contains the text nullvalue() literally.
			/// </summary>
			public static string GenerateNullForNullvalue_DisplayName { get { return "Generate null for nullvalue()"; } }
			public static string GetGenerateNullForNullvalue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateNullForNullvalue);
			}
			public static void SetGenerateNullForNullvalue(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(GenerateNullForNullvalue_Values));
				properties.SetPropertyValue(GenerateNullForNullvalue, value);
			}

			public static string AfterReplication_DisplayName { get { return "After replication"; } }
			/// <summary>
			/// The three replication settings hold a KBObjectReference instead of a string code,
			/// and none of their setters calls ValueInConstants.
			/// </summary>
			public static KBObjectReference GetAfterReplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(AfterReplication);
			}
			/// <summary>
			/// The reference is handed to SetPropertyValue as given, null included.
			/// </summary>
			public static void SetAfterReplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(AfterReplication, value);
			}

			public static string BeforeReplication_DisplayName { get { return "Before replication"; } }
			public static KBObjectReference GetBeforeReplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(BeforeReplication);
			}
			/// <summary>
			/// Same reference-typed store as the after-replication hook, under the
			/// BeforeReplication key.
			/// </summary>
			public static void SetBeforeReplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(BeforeReplication, value);
			}

			public static string OnReplicationError_DisplayName { get { return "On replication error"; } }
			public static KBObjectReference GetOnReplicationError(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(OnReplicationError);
			}
			/// <summary>
			/// Same reference-typed store, under the OnReplicationError key.
			/// </summary>
			public static void SetOnReplicationError(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(OnReplicationError, value);
			}

			public static string OpenAPIVersion_DisplayName { get { return "OpenAPI version"; } }
			public static string GetOpenAPIVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OpenAPIVersion);
			}
			/// <summary>
			/// The version string is compared against OpenAPIVersion_Values before being stored.
			/// </summary>
			public static void SetOpenAPIVersion(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(OpenAPIVersion_Values));
				properties.SetPropertyValue(OpenAPIVersion, value);
			}

			public static string CopyTableGroups_DisplayName { get { return "Copy table groups"; } }
			public static string GetCopyTableGroups(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CopyTableGroups);
			}
			/// <summary>
			/// Checked against CopyTableGroups_Values before the write.
			/// </summary>
			public static void SetCopyTableGroups(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CopyTableGroups_Values));
				properties.SetPropertyValue(CopyTableGroups, value);
			}

			public static string OverwriteVirtualDirectory_DisplayName { get { return "Overwrite virtual directory"; } }
			public static string GetOverwriteVirtualDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OverwriteVirtualDirectory);
			}
			/// <summary>
			/// Checked against OverwriteVirtualDirectory_Values before the write.
			/// </summary>
			public static void SetOverwriteVirtualDirectory(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(OverwriteVirtualDirectory_Values));
				properties.SetPropertyValue(OverwriteVirtualDirectory, value);
			}

			public static string CustomizableLayout_DisplayName { get { return "Customizable Layout"; } }
			public static string GetCustomizableLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomizableLayout);
			}
			/// <summary>
			/// Checked against CustomizableLayout_Values before the write.
			/// </summary>
			public static void SetCustomizableLayout(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CustomizableLayout_Values));
				properties.SetPropertyValue(CustomizableLayout, value);
			}

			public static string LayoutMetadataDirectory_DisplayName { get { return "Layout Metadata Directory"; } }
			public static string GetLayoutMetadataDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LayoutMetadataDirectory);
			}
			/// <summary>
			/// Directory text stored unchecked, like the other path settings here.
			/// </summary>
			public static void SetLayoutMetadataDirectory(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LayoutMetadataDirectory, value);
			}

			public static string ShowPrinterDialogOnReports_DisplayName { get { return "Show printer dialog on reports"; } }
			public static string GetShowPrinterDialogOnReports(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowPrinterDialogOnReports);
			}
			/// <summary>
			/// Checked against ShowPrinterDialogOnReports_Values before the write.
			/// </summary>
			public static void SetShowPrinterDialogOnReports(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ShowPrinterDialogOnReports_Values));
				properties.SetPropertyValue(ShowPrinterDialogOnReports, value);
			}

			public static string BuildMode_DisplayName { get { return "Build Mode"; } }
			public static string GetBuildMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BuildMode);
			}
			/// <summary>
			/// BuildMode_Values offers the codes "MSBUILD", "N" and "Y", so standard mode is
			/// requested with BuildMode_Values.Standard, which is "N", not the word "Standard".
			/// </summary>
			public static void SetBuildMode(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BuildMode_Values));
				properties.SetPropertyValue(BuildMode, value);
			}

			/// <summary>
			/// Returns the key member itself rather than a literal label, so the displayed text is
			/// whatever ReferencedFiles holds.
			/// </summary>
			public static string ReferencedFiles_DisplayName { get { return ReferencedFiles; } }
			public static string GetReferencedFiles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReferencedFiles);
			}
			/// <summary>
			/// Stored without a _Values check.
			/// </summary>
			public static void SetReferencedFiles(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ReferencedFiles, value);
			}

			public static string ReorganizationOptions_DisplayName { get { return "Reorganization Options"; } }
			public static string GetReorganizationOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReorganizationOptions);
			}
			/// <summary>
			/// Free-form options text, stored without a check.
			/// </summary>
			public static void SetReorganizationOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ReorganizationOptions, value);
			}

			public static string SearchEngine_DisplayName { get { return "Search engine"; } }
			public static string GetSearchEngine(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SearchEngine);
			}
			/// <summary>
			/// Checked against SearchEngine_Values before the write.
			/// </summary>
			public static void SetSearchEngine(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(SearchEngine_Values));
				properties.SetPropertyValue(SearchEngine, value);
			}

			public static string Searchable_DisplayName { get { return "Searchable"; } }
			public static string GetSearchable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Searchable);
			}
			/// <summary>
			/// Searchable is a string code checked against Searchable_Values, not a bool.
			/// </summary>
			public static void SetSearchable(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Searchable_Values));
				properties.SetPropertyValue(Searchable, value);
			}

			public static string WarningsTreatedAsErrors_DisplayName { get { return "Warnings treated as errors"; } }
			/// <summary>
			/// Gives callers the key under which this setting lives; in this file only this setting
			/// and DisabledWarnings expose a _PropertyName.
			/// </summary>
			public static string WarningsTreatedAsErrors_PropertyName { get { return WarningsTreatedAsErrors; } }
			public static string GetWarningsTreatedAsErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WarningsTreatedAsErrors);
			}
			/// <summary>
			/// The warnings list is stored as one unchecked string.
			/// </summary>
			public static void SetWarningsTreatedAsErrors(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WarningsTreatedAsErrors, value);
			}

			public static string DisabledWarnings_DisplayName { get { return "Disabled warnings"; } }
			/// <summary>
			/// Returns the DisabledWarnings key, the same one the getter and setter below use.
			/// </summary>
			public static string DisabledWarnings_PropertyName { get { return DisabledWarnings; } }
			public static string GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}
			public static void SetDisabledWarnings(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DisabledWarnings, value);
			}

			public static string StandardFunctions_DisplayName { get { return "Standard Functions"; } }
			public static string GetStandardFunctions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardFunctions);
			}
			/// <summary>
			/// Checked against StandardFunctions_Values before the write.
			/// </summary>
			public static void SetStandardFunctions(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}

			public static string StorageProvider_DisplayName { get { return "Storage Provider"; } }
			public static string GetStorageProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StorageProvider);
			}
			/// <summary>
			/// Checked against StorageProvider_Values before the write.
			/// </summary>
			public static void SetStorageProvider(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(StorageProvider_Values));
				properties.SetPropertyValue(StorageProvider, value);
			}

			public static string GenerateStrongNamedAssemblies_DisplayName { get { return "Generate strong named assemblies"; } }
			public static string GetGenerateStrongNamedAssemblies(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateStrongNamedAssemblies);
			}
			/// <summary>
			/// Checked against GenerateStrongNamedAssemblies_Values before the write.
			/// </summary>
			public static void SetGenerateStrongNamedAssemblies(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(GenerateStrongNamedAssemblies_Values));
				properties.SetPropertyValue(GenerateStrongNamedAssemblies, value);
			}

			public static string ClickToSortInGrid_DisplayName { get { return "Click to sort in grid"; } }
			public static string GetClickToSortInGrid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ClickToSortInGrid);
			}
			/// <summary>
			/// Checked against ClickToSortInGrid_Values before the write.
			/// </summary>
			public static void SetClickToSortInGrid(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ClickToSortInGrid_Values));
				properties.SetPropertyValue(ClickToSortInGrid, value);
			}

			public static string LogLevel_DisplayName { get { return "Log level"; } }
			public static string GetLogLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LogLevel);
			}
			/// <summary>
			/// Checked against LogLevel_Values, a different constants class from the one
			/// UserLogLevel uses.
			/// </summary>
			public static void SetLogLevel(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(LogLevel_Values));
				properties.SetPropertyValue(LogLevel, value);
			}

			/// <summary>
			/// The label states the unit as minutes; the value is a plain int with no conversion in
			/// this class.
			/// </summary>
			public static string TimeToTimeTtlMins_DisplayName { get { return "Time to Time TTL(mins)"; } }
			public static int GetTimeToTimeTtlMins(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TimeToTimeTtlMins);
			}
			/// <summary>
			/// Stored as given; zero or negative values are not rejected here.
			/// </summary>
			public static void SetTimeToTimeTtlMins(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TimeToTimeTtlMins, value);
			}

			public static string TempMediaDirectory_DisplayName { get { return "Temp media directory"; } }
			public static string GetTempMediaDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TempMediaDirectory);
			}
			/// <summary>
			/// Directory text stored unchecked.
			/// </summary>
			public static void SetTempMediaDirectory(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TempMediaDirectory, value);
			}

			public static string CheckTypeErrors_DisplayName { get { return "Check type errors"; } }
			public static string GetCheckTypeErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CheckTypeErrors);
			}
			/// <summary>
			/// Checked against CheckTypeErrors_Values before the write.
			/// </summary>
			public static void SetCheckTypeErrors(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CheckTypeErrors_Values));
				properties.SetPropertyValue(CheckTypeErrors, value);
			}

			public static string UseNetControls_DisplayName { get { return "Use .Net controls"; } }
			public static string GetUseNetControls(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseNetControls);
			}
			/// <summary>
			/// Checked against UseNetControls_Values before the write.
			/// </summary>
			public static void SetUseNetControls(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(UseNetControls_Values));
				properties.SetPropertyValue(UseNetControls, value);
			}

			/// <summary>
			/// Like ReferencedFiles_DisplayName, this returns the key member instead of a literal
			/// label.
			/// </summary>
			public static string VsVersion_DisplayName { get { return VsVersion; } }
			public static int GetVsVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(VsVersion);
			}
			/// <summary>
			/// The only int setter in this file that calls ValueInConstants, so the int is boxed
			/// and compared against VsVersion_Values before the write.
			/// </summary>
			public static void SetVsVersion(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(VsVersion_Values));
				properties.SetPropertyValue(VsVersion, value);
			}

			public static string FocusControl_DisplayName { get { return "Focus control"; } }
			public static string GetFocusControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FocusControl);
			}
			/// <summary>
			/// Checked against FocusControl_Values before the write.
			/// </summary>
			public static void SetFocusControl(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FocusControl_Values));
				properties.SetPropertyValue(FocusControl, value);
			}

			public static string StaticContentBaseUrl_DisplayName { get { return "Static content base URL"; } }
			public static string GetStaticContentBaseUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StaticContentBaseUrl);
			}
			/// <summary>
			/// The URL is stored verbatim; nothing here checks its form.
			/// </summary>
			public static void SetStaticContentBaseUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StaticContentBaseUrl, value);
			}

			public static string WebNotificationsProvider_DisplayName { get { return "Web Notifications Provider"; } }
			public static string GetWebNotificationsProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebNotificationsProvider);
			}
			/// <summary>
			/// Checked against WebNotificationsProvider_Values, separate from the
			/// NotificationsProvider codes.
			/// </summary>
			public static void SetWebNotificationsProvider(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(WebNotificationsProvider_Values));
				properties.SetPropertyValue(WebNotificationsProvider, value);
			}

			public static string WebRoot_DisplayName { get { return "Web Root"; } }
			public static string GetWebRoot(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebRoot);
			}
			/// <summary>
			/// Root path stored unchecked.
			/// </summary>
			public static void SetWebRoot(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebRoot, value);
			}

			public static string ShowWeekNumbers_DisplayName { get { return "Show week numbers"; } }
			public static string GetShowWeekNumbers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowWeekNumbers);
			}
			/// <summary>
			/// Checked against ShowWeekNumbers_Values before the write.
			/// </summary>
			public static void SetShowWeekNumbers(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ShowWeekNumbers_Values));
				properties.SetPropertyValue(ShowWeekNumbers, value);
			}

			public static string MaximumWorkfileLines_DisplayName { get { return "Maximum workFile lines"; } }
			public static int GetMaximumWorkfileLines(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaximumWorkfileLines);
			}
			/// <summary>
			/// Line limit stored as given, without a bound check.
			/// </summary>
			public static void SetMaximumWorkfileLines(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaximumWorkfileLines, value);
			}

			public static string FirstYearOf20thCentury_DisplayName { get { return "First year of 20th century"; } }
			public static int GetFirstYearOf20thCentury(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FirstYearOf20thCentury);
			}
			/// <summary>
			/// Any int is stored; the setter does not limit it to a range of years.
			/// </summary>
			public static void SetFirstYearOf20thCentury(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FirstYearOf20thCentury, value);
			}
			/// <summary>
			/// Ordinals follow declaration order, but the bag holds the EnumerationValue text: No
			/// is 0 and stored as "No", UseEnvironmentPropertyValue is 1 and stored as "UMPV".
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static partial class AssignFunctionKeysToStandardEvents_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Same three-way shape and codes as the previous enum, with the same ordinals 0, 1 and
			/// 2.
			/// </summary>
			public enum AutoCompressHttpTraffic_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static partial class AutoCompressHttpTraffic_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Ordinal and code differ by one here: V_1x is 0 but stored as "1", V_2x is 1 but
			/// stored as "2". UseEnvironmentPropertyValue is 2 in this enum but 1 in the two above,
			/// so members must be matched by code, not ordinal.
			/// </summary>
			public enum AutomaticWidthScaleFactor_Enum
			{
				[EnumerationValue("1")]
				V_1x = 0,
				[EnumerationValue("2")]
				V_2x = 1,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 2,
			}
			public static partial class AutomaticWidthScaleFactor_Values
			{
				public const string V_1x = "1";
				public const string V_2x = "2";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Code and member name do not match: Standard (1) is stored as "N" and Incremental (2)
			/// as "Y", while Msbuild (0) is stored as "MSBUILD".
			/// </summary>
			public enum BuildMode_Enum
			{
				[EnumerationValue("MSBUILD")]
				Msbuild = 0,
				[EnumerationValue("N")]
				Standard = 1,
				[EnumerationValue("Y")]
				Incremental = 2,
			}
			public static partial class BuildMode_Values
			{
				public const string Msbuild = "MSBUILD";
				public const string Standard = "N";
				public const string Incremental = "Y";
			}

			/// <summary>
			/// A single member, so InProcess with code "INPROC" is the only value listed.
			/// </summary>
			public enum CacheProvider_Enum
			{
				[EnumerationValue("INPROC")]
				InProcess = 0,
			}
			public static partial class CacheProvider_Values
			{
				public const string InProcess = "INPROC";
			}

			/// <summary>
			/// Ordinals follow the string order of the codes, not key numbers: "1" is 1, then "10"
			/// through "19" take 2 to 11, so converting by arithmetic on the ordinal gives the
			/// wrong key.
			/// </summary>
			public enum CancelKey_Enum
			{
				[EnumerationValue("0")]
				Disabled = 0,
				[EnumerationValue("1")]
				F1 = 1,
				[EnumerationValue("10")]
				F10 = 2,
				[EnumerationValue("11")]
				F11 = 3,
				[EnumerationValue("12")]
				F12 = 4,
				[EnumerationValue("13")]
				F13ShiftF1 = 5,
				[EnumerationValue("14")]
				F14ShiftF2 = 6,
				[EnumerationValue("15")]
				F15ShiftF3 = 7,
				[EnumerationValue("16")]
				F16ShiftF4 = 8,
				[EnumerationValue("17")]
				F17ShiftF5 = 9,
				[EnumerationValue("18")]
				F18ShiftF6 = 10,
				[EnumerationValue("19")]
				F19ShiftF7 = 11,
				/// <summary>
				/// Worked case: F2 is ordinal 12 because "2" sorts after "19"; its stored code is
				/// still "2".
				/// </summary>
				[EnumerationValue("2")]
				F2 = 12,
				[EnumerationValue("20")]
				F20ShiftF8 = 13,
				[EnumerationValue("21")]
				F21ShiftF9 = 14,
				[EnumerationValue("22")]
				F22ShiftF10 = 15,
				[EnumerationValue("23")]
				F23ShiftF11 = 16,
				[EnumerationValue("24")]
				F24ShiftF12 = 17,
				[EnumerationValue("3")]
				F3 = 18,
				[EnumerationValue("4")]
				F4 = 19,
				[EnumerationValue("5")]
				F5 = 20,
				[EnumerationValue("6")]
				F6 = 21,
				[EnumerationValue("7")]
				F7 = 22,
				[EnumerationValue("8")]
				F8 = 23,
				[EnumerationValue("9")]
				F9 = 24,
				/// <summary>
				/// None is stored as "N", a different code from Disabled, which is stored as "0".
				/// </summary>
				[EnumerationValue("N")]
				None = 25,
				/// <summary>
				/// Last ordinal, 26, so this enum has 27 members in all.
				/// </summary>
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}
		}
	}
}
