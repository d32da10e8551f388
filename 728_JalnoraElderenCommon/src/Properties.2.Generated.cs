/*
 * Typed static accessors read and write one group of settings, nested under NETCORE, in a
 * Jalnora.Common.Properties.IPropertyBag that the caller passes in. Each setting has a
 * display-name property, a getter and a setter. The getter reads the bag under the NETCORE key
 * constant with a fixed type argument: string, int, bool, KBObjectReference or ExeFileType. The
 * setter writes under that same key, passing the value as object. For settings with a matching
 * _Values type, the setter first calls ValueInConstants with the value and that type, and writes
 * only after that call returns. No state is kept here, so the bag argument is the only place a
 * value lives between a Set call and a later Get call.
 */
using System;
using System.Resources;

using Properties = Jalnora.Common.Properties;
using CommonResources = Jalnora.Common.Resources;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class NETCORE
		{
			/// <summary>
			/// The bag parameter is written fully qualified as
			/// Jalnora.Common.Properties.IPropertyBag, so it does not depend on how the short name
			/// Properties resolves inside this class, which is itself named Properties. The setter
			/// has two steps: the constants check, then the write under the key constant.
			/// </summary>
			public static void SetReadUncommitedForBusinessComponent(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// ValueInConstants receives the value together with the type whose constants list
				// this setting's permitted values. Because the check comes first, an exception
				// from it means SetPropertyValue is never reached and the bag keeps whatever it
				// held before.
				ValueInConstants<string>(value, typeof(NETCORE.ReadUncommitedForBusinessComponent_Values));
				// The explicit (object) cast passes the value to SetPropertyValue as an object, so
				// one storage call serves string, int, bool and reference settings alike.
				properties.SetPropertyValue(NETCORE.ReadUncommitedForBusinessComponent, (object)value);
			}
			/// <summary>
			/// The label is a fixed literal kept separate from the key constant
			/// NETCORE.ReadUncommitedForDataProvider. Editing the label does not change the key, so
			/// values already stored under that key are still found.
			/// </summary>
			public static string ReadUncommitedForDataProvider_DisplayName { get {return "Read Uncommited For DataProvider"; } }
			/// <summary>
			/// Reads with string as the type argument, which matches the string this file's setter
			/// writes under the same key.
			/// </summary>
			public static string GetReadUncommitedForDataProvider (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.ReadUncommitedForDataProvider);
			}

			/// <summary>
			/// Same check-then-write order as the business component setter, but it validates
			/// against ReadUncommitedForDataProvider_Values and writes to a separate key, so the
			/// two settings are validated and stored independently.
			/// </summary>
			public static void SetReadUncommitedForDataProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.ReadUncommitedForDataProvider_Values));
				properties.SetPropertyValue(NETCORE.ReadUncommitedForDataProvider, (object)value);
			}
			/// <summary>
			/// Unlike most labels here, this one returns the key constant DklReorPath itself, so
			/// the display name and the storage key are the same string.
			/// </summary>
			public static string DklReorPath_DisplayName { get {return DklReorPath; } }
			public static string GetDklReorPath (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.DklReorPath);
			}

			/// <summary>
			/// No constants check runs before this write. This method gives no special handling to
			/// an empty or null path; it passes the value on as is.
			/// </summary>
			public static void SetDklReorPath(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				properties.SetPropertyValue(NETCORE.DklReorPath, (object)value);
			}
			/// <summary>
			/// The label "Target Framework" is one of the literal labels. The value behind it is an
			/// int, not a string.
			/// </summary>
			public static string TargetFramework_DisplayName { get {return "Target Framework"; } }
			/// <summary>
			/// Requests int from the bag, matching the int that SetTargetFramework boxes. Reading
			/// this key with any other type argument would ask the bag for a type the setter never
			/// stores here.
			/// </summary>
			public static int GetTargetFramework (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(NETCORE.TargetFramework);
			}

			public static void SetTargetFramework(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{ 
				// The generic argument is int here, so the check compares a number against the
				// constants of TargetFramework_Values. The string settings instead call
				// ValueInConstants<string>.
				ValueInConstants<int>(value, typeof(NETCORE.TargetFramework_Values));
				properties.SetPropertyValue(NETCORE.TargetFramework, (object)value);
			}
			public static string ManuallyConfigureEnterpriseLibrary_DisplayName { get {return "Manually configure Enterprise Library"; } }
			/// <summary>
			/// Reads the flag as bool under NETCORE.ManuallyConfigureEnterpriseLibrary, the same
			/// key the setter below writes.
			/// </summary>
			public static bool GetManuallyConfigureEnterpriseLibrary (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(NETCORE.ManuallyConfigureEnterpriseLibrary);
			}

			/// <summary>
			/// No constants check: a bool has only two values, and this setter writes either one
			/// straight to the bag after boxing it through the object cast.
			/// </summary>
			public static void SetManuallyConfigureEnterpriseLibrary(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{ 
				properties.SetPropertyValue(NETCORE.ManuallyConfigureEnterpriseLibrary, (object)value);
			}
			/// <summary>
			/// Like DklReorPath, this label returns the key constant DklUseTrnReorg, so the label
			/// text and the storage key are identical.
			/// </summary>
			public static string DklUseTrnReorg_DisplayName { get {return DklUseTrnReorg; } }
			public static bool GetDklUseTrnReorg (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(NETCORE.DklUseTrnReorg);
			}

			/// <summary>
			/// Writes the bool without validation. GetDklUseTrnReorg reads it back with the same
			/// key and type.
			/// </summary>
			public static void SetDklUseTrnReorg(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{ 
				properties.SetPropertyValue(NETCORE.DklUseTrnReorg, (object)value);
			}
			public static string GenerateDeveloperMenuMakefile_DisplayName { get {return "Generate developer menu makefile"; } }
			/// <summary>
			/// This setting is read as a string even though its label reads like a yes/no choice.
			/// Its permitted values come from GenerateDeveloperMenuMakefile_Values, not from bool.
			/// </summary>
			public static string GetGenerateDeveloperMenuMakefile (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.GenerateDeveloperMenuMakefile);
			}

			public static void SetGenerateDeveloperMenuMakefile(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// The check uses GenerateDeveloperMenuMakefile_Values, so a string outside those
				// constants is handed to ValueInConstants before anything reaches the bag.
				ValueInConstants<string>(value, typeof(NETCORE.GenerateDeveloperMenuMakefile_Values));
				properties.SetPropertyValue(NETCORE.GenerateDeveloperMenuMakefile, (object)value);
			}
			public static string AfterCommit_DisplayName { get {return "After commit"; } }
			/// <summary>
			/// This is the first of the six transaction and connection hooks in this file:
			/// AfterCommit, AfterConnect, AfterRollback, BeforeCommit, BeforeConnect and
			/// BeforeRollback. Each is read as a
			/// Jalnora.Architecture.Common.Objects.KBObjectReference under its own key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterCommit (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(NETCORE.AfterCommit);
			}

			/// <summary>
			/// Hook setters call no ValueInConstants and write the reference as given. Any
			/// validation of the referenced object happens outside these methods.
			/// </summary>
			public static void SetAfterCommit(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{ 
				properties.SetPropertyValue(NETCORE.AfterCommit, (object)value);
			}
			public static string AfterConnect_DisplayName { get {return "After connect"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterConnect (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(NETCORE.AfterConnect);
			}

			/// <summary>
			/// Same shape as SetAfterCommit but keyed by NETCORE.AfterConnect. Mixing up two hook
			/// keys here would store a reference under the wrong event without any error from this
			/// method.
			/// </summary>
			public static void SetAfterConnect(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{ 
				properties.SetPropertyValue(NETCORE.AfterConnect, (object)value);
			}
			public static string AfterRollback_DisplayName { get {return "After rollback"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterRollback (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(NETCORE.AfterRollback);
			}

			public static void SetAfterRollback(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{ 
				properties.SetPropertyValue(NETCORE.AfterRollback, (object)value);
			}
			public static string BeforeCommit_DisplayName { get {return "Before commit"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeCommit (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(NETCORE.BeforeCommit);
			}

			/// <summary>
			/// BeforeCommit and AfterCommit are separate keys. Setting one leaves the other
			/// untouched in the bag.
			/// </summary>
			public static void SetBeforeCommit(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{ 
				properties.SetPropertyValue(NETCORE.BeforeCommit, (object)value);
			}
			public static string BeforeConnect_DisplayName { get {return "Before connect"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeConnect (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(NETCORE.BeforeConnect);
			}

			public static void SetBeforeConnect(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{ 
				properties.SetPropertyValue(NETCORE.BeforeConnect, (object)value);
			}
			public static string BeforeRollback_DisplayName { get {return "Before rollback"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeRollback (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(NETCORE.BeforeRollback);
			}

			/// <summary>
			/// This is the last hook setter and follows the same unchecked write as the other five.
			/// </summary>
			public static void SetBeforeRollback(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{ 
				properties.SetPropertyValue(NETCORE.BeforeRollback, (object)value);
			}
			public static string ExpandDynamicCalls_DisplayName { get {return "Expand dynamic calls"; } }
			public static string GetExpandDynamicCalls (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.ExpandDynamicCalls);
			}

			/// <summary>
			/// From here the string settings again validate against their own _Values type before
			/// writing, starting with ExpandDynamicCalls.
			/// </summary>
			public static void SetExpandDynamicCalls(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.ExpandDynamicCalls_Values));
				properties.SetPropertyValue(NETCORE.ExpandDynamicCalls, (object)value);
			}
			public static string ExposeDescriptiveMetadata_DisplayName { get {return "Expose descriptive metadata"; } }
			public static string GetExposeDescriptiveMetadata (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.ExposeDescriptiveMetadata);
			}

			public static void SetExposeDescriptiveMetadata(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.ExposeDescriptiveMetadata_Values));
				properties.SetPropertyValue(NETCORE.ExposeDescriptiveMetadata, (object)value);
			}
			public static string FieldExit_DisplayName { get {return "Field exit"; } }
			public static string GetFieldExit (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.FieldExit);
			}

			public static void SetFieldExit(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.FieldExit_Values));
				properties.SetPropertyValue(NETCORE.FieldExit, (object)value);
			}
			/// <summary>
			/// First day of week is handled as a string, not an int or a DayOfWeek value. Its
			/// permitted values come from FirstDayOfWeek_Values.
			/// </summary>
			public static string FirstDayOfWeek_DisplayName { get {return "First day of week"; } }
			public static string GetFirstDayOfWeek (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.FirstDayOfWeek);
			}

			public static void SetFirstDayOfWeek(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// A day name or code outside FirstDayOfWeek_Values goes to ValueInConstants before
				// the write. Only a value that gets past that call is stored.
				ValueInConstants<string>(value, typeof(NETCORE.FirstDayOfWeek_Values));
				properties.SetPropertyValue(NETCORE.FirstDayOfWeek, (object)value);
			}
			public static string GenerateOdataInterface_DisplayName { get {return "Generate OData interface"; } }
			public static string GetGenerateOdataInterface (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.GenerateOdataInterface);
			}

			public static void SetGenerateOdataInterface(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.GenerateOdataInterface_Values));
				properties.SetPropertyValue(NETCORE.GenerateOdataInterface, (object)value);
			}
			public static string GenerateOpenAPIInterface_DisplayName { get {return "Generate OpenAPI interface"; } }
			public static string GetGenerateOpenAPIInterface (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.GenerateOpenAPIInterface);
			}

			public static void SetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.GenerateOpenAPIInterface_Values));
				properties.SetPropertyValue(NETCORE.GenerateOpenAPIInterface, (object)value);
			}
			/// <summary>
			/// The label gives the unit: the int is read as minutes.
			/// </summary>
			public static string HardlyEverTtlMins_DisplayName { get {return "Hardly ever TTL(mins)"; } }
			public static int GetHardlyEverTtlMins (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(NETCORE.HardlyEverTtlMins);
			}

			/// <summary>
			/// Worked case: SetHardlyEverTtlMins(bag, 60) boxes 60 and stores it under
			/// HardlyEverTtlMins, and GetHardlyEverTtlMins asks the bag for int under that key.
			/// There is no range check, so 0 or a negative number is also passed through by this
			/// method.
			/// </summary>
			public static void SetHardlyEverTtlMins(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{ 
				properties.SetPropertyValue(NETCORE.HardlyEverTtlMins, (object)value);
			}
			/// <summary>
			/// The label returns the key constant HelpKeyword. That key is distinct from HelpKey
			/// below, which is string-typed and validated, while this one is an int written without
			/// a check.
			/// </summary>
			public static string HelpKeyword_DisplayName { get {return HelpKeyword; } }
			public static int GetHelpKeyword (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(NETCORE.HelpKeyword);
			}

			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{ 
				properties.SetPropertyValue(NETCORE.HelpKeyword, (object)value);
			}
			/// <summary>
			/// The base URL is read as a plain string.
			/// </summary>
			public static string HelpFilesBaseUrl_DisplayName { get {return "Help files base URL"; } }
			public static string GetHelpFilesBaseUrl (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.HelpFilesBaseUrl);
			}

			/// <summary>
			/// The URL is written without a constants check. This method does not check its format
			/// or whether it is empty.
			/// </summary>
			public static void SetHelpFilesBaseUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				properties.SetPropertyValue(NETCORE.HelpFilesBaseUrl, (object)value);
			}
			public static string FastFirstRows_DisplayName { get {return "Fast first rows"; } }
			public static string GetFastFirstRows (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.FastFirstRows);
			}

			public static void SetFastFirstRows(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.FastFirstRows_Values));
				properties.SetPropertyValue(NETCORE.FastFirstRows, (object)value);
			}
			/// <summary>
			/// Reads an int limit under MaximumPoolSizePerRoute.
			/// </summary>
			public static string MaximumPoolSizePerRoute_DisplayName { get {return "Maximum pool size per route"; } }
			public static int GetMaximumPoolSizePerRoute (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(NETCORE.MaximumPoolSizePerRoute);
			}

			/// <summary>
			/// Like the TTL setter, this writes any int, including 0 or negative values, with no
			/// constants or range check in this method.
			/// </summary>
			public static void SetMaximumPoolSizePerRoute(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{ 
				properties.SetPropertyValue(NETCORE.MaximumPoolSizePerRoute, (object)value);
			}
			/// <summary>
			/// Unlike the other literal labels, this one has no spaces: the text
			/// "PackageReferences".
			/// </summary>
			public static string PackageReferences_DisplayName { get {return "PackageReferences"; } }
			public static string GetPackageReferences (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.PackageReferences);
			}

			/// <summary>
			/// The value is stored as one string, with no validation here. This method does not
			/// split or parse the text into separate entries.
			/// </summary>
			public static void SetPackageReferences(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				properties.SetPropertyValue(NETCORE.PackageReferences, (object)value);
			}
			public static string EnableDatepicker_DisplayName { get {return "Enable Datepicker"; } }
			public static string GetEnableDatepicker (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.EnableDatepicker);
			}

			public static void SetEnableDatepicker(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.EnableDatepicker_Values));
				properties.SetPropertyValue(NETCORE.EnableDatepicker, (object)value);
			}
			public static string WebServer_DisplayName { get {return "Web Server"; } }
			public static string GetWebServer (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.WebServer);
			}

			/// <summary>
			/// The web server choice is limited by WebServer_Values through ValueInConstants before
			/// the write.
			/// </summary>
			public static void SetWebServer(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.WebServer_Values));
				properties.SetPropertyValue(NETCORE.WebServer, (object)value);
			}
			public static string InternetExplorerCompatibilityMode_DisplayName { get {return "Internet Explorer compatibility mode"; } }
			public static string GetInternetExplorerCompatibilityMode (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.InternetExplorerCompatibilityMode);
			}

			public static void SetInternetExplorerCompatibilityMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.InternetExplorerCompatibilityMode_Values));
				properties.SetPropertyValue(NETCORE.InternetExplorerCompatibilityMode, (object)value);
			}
			/// <summary>
			/// The IIS version is read as a string rather than a number.
			/// </summary>
			public static string IisVersion_DisplayName { get {return "IIS Version"; } }
			public static string GetIisVersion (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.IisVersion);
			}

			public static void SetIisVersion(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// It is validated against IisVersion_Values as a string, so the comparison is made
				// on the stored text, not on a parsed numeric version.
				ValueInConstants<string>(value, typeof(NETCORE.IisVersion_Values));
				properties.SetPropertyValue(NETCORE.IisVersion, (object)value);
			}
			public static string InitializeNotReferencedAttributes_DisplayName { get {return "Initialize not referenced attributes"; } }
			public static string GetInitializeNotReferencedAttributes (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.InitializeNotReferencedAttributes);
			}

			public static void SetInitializeNotReferencedAttributes(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.InitializeNotReferencedAttributes_Values));
				properties.SetPropertyValue(NETCORE.InitializeNotReferencedAttributes, (object)value);
			}
			/// <summary>
			/// Reads the web-generator flag as a bool under NETCORE.IsWebGenerator.
			/// </summary>
			public static string IsWebGenerator_DisplayName { get {return "Is web generator"; } }
			public static bool GetIsWebGenerator (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(NETCORE.IsWebGenerator);
			}

			/// <summary>
			/// Written without validation, like the other bool setters in this file.
			/// </summary>
			public static void SetIsWebGenerator(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{ 
				properties.SetPropertyValue(NETCORE.IsWebGenerator, (object)value);
			}
			public static string IsolationLevel_DisplayName { get {return "Isolation level"; } }
			public static string GetIsolationLevel (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.IsolationLevel);
			}

			/// <summary>
			/// The isolation level is a string checked against IsolationLevel_Values before it
			/// reaches the bag, so it is not stored as a System.Data.IsolationLevel value.
			/// </summary>
			public static void SetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.IsolationLevel_Values));
				properties.SetPropertyValue(NETCORE.IsolationLevel, (object)value);
			}
			public static string JavaInterpreterPath_DisplayName { get {return "Java interpreter path"; } }
			/// <summary>
			/// The interpreter path uses the ExeFileType type rather than string. Getter and setter
			/// agree on that type, so the stored value is read back as ExeFileType.
			/// </summary>
			public static ExeFileType GetJavaInterpreterPath (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<ExeFileType>(NETCORE.JavaInterpreterPath);
			}

			/// <summary>
			/// The ExeFileType value is written under JavaInterpreterPath with no ValueInConstants
			/// call.
			/// </summary>
			public static void SetJavaInterpreterPath(Jalnora.Common.Properties.IPropertyBag properties, ExeFileType value)
			{ 
				properties.SetPropertyValue(NETCORE.JavaInterpreterPath, (object)value);
			}
			public static string JavascriptDebugMode_DisplayName { get {return "Javascript debug mode"; } }
			public static string GetJavascriptDebugMode (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.JavascriptDebugMode);
			}

			public static void SetJavascriptDebugMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.JavascriptDebugMode_Values));
				properties.SetPropertyValue(NETCORE.JavascriptDebugMode, (object)value);
			}
			public static string JoinType_DisplayName { get {return "Join type"; } }
			public static string GetJoinType (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.JoinType);
			}

			public static void SetJoinType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.JoinType_Values));
				properties.SetPropertyValue(NETCORE.JoinType, (object)value);
			}
			/// <summary>
			/// From here through UpdateKey, each key setting is a string validated against its own
			/// _Values type. Every key follows the same check-then-write order with its own key
			/// constant.
			/// </summary>
			public static string CancelKey_DisplayName { get {return "Cancel key"; } }
			public static string GetCancelKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.CancelKey);
			}

			public static void SetCancelKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// The check for the cancel key uses CancelKey_Values, so the key settings do not
				// share one constants type.
				ValueInConstants<string>(value, typeof(NETCORE.CancelKey_Values));
				properties.SetPropertyValue(NETCORE.CancelKey, (object)value);
			}
			public static string CheckKey_DisplayName { get {return "Check key"; } }
			public static string GetCheckKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.CheckKey);
			}

			public static void SetCheckKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.CheckKey_Values));
				properties.SetPropertyValue(NETCORE.CheckKey, (object)value);
			}
			public static string DeleteKey_DisplayName { get {return "Delete key"; } }
			public static string GetDeleteKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.DeleteKey);
			}

			public static void SetDeleteKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.DeleteKey_Values));
				properties.SetPropertyValue(NETCORE.DeleteKey, (object)value);
			}
			public static string DisplayKey_DisplayName { get {return "Display key"; } }
			public static string GetDisplayKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.DisplayKey);
			}

			public static void SetDisplayKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.DisplayKey_Values));
				properties.SetPropertyValue(NETCORE.DisplayKey, (object)value);
			}
			public static string EnterKey_DisplayName { get {return "Enter key"; } }
			public static string GetEnterKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.EnterKey);
			}

			public static void SetEnterKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.EnterKey_Values));
				properties.SetPropertyValue(NETCORE.EnterKey, (object)value);
			}
			public static string ExitKey_DisplayName { get {return "Exit key"; } }
			public static string GetExitKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.ExitKey);
			}

			public static void SetExitKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.ExitKey_Values));
				properties.SetPropertyValue(NETCORE.ExitKey, (object)value);
			}
			public static string FirstRecordKey_DisplayName { get {return "First record key"; } }
			public static string GetFirstRecordKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.FirstRecordKey);
			}

			public static void SetFirstRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.FirstRecordKey_Values));
				properties.SetPropertyValue(NETCORE.FirstRecordKey, (object)value);
			}
			/// <summary>
			/// HelpKey is a different key from HelpKeyword above. This one stores a string limited
			/// by HelpKey_Values.
			/// </summary>
			public static string HelpKey_DisplayName { get {return "Help key"; } }
			public static string GetHelpKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.HelpKey);
			}

			public static void SetHelpKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.HelpKey_Values));
				properties.SetPropertyValue(NETCORE.HelpKey, (object)value);
			}
			public static string InsertKey_DisplayName { get {return "Insert key"; } }
			public static string GetInsertKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.InsertKey);
			}

			public static void SetInsertKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.InsertKey_Values));
				properties.SetPropertyValue(NETCORE.InsertKey, (object)value);
			}
			public static string LastRecordKey_DisplayName { get {return "Last record key"; } }
			public static string GetLastRecordKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.LastRecordKey);
			}

			public static void SetLastRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.LastRecordKey_Values));
				properties.SetPropertyValue(NETCORE.LastRecordKey, (object)value);
			}
			public static string MenuKey_DisplayName { get {return "Menu key"; } }
			public static string GetMenuKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.MenuKey);
			}

			public static void SetMenuKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.MenuKey_Values));
				properties.SetPropertyValue(NETCORE.MenuKey, (object)value);
			}
			/// <summary>
			/// MoreKeysKey keeps its name as it stands and follows the same validated string
			/// pattern as the other key settings.
			/// </summary>
			public static string MoreKeysKey_DisplayName { get {return "More keys key"; } }
			public static string GetMoreKeysKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.MoreKeysKey);
			}

			public static void SetMoreKeysKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// The value is checked against MoreKeysKey_Values, then stored under MoreKeysKey.
				ValueInConstants<string>(value, typeof(NETCORE.MoreKeysKey_Values));
				properties.SetPropertyValue(NETCORE.MoreKeysKey, (object)value);
			}
			public static string NextRecordKey_DisplayName { get {return "Next record key"; } }
			public static string GetNextRecordKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.NextRecordKey);
			}

			public static void SetNextRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.NextRecordKey_Values));
				properties.SetPropertyValue(NETCORE.NextRecordKey, (object)value);
			}
			public static string PreviousRecordKey_DisplayName { get {return "Previous record key"; } }
			public static string GetPreviousRecordKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.PreviousRecordKey);
			}

			public static void SetPreviousRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.PreviousRecordKey_Values));
				properties.SetPropertyValue(NETCORE.PreviousRecordKey, (object)value);
			}
			public static string PromptKey_DisplayName { get {return "Prompt key"; } }
			public static string GetPromptKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.PromptKey);
			}

			public static void SetPromptKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.PromptKey_Values));
				properties.SetPropertyValue(NETCORE.PromptKey, (object)value);
			}
			public static string RefreshKey_DisplayName { get {return "Refresh key"; } }
			public static string GetRefreshKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.RefreshKey);
			}

			public static void SetRefreshKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.RefreshKey_Values));
				properties.SetPropertyValue(NETCORE.RefreshKey, (object)value);
			}
			public static string RetrieveKey_DisplayName { get {return "Retrieve key"; } }
			public static string GetRetrieveKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.RetrieveKey);
			}

			public static void SetRetrieveKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.RetrieveKey_Values));
				properties.SetPropertyValue(NETCORE.RetrieveKey, (object)value);
			}
			public static string SelectKey_DisplayName { get {return "Select key"; } }
			public static string GetSelectKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.SelectKey);
			}

			public static void SetSelectKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.SelectKey_Values));
				// Same check-then-write order as every other key setting, here for SelectKey.
				properties.SetPropertyValue(NETCORE.SelectKey, (object)value);
			}
			public static string UpdateKey_DisplayName { get {return "Update key"; } }
			public static string GetUpdateKey (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.UpdateKey);
			}

			public static void SetUpdateKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				ValueInConstants<string>(value, typeof(NETCORE.UpdateKey_Values));
				// UpdateKey is the last of the validated key settings in this block.
				properties.SetPropertyValue(NETCORE.UpdateKey, (object)value);
			}
			public static string LogOutput_DisplayName { get {return "Log output"; } }
			public static string GetLogOutput (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.LogOutput);
			}

			public static void SetLogOutput(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// Log output is written without a constants check, while UserLogLevel just below
				// is validated. The two are separate keys with different rules.
				properties.SetPropertyValue(NETCORE.LogOutput, (object)value);
			}
			public static string UserLogLevel_DisplayName { get {return "User Log level"; } }
			public static string GetUserLogLevel (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.UserLogLevel);
			}

			public static void SetUserLogLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// The level must pass the check against UserLogLevel_Values before it is stored.
				ValueInConstants<string>(value, typeof(NETCORE.UserLogLevel_Values));
				properties.SetPropertyValue(NETCORE.UserLogLevel, (object)value);
			}
			/// <summary>
			/// The label literal itself contains parentheses and single quotes.
			/// </summary>
			public static string UseClientLoginAsUseridServer_DisplayName { get {return "Use client login as userid('server')"; } }
			public static string GetUseClientLoginAsUseridServer (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.UseClientLoginAsUseridServer);
			}

			public static void SetUseClientLoginAsUseridServer(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// This setting is stored as a string limited by
				// UseClientLoginAsUseridServer_Values, not as a bool.
				ValueInConstants<string>(value, typeof(NETCORE.UseClientLoginAsUseridServer_Values));
				properties.SetPropertyValue(NETCORE.UseClientLoginAsUseridServer, (object)value);
			}
			public static string IndexDirectory_DisplayName { get {return "Index directory"; } }
			public static string GetIndexDirectory (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NETCORE.IndexDirectory);
			}

			public static void SetIndexDirectory(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ 
				// The directory string is written as given. This method does not check whether the
				// path exists or is empty.
				properties.SetPropertyValue(NETCORE.IndexDirectory, (object)value);
			}
			public static string MainDbms_DisplayName { get {return "Main DBMS"; } }
			/// <summary>
			/// MainDbms is an int, like TargetFramework.
			/// </summary>
			public static int GetMainDbms (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(NETCORE.MainDbms);
			}

			public static void SetMainDbms(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{ 
				// Unlike SetTargetFramework, this int setter calls no ValueInConstants, so any
				// integer passes through it to the bag.
				properties.SetPropertyValue(NETCORE.MainDbms, (object)value);
			}
			public static string MainGenerator_DisplayName { get {return "Main generator"; } }
			public static bool GetMainGenerator (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(NETCORE.MainGenerator);
			}

			/// <summary>
			/// The main-generator flag is a bool written unchecked under NETCORE.MainGenerator.
			/// </summary>
			public static void SetMainGenerator(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{ 
				properties.SetPropertyValue(NETCORE.MainGenerator, (object)value);
			}
			public static string MaximumCachedCursorsPerConnection_DisplayName { get {return "Maximum cached cursors per connection"; } }
			/// <summary>
			/// Reads an int count under MaximumCachedCursorsPerConnection. The type argument must
			/// match the int type used when the value was stored under that key.
			/// </summary>
			public static int GetMaximumCachedCursorsPerConnection (Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(NETCORE.MaximumCachedCursorsPerConnection);
			}
		}
	}
}
