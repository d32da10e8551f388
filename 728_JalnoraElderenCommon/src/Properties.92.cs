/*
 * Defines string keys, enumerated value domains and static typed accessors for knowledge-base
 * settings, knowledge-base info and language objects, all stored in an IPropertyBag. Each accessor
 * pair reads or writes one property under the key held in a matching constant, passing a type
 * argument such as string, int, bool or LanguageReference. Several setters first pass the incoming
 * value and a `_Values` constants class to `Properties.ValueInConstants`, and only then write it.
 * Each `_Enum` carries its stored strings in `EnumerationValue` attributes, and its sibling
 * `_Values` class repeats those same strings as constants for code that works with the raw text.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class KB
        {
            #region Domains Values
            /// <summary>
            /// Member names are not the stored text: selecting InheritFromGenerator stores
            /// "CompatibleValue" and ReadCommitted stores "ReadCommittedValue", so persisted data
            /// must be matched against the attribute strings, not against the member names.
            /// </summary>
            public enum IsolationLevelBehavior_Enum
            {
                [EnumerationValue("CompatibleValue")]
                InheritFromGenerator,
                [EnumerationValue("ReadCommittedValue")]
                ReadCommitted,
            }

            /// <summary>
            /// These constants must stay identical to the attribute strings on
            /// IsolationLevelBehavior_Enum; if one side is edited alone, a raw string compare and
            /// an enum lookup on the same stored value would disagree.
            /// </summary>
            public static class IsolationLevelBehavior_Values
            {
                public const string InheritFromGenerator = "CompatibleValue";
                public const string ReadCommitted = "ReadCommittedValue";
            }
            /// <summary>
            /// The stored text is a plain "No"/"Yes": "No" means objects are locked before editing
            /// and "Yes" means objects are merged on update from the server.
            /// </summary>
            public enum ServerTeamDevelopmentModel_Enum
            {
                [EnumerationValue("No")]
                ForceLockOfObjectsBeforeEditing,
                [EnumerationValue("Yes")]
                MergeObjectsWhenUpdatingFromServer,
            }

            /// <summary>
            /// These constants repeat the "No"/"Yes" attribute strings of
            /// ServerTeamDevelopmentModel_Enum, member for member.
            /// </summary>
            public static class ServerTeamDevelopmentModel_Values
            {
                public const string ForceLockOfObjectsBeforeEditing = "No";
                public const string MergeObjectsWhenUpdatingFromServer = "Yes";
            }
            /// <summary>
            /// "No" allows non-standard functions on saving and "Yes" allows only standard ones;
            /// the member names carry the meaning, while the stored value is just the yes/no text.
            /// </summary>
            public enum StandardFunctions_Enum
            {
                [EnumerationValue("No")]
                AllowsNonStandardFunctionsOnSaving,
                [EnumerationValue("Yes")]
                AllowsOnlyStandardFunctionsOnSaving,
            }

            /// <summary>
            /// These constants mirror the attribute strings of StandardFunctions_Enum and must
            /// change with them.
            /// </summary>
            public static class StandardFunctions_Values
            {
                public const string AllowsNonStandardFunctionsOnSaving = "No";
                public const string AllowsOnlyStandardFunctionsOnSaving = "Yes";
            }
            /// <summary>
            /// Uses the same member names and the same "No"/"Yes" mapping as
            /// ServerTeamDevelopmentModel_Enum, so one stored string reads the same way under
            /// either enum.
            /// </summary>
            public enum TeamDevelopmentModel_Enum
            {
                [EnumerationValue("No")]
                ForceLockOfObjectsBeforeEditing,
                [EnumerationValue("Yes")]
                MergeObjectsWhenUpdatingFromServer,
            }

            public static class TeamDevelopmentModel_Values
            {
                public const string ForceLockOfObjectsBeforeEditing = "No";
                public const string MergeObjectsWhenUpdatingFromServer = "Yes";
            }
            /// <summary>
            /// Holds ten stored spellings; V_0 and V_1 carry a prefix because a C# identifier
            /// cannot start with a digit, and only "No" and "Yes" get descriptive names, for
            /// whether a variable name may begin with an underscore.
            /// </summary>
            public enum Variables_Enum
            {
                [EnumerationValue("0")]
                V_0,
                [EnumerationValue("1")]
                V_1,
                [EnumerationValue("F")]
                F,
                [EnumerationValue("False")]
                False,
                [EnumerationValue("N")]
                N,
                [EnumerationValue("No")]
                DoNotAllowUnderscoreAtBeginingOfVariableName,
                [EnumerationValue("T")]
                T,
                [EnumerationValue("True")]
                True,
                [EnumerationValue("Y")]
                Y,
                [EnumerationValue("Yes")]
                AllowUnderscoreAtBeginingOfVariableName,
            }

            /// <summary>
            /// Each constant matches the attribute string of the enum member with the same name;
            /// for example V_1 is "1" and AllowUnderscoreAtBeginingOfVariableName is "Yes".
            /// </summary>
            public static class Variables_Values
            {
                public const string V_0 = "0";
                public const string V_1 = "1";
                public const string F = "F";
                public const string False = "False";
                public const string N = "N";
                public const string DoNotAllowUnderscoreAtBeginingOfVariableName = "No";
                public const string T = "T";
                public const string True = "True";
                public const string Y = "Y";
                public const string AllowUnderscoreAtBeginingOfVariableName = "Yes";
            }
            #endregion

        }
        /// <summary>
        /// Declared without partial, so the four keys and their accessors below are this class's
        /// whole content.
        /// </summary>
        public static class KBINFO
        {
            #region Properties
            /// <summary>
            /// The C# name is Gxbuildkbcreated while the stored key keeps the casing
            /// "GXBuildKBCreated"; bag lookups use the string value, not the member name.
            /// </summary>
            public const string Gxbuildkbcreated = "GXBuildKBCreated";
            public const string LastOpenGXBuild = "LastOpenGXBuild";
            public const string LastOpenGXVersionID = "LastOpenGXVersionID";
            public const string LastOpenGXVersionName = "LastOpenGXVersionName";
            #endregion

            #region Accessors
            #region Gxbuildkbcreated
            /// <summary>
            /// The display name is the raw key itself, not a separate readable label.
            /// </summary>
            public static string Gxbuildkbcreated_DisplayName
            {
                get { return Properties.KBINFO.Gxbuildkbcreated; }
            }
            public static string GetGxbuildkbcreated(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.KBINFO.Gxbuildkbcreated);
            }
            public static void SetGxbuildkbcreated(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.KBINFO.Gxbuildkbcreated, value);
            }
            #endregion
            #region LastOpenGXBuild
            public static string LastOpenGXBuild_DisplayName
            {
                get { return Properties.KBINFO.LastOpenGXBuild; }
            }
            public static string GetLastOpenGXBuild(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.KBINFO.LastOpenGXBuild);
            }
            public static void SetLastOpenGXBuild(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.KBINFO.LastOpenGXBuild, value);
            }
            #endregion
            #region LastOpenGXVersionID
            public static string LastOpenGXVersionID_DisplayName
            {
                get { return Properties.KBINFO.LastOpenGXVersionID; }
            }
            /// <summary>
            /// Unlike the other three KBINFO properties this one is read as int, so the setter
            /// below must keep writing an int under the same key for the typed read to match.
            /// </summary>
            public static int GetLastOpenGXVersionID(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.KBINFO.LastOpenGXVersionID);
            }
            /// <summary>
            /// Stores the int as given; it is not checked against any constants class.
            /// </summary>
            public static void SetLastOpenGXVersionID(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.KBINFO.LastOpenGXVersionID, value);
            }
            #endregion
            #region LastOpenGXVersionName
            public static string LastOpenGXVersionName_DisplayName
            {
                get { return Properties.KBINFO.LastOpenGXVersionName; }
            }
            public static string GetLastOpenGXVersionName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.KBINFO.LastOpenGXVersionName);
            }
            public static void SetLastOpenGXVersionName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.KBINFO.LastOpenGXVersionName, value);
            }
            #endregion
            #endregion
        }
        public static partial class LNG
        {
            #region Properties
            /// <summary>
            /// Several C# names differ from the stored key: IsoLanguageCode is "ISOLangCode", ObjId
            /// is "Key", DateFormat is "LangDateFormat" and DecimalSeparator is "LangDecimalPoint".
            /// Renaming a constant's value changes which bag entry every accessor in this class
            /// reads.
            /// </summary>
            public const string Codepage = "Codepage";
            public const string Description = "Description";
            public const string IsoCountryCode = "ISOCountryCode";
            public const string IsoLanguageCode = "ISOLangCode";
            public const string IsRightToLeft = "IsRightToLeft";
            public const string ObjId = "Key";
            public const string DateFormat = "LangDateFormat";
            public const string DecimalSeparator = "LangDecimalPoint";
            public const string TimeFormat = "LangTimeFormat";
            public const string LanguageLocalization = "LanguageLocalization";
            public const string Name = "Name";
            public const string ParentLanguage = "ParentLanguage";
            #endregion

            #region Accessors
            #region Codepage
            public static string Codepage_DisplayName
            {
                get { return Properties.LNG.Codepage; }
            }
            /// <summary>
            /// Codepage is read and written as int, so the getter and setter agree on the type
            /// argument.
            /// </summary>
            public static int GetCodepage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.LNG.Codepage);
            }
            public static void SetCodepage(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.LNG.Codepage, value);
            }
            #endregion
            #region Description
            public static string Description_DisplayName
            {
                get { return Properties.LNG.Description; }
            }
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.LNG.Description);
            }
            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.LNG.Description, value);
            }
            #endregion
            #region IsoCountryCode
            /// <summary>
            /// Returns a fixed readable label rather than the key, unlike Codepage_DisplayName,
            /// which returns "Codepage".
            /// </summary>
            public static string IsoCountryCode_DisplayName
            {
                get { return "ISO Country Code"; }
            }
            public static string GetIsoCountryCode(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.LNG.IsoCountryCode);
            }
            public static void SetIsoCountryCode(IPropertyBag properties, string value)
            {
                // The value and the IsoCountryCode_Values type go to ValueInConstants before the
                // bag is touched, so if that call throws, the stored value is left as it was.
                Properties.ValueInConstants(value, typeof(Properties.LNG.IsoCountryCode_Values));
                properties.SetPropertyValue(Properties.LNG.IsoCountryCode, value);
            }
            #endregion
            #region IsoLanguageCode
            public static string IsoLanguageCode_DisplayName
            {
                get { return "ISO Language Code"; }
            }
            public static string GetIsoLanguageCode(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.LNG.IsoLanguageCode);
            }
            public static void SetIsoLanguageCode(IPropertyBag properties, string value)
            {
                // Same order as the country code setter: the check against IsoLanguageCode_Values
                // runs first and the write under "ISOLangCode" comes second.
                Properties.ValueInConstants(value, typeof(Properties.LNG.IsoLanguageCode_Values));
                properties.SetPropertyValue(Properties.LNG.IsoLanguageCode, value);
            }
            #endregion
            #region IsRightToLeft
            public static string IsRightToLeft_DisplayName
            {
                get { return Properties.LNG.IsRightToLeft; }
            }
            /// <summary>
            /// Typed as bool at both ends, so no string domain or constants check is involved.
            /// </summary>
            public static bool GetIsRightToLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.LNG.IsRightToLeft);
            }
            public static void SetIsRightToLeft(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.LNG.IsRightToLeft, value);
            }
            #endregion
            #region ObjId
            public static string ObjId_DisplayName
            {
                get { return "ObjId"; }
            }
            /// <summary>
            /// Reads an int stored under the key "Key", not under a key named "ObjId"; only the
            /// display name below uses "ObjId".
            /// </summary>
            public static int GetObjId(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.LNG.ObjId);
            }
            public static void SetObjId(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.LNG.ObjId, value);
            }
            #endregion
            #region DateFormat
            public static string DateFormat_DisplayName
            {
                get { return "Date format"; }
            }
            public static string GetDateFormat(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.LNG.DateFormat);
            }
            public static void SetDateFormat(IPropertyBag properties, string value)
            {
                // Checks against DateFormat_Values before writing under "LangDateFormat"; for
                // example passing DateFormat_Values.English sends "ENG" to both calls.
                Properties.ValueInConstants(value, typeof(Properties.LNG.DateFormat_Values));
                properties.SetPropertyValue(Properties.LNG.DateFormat, value);
            }
            #region Domains Values
            /// <summary>
            /// Stored codes are three or four letters: AnsiYMD is "ANSI", English "ENG", Italian
            /// "ITA", Portuguese "POR", Spanish "SPA".
            /// </summary>
            public enum DateFormat_Enum
            {
                [EnumerationValue("ANSI")]
                AnsiYMD,
                [EnumerationValue("ENG")]
                English,
                [EnumerationValue("ITA")]
                Italian,
                [EnumerationValue("POR")]
                Portuguese,
                [EnumerationValue("SPA")]
                Spanish,
            }

            /// <summary>
            /// These five constants are the strings the DateFormat setter checks against, and they
            /// match DateFormat_Enum's attributes one for one.
            /// </summary>
            public static class DateFormat_Values
            {
                public const string AnsiYMD = "ANSI";
                public const string English = "ENG";
                public const string Italian = "ITA";
                public const string Portuguese = "POR";
                public const string Spanish = "SPA";
            }
            #endregion

            #endregion
            #region DecimalSeparator
            public static string DecimalSeparator_DisplayName
            {
                get { return "Decimal separator"; }
            }
            public static string GetDecimalSeparator(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.LNG.DecimalSeparator);
            }
            public static void SetDecimalSeparator(IPropertyBag properties, string value)
            {
                // The value is passed with DecimalSeparator_Values, whose two constants are ","
                // and ".", before being stored under "LangDecimalPoint".
                Properties.ValueInConstants(value, typeof(Properties.LNG.DecimalSeparator_Values));
                properties.SetPropertyValue(Properties.LNG.DecimalSeparator, value);
            }
            #region Domains Values
            /// <summary>
            /// Comma maps to "," and Point to "."; the property holds the character itself as a
            /// string.
            /// </summary>
            public enum DecimalSeparator_Enum
            {
                [EnumerationValue(",")]
                Comma,
                [EnumerationValue(".")]
                Point,
            }

            /// <summary>
            /// These are the two separator strings the setter above checks against, mirroring
            /// DecimalSeparator_Enum.
            /// </summary>
            public static class DecimalSeparator_Values
            {
                public const string Comma = ",";
                public const string Point = ".";
            }
            #endregion

            #endregion
            #region TimeFormat
            public static string TimeFormat_DisplayName
            {
                get { return "Time format"; }
            }
            public static string GetTimeFormat(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.LNG.TimeFormat);
            }
            public static void SetTimeFormat(IPropertyBag properties, string value)
            {
                // Follows the same check-then-store order as the other validated setters, passing
                // TimeFormat_Values as the constants class.
                Properties.ValueInConstants(value, typeof(Properties.LNG.TimeFormat_Values));
                properties.SetPropertyValue(Properties.LNG.TimeFormat, value);
            }
            #endregion
            #region LanguageLocalization
            public static string LanguageLocalization_DisplayName
            {
                get { return "Language localization"; }
            }
            public static string GetLanguageLocalization(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.LNG.LanguageLocalization);
            }
            /// <summary>
            /// Writes the string with no constants check, unlike the date, time and separator
            /// setters.
            /// </summary>
            public static void SetLanguageLocalization(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.LNG.LanguageLocalization, value);
            }
            #endregion
            #region Name
            public static string Name_DisplayName
            {
                get { return Properties.LNG.Name; }
            }
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.LNG.Name);
            }
            /// <summary>
            /// Stores the name as given; the key is the plain "Name".
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.LNG.Name, value);
            }
            #endregion
            #region ParentLanguage
            public static string ParentLanguage_DisplayName
            {
                get { return "Parent language"; }
            }
            /// <summary>
            /// Reads a LanguageReference object rather than a string, so whatever was written under
            /// "ParentLanguage" must have been stored as that type.
            /// </summary>
            public static global::Jalnora.Elderen.Common.CustomTypes.LanguageReference GetParentLanguage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LanguageReference>(Properties.LNG.ParentLanguage);
            }
            /// <summary>
            /// Stores the LanguageReference without a check; the fully qualified global:: name
            /// picks the CustomTypes type explicitly.
            /// </summary>
            public static void SetParentLanguage(IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LanguageReference value)
            {
                properties.SetPropertyValue(Properties.LNG.ParentLanguage, value);
            }
            #endregion
            #endregion
        }
    }
}
