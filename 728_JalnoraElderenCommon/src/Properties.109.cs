/*
 * Gives typed access to named entries of an IPropertyBag for two kinds of objects, RPT and
 * RPT_ATT, and declares the fixed value sets that some of those entries take. Each property is a
 * trio: a _DisplayName label, a Get method that reads the bag with GetPropertyValue<T> under a
 * string key, and a Set method that writes it with SetPropertyValue. Nothing is cached here, so
 * the bag passed in holds all the state. Each _Enum type pairs with a _Values class whose
 * constants repeat the strings or numbers in the enum's EnumerationValue attributes, and the
 * checked setters validate against those _Values classes.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RPT
		{
			#region Purpose
			/// <summary>
			/// Purpose is a free string. Unlike ReportOutput below, its setter has no
			/// ValueInConstants step, so whatever string the caller passes goes straight to the bag
			/// under the Purpose key.
			/// </summary>
			public static string Purpose_DisplayName { get { return "Purpose"; } }
			public static string GetPurpose(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Purpose);
			}
			public static void SetPurpose(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Purpose, value);
			}
			#endregion
			#region ReportOutput
			public static string ReportOutput_DisplayName { get { return "Report output"; } }
			public static string GetReportOutput(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReportOutput);
			}
			public static void SetReportOutput(IPropertyBag properties, string value)
			{
				// ValueInConstants runs before SetPropertyValue. If it rejects a value by
				// throwing, the bag keeps its previous entry. The accepted strings are the
				// constants of ReportOutput_Values; for example, OnlyToScreen is "SCR".
				ValueInConstants(value, typeof (ReportOutput_Values));
				properties.SetPropertyValue(ReportOutput, value);
			}
			#endregion
			#region OutputDeviceLocation
			public static string OutputDeviceLocation_DisplayName { get { return "Output device location"; } }
			public static string GetOutputDeviceLocation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OutputDeviceLocation);
			}
			public static void SetOutputDeviceLocation(IPropertyBag properties, string value)
			{
				// OutputDeviceLocation is limited to the two OutputDeviceLocation_Values
				// constants, "CLIENT" and "SERVER", written in upper case exactly as declared.
				ValueInConstants(value, typeof (OutputDeviceLocation_Values));
				properties.SetPropertyValue(OutputDeviceLocation, value);
			}
			#endregion
			#region PrivateObject
			public static string PrivateObject_DisplayName { get { return "Private object"; } }
			/// <summary>
			/// PrivateObject is stored and read as a bool, so the setter needs no constant check;
			/// the type itself limits the value to true or false.
			/// </summary>
			public static bool GetPrivateObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(PrivateObject);
			}
			public static void SetPrivateObject(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(PrivateObject, value);
			}
			#endregion
			#region PrintUsingDdss
			public static string PrintUsingDdss_DisplayName { get { return "Print using DDSs"; } }
			public static string GetPrintUsingDdss(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PrintUsingDdss);
			}
			public static void SetPrintUsingDdss(IPropertyBag properties, string value)
			{
				// PrintUsingDdss takes one of three strings: "No", "Yes", or "UMPV" for
				// UseEnvironmentPropertyValue. These are passed to ValueInConstants through
				// PrintUsingDdss_Values before the write.
				ValueInConstants(value, typeof (PrintUsingDdss_Values));
				properties.SetPropertyValue(PrintUsingDdss, value);
			}
			#endregion
			#region PublicMethods
			public static string PublicMethods_DisplayName { get { return "Public Methods"; } }
			/// <summary>
			/// PublicMethods is kept as one unchecked string. Nothing here splits or parses it, so
			/// any structure inside it is up to the code that reads it.
			/// </summary>
			public static string GetPublicMethods(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PublicMethods);
			}
			public static void SetPublicMethods(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PublicMethods, value);
			}
			#endregion
			#region RestProtocol
			public static string RestProtocol_DisplayName { get { return "REST Protocol"; } }
			/// <summary>
			/// RestProtocol and SoapProtocol are separate bool entries under their own keys.
			/// Setting one does not touch the other, so both can be true or both false at the same
			/// time.
			/// </summary>
			public static bool GetRestProtocol(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(RestProtocol);
			}
			public static void SetRestProtocol(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RestProtocol, value);
			}
			#endregion
			#region SessionType
			public static string SessionType_DisplayName { get { return "Session Type"; } }
			public static string GetSessionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SessionType);
			}
			public static void SetSessionType(IPropertyBag properties, string value)
			{
				// SessionType accepts the SessionType_Values strings "NONE", "RO" and "RW",
				// checked before the write.
				ValueInConstants(value, typeof (SessionType_Values));
				properties.SetPropertyValue(SessionType, value);
			}
			#endregion
			#region Signatures
			/// <summary>
			/// The label here is the Signatures key constant itself rather than a literal. Changing
			/// that key's string therefore also changes the text shown for this property.
			/// </summary>
			public static string Signatures_DisplayName { get { return Signatures; } }
			public static string GetSignatures(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Signatures);
			}
			public static void SetSignatures(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Signatures, value);
			}
			#endregion
			#region SoapProtocol
			public static string SoapProtocol_DisplayName { get { return "SOAP Protocol"; } }
			public static bool GetSoapProtocol(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SoapProtocol);
			}
			public static void SetSoapProtocol(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SoapProtocol, value);
			}
			#endregion
			#region CancelCallerExecutionOnError
			public static string CancelCallerExecutionOnError_DisplayName { get { return "Cancel caller execution on error"; } }
			/// <summary>
			/// This flag is a string limited to CancelCallerExecutionOnError_Values, not a bool
			/// like PrivateObject. Its constants are upper case ("NO", "YES"), unlike the
			/// mixed-case "No"/"Yes" of PrintUsingDdss_Values, so callers should pass the constant
			/// from this property's own class.
			/// </summary>
			public static string GetCancelCallerExecutionOnError(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CancelCallerExecutionOnError);
			}
			public static void SetCancelCallerExecutionOnError(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof (CancelCallerExecutionOnError_Values));
				properties.SetPropertyValue(CancelCallerExecutionOnError, value);
			}
			#endregion
			#region ExposedNamespace
			/// <summary>
			/// ExposedNamespace, SoapAction and DisabledWarnings below are all unchecked strings,
			/// written to the bag exactly as given.
			/// </summary>
			public static string ExposedNamespace_DisplayName { get { return "Exposed namespace"; } }
			public static string GetExposedNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExposedNamespace);
			}
			public static void SetExposedNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExposedNamespace, value);
			}
			#endregion
			#region SoapAction
			public static string SoapAction_DisplayName { get { return "SOAP Action"; } }
			public static string GetSoapAction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SoapAction);
			}
			public static void SetSoapAction(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SoapAction, value);
			}
			#endregion
			#region DisabledWarnings
			/// <summary>
			/// DisabledWarnings holds all its content in a single string; no list handling happens
			/// in these accessors.
			/// </summary>
			public static string DisabledWarnings_DisplayName { get { return "Disabled warnings"; } }
			public static string GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}
			public static void SetDisabledWarnings(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DisabledWarnings, value);
			}
			#endregion
			#region StandardFunctions
			public static string StandardFunctions_DisplayName { get { return "Standard Functions"; } }
			public static string GetStandardFunctions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardFunctions);
			}
			public static void SetStandardFunctions(IPropertyBag properties, string value)
			{
				// For StandardFunctions, the stored strings do not match the constant names.
				// OnlyStandardFunctions is stored as "Yes" and AllowNonStandardFunctions as "No",
				// so code reading the raw bag value sees yes/no text.
				ValueInConstants(value, typeof (StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}
			#endregion
			#region Theme
			public static string Theme_DisplayName { get { return "Theme"; } }
			/// <summary>
			/// Theme is read and written as a ThemeWebReference object under the Theme key, with no
			/// string conversion or constant check in between.
			/// </summary>
			public static ThemeWebReference GetTheme(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeWebReference>(Theme);
			}
			public static void SetTheme(IPropertyBag properties, ThemeWebReference value)
			{
				properties.SetPropertyValue(Theme, value);
			}
			#endregion
			#region EncryptUrlParameters
			public static string EncryptUrlParameters_DisplayName { get { return "Encrypt URL parameters"; } }
			public static string GetEncryptUrlParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EncryptUrlParameters);
			}
			public static void SetEncryptUrlParameters(IPropertyBag properties, string value)
			{
				// EncryptUrlParameters allows four strings from EncryptUrlParameters_Values: "NO",
				// "SESSION", "SITE" and "UMPV". Its "NO" is upper case while the shared "UMPV"
				// matches the other three-state properties.
				ValueInConstants(value, typeof (EncryptUrlParameters_Values));
				properties.SetPropertyValue(EncryptUrlParameters, value);
			}
			#endregion
			#region UserMetadata
			/// <summary>
			/// The label "UserMetadata" has no space, unlike most labels in this class, and is
			/// shown as written.
			/// </summary>
			public static string UserMetadata_DisplayName { get { return "UserMetadata"; } }
			public static string GetUserMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserMetadata);
			}
			public static void SetUserMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserMetadata, value);
			}
			#endregion
			#region WebSecurityLevel
			public static string WebSecurityLevel_DisplayName { get { return "Web Security Level"; } }
			public static string GetWebSecurityLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebSecurityLevel);
			}
			public static void SetWebSecurityLevel(IPropertyBag properties, string value)
			{
				// WebSecurityLevel accepts only "High", "Medium" or "UMPV" as listed in
				// WebSecurityLevel_Values, and the check runs before the value is stored.
				ValueInConstants(value, typeof (WebSecurityLevel_Values));
				properties.SetPropertyValue(WebSecurityLevel, value);
			}
			#endregion
			#region WorkflowMetadata
			public static string WorkflowMetadata_DisplayName { get { return "WorkflowMetadata"; } }
			public static string GetWorkflowMetadata(IPropertyBag properties)
			{
				// WorkflowMetadata, like UserMetadata, is an unchecked string passed through
				// unchanged.
				return properties.GetPropertyValue<string>(WorkflowMetadata);
			}
			public static void SetWorkflowMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WorkflowMetadata, value);
			}
			#endregion



			/// <summary>
			/// Members without explicit numbers get ordinals 0 and 1 in declaration order. The
			/// stored form comes from the EnumerationValue attribute, so Yes is written as "YES",
			/// not as 1.
			/// </summary>
			public enum AllowUserToCancelProcessing_Enum
			{
				[EnumerationValue("NO")]
				No,
				[EnumerationValue("YES")]
				Yes
			}

			
			/// <summary>
			/// These constants repeat the attribute strings of the enum above. Adding or renaming a
			/// member in one place without the other makes the enum and its _Values class disagree
			/// about the stored text.
			/// </summary>
			public static class AllowUserToCancelProcessing_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// This is the three-state form used by several properties here: No (ordinal 0, "No"),
			/// UseEnvironmentPropertyValue (ordinal 1, "UMPV") and Yes (ordinal 2, "Yes").
			/// </summary>
			public enum AutoCompressHttpTraffic_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class AutoCompressHttpTraffic_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// This uses the same three strings as AutoCompressHttpTraffic_Enum, so a stored "UMPV"
			/// looks identical for either property and only the key tells them apart.
			/// </summary>
			public enum AutocenterObjectsIn00_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class AutocenterObjectsIn00_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			public enum BeepOnMessages_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class BeepOnMessages_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// These members have explicit numbers 1 to 4 that equal their EnumerationValue, so the
			/// stored value and the cast value agree; for example, High is 3 both ways.
			/// default(CachePriority_Enum) is 0, which is not a named member.
			/// </summary>
			public enum CachePriority_Enum
			{
				[EnumerationValue(1)]
				Low = 1,
				[EnumerationValue(2)]
				Normal = 2,
				[EnumerationValue(3)]
				High = 3,
				[EnumerationValue(4)]
				NotRemovable = 4
			}

			
			/// <summary>
			/// Unlike most _Values classes here, these constants are ints, so this property's
			/// stored value is a number rather than a string.
			/// </summary>
			public static class CachePriority_Values
			{
				public const int Low = 1;
				public const int Normal = 2;
				public const int High = 3;
				public const int NotRemovable = 4;
			}

			/// <summary>
			/// Stored codes differ from member names. CommandLine is "CLINE" and EnterpriseJavaBean
			/// is "EJB", while Http, Internal and Soap are upper-case copies of their names.
			/// </summary>
			public enum CallProtocol_Enum
			{
				[EnumerationValue("CLINE")]
				CommandLine,
				[EnumerationValue("EJB")]
				EnterpriseJavaBean,
				[EnumerationValue("HTTP")]
				Http,
				[EnumerationValue("INTERNAL")]
				Internal,
				[EnumerationValue("SOAP")]
				Soap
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
			/// SetCancelCallerExecutionOnError checks against the _Values class that follows this
			/// enum, so its "NO"/"YES" strings are the only ones that setter is meant to store.
			/// </summary>
			public enum CancelCallerExecutionOnError_Enum
			{
				[EnumerationValue("NO")]
				No,
				[EnumerationValue("YES")]
				Yes
			}

			
			public static class CancelCallerExecutionOnError_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			public enum CompatibilityConfirmation_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class CompatibilityConfirmation_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// The ordinal and the stored string are unrelated here. NeverPrompt is ordinal 2 but
			/// stored as "None", and DoNotPromptOnFirstLevel is ordinal 1, stored as "NoFirst".
			/// </summary>
			public enum Confirmation_Enum
			{
				[EnumerationValue("All")]
				AlwaysPrompt,
				[EnumerationValue("NoFirst")]
				DoNotPromptOnFirstLevel,
				[EnumerationValue("None")]
				NeverPrompt,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}

			
			public static class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// The numbers skip 3: the values are 1, 2, 4 and 5. Casting 3 or 0 to this enum gives
			/// a value with no named member, and the matching _Values class has no constant for it
			/// either.
			/// </summary>
			public enum DataChangeFrequency_Enum
			{
				[EnumerationValue(1)]
				PrettyOften = 1,
				[EnumerationValue(2)]
				TimeToTime = 2,
				[EnumerationValue(4)]
				AlmostNever = 4,
				[EnumerationValue(5)]
				HardlyEver = 5
			}

			
			public static class DataChangeFrequency_Values
			{
				public const int PrettyOften = 1;
				public const int TimeToTime = 2;
				public const int AlmostNever = 4;
				public const int HardlyEver = 5;
			}

			/// <summary>
			/// Both stored strings carry the "idDEST_Type_" prefix followed by the upper-case kind,
			/// e.g. "idDEST_Type_QUEUE" for Queue.
			/// </summary>
			public enum DestinationType_Enum
			{
				[EnumerationValue("idDEST_Type_QUEUE")]
				Queue,
				[EnumerationValue("idDEST_Type_TOPIC")]
				Topic
			}

			
			public static class DestinationType_Values
			{
				public const string Queue = "idDEST_Type_QUEUE";
				public const string Topic = "idDEST_Type_TOPIC";
			}

			/// <summary>
			/// SetEncryptUrlParameters validates against the _Values class below, so this enum and
			/// that class must list the same four strings.
			/// </summary>
			public enum EncryptUrlParameters_Enum
			{
				[EnumerationValue("NO")]
				No,
				[EnumerationValue("SESSION")]
				SessionKey,
				[EnumerationValue("SITE")]
				SiteKey,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}

			
			public static class EncryptUrlParameters_Values
			{
				public const string No = "NO";
				public const string SessionKey = "SESSION";
				public const string SiteKey = "SITE";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Mixed-case "No"/"Yes" here, while FooterOnLastPage_Enum below uses upper-case
			/// "NO"/"YES". The two sets are different strings and are not interchangeable.
			/// </summary>
			public enum ExposeAsClientSideScript_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class ExposeAsClientSideScript_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public enum FooterOnLastPage_Enum
			{
				[EnumerationValue("NO")]
				No,
				[EnumerationValue("YES")]
				Yes
			}

			
			public static class FooterOnLastPage_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			public enum GenerateIleRpgForIseries_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class GenerateIleRpgForIseries_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// The member names describe the choice while the stored strings stay yes/no:
			/// JoinTablesOnTheClient is stored as "No" and JoinTablesOnTheServer as "Yes".
			/// </summary>
			public enum JoinManagement_Enum
			{
				[EnumerationValue("No")]
				JoinTablesOnTheClient,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				JoinTablesOnTheServer
			}

			
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string JoinTablesOnTheServer = "Yes";
			}

			/// <summary>
			/// UseDefaultForServer is stored as "Default". Natural and Outer joins keep their short
			/// words, and UseEnvironmentPropertyValue shares the common "UMPV" string.
			/// </summary>
			public enum JoinType_Enum
			{
				[EnumerationValue("Default")]
				UseDefaultForServer,
				[EnumerationValue("Natural")]
				NaturalJoin,
				[EnumerationValue("Outer")]
				OuterJoin,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}

			
			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string NaturalJoin = "Natural";
				public const string OuterJoin = "Outer";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// SetOutputDeviceLocation checks values against the _Values class following this enum,
			/// so any new location must be added to both.
			/// </summary>
			public enum OutputDeviceLocation_Enum
			{
				[EnumerationValue("CLIENT")]
				Client,
				[EnumerationValue("SERVER")]
				Server
			}

			
			public static class OutputDeviceLocation_Values
			{
				public const string Client = "CLIENT";
				public const string Server = "SERVER";
			}

			public enum PrintUsingDdss_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class PrintUsingDdss_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Stored words differ from the names: DoNotSpecify is "None", SecureHttps is "Secure"
			/// and UnsecureHttp is "Unsecure". UseEnvironmentPropertyValue is declared third,
			/// giving it ordinal 2.
			/// </summary>
			public enum ProtocolSpecification_Enum
			{
				[EnumerationValue("None")]
				DoNotSpecify,
				[EnumerationValue("Secure")]
				SecureHttps,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Unsecure")]
				UnsecureHttp
			}

			
			public static class ProtocolSpecification_Values
			{
				public const string DoNotSpecify = "None";
				public const string SecureHttps = "Secure";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string UnsecureHttp = "Unsecure";
			}

			/// <summary>
			/// This is another three-state No/"UMPV"/Yes set, with ordinals 0, 1 and 2 in
			/// declaration order.
			/// </summary>
			public enum ReadUncommitedForDataProvider_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class ReadUncommitedForDataProvider_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Each option is stored as a three-letter code: AskUser "ASK", OnlyToFile "FIL",
			/// OnlyToPrinter "PRN", OnlyToScreen "SCR".
			/// </summary>
			public enum ReportOutput_Enum
			{
				[EnumerationValue("ASK")]
				AskUser,
				[EnumerationValue("FIL")]
				OnlyToFile,
				[EnumerationValue("PRN")]
				OnlyToPrinter,
				[EnumerationValue("SCR")]
				OnlyToScreen
			}

			
			public static class ReportOutput_Values
			{
				public const string AskUser = "ASK";
				public const string OnlyToFile = "FIL";
				public const string OnlyToPrinter = "PRN";
				public const string OnlyToScreen = "SCR";
			}

			/// <summary>
			/// ReadOnly and ReadWrite are stored as "RO" and "RW", and None as the upper-case word
			/// "NONE".
			/// </summary>
			public enum SessionType_Enum
			{
				[EnumerationValue("NONE")]
				None,
				[EnumerationValue("RO")]
				ReadOnly,
				[EnumerationValue("RW")]
				ReadWrite
			}

			
			public static class SessionType_Values
			{
				public const string None = "NONE";
				public const string ReadOnly = "RO";
				public const string ReadWrite = "RW";
			}

			/// <summary>
			/// These are the constants SetStandardFunctions validates against. Note that the yes/no
			/// strings map to the descriptive member names in opposite order to how the names read.
			/// </summary>
			public enum StandardFunctions_Enum
			{
				[EnumerationValue("No")]
				AllowNonStandardFunctions,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				OnlyStandardFunctions
			}

			
			public static class StandardFunctions_Values
			{
				public const string AllowNonStandardFunctions = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string OnlyStandardFunctions = "Yes";
			}

			/// <summary>
			/// All six stored strings share the "idTRN_Attribute_" prefix followed by the
			/// upper-case name, e.g. RequiresNew is "idTRN_Attribute_REQUIRESNEW".
			/// </summary>
			public enum TransactionAttribute_Enum
			{
				[EnumerationValue("idTRN_Attribute_MANDATORY")]
				Mandatory,
				[EnumerationValue("idTRN_Attribute_NEVER")]
				Never,
				[EnumerationValue("idTRN_Attribute_NOTSUPPORTED")]
				NotSupported,
				[EnumerationValue("idTRN_Attribute_REQUIRED")]
				Required,
				[EnumerationValue("idTRN_Attribute_REQUIRESNEW")]
				RequiresNew,
				[EnumerationValue("idTRN_Attribute_SUPPORTS")]
				Supports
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
			/// The member Object is stored as "idTRN_Type_BEAN", so a search for the member name
			/// will not find its stored value.
			/// </summary>
			public enum TransactionType_Enum
			{
				[EnumerationValue("idTRN_Type_BEAN")]
				Object,
				[EnumerationValue("idTRN_Type_CONTAINER")]
				Container
			}

			
			public static class TransactionType_Values
			{
				public const string Object = "idTRN_Type_BEAN";
				public const string Container = "idTRN_Type_CONTAINER";
			}

			/// <summary>
			/// This is the same No/"UMPV"/Yes pattern, with ordinals 0 to 2.
			/// </summary>
			public enum UseNativeSoap_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}

			
			public static class UseNativeSoap_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Only two concrete levels are listed, High and Medium, plus
			/// UseEnvironmentPropertyValue, which is stored as "UMPV".
			/// </summary>
			public enum WebSecurityLevel_Enum
			{
				[EnumerationValue("High")]
				High,
				[EnumerationValue("Medium")]
				Medium,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}

			
			public static class WebSecurityLevel_Values
			{
				public const string High = "High";
				public const string Medium = "Medium";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
        public static partial class RPT_ATT 
        {
			#region Constants
			/// <summary>
			/// The string values, not the field names, are the keys handed to the bag, and several
			/// differ from their fields: Collection is "AttCollection", Attribute is "AttID",
			/// Dimensions is "AttNumDim" and Format is "GxFormat". Changing a string changes which
			/// bag entry the accessors read and write.
			/// </summary>
			public const string Collection = "AttCollection";
			public const string AttDateFormat = "AttDateFormat";
			public const string AttEditDisableArrays = "AttEditDisableArrays";
			public const string AttEditDontAssign = "AttEditDontAssign";
			public const string AttEditNameProtected = "AttEditNameProtected";
			public const string AttEditNewVariable = "AttEditNewVariable";
			public const string Attribute = "AttID";
			public const string AttName = "AttName";
			public const string Dimensions = "AttNumDim";
			public const string AttType = "AttType";
			public const string BaseAttType = "BaseAttType";
			public const string ColCount = "ColCount";
			public const string ColIndex = "ColIndex";
			public const string ControlName = "ControlName";
			public const string ControlType = "ControlType";
			public const string FieldSpecifier = "FieldSpecifier";
			public const string FieldSpecName = "FieldSpecName";
			public const string Format = "GxFormat";
			public const string GxObjClass = "GxObjClass";
			/// <summary>
			/// EnumValues and BasedOnEnumerated map to "IDEnumDefinedValues" and "IsEnumerated", so
			/// their keys do not follow the field names.
			/// </summary>
			public const string EnumValues = "IDEnumDefinedValues";
			public const string IsAutoDefinedVariable = "idIsAutoDefinedVariable";
			public const string Isattribute = "isAttribute";
			public const string BasedOnEnumerated = "IsEnumerated";
			public const string IsStandardVariable = "IsStandardVariable";
			public const string Isvariable = "isVariable";
			public const string PropExtBaseAttCollection = "PROP_EXT_BASE_ATT_COLLECTION";
			public const string RowIndex = "RowIndex";
			/// <summary>
			/// The keys from here down share the "RPT_" prefix, which sets them apart from the
			/// "Att"-style keys above. Name maps to "RPT_INTERNAL_NAME", not "RPT_NAME".
			/// </summary>
			public const string Alignment = "RPT_ALIGNMENT";
			public const string BackColor = "RPT_BACKCOLOR";
			public const string BorderColor = "RPT_BORDERCOLOR";
			public const string Borders = "RPT_BORDERS";
			public const string BorderWidth = "RPT_BORDERWIDTH";
			public const string Font = "RPT_FONT";
			public const string ForeColor = "RPT_FORECOLOR";
			public const string Height = "RPT_HEIGHT";
			public const string Id = "RPT_ID";
			public const string Name = "RPT_INTERNAL_NAME";
			public const string Text = "RPT_TEXT";
			public const string TextMode = "RPT_TEXT_MODE";
			public const string Visible = "RPT_VISIBLE";
			public const string Width = "RPT_WIDTH";
			public const string WordWrap = "RPT_WORDWRAP";
			public const string X = "RPT_X";
			public const string Y = "RPT_Y";
			#endregion
			#region Collection
			public static string Collection_DisplayName { get { return "Collection"; } }
			/// <summary>
			/// Collection is a bool stored under "AttCollection", while its label is the plain word
			/// "Collection".
			/// </summary>
			public static bool GetCollection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Collection);
			}
			public static void SetCollection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Collection, value);
			}
			#endregion
			#region AttDateFormat
			/// <summary>
			/// The label is the key constant itself, so it reads "AttDateFormat"; the AttEdit*
			/// labels below follow the same pattern.
			/// </summary>
			public static string AttDateFormat_DisplayName { get { return AttDateFormat; } }
			public static string GetAttDateFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttDateFormat);
			}
			public static void SetAttDateFormat(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttDateFormat, value);
			}
			#endregion
			#region AttEditDisableArrays
			public static string AttEditDisableArrays_DisplayName { get { return AttEditDisableArrays; } }
			/// <summary>
			/// Each AttEdit* flag is a separate bool entry with its own key, and setting one never
			/// changes the others.
			/// </summary>
			public static bool GetAttEditDisableArrays(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditDisableArrays);
			}
			public static void SetAttEditDisableArrays(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditDisableArrays, value);
			}
			#endregion
			#region AttEditDontAssign
			public static string AttEditDontAssign_DisplayName { get { return AttEditDontAssign; } }
			public static bool GetAttEditDontAssign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditDontAssign);
			}
			public static void SetAttEditDontAssign(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditDontAssign, value);
			}
			#endregion
			#region AttEditNameProtected
			public static string AttEditNameProtected_DisplayName { get { return AttEditNameProtected; } }
			public static bool GetAttEditNameProtected(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditNameProtected);
			}
			public static void SetAttEditNameProtected(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditNameProtected, value);
			}
			#endregion
			#region AttEditNewVariable
			public static string AttEditNewVariable_DisplayName { get { return AttEditNewVariable; } }
			public static bool GetAttEditNewVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditNewVariable);
			}
			public static void SetAttEditNewVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditNewVariable, value);
			}
			#endregion
			#region Attribute
			public static string Attribute_DisplayName { get { return "Attribute"; } }
			/// <summary>
			/// The key is "AttID", but the value is read and written as an
			/// AttributeVariableReference object rather than an id string.
			/// </summary>
			public static AttributeVariableReference GetAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeVariableReference>(Attribute);
			}
			public static void SetAttribute(IPropertyBag properties, AttributeVariableReference value)
			{
				properties.SetPropertyValue(Attribute, value);
			}
			#endregion
			#region AttName
			/// <summary>
			/// AttName uses its key as its label, like AttDateFormat.
			/// </summary>
			public static string AttName_DisplayName { get { return AttName; } }
			public static string GetAttName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttName);
			}
			public static void SetAttName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttName, value);
			}
			#endregion
			#region Dimensions
			public static string Dimensions_DisplayName { get { return "Dimensions"; } }
			/// <summary>
			/// Dimensions is read from "AttNumDim" as a string, not a number, so any numeric use
			/// needs a conversion by the caller.
			/// </summary>
			public static string GetDimensions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Dimensions);
			}
			#endregion
        }
	}
}
