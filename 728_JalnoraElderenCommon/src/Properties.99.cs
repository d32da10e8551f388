/*
 * Provides typed accessors for one group of settings held in an IPropertyBag, along with the coded
 * value sets that some of those settings accept. Every setting uses the same three members: a
 * DisplayName property returns its label, a Get method reads the value under the setting's key at
 * the type given to GetPropertyValue<T>, and a Set method writes it back with SetPropertyValue.
 * For settings limited to fixed codes, the setter first passes the value and the type of the
 * matching _Values class to ValueInConstants, so the write happens only if that call returns
 * normally. The enums at the end tie each member to its stored code through EnumerationValue, and
 * the _Values classes repeat those codes as constants.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class NETCORE
        {

			#region MaximumCachedCursorsPerConnection
			/// <summary>
			/// Stores the int under the MaximumCachedCursorsPerConnection key with no
			/// ValueInConstants call, so any int, including zero or a negative number, is handed to
			/// the bag exactly as given.
			/// </summary>
			public static void SetMaximumCachedCursorsPerConnection(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaximumCachedCursorsPerConnection, value);
			}
			#endregion

			#region MsbuildOptions
			/// <summary>
			/// The label is a fixed literal and is separate from the MsbuildOptions key, so
			/// changing this text does not change where the value is stored.
			/// </summary>
			public static string MsbuildOptions_DisplayName
			{
				get
				{
					return "MSBuild options";
				}
			}
			/// <summary>
			/// Returns the options as one string; nothing here splits or parses what it contains.
			/// </summary>
			public static string GetMsbuildOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MsbuildOptions);
			}
			/// <summary>
			/// Free-form text with no ValueInConstants call, so any string, null or empty included,
			/// is passed straight to SetPropertyValue.
			/// </summary>
			public static void SetMsbuildOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MsbuildOptions, value);
			}
			#endregion

			#region NetCoreTargetFramework
			public static string NetCoreTargetFramework_DisplayName
			{
				get
				{
					return ".NET Core Target Framework";
				}
			}
			/// <summary>
			/// Reads the stored code as a string; the accepted codes are the ones the setter checks
			/// against NetCoreTargetFramework_Values.
			/// </summary>
			public static string GetNetCoreTargetFramework(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NetCoreTargetFramework);
			}
			/// <summary>
			/// The check must come before the store: if ValueInConstants throws, SetPropertyValue
			/// is never reached and the bag keeps whatever it held before. Swapping the two lines
			/// would write a rejected value first.
			/// </summary>
			public static void SetNetCoreTargetFramework(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(NetCoreTargetFramework_Values));
				properties.SetPropertyValue(NetCoreTargetFramework, value);
			}
			#endregion

			#region NotificationsProvider
			public static string NotificationsProvider_DisplayName
			{
				get
				{
					return "Notifications Provider";
				}
			}
			public static string GetNotificationsProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NotificationsProvider);
			}
			/// <summary>
			/// Uses the same check-then-store order, here against NotificationsProvider_Values.
			/// </summary>
			public static void SetNotificationsProvider(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(NotificationsProvider_Values));
				properties.SetPropertyValue(NotificationsProvider, value);
			}
			#endregion

			#region GenerateNullForNullvalue
			public static string GenerateNullForNullvalue_DisplayName
			{
				get
				{
					// The label contains the literal text "nullvalue()", parentheses included.
					return "Generate null for nullvalue()";
				}
			}
			public static string GetGenerateNullForNullvalue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateNullForNullvalue);
			}
			/// <summary>
			/// The value is a string code rather than a bool, and it is checked against
			/// GenerateNullForNullvalue_Values before it is stored.
			/// </summary>
			public static void SetGenerateNullForNullvalue(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(GenerateNullForNullvalue_Values));
				properties.SetPropertyValue(GenerateNullForNullvalue, value);
			}
			#endregion

			#region ObservabilityProvider
			public static string ObservabilityProvider_DisplayName
			{
				get
				{
					return "Observability Provider";
				}
			}
			public static string GetObservabilityProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObservabilityProvider);
			}
			/// <summary>
			/// Checks the value against ObservabilityProvider_Values and stores it only if that
			/// call returns normally.
			/// </summary>
			public static void SetObservabilityProvider(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(ObservabilityProvider_Values));
				properties.SetPropertyValue(ObservabilityProvider, value);
			}
			#endregion

			#region AfterReplication
			/// <summary>
			/// Before replication, After replication and On replication error share one shape: the
			/// stored value is a KBObjectReference instead of a string code.
			/// </summary>
			public static string AfterReplication_DisplayName
			{
				get
				{
					return "After replication";
				}
			}
			/// <summary>
			/// Reads the value as a KBObjectReference from the bag under the AfterReplication key.
			/// </summary>
			public static KBObjectReference GetAfterReplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(AfterReplication);
			}
			/// <summary>
			/// Has no ValueInConstants call, because the value is an object reference and not one
			/// of a fixed set of codes.
			/// </summary>
			public static void SetAfterReplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(AfterReplication, value);
			}
			#endregion

			#region BeforeReplication
			public static string BeforeReplication_DisplayName
			{
				get
				{
					return "Before replication";
				}
			}
			public static KBObjectReference GetBeforeReplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(BeforeReplication);
			}
			/// <summary>
			/// Stores the reference as given, the same way as SetAfterReplication.
			/// </summary>
			public static void SetBeforeReplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(BeforeReplication, value);
			}
			#endregion

			#region OnReplicationError
			public static string OnReplicationError_DisplayName
			{
				get
				{
					return "On replication error";
				}
			}
			public static KBObjectReference GetOnReplicationError(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(OnReplicationError);
			}
			/// <summary>
			/// Stores the reference as given, the same way as the other two replication setters.
			/// </summary>
			public static void SetOnReplicationError(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(OnReplicationError, value);
			}
			#endregion

			#region OpenAPIVersion
			public static string OpenAPIVersion_DisplayName
			{
				get
				{
					return "OpenAPI version";
				}
			}
			/// <summary>
			/// The version is read as a string code, not a number, so comparisons against it are
			/// string comparisons.
			/// </summary>
			public static string GetOpenAPIVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OpenAPIVersion);
			}
			/// <summary>
			/// Checked against OpenAPIVersion_Values before storing.
			/// </summary>
			public static void SetOpenAPIVersion(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(OpenAPIVersion_Values));
				properties.SetPropertyValue(OpenAPIVersion, value);
			}
			#endregion

			#region CopyTableGroups
			public static string CopyTableGroups_DisplayName
			{
				get
				{
					return "Copy table groups";
				}
			}
			public static string GetCopyTableGroups(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CopyTableGroups);
			}
			/// <summary>
			/// Checked against CopyTableGroups_Values before storing.
			/// </summary>
			public static void SetCopyTableGroups(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(CopyTableGroups_Values));
				properties.SetPropertyValue(CopyTableGroups, value);
			}
			#endregion

			#region PdfReportsLibrary
			public static string PdfReportsLibrary_DisplayName
			{
				get
				{
					return "PDF Reports Library";
				}
			}
			public static string GetPdfReportsLibrary(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PdfReportsLibrary);
			}
			/// <summary>
			/// Checked against PdfReportsLibrary_Values before storing.
			/// </summary>
			public static void SetPdfReportsLibrary(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(PdfReportsLibrary_Values));
				properties.SetPropertyValue(PdfReportsLibrary, value);
			}
			#endregion

			#region CustomizableLayout
			public static string CustomizableLayout_DisplayName
			{
				get
				{
					return "Customizable Layout";
				}
			}
			public static string GetCustomizableLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomizableLayout);
			}
			/// <summary>
			/// Checked against CustomizableLayout_Values before storing.
			/// </summary>
			public static void SetCustomizableLayout(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(CustomizableLayout_Values));
				properties.SetPropertyValue(CustomizableLayout, value);
			}
			#endregion

			#region LayoutMetadataDirectory
			public static string LayoutMetadataDirectory_DisplayName
			{
				get
				{
					return "Layout Metadata Directory";
				}
			}
			public static string GetLayoutMetadataDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LayoutMetadataDirectory);
			}
			/// <summary>
			/// Stores the directory string as given; this code does no path validation or
			/// normalization.
			/// </summary>
			public static void SetLayoutMetadataDirectory(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LayoutMetadataDirectory, value);
			}
			#endregion

			#region ShowPrinterDialogOnReports
			public static string ShowPrinterDialogOnReports_DisplayName
			{
				get
				{
					return "Show printer dialog on reports";
				}
			}
			public static string GetShowPrinterDialogOnReports(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowPrinterDialogOnReports);
			}
			/// <summary>
			/// Checked against ShowPrinterDialogOnReports_Values before storing.
			/// </summary>
			public static void SetShowPrinterDialogOnReports(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(ShowPrinterDialogOnReports_Values));
				properties.SetPropertyValue(ShowPrinterDialogOnReports, value);
			}
			#endregion

			#region ReferencedFiles
			public static string ReferencedFiles_DisplayName
			{
				get
				{
					// Unlike the other labels, this returns the ReferencedFiles key itself, so the
					// shown label and the key string are always the same text, and changing one
					// changes the other.
					return Properties.NETCORE.ReferencedFiles;
				}
			}
			public static string GetReferencedFiles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReferencedFiles);
			}
			/// <summary>
			/// Stored as one string exactly as given; nothing here checks or splits its contents.
			/// </summary>
			public static void SetReferencedFiles(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ReferencedFiles, value);
			}
			#endregion

			#region ReorganizationOptions
			public static string ReorganizationOptions_DisplayName
			{
				get
				{
					return "Reorganization Options";
				}
			}
			public static string GetReorganizationOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReorganizationOptions);
			}
			/// <summary>
			/// Free text stored as given, with no constant check.
			/// </summary>
			public static void SetReorganizationOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ReorganizationOptions, value);
			}
			#endregion

			#region SearchEngine
			public static string SearchEngine_DisplayName
			{
				get
				{
					return "Search engine";
				}
			}
			public static string GetSearchEngine(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SearchEngine);
			}
			public static void SetSearchEngine(IPropertyBag properties, string value)
			{
				// Validated against SearchEngine_Values first, so a code outside that set never
				// reaches SetPropertyValue unless ValueInConstants accepts it.
				ValueInConstants<string>(value, typeof(SearchEngine_Values));
				properties.SetPropertyValue(SearchEngine, value);
			}
			#endregion

			#region Searchable
			public static string Searchable_DisplayName
			{
				get
				{
					return "Searchable";
				}
			}
			public static string GetSearchable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Searchable);
			}
			public static void SetSearchable(IPropertyBag properties, string value)
			{
				// Checked against Searchable_Values before storing.
				ValueInConstants<string>(value, typeof(Searchable_Values));
				properties.SetPropertyValue(Searchable, value);
			}
			#endregion

			#region SessionStateProvider
			public static string SessionStateProvider_DisplayName
			{
				get
				{
					return "Session State Provider";
				}
			}
			public static string GetSessionStateProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SessionStateProvider);
			}
			public static void SetSessionStateProvider(IPropertyBag properties, string value)
			{
				// Checked against SessionStateProvider_Values before storing.
				ValueInConstants<string>(value, typeof(SessionStateProvider_Values));
				properties.SetPropertyValue(SessionStateProvider, value);
			}
			#endregion

			#region SessionTimeout
			public static string SessionTimeout_DisplayName
			{
				get
				{
					return "Session Timeout";
				}
			}
			/// <summary>
			/// Reads the timeout as an int; this code does not fix a unit for it.
			/// </summary>
			public static int GetSessionTimeout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(SessionTimeout);
			}
			/// <summary>
			/// Stores the int with no range check, so zero and negative values are passed on
			/// unchanged.
			/// </summary>
			public static void SetSessionTimeout(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(SessionTimeout, value);
			}
			#endregion

			#region WarningsTreatedAsErrors
			public static string WarningsTreatedAsErrors_DisplayName
			{
				get
				{
					return "Warnings treated as errors";
				}
			}
			/// <summary>
			/// Although the label reads like a yes/no option, the value is a string with no
			/// constant check.
			/// </summary>
			public static string GetWarningsTreatedAsErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WarningsTreatedAsErrors);
			}
			public static void SetWarningsTreatedAsErrors(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WarningsTreatedAsErrors, value);
			}
			#endregion

			#region DisabledWarnings
			public static string DisabledWarnings_DisplayName
			{
				get
				{
					return "Disabled warnings";
				}
			}
			public static string GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}
			/// <summary>
			/// Stored as a single string as given, with no constant check.
			/// </summary>
			public static void SetDisabledWarnings(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DisabledWarnings, value);
			}
			#endregion

			#region StandardClassesSpecificVersion
			public static string StandardClassesSpecificVersion_DisplayName
			{
				get
				{
					return "Standard classes specific version";
				}
			}
			public static string GetStandardClassesSpecificVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardClassesSpecificVersion);
			}
			/// <summary>
			/// Free text, unlike the update policy below, which is limited to
			/// StandardClassesUpdatePolicy_Values.
			/// </summary>
			public static void SetStandardClassesSpecificVersion(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StandardClassesSpecificVersion, value);
			}
			#endregion

			#region StandardClassesUpdatePolicy
			public static string StandardClassesUpdatePolicy_DisplayName
			{
				get
				{
					return "Standard classes update policy";
				}
			}
			public static string GetStandardClassesUpdatePolicy(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardClassesUpdatePolicy);
			}
			public static void SetStandardClassesUpdatePolicy(IPropertyBag properties, string value)
			{
				// Checked against StandardClassesUpdatePolicy_Values before storing.
				ValueInConstants<string>(value, typeof(StandardClassesUpdatePolicy_Values));
				properties.SetPropertyValue(StandardClassesUpdatePolicy, value);
			}
			#endregion

			#region StandardFunctions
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
				// Checked against StandardFunctions_Values before storing.
				ValueInConstants<string>(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}
			#endregion

			#region StorageProvider
			public static string StorageProvider_DisplayName
			{
				get
				{
					return "Storage Provider";
				}
			}
			public static string GetStorageProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StorageProvider);
			}
			public static void SetStorageProvider(IPropertyBag properties, string value)
			{
				// Checked against StorageProvider_Values before storing.
				ValueInConstants<string>(value, typeof(StorageProvider_Values));
				properties.SetPropertyValue(StorageProvider, value);
			}
			#endregion

			#region GenerateStrongNamedAssemblies
			public static string GenerateStrongNamedAssemblies_DisplayName
			{
				get
				{
					return "Generate strong named assemblies";
				}
			}
			public static string GetGenerateStrongNamedAssemblies(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateStrongNamedAssemblies);
			}
			/// <summary>
			/// The value is a string code, not a bool, and is checked against
			/// GenerateStrongNamedAssemblies_Values before storing.
			/// </summary>
			public static void SetGenerateStrongNamedAssemblies(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(GenerateStrongNamedAssemblies_Values));
				properties.SetPropertyValue(GenerateStrongNamedAssemblies, value);
			}
			#endregion

			#region ClickToSortInGrid
			public static string ClickToSortInGrid_DisplayName
			{
				get
				{
					return "Click to sort in grid";
				}
			}
			public static string GetClickToSortInGrid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ClickToSortInGrid);
			}
			public static void SetClickToSortInGrid(IPropertyBag properties, string value)
			{
				// Checked against ClickToSortInGrid_Values; ClickToSortInGrid_Enum at the end of
				// this class pairs its members with the codes "N", "UMPV" and "Y".
				ValueInConstants<string>(value, typeof(ClickToSortInGrid_Values));
				properties.SetPropertyValue(ClickToSortInGrid, value);
			}
			#endregion

			#region LogLevel
			public static string LogLevel_DisplayName
			{
				get
				{
					return "Log level";
				}
			}
			public static string GetLogLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LogLevel);
			}
			public static void SetLogLevel(IPropertyBag properties, string value)
			{
				// The level is a string code checked against LogLevel_Values, not a number.
				ValueInConstants<string>(value, typeof(LogLevel_Values));
				properties.SetPropertyValue(LogLevel, value);
			}
			#endregion

			#region TimeToTimeTtlMins
			public static string TimeToTimeTtlMins_DisplayName
			{
				get
				{
					// Only the label gives the unit (minutes); the stored int has no unit
					// attached.
					return "Time to Time TTL(mins)";
				}
			}
			public static int GetTimeToTimeTtlMins(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TimeToTimeTtlMins);
			}
			/// <summary>
			/// Stores the int as given, with no range check.
			/// </summary>
			public static void SetTimeToTimeTtlMins(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TimeToTimeTtlMins, value);
			}
			#endregion

			#region TempMediaDirectory
			public static string TempMediaDirectory_DisplayName
			{
				get
				{
					return "Temp media directory";
				}
			}
            /// <summary>
            /// Reads the directory as a string under the TempMediaDirectory key.
            /// </summary>
            public static string GetTempMediaDirectory(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TempMediaDirectory);
            }
            /// <summary>
            /// The fully qualified parameter type names the same IPropertyBag that the using
            /// directive imports. The (object) cast only affects which SetPropertyValue overload
            /// the compiler picks; the argument is still the same string reference.
            /// </summary>
            public static void SetTempMediaDirectory(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TempMediaDirectory, (object)value);
            }
            #endregion

            #region CheckTypeErrors
            public static string CheckTypeErrors_DisplayName
            {
                get
                {
                    return "Check type errors";
                }
            }

            /// <summary>
            /// Reads the stored "No" or "Yes" code as a string.
            /// </summary>
            public static string GetCheckTypeErrors(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CheckTypeErrors);
            }
            /// <summary>
            /// CheckTypeErrors_Values holds only "No" and "Yes", so unlike the key settings further
            /// down, "UMPV" is not one of its codes.
            /// </summary>
            public static void SetCheckTypeErrors(IPropertyBag properties, string value)
            {
                ValueInConstants<string>(value, typeof(CheckTypeErrors_Values));
                properties.SetPropertyValue(CheckTypeErrors, value);
            }
            #endregion

			#region UseNetControls
			public static string UseNetControls_DisplayName
			{
				get
				{
					return "Use .Net controls";
				}
			}
			public static string GetUseNetControls(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseNetControls);
			}
			public static void SetUseNetControls(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(UseNetControls_Values));
				properties.SetPropertyValue(UseNetControls, value);
			}
			#endregion

			#region VsVersion
			public static string VsVersion_DisplayName
			{
				get
				{
					// Like ReferencedFiles, the label is the VsVersion key itself, which is a
					// string even though the value stored under it is an int.
					return Properties.NETCORE.VsVersion;
				}
			}
			/// <summary>
			/// Reads the version as an int, not as a string code.
			/// </summary>
			public static int GetVsVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(VsVersion);
			}
			/// <summary>
			/// The only int setter here that calls ValueInConstants; it passes int as the type
			/// argument, so VsVersion_Values is checked against an int value.
			/// </summary>
			public static void SetVsVersion(IPropertyBag properties, int value)
			{
				ValueInConstants<int>(value, typeof(VsVersion_Values));
				properties.SetPropertyValue(VsVersion, value);
			}
			#endregion

			#region FocusControl
			public static string FocusControl_DisplayName
			{
				get
				{
					return "Focus control";
				}
			}
			public static string GetFocusControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FocusControl);
			}
			public static void SetFocusControl(IPropertyBag properties, string value)
			{
				// Checked against FocusControl_Values before storing.
				ValueInConstants<string>(value, typeof(FocusControl_Values));
				properties.SetPropertyValue(FocusControl, value);
			}
			#endregion

			#region StaticContentBaseUrl
			public static string StaticContentBaseUrl_DisplayName
			{
				get
				{
					return "Static content base URL";
				}
			}
			public static string GetStaticContentBaseUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StaticContentBaseUrl);
			}
			/// <summary>
			/// Stored as given; this code does not check whether the text is a well-formed URL.
			/// </summary>
			public static void SetStaticContentBaseUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StaticContentBaseUrl, value);
			}
			#endregion

			#region WebNotificationsProvider
			public static string WebNotificationsProvider_DisplayName
			{
				get
				{
					return "Web Notifications Provider";
				}
			}
			public static string GetWebNotificationsProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebNotificationsProvider);
			}
			public static void SetWebNotificationsProvider(IPropertyBag properties, string value)
			{
				// Checked against WebNotificationsProvider_Values; it is a separate setting from
				// NotificationsProvider, with its own key and value set.
				ValueInConstants<string>(value, typeof(WebNotificationsProvider_Values));
				properties.SetPropertyValue(WebNotificationsProvider, value);
			}
			#endregion

			#region WebRoot
			public static string WebRoot_DisplayName
			{
				get
				{
					return "Web Root";
				}
			}
			public static string GetWebRoot(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebRoot);
			}
			public static void SetWebRoot(IPropertyBag properties, string value)
			{
				// Stored as given, with no path or format check.
				properties.SetPropertyValue(WebRoot, value);
			}
			#endregion

			#region ShowWeekNumbers
			public static string ShowWeekNumbers_DisplayName
			{
				get
				{
					return "Show week numbers";
				}
			}
			public static string GetShowWeekNumbers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowWeekNumbers);
			}
			public static void SetShowWeekNumbers(IPropertyBag properties, string value)
			{
				// Checked against ShowWeekNumbers_Values before storing.
				ValueInConstants<string>(value, typeof(ShowWeekNumbers_Values));
				properties.SetPropertyValue(ShowWeekNumbers, value);
			}
			#endregion

			#region MaximumWorkfileLines
			public static string MaximumWorkfileLines_DisplayName
			{
				get
				{
					// The label spells "workFile" with this mixed case exactly.
					return "Maximum workFile lines";
				}
			}
			public static int GetMaximumWorkfileLines(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaximumWorkfileLines);
			}
			/// <summary>
			/// Stores the int as given, with no range check.
			/// </summary>
			public static void SetMaximumWorkfileLines(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaximumWorkfileLines, value);
			}
			#endregion

			#region FirstYearOf20thCentury
			public static string FirstYearOf20thCentury_DisplayName
			{
				get
				{
					return "First year of 20th century";
				}
			}
			/// <summary>
			/// Reads the year as an int.
			/// </summary>
			public static int GetFirstYearOf20thCentury(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FirstYearOf20thCentury);
			}
			/// <summary>
			/// Stores the int as given; any int is accepted, with no range check.
			/// </summary>
			public static void SetFirstYearOf20thCentury(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FirstYearOf20thCentury, value);
			}
			#endregion

			#region AssignFunctionKeysToStandardEvents
			/// <summary>
			/// The stored code for each member is its EnumerationValue string, not its ordinal. For
			/// example, UseEnvironmentPropertyValue has ordinal 1 but is stored as "UMPV".
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}
            /// <summary>
            /// These constants repeat the EnumerationValue strings of the enum above, so adding or
            /// renaming a code means editing both in the same way.
            /// </summary>
            public static class AssignFunctionKeysToStandardEvents_Values
            {
                public const string No = "No";
                /// <summary>
                /// Every option set in this class except CacheProvider and CheckTypeErrors includes
                /// "UMPV".
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            #endregion

            #region AutoCompressHttpTraffic
            /// <summary>
            /// Uses the same three codes and member order as
            /// AssignFunctionKeysToStandardEvents_Enum.
            /// </summary>
            public enum AutoCompressHttpTraffic_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes,
            }
            /// <summary>
            /// String constants matching the attribute codes of AutoCompressHttpTraffic_Enum member
            /// for member.
            /// </summary>
            public static class AutoCompressHttpTraffic_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            #endregion

            #region CacheProvider
            /// <summary>
            /// The only member is InProcess, so "INPROC" is the only code this set holds.
            /// </summary>
            public enum CacheProvider_Enum
            {
                [EnumerationValue("INPROC")]
                InProcess,
            }
            /// <summary>
            /// Holds the single code "INPROC", matching CacheProvider_Enum.
            /// </summary>
            public static class CacheProvider_Values
            {
                public const string InProcess = "INPROC";
            }
            #endregion

            #region CancelKey
            /// <summary>
            /// Members are ordered by their codes compared as strings, so ordinals do not follow
            /// key numbers: Disabled is 0, F1 is 1, F10 is 2, and F2 is 12. Casting F2 to int
            /// therefore gives 12, while its stored code is "2".
            /// </summary>
            public enum CancelKey_Enum
            {
                [EnumerationValue("0")]
                Disabled,
                [EnumerationValue("1")]
                F1,
                [EnumerationValue("10")]
                F10,
                [EnumerationValue("11")]
                F11,
                [EnumerationValue("12")]
                F12,
                /// <summary>
                /// Codes 13 to 24 each name two keys in the member name, for example F13ShiftF1 for
                /// code "13".
                /// </summary>
                [EnumerationValue("13")]
                F13ShiftF1,
                [EnumerationValue("14")]
                F14ShiftF2,
                [EnumerationValue("15")]
                F15ShiftF3,
                [EnumerationValue("16")]
                F16ShiftF4,
                [EnumerationValue("17")]
                F17ShiftF5,
                [EnumerationValue("18")]
                F18ShiftF6,
                [EnumerationValue("19")]
                F19ShiftF7,
                [EnumerationValue("2")]
                F2,
                [EnumerationValue("20")]
                F20ShiftF8,
                [EnumerationValue("21")]
                F21ShiftF9,
                [EnumerationValue("22")]
                F22ShiftF10,
                [EnumerationValue("23")]
                F23ShiftF11,
                [EnumerationValue("24")]
                F24ShiftF12,
                [EnumerationValue("3")]
                F3,
                [EnumerationValue("4")]
                F4,
                [EnumerationValue("5")]
                F5,
                [EnumerationValue("6")]
                F6,
                [EnumerationValue("7")]
                F7,
                [EnumerationValue("8")]
                F8,
                [EnumerationValue("9")]
                F9,
                /// <summary>
                /// "N" (None) and "0" (Disabled) are two distinct codes in this set.
                /// </summary>
                [EnumerationValue("N")]
                None,
                /// <summary>
                /// The 27th member: codes "0" to "24", "N" and "UMPV" make 27 codes in all.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }
            /// <summary>
            /// The constants follow the enum's member order, and each value equals the attribute
            /// code of the member with the same name.
            /// </summary>
            public static class CancelKey_Values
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
            #endregion

            #region CheckKey
            /// <summary>
            /// Has the same 27 members and codes as CancelKey_Enum, in the same order, so the
            /// ordinal-versus-code example there applies here too.
            /// </summary>
            public enum CheckKey_Enum
            {
                [EnumerationValue("0")]
                Disabled,
                [EnumerationValue("1")]
                F1,
                [EnumerationValue("10")]
                F10,
                [EnumerationValue("11")]
                F11,
                [EnumerationValue("12")]
                F12,
                [EnumerationValue("13")]
                F13ShiftF1,
                [EnumerationValue("14")]
                F14ShiftF2,
                [EnumerationValue("15")]
                F15ShiftF3,
                [EnumerationValue("16")]
                F16ShiftF4,
                [EnumerationValue("17")]
                F17ShiftF5,
                [EnumerationValue("18")]
                F18ShiftF6,
                [EnumerationValue("19")]
                F19ShiftF7,
                [EnumerationValue("2")]
                F2,
                [EnumerationValue("20")]
                F20ShiftF8,
                [EnumerationValue("21")]
                F21ShiftF9,
                [EnumerationValue("22")]
                F22ShiftF10,
                [EnumerationValue("23")]
                F23ShiftF11,
                [EnumerationValue("24")]
                F24ShiftF12,
                [EnumerationValue("3")]
                F3,
                [EnumerationValue("4")]
                F4,
                [EnumerationValue("5")]
                F5,
                [EnumerationValue("6")]
                F6,
                [EnumerationValue("7")]
                F7,
                [EnumerationValue("8")]
                F8,
                [EnumerationValue("9")]
                F9,
                [EnumerationValue("N")]
                None,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }
            /// <summary>
            /// Repeats the codes of CheckKey_Enum; these are the same strings as CancelKey_Values,
            /// so one code means the same key in both sets.
            /// </summary>
            public static class CheckKey_Values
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
            #endregion

            #region CheckReferentialIntegrityForExternalTables
            /// <summary>
            /// Codes here are "0" and "1", not "No" and "Yes". False and True have ordinals that
            /// match their codes, but UseEnvironmentPropertyValue has ordinal 2 and code "UMPV".
            /// </summary>
            public enum CheckReferentialIntegrityForExternalTables_Enum
            {
                [EnumerationValue("0")]
                False,
                [EnumerationValue("1")]
                True,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }
            /// <summary>
            /// String constants matching the three attribute codes of
            /// CheckReferentialIntegrityForExternalTables_Enum.
            /// </summary>
            public static class CheckReferentialIntegrityForExternalTables_Values
            {
                public const string False = "0";

                public const string True = "1";

                public const string UseEnvironmentPropertyValue = "UMPV";

            }
            #endregion

            #region CheckTypeErrors
            /// <summary>
            /// Two members only; No has ordinal 0 and Yes has ordinal 1, with the codes "No" and
            /// "Yes".
            /// </summary>
            public enum CheckTypeErrors_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes,
            }
            /// <summary>
            /// The constants SetCheckTypeErrors passes by type to ValueInConstants, with the values
            /// "No" and "Yes".
            /// </summary>
            public static class CheckTypeErrors_Values
            {
                public const string No = "No";

                public const string Yes = "Yes";

            }
            #endregion

            #region ClickToSortInGrid
            /// <summary>
            /// Members are ordered by code ("N", "UMPV", "Y"), so Enabled has ordinal 2 and
            /// Disabled has ordinal 0; what gets stored is the attribute code, not the ordinal.
            /// </summary>
            public enum ClickToSortInGrid_Enum
            {
                [EnumerationValue("N")]
                Disabled,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Y")]
                Enabled,
            }
            #endregion
        }
    }
}
