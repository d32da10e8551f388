/*
 * Defines five settings, each twice: as an enum whose members carry their stored string in an
 * EnumerationValue attribute, and as a static class of string constants with the same names and
 * strings. Both forms must stay in step when a value is added or changed. "UMPV" is shared by two
 * settings.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RUBY
		{
			/// <summary>
			/// Members take implicit integers by position, so False is 0, True 1 and
			/// UseEnvironmentPropertyValue 2. These are separate from the stored strings "0" and
			/// "1".
			/// </summary>
			public enum Searchable_Enum
			{
				[Jalnora.Common.EnumerationValue("0")] False,
				[Jalnora.Common.EnumerationValue("1")] True,
				[Jalnora.Common.EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			};
			public static class Searchable_Values
			{
				public const string False = "0";
				public const string True = "1";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Members are listed in order of their stored strings: No is 0,
			/// UseEnvironmentPropertyValue 1, Yes 2. Inserting a member shifts the integers of the
			/// members after it.
			/// </summary>
			public enum ShowWeekNumbers_Enum
			{
				[Jalnora.Common.EnumerationValue("No")] No,
				[Jalnora.Common.EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")] Yes,
			};
			public static class ShowWeekNumbers_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			public enum StandardFunctions_Enum
			{
				/// <summary>
				/// The stored "No" allows non-standard functions and "Yes" turns them into errors,
				/// so the strings read opposite to the member names.
				/// </summary>
				[Jalnora.Common.EnumerationValue("No")] AllowsNonStandardFunctionsWhenSpecifying,
				[Jalnora.Common.EnumerationValue("Yes")] ErrorOnNonStandardFunctionsWhenSpecifying,
			};
			public static class StandardFunctions_Values
			{
				public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
				public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
			}
			public enum TransactionalIntegrity_Enum
			{
				[Jalnora.Common.EnumerationValue("GX")] AllFilesExceptDataViews,
				[Jalnora.Common.EnumerationValue("No")] No,
				[Jalnora.Common.EnumerationValue("Yes")] Yes,
			};
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}
			public enum WebServer_Enum
			{
				[Jalnora.Common.EnumerationValue("idWebServer_APACHE")] ApacheHttpServer,
				[Jalnora.Common.EnumerationValue("idWebServer_IIS")] InternetInformationServer,
				[Jalnora.Common.EnumerationValue("idWebServer_WEBDEV")] AspNetDevelopmentWebServer,
				[Jalnora.Common.EnumerationValue("idWebServer_WEBDEV2")] WebDevWebServer2,
				[Jalnora.Common.EnumerationValue("idWebServer_WEBRICK")] ThinHttpServer,
			};
			public static class WebServer_Values
			{
				public const string ApacheHttpServer = "idWebServer_APACHE";
				public const string InternetInformationServer = "idWebServer_IIS";
				public const string AspNetDevelopmentWebServer = "idWebServer_WEBDEV";
				public const string WebDevWebServer2 = "idWebServer_WEBDEV2";
				public const string ThinHttpServer = "idWebServer_WEBRICK";
			}
		}
	}
}
