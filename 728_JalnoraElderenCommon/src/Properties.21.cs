/*
 * Lists the allowed values of several enumerated settings for this generator group in two matching
 * forms: an enum whose members carry an EnumerationValueAttribute with the text or number stored
 * for them, and a _Values class of constants that repeats the same stored values. Spelling differs
 * between settings (NO/YES, N/Y, No/Yes), so each setting must use its own pair.
 */
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARP
		{
			public enum UseClientLoginAsUseridServer_Enum: int 
			{
				[Jalnora.Common.EnumerationValueAttribute("NO")]
				No = 0,

				[Jalnora.Common.EnumerationValueAttribute("YES")]
				Yes = 1
			}
			
			public static class UseClientLoginAsUseridServer_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			
			public enum UseDecimalArithmetic_Enum: int 
			{
				[Jalnora.Common.EnumerationValueAttribute("N")]
				No = 0,

				[Jalnora.Common.EnumerationValueAttribute("Y")]
				Yes = 1
			}
			
			public static class UseDecimalArithmetic_Values
			{
				public const string No = "N";
				public const string Yes = "Y";
			}
			
			public enum UseNativeSoap_Enum: int 
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No = 0,

				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes = 1
			}
			
			public static class UseNativeSoap_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			
			public enum UseNetControls_Enum: int 
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No = 0,

				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes = 1
			}
			
			public static class UseNetControls_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Enum numbers follow the alphabetical order of the stored strings, not severity; the
			/// V_n prefix gives the rank. So V_0Off is 5 and V_6All is 0, and comparing the enum
			/// numbers does not order log levels.
			/// </summary>
			public enum UserLogLevel_Enum: int 
			{
				[Jalnora.Common.EnumerationValueAttribute("ALL")]
				V_6All = 0,

				[Jalnora.Common.EnumerationValueAttribute("DEBUG")]
				V_5Debug = 1,

				[Jalnora.Common.EnumerationValueAttribute("ERROR")]
				V_2Error = 2,

				[Jalnora.Common.EnumerationValueAttribute("FATAL")]
				V_1Fatal = 3,

				[Jalnora.Common.EnumerationValueAttribute("INFO")]
				V_4Info = 4,

				[Jalnora.Common.EnumerationValueAttribute("OFF")]
				V_0Off = 5,

				[Jalnora.Common.EnumerationValueAttribute("WARN")]
				V_3Warn = 6
			}
			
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
			/// The stored value is the int 2010 and the enum number equals it, so converting
			/// between the enum and the stored int needs no lookup.
			/// </summary>
			public enum VsVersion_Enum: int 
			{
				[Jalnora.Common.EnumerationValueAttribute(2010)]
				V_2010 = 2010
			}
			
			public static class VsVersion_Values
			{
				public const int V_2010 = 2010;
			}
			
			public enum WebNotificationsProvider_Enum: int 
			{
				[Jalnora.Common.EnumerationValueAttribute("NONE")]
				None = 0
			}
			
			public static class WebNotificationsProvider_Values
			{
				public const string None = "NONE";
			}

			/// <summary>
			/// Stored strings carry an idWebServer_ prefix, while the enum numbers run 0 to 3 in
			/// declaration order. The attribute carries the stored text, and the enum number does
			/// not.
			/// </summary>
			public enum WebServer_Enum : int
			{
				[Jalnora.Common.EnumerationValueAttribute("idWebServer_IIS")]
				InternetInformationServer = 0,

				[Jalnora.Common.EnumerationValueAttribute("idWebServer_KESTREL")]
				KestrelHttpServer = 1,

				[Jalnora.Common.EnumerationValueAttribute("idWebServer_WEBDEV")]
				AspNetDevelopmentWebServer = 2,

				[Jalnora.Common.EnumerationValueAttribute("idWebServer_WEBDEV2")]
				WebDevWebServer2 = 3
			}

			public static class WebServer_Values
			{
				public const string InternetInformationServer = "idWebServer_IIS";
				public const string KestrelHttpServer = "idWebServer_KESTREL";
				public const string AspNetDevelopmentWebServer = "idWebServer_WEBDEV";
				public const string WebDevWebServer2 = "idWebServer_WEBDEV2";
			}
		}

	}
}
