/*
 * Two setting enums whose members each carry, through an EnumerationValue attribute, the text
 * stored for them. That text is kept as constants in a matching _Values class, so the enum member
 * and its stored string come from one place.
 */
using Jalnora.Common;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class PRC
        {
            

public enum UseNativeSoap_Enum
			{
				[EnumerationValue(UseNativeSoap_Values.No)]
				No,
				/// <summary>
				/// Both settings store their environment-fallback member as the same text "UMPV".
				/// Its numeric position differs, though: 1 here and 2 in WebSecurityLevel_Enum, so
				/// the two enums must not be cast into each other.
				/// </summary>
				[EnumerationValue(UseNativeSoap_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
				[EnumerationValue(UseNativeSoap_Values.Yes)]
				Yes
			};
			public static class UseNativeSoap_Values
			{
			public const string No = "No";
			public const string UseEnvironmentPropertyValue = "UMPV";
			public const string Yes = "Yes";
			};

			public enum WebSecurityLevel_Enum
			{
				[EnumerationValue(WebSecurityLevel_Values.High)]
				High,
				[EnumerationValue(WebSecurityLevel_Values.Medium)]
				Medium,
				[EnumerationValue(WebSecurityLevel_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue
			};
			public static class WebSecurityLevel_Values
			{
			public const string High = "High";
			public const string Medium = "Medium";
			public const string UseEnvironmentPropertyValue = "UMPV";
			};
		}

	}
}
