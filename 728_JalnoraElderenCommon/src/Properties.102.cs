/*
 * Gives typed static access to one group of named settings held in an IPropertyBag, and defines
 * the fixed sets of code strings that some of those settings accept. Each setting has a
 * _DisplayName property returning its label text, a getter that reads the bag through
 * GetPropertyValue with the setting's type, and a setter that writes through SetPropertyValue.
 * Setters for coded settings first pass the value and the matching _Values class to
 * ValueInConstants and only then write it. Free-text, bool and ThemeWebReference settings are
 * written as given. Each _Enum type pairs with a _Values class whose constants repeat its
 * EnumerationValue strings, so a stored string can be compared with a constant or matched to an
 * enum member.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class PRC
		{
			/// <summary>
			/// IsStyle is a bool setting, so the value goes straight to the bag with no
			/// ValueInConstants step, like the other bool setters in this class.
			/// </summary>
			public static void SetIsStyle(IPropertyBag properties, bool value) { properties.SetPropertyValue(IsStyle, value); }
			/// <summary>
			/// Label text for the Purpose setting. Like every _DisplayName here except Signatures,
			/// it returns a fixed literal and reads no bag.
			/// </summary>
			public static string Purpose_DisplayName
			{ 
				get { return "Purpose"; }
			}
			/// <summary>
			/// The class keeps no bag of its own, so every accessor takes the bag to read or write.
			/// Here the Purpose key is read back as a string.
			/// </summary>
			public static string GetPurpose(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Purpose);
			}
			/// <summary>
			/// Purpose is free text. No ValueInConstants call is made, so this class writes any
			/// string unchanged and leaves any rule about allowed values to the bag.
			/// </summary>
			public static void SetPurpose(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Purpose, value);
			}
			public static string GenerateObservabilitySpan_DisplayName
			{ 
				get { return "Generate Observability span"; }
			}
			/// <summary>
			/// Returns the stored code string, not GenerateObservabilitySpan_Enum. Compare it with
			/// GenerateObservabilitySpan_Values.Yes, which is "YES" in upper case, rather than with
			/// a typed literal, because several other sets in this class use "Yes".
			/// </summary>
			public static string GetGenerateObservabilitySpan(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateObservabilitySpan);
			}
			public static void SetGenerateObservabilitySpan(IPropertyBag properties, string value)
			{
				// The check runs before the write. If ValueInConstants throws, SetPropertyValue is
				// never reached and the bag keeps its earlier value. The constants class passed
				// here defines which codes this setting takes.
				ValueInConstants(value, typeof(GenerateObservabilitySpan_Values));
				properties.SetPropertyValue(GenerateObservabilitySpan, value);
			}
			public static string CopyTableGroups_DisplayName
			{ 
				get { return "Copy table groups"; }
			}
			public static string GetCopyTableGroups(IPropertyBag properties)
			{
				// The result is one of the CopyTableGroups_Values strings when it was written
				// through SetCopyTableGroups. For example, UseEnvironmentPropertyValue is stored
				// as "UMPV", not as the member name.
				return properties.GetPropertyValue<string>(CopyTableGroups);
			}
			public static void SetCopyTableGroups(IPropertyBag properties, string value)
			{
				// Checked against the four constants in CopyTableGroups_Values. Passing those
				// constants instead of typed text keeps callers matched to the exact stored codes.
				ValueInConstants(value, typeof(CopyTableGroups_Values));
				properties.SetPropertyValue(CopyTableGroups, value);
			}
			public static string ReportOutput_DisplayName
			{ 
				get { return "Report output"; }
			}
			public static string GetReportOutput(IPropertyBag properties)
			{
				// Returns a three-letter code such as "PRN" for OnlyToPrinter, not a
				// ReportOutput_Enum member.
				return properties.GetPropertyValue<string>(ReportOutput);
			}
			public static void SetReportOutput(IPropertyBag properties, string value)
			{
				// ReportOutput accepts only the four ReportOutput_Values codes: "ASK", "FIL",
				// "PRN" and "SCR".
				ValueInConstants(value, typeof(ReportOutput_Values));
				properties.SetPropertyValue(ReportOutput, value);
			}
			public static string OutputDeviceLocation_DisplayName
			{ 
				get { return "Output device location"; }
			}
			public static string GetOutputDeviceLocation(IPropertyBag properties)
			{
				// The location is stored as "CLIENT" or "SERVER" in upper case, as
				// OutputDeviceLocation_Values defines.
				return properties.GetPropertyValue<string>(OutputDeviceLocation);
			}
			public static void SetOutputDeviceLocation(IPropertyBag properties, string value)
			{
				// Same check-then-write order as the other coded setters. Only the two
				// OutputDeviceLocation_Values codes are offered.
				ValueInConstants(value, typeof(OutputDeviceLocation_Values));
				properties.SetPropertyValue(OutputDeviceLocation, value);
			}
			public static string CustomizableLayout_DisplayName
			{ 
				get { return "Customizable Layout"; }
			}
			public static string GetCustomizableLayout(IPropertyBag properties)
			{
				// Stored as "No", "UMPV" or "Yes" in mixed case, per CustomizableLayout_Values.
				return properties.GetPropertyValue<string>(CustomizableLayout);
			}
			public static void SetCustomizableLayout(IPropertyBag properties, string value)
			{
				// Validated against CustomizableLayout_Values, so it uses the three-way No / UMPV
				// / Yes set rather than a bool.
				ValueInConstants(value, typeof(CustomizableLayout_Values));
				properties.SetPropertyValue(CustomizableLayout, value);
			}
			public static string PrivateObject_DisplayName
			{ 
				get { return "Private object"; }
			}
			public static bool GetPrivateObject(IPropertyBag properties)
			{
				// PrivateObject is typed bool in the bag, unlike the settings here that store
				// "Yes"/"No" strings. Read it with this getter, not as a string.
				return properties.GetPropertyValue<bool>(PrivateObject);
			}
			public static void SetPrivateObject(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(PrivateObject, value);
			}
			public static string PrintUsingDdss_DisplayName
			{ 
				get { return "Print using DDSs"; }
			}
			public static string GetPrintUsingDdss(IPropertyBag properties)
			{
				// Returns the PrintUsingDdss code string from the three-way No / UMPV / Yes set.
				return properties.GetPropertyValue<string>(PrintUsingDdss);
			}
			public static void SetPrintUsingDdss(IPropertyBag properties, string value)
			{
				// Checked against PrintUsingDdss_Values before the write.
				ValueInConstants(value, typeof(PrintUsingDdss_Values));
				properties.SetPropertyValue(PrintUsingDdss, value);
			}
			public static string PublicMethods_DisplayName
			{ 
				get { return "Public Methods"; }
			}
			public static string GetPublicMethods(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PublicMethods);
			}
			public static void SetPublicMethods(IPropertyBag properties, string value)
			{
				// PublicMethods is free text and has no constants class, so the string is written
				// unchanged.
				properties.SetPropertyValue(PublicMethods, value);
			}
			public static string RestProtocol_DisplayName
			{ 
				get { return "REST Protocol"; }
			}
			public static bool GetRestProtocol(IPropertyBag properties)
			{
				// RestProtocol and SoapProtocol are separate bool keys. Setting one does not touch
				// the other, so both can be true at once.
				return properties.GetPropertyValue<bool>(RestProtocol);
			}
			public static void SetRestProtocol(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RestProtocol, value);
			}
			public static string SessionType_DisplayName
			{ 
				get { return "Session Type"; }
			}
			public static string GetSessionType(IPropertyBag properties)
			{
				// Session type comes back as "NONE", "RO" or "RW".
				return properties.GetPropertyValue<string>(SessionType);
			}
			public static void SetSessionType(IPropertyBag properties, string value)
			{
				// Only the three SessionType_Values codes are offered to ValueInConstants. For
				// example, pass SessionType_Values.ReadWrite to store "RW".
				ValueInConstants(value, typeof(SessionType_Values));
				properties.SetPropertyValue(SessionType, value);
			}
			public static string Signatures_DisplayName
			{ 
				// Unlike the other labels, this one returns the same Signatures value that is used
				// as the bag key, so the label text and the key always match.
				get { return Signatures; }
			}
			public static string GetSignatures(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Signatures);
			}
			public static void SetSignatures(IPropertyBag properties, string value)
			{
				// Signatures is free text and is written without a ValueInConstants check.
				properties.SetPropertyValue(Signatures, value);
			}
			public static string SoapProtocol_DisplayName
			{ 
				get { return "SOAP Protocol"; }
			}
			public static bool GetSoapProtocol(IPropertyBag properties)
			{
				// Read as bool, independent of RestProtocol.
				return properties.GetPropertyValue<bool>(SoapProtocol);
			}
			public static void SetSoapProtocol(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SoapProtocol, value);
			}
			public static string CancelCallerExecutionOnError_DisplayName
			{ 
				get { return "Cancel caller execution on error"; }
			}
			public static string GetCancelCallerExecutionOnError(IPropertyBag properties)
			{
				// Returns "NO" or "YES" in upper case, per CancelCallerExecutionOnError_Values.
				return properties.GetPropertyValue<string>(CancelCallerExecutionOnError);
			}
			public static void SetCancelCallerExecutionOnError(IPropertyBag properties, string value)
			{
				// Checked against CancelCallerExecutionOnError_Values, whose codes are "NO" and
				// "YES", not "No" and "Yes".
				ValueInConstants(value, typeof(CancelCallerExecutionOnError_Values));
				properties.SetPropertyValue(CancelCallerExecutionOnError, value);
			}
			public static string ExposedNamespace_DisplayName
			{ 
				get { return "Exposed namespace"; }
			}
			public static string GetExposedNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExposedNamespace);
			}
			public static void SetExposedNamespace(IPropertyBag properties, string value)
			{
				// The namespace text is stored as given, with no check in this class.
				properties.SetPropertyValue(ExposedNamespace, value);
			}
			public static string SoapAction_DisplayName
			{ 
				get { return "SOAP Action"; }
			}
			public static string GetSoapAction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SoapAction);
			}
			public static void SetSoapAction(IPropertyBag properties, string value)
			{
				// The action text is stored as given, with no check in this class.
				properties.SetPropertyValue(SoapAction, value);
			}
			public static string DisabledWarnings_DisplayName
			{ 
				get { return "Disabled warnings"; }
			}
			public static string GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}
			public static void SetDisabledWarnings(IPropertyBag properties, string value)
			{
				// Free-text setting written without any check here.
				properties.SetPropertyValue(DisabledWarnings, value);
			}
			public static string StandardFunctions_DisplayName
			{ 
				get { return "Standard Functions"; }
			}
			public static string GetStandardFunctions(IPropertyBag properties)
			{
				// "Yes" here means only standard functions are allowed and "No" means non-standard
				// ones are allowed too; see StandardFunctions_Values.
				return properties.GetPropertyValue<string>(StandardFunctions);
			}
			public static void SetStandardFunctions(IPropertyBag properties, string value)
			{
				// Validated against StandardFunctions_Values. The codes are the plain "No" /
				// "UMPV" / "Yes" strings, even though the constant names describe their meaning.
				ValueInConstants(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}
			public static string Theme_DisplayName
			{ 
				get { return "Theme"; }
			}
			public static ThemeWebReference GetTheme(IPropertyBag properties)
			{
				// Theme is stored as a ThemeWebReference object rather than a string, and the
				// getter asks the bag for that type.
				return properties.GetPropertyValue<ThemeWebReference>(Theme);
			}
			public static void SetTheme(IPropertyBag properties, ThemeWebReference value)
			{
				// No ValueInConstants step, since the value is not a code string.
				properties.SetPropertyValue(Theme, value);
			}
			public static string Commitment_DisplayName
			{ 
				get { return "Commitment"; }
			}
			public static string GetCommitment(IPropertyBag properties)
			{
				// Returns "NO" or "YES". The matching Commitment_Values names are Disabled and
				// Enabled.
				return properties.GetPropertyValue<string>(Commitment);
			}
			public static void SetCommitment(IPropertyBag properties, string value)
			{
				// Commitment accepts Commitment_Values.Enabled ("YES") or Disabled ("NO").
				ValueInConstants(value, typeof(Commitment_Values));
				properties.SetPropertyValue(Commitment, value);
			}
			public static string EncryptUrlParameters_DisplayName
			{ 
				get { return "Encrypt URL parameters"; }
			}
			public static string GetEncryptUrlParameters(IPropertyBag properties)
			{
				// Returns one of "NO", "SESSION", "SITE" or "UMPV".
				return properties.GetPropertyValue<string>(EncryptUrlParameters);
			}
			public static void SetEncryptUrlParameters(IPropertyBag properties, string value)
			{
				// Validated against the four EncryptUrlParameters_Values codes.
				ValueInConstants(value, typeof(EncryptUrlParameters_Values));
				properties.SetPropertyValue(EncryptUrlParameters, value);
			}
			public static string UserMetadata_DisplayName
			{ 
				get { return "UserMetadata"; }
			}
			public static string GetUserMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserMetadata);
			}
			public static void SetUserMetadata(IPropertyBag properties, string value)
			{
				// Free-text setting written unchanged.
				properties.SetPropertyValue(UserMetadata, value);
			}
			public static string WebSecurityLevel_DisplayName
			{ 
				get { return "Web Security Level"; }
			}
			public static string GetWebSecurityLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebSecurityLevel);
			}
			public static void SetWebSecurityLevel(IPropertyBag properties, string value)
			{
				// Validated against WebSecurityLevel_Values before the write, in the same
				// check-then-write order as the other coded setters.
				ValueInConstants(value, typeof(WebSecurityLevel_Values));
				properties.SetPropertyValue(WebSecurityLevel, value);
			}
			public static string WorkflowMetadata_DisplayName
			{ 
				get { return "WorkflowMetadata"; }
			}
			public static string GetWorkflowMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WorkflowMetadata);
			}
			public static void SetWorkflowMetadata(IPropertyBag properties, string value)
			{
				// Free-text setting written unchanged.
				properties.SetPropertyValue(WorkflowMetadata, value);
			}
			/// <summary>
			/// In every enum in this class, members are numbered from 0 in ascending alphabetical
			/// order of their attribute strings, and each attribute string equals the same-named
			/// constant in the _Values class that follows. For example, "NO" is 0 and "YES" is 1.
			/// Adding a code means editing both the enum and its _Values class.
			/// </summary>
			public enum AllowUserToCancelProcessing_Enum
			{
				[EnumerationValue("NO")]
				No = 0,
				[EnumerationValue("YES")]
				Yes = 1,
			}
			/// <summary>
			/// String constants for the codes above, so callers can pass codes to setters without
			/// retyping the strings.
			/// </summary>
			public static class AllowUserToCancelProcessing_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			
			/// <summary>
			/// Three-way set used by several settings. "UMPV" is stored for
			/// UseEnvironmentPropertyValue and sorts between "No" and "Yes", so it takes the number
			/// 1.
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
			public static class AutoCompressHttpTraffic_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Same No / UMPV / Yes layout and numbering as AutoCompressHttpTraffic_Enum.
			/// </summary>
			public enum AutocenterObjectsIn00_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class AutocenterObjectsIn00_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Same three-way No / UMPV / Yes layout.
			/// </summary>
			public enum BeepOnMessages_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class BeepOnMessages_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// The stored codes differ from the member names: Disabled is "Chunked" and
			/// PlatformDefault is "Off". Compare through BufferResponse_Values rather than by
			/// member name.
			/// </summary>
			public enum BufferResponse_Enum
			{
				[EnumerationValue("Chunked")]
				Disabled = 0,
				[EnumerationValue("Off")]
				PlatformDefault = 1,
			}
			public static class BufferResponse_Values
			{
				public const string Disabled = "Chunked";
				public const string PlatformDefault = "Off";
			}
			
			/// <summary>
			/// Five upper-case codes, numbered 0 to 4 in alphabetical order from "CLINE" to "SOAP".
			/// </summary>
			public enum CallProtocol_Enum
			{
				[EnumerationValue("CLINE")]
				CommandLine = 0,
				[EnumerationValue("EJB")]
				EnterpriseJavaBean = 1,
				[EnumerationValue("HTTP")]
				Http = 2,
				[EnumerationValue("INTERNAL")]
				Internal = 3,
				[EnumerationValue("SOAP")]
				Soap = 4,
			}
			public static class CallProtocol_Values
			{
				public const string CommandLine = "CLINE";
				public const string EnterpriseJavaBean = "EJB";
				public const string Http = "HTTP";
				public const string Internal = "INTERNAL";
				public const string Soap = "SOAP";
			}
			
			/// <summary>
			/// Upper-case "NO" / "YES" pair, matching the CancelCallerExecutionOnError setter's
			/// check.
			/// </summary>
			public enum CancelCallerExecutionOnError_Enum
			{
				[EnumerationValue("NO")]
				No = 0,
				[EnumerationValue("YES")]
				Yes = 1,
			}
			public static class CancelCallerExecutionOnError_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			
			/// <summary>
			/// Mixed-case "No" / "Yes" pair. It is not the same strings as the upper-case pairs
			/// elsewhere in this class.
			/// </summary>
			public enum CommitOnExit_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			public static class CommitOnExit_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Member names say Disabled and Enabled, but the stored codes are "NO" and "YES".
			/// </summary>
			public enum Commitment_Enum
			{
				[EnumerationValue("NO")]
				Disabled = 0,
				[EnumerationValue("YES")]
				Enabled = 1,
			}
			public static class Commitment_Values
			{
				public const string Disabled = "NO";
				public const string Enabled = "YES";
			}
			
			/// <summary>
			/// Same three-way No / UMPV / Yes layout.
			/// </summary>
			public enum CompatibilityConfirmation_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class CompatibilityConfirmation_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Four codes. "NoFirst" sorts before "None", so DoNotPromptOnFirstLevel is 1 and
			/// NeverPrompt is 2.
			/// </summary>
			public enum Confirmation_Enum
			{
				[EnumerationValue("All")]
				AlwaysPrompt = 0,
				[EnumerationValue("NoFirst")]
				DoNotPromptOnFirstLevel = 1,
				[EnumerationValue("None")]
				NeverPrompt = 2,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 3,
			}
			public static class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Codes carry an "id" prefix, for example "idOffline" for Offline. Stored strings are
			/// not the member names.
			/// </summary>
			public enum ConnectivitySupport_Enum
			{
				[EnumerationValue("idInherit")]
				Inherit = 0,
				[EnumerationValue("idOffline")]
				Offline = 1,
				[EnumerationValue("idOnline")]
				Online = 2,
			}
			public static class ConnectivitySupport_Values
			{
				public const string Inherit = "idInherit";
				public const string Offline = "idOffline";
				public const string Online = "idOnline";
			}
			
			/// <summary>
			/// Four codes, with UseEnvironmentPropertyValue last at 3 because "UMPV" sorts after
			/// "Never".
			/// </summary>
			public enum CopyTableGroups_Enum
			{
				[EnumerationValue("Alway")]
				Always = 0,
				[EnumerationValue("IfNoUniqueIndex")]
				IfNoUniqueIndex = 1,
				[EnumerationValue("Never")]
				Never = 2,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 3,
			}
			public static class CopyTableGroups_Values
			{
				public const string Always = "Alway";
				public const string IfNoUniqueIndex = "IfNoUniqueIndex";
				public const string Never = "Never";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Same three-way set that SetCustomizableLayout checks against.
			/// </summary>
			public enum CustomizableLayout_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class CustomizableLayout_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Two "idDEST_Type_" codes, for queue and topic.
			/// </summary>
			public enum DestinationType_Enum
			{
				[EnumerationValue("idDEST_Type_QUEUE")]
				Queue = 0,
				[EnumerationValue("idDEST_Type_TOPIC")]
				Topic = 1,
			}
			public static class DestinationType_Values
			{
				public const string Queue = "idDEST_Type_QUEUE";
				public const string Topic = "idDEST_Type_TOPIC";
			}
			/// <summary>
			/// Four upper-case codes. "SESSION" sorts before "SITE", giving SessionKey 1 and
			/// SiteKey 2.
			/// </summary>
			public enum EncryptUrlParameters_Enum
			{
				[EnumerationValue("NO")]
				No = 0,
				[EnumerationValue("SESSION")]
				SessionKey = 1,
				[EnumerationValue("SITE")]
				SiteKey = 2,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 3,
			}
			public static class EncryptUrlParameters_Values
			{
				public const string No = "NO";
				public const string SessionKey = "SESSION";
				public const string SiteKey = "SITE";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Mixed-case "No" / "Yes" pair.
			/// </summary>
			public enum ExposeAsClientSideScript_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			public static class ExposeAsClientSideScript_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Upper-case "NO" / "YES" pair.
			/// </summary>
			public enum FooterOnLastPage_Enum
			{
				[EnumerationValue("NO")]
				No = 0,
				[EnumerationValue("YES")]
				Yes = 1,
			}
			public static class FooterOnLastPage_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			
			/// <summary>
			/// Same three-way No / UMPV / Yes layout, as are the three enums that follow.
			/// </summary>
			public enum GenerateForUpdateClause_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class GenerateForUpdateClause_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum GenerateIleRpgForIseries_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class GenerateIleRpgForIseries_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum GenerateNullForNullvalue_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class GenerateNullForNullvalue_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Upper-case pair checked by SetGenerateObservabilitySpan.
			/// </summary>
			public enum GenerateObservabilitySpan_Enum
			{
				[EnumerationValue("NO")]
				No = 0,
				[EnumerationValue("YES")]
				Yes = 1,
			}
			public static class GenerateObservabilitySpan_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			
			/// <summary>
			/// Same three-way No / UMPV / Yes layout.
			/// </summary>
			public enum GenerateOpenAPIInterface_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class GenerateOpenAPIInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum InitializeNotReferencedAttributes_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Member names and stored codes differ: Authorization is "SecurityHigh",
			/// Authentication is "SecurityLow" and None is "SecurityNone".
			/// </summary>
			public enum IntegratedSecurityLevel_Enum
			{
				[EnumerationValue("SecurityHigh")]
				Authorization = 0,
				[EnumerationValue("SecurityLow")]
				Authentication = 1,
				[EnumerationValue("SecurityNone")]
				None = 2,
			}
			public static class IntegratedSecurityLevel_Values
			{
				public const string Authorization = "SecurityHigh";
				public const string Authentication = "SecurityLow";
				public const string None = "SecurityNone";
			}
			
			/// <summary>
			/// Reuses the "No" / "UMPV" / "Yes" strings with different meanings: "No" means join on
			/// the client and "Yes" means join on the server.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[EnumerationValue("No")]
				JoinTablesOnTheClient = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				JoinTablesOnTheServer = 2,
			}
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string JoinTablesOnTheServer = "Yes";
			}
			
			/// <summary>
			/// Four codes. "Default" stands for UseDefaultForServer, and "UMPV" again comes last.
			/// </summary>
			public enum JoinType_Enum
			{
				[EnumerationValue("Default")]
				UseDefaultForServer = 0,
				[EnumerationValue("Natural")]
				NaturalJoin = 1,
				[EnumerationValue("Outer")]
				OuterJoin = 2,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 3,
			}
			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string NaturalJoin = "Natural";
				public const string OuterJoin = "Outer";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Upper-case "CLIENT" / "SERVER" codes, checked by SetOutputDeviceLocation.
			/// </summary>
			public enum OutputDeviceLocation_Enum
			{
				[EnumerationValue("CLIENT")]
				Client = 0,
				[EnumerationValue("SERVER")]
				Server = 1,
			}
			public static class OutputDeviceLocation_Values
			{
				public const string Client = "CLIENT";
				public const string Server = "SERVER";
			}
			
			/// <summary>
			/// Three-way set checked by SetPrintUsingDdss.
			/// </summary>
			public enum PrintUsingDdss_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class PrintUsingDdss_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// "UMPV" sorts between "Secure" and "Unsecure", so UseEnvironmentPropertyValue is 2
			/// and UnsecureHttp is 3. The numbers follow the sort, not any grouping by meaning.
			/// </summary>
			public enum ProtocolSpecification_Enum
			{
				[EnumerationValue("None")]
				DoNotSpecify = 0,
				[EnumerationValue("Secure")]
				SecureHttps = 1,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 2,
				[EnumerationValue("Unsecure")]
				UnsecureHttp = 3,
			}
			public static class ProtocolSpecification_Values
			{
				public const string DoNotSpecify = "None";
				public const string SecureHttps = "Secure";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string UnsecureHttp = "Unsecure";
			}
			
			/// <summary>
			/// Same three-way No / UMPV / Yes layout.
			/// </summary>
			public enum ReadUncommitedForDataProvider_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class ReadUncommitedForDataProvider_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Three-letter codes, numbered in alphabetical order: "ASK" 0, "FIL" 1, "PRN" 2, "SCR"
			/// 3.
			/// </summary>
			public enum ReportOutput_Enum
			{
				[EnumerationValue("ASK")]
				AskUser = 0,
				[EnumerationValue("FIL")]
				OnlyToFile = 1,
				[EnumerationValue("PRN")]
				OnlyToPrinter = 2,
				[EnumerationValue("SCR")]
				OnlyToScreen = 3,
			}
			public static class ReportOutput_Values
			{
				public const string AskUser = "ASK";
				public const string OnlyToFile = "FIL";
				public const string OnlyToPrinter = "PRN";
				public const string OnlyToScreen = "SCR";
			}
			
			/// <summary>
			/// "NONE" 0, "RO" 1, "RW" 2, checked by SetSessionType.
			/// </summary>
			public enum SessionType_Enum
			{
				[EnumerationValue("NONE")]
				None = 0,
				[EnumerationValue("RO")]
				ReadOnly = 1,
				[EnumerationValue("RW")]
				ReadWrite = 2,
			}
			public static class SessionType_Values
			{
				public const string None = "NONE";
				public const string ReadOnly = "RO";
				public const string ReadWrite = "RW";
			}
			
			/// <summary>
			/// As with JoinManagement, "Yes" and "No" carry renamed meanings: "Yes" is
			/// OnlyStandardFunctions and "No" is AllowNonStandardFunctions.
			/// </summary>
			public enum StandardFunctions_Enum
			{
				[EnumerationValue("No")]
				AllowNonStandardFunctions = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				OnlyStandardFunctions = 2,
			}
			public static class StandardFunctions_Values
			{
				public const string AllowNonStandardFunctions = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string OnlyStandardFunctions = "Yes";
			}
			
			/// <summary>
			/// Six "idTRN_Attribute_" codes. "REQUIRED" sorts before "REQUIRESNEW", giving Required
			/// 3 and RequiresNew 4.
			/// </summary>
			public enum TransactionAttribute_Enum
			{
				[EnumerationValue("idTRN_Attribute_MANDATORY")]
				Mandatory = 0,
				[EnumerationValue("idTRN_Attribute_NEVER")]
				Never = 1,
				[EnumerationValue("idTRN_Attribute_NOTSUPPORTED")]
				NotSupported = 2,
				[EnumerationValue("idTRN_Attribute_REQUIRED")]
				Required = 3,
				[EnumerationValue("idTRN_Attribute_REQUIRESNEW")]
				RequiresNew = 4,
				[EnumerationValue("idTRN_Attribute_SUPPORTS")]
				Supports = 5,
			}
			public static class TransactionAttribute_Values
			{
				public const string Mandatory = "idTRN_Attribute_MANDATORY";
				public const string Never = "idTRN_Attribute_NEVER";
				public const string NotSupported = "idTRN_Attribute_NOTSUPPORTED";
				public const string Required = "idTRN_Attribute_REQUIRED";
				public const string RequiresNew = "idTRN_Attribute_REQUIRESNEW";
				public const string Supports = "idTRN_Attribute_SUPPORTS";
			}
			
			/// <summary>
			/// The Object member is stored as "idTRN_Type_BEAN", so the code text does not match
			/// the member name.
			/// </summary>
			public enum TransactionType_Enum
			{
				[EnumerationValue("idTRN_Type_BEAN")]
				Object = 0,
				[EnumerationValue("idTRN_Type_CONTAINER")]
				Container = 1,
			}
			public static class TransactionType_Values
			{
				public const string Object = "idTRN_Type_BEAN";
				public const string Container = "idTRN_Type_CONTAINER";
			}
		}
	}
}
