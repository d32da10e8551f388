using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;
using Jalnora.Elderen.Common;
namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class WBP
        {
            #region EnableDatepicker
            /// <summary>
            /// Each member is tied to its stored string by EnumerationValueAttribute. The stored
            /// values are "No", "UMPV" and "Yes", not the member integers 0 to 2.
            /// </summary>
            public enum EnableDatepicker_Enum
            {
                // No enable DatePicker
                [EnumerationValueAttribute(EnableDatepicker_Values.No)]
                No,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(EnableDatepicker_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
                // enable DatePicker
                [EnumerationValueAttribute(EnableDatepicker_Values.Yes)]
                Yes,
            }
            public static class EnableDatepicker_Values
            {
                /// <summary>No enable DatePicker</summary>
                public const string No = "No";
                /// <summary>
                /// "UMPV" is the code every setting here with a UseEnvironmentPropertyValue member
                /// stores for that choice. Each _Values class declares it again, so changing the
                /// string in one class leaves every other setting's code unchanged.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                /// <summary> enable DatePicker</summary>
                public const string Yes = "Yes";
            }
            #endregion
            #region EncryptUrlParameters
            /// <summary>
            /// Only this setting stores its "no" value in upper case ("NO") together with "SESSION"
            /// and "SITE". Under a case-sensitive comparison "NO" and the "No" used by the other
            /// settings are different strings, so the codes cannot be moved between settings.
            /// </summary>
            public enum EncryptUrlParameters_Enum
            {
                // Don't encrypt the URL Parameters
                [EnumerationValueAttribute(EncryptUrlParameters_Values.No)]
                No,
                // Session Key
                [EnumerationValueAttribute(EncryptUrlParameters_Values.SessionKey)]
                SessionKey,
                // Site Key
                [EnumerationValueAttribute(EncryptUrlParameters_Values.SiteKey)]
                SiteKey,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(EncryptUrlParameters_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
            }
            /// <summary>
            /// The codes are upper case except "UMPV". The enum member order (No, SessionKey,
            /// SiteKey, UseEnvironmentPropertyValue) gives underlying values 0 to 3, which are
            /// unrelated to these strings.
            /// </summary>
            public static class EncryptUrlParameters_Values
            {
                /// <summary>Don't encrypt the URL Parameters</summary>
                public const string No = "NO";
                /// <summary>Session Key</summary>
                public const string SessionKey = "SESSION";
                /// <summary>Site Key</summary>
                public const string SiteKey = "SITE";
                /// <summary>
                /// This is the same "UMPV" code as in the other settings, repeated in this class.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            #endregion
            #region EnterKey
            /// <summary>
            /// Members are listed in name order, not key order, so their underlying integers do not
            /// match the key numbers. Disabled is 0, F1 is 1, F10 is 2, F19ShiftF7 is 11 and F2 is
            /// 12, yet F2 is stored as "2". Casting a member to int therefore never gives its key
            /// number. Map a member to its stored code through its EnumerationValueAttribute
            /// string. Inserting or reordering members shifts the integer of every member after the
            /// change.
            /// </summary>
            public enum EnterKey_Enum
            {
                [EnumerationValueAttribute(EnterKey_Values.Disabled)]
                Disabled,
                [EnumerationValueAttribute(EnterKey_Values.F1)]
                F1,
                [EnumerationValueAttribute(EnterKey_Values.F10)]
                F10,
                [EnumerationValueAttribute(EnterKey_Values.F11)]
                F11,
                [EnumerationValueAttribute(EnterKey_Values.F12)]
                F12,
                [EnumerationValueAttribute(EnterKey_Values.F13ShiftF1)]
                F13ShiftF1,
                [EnumerationValueAttribute(EnterKey_Values.F14ShiftF2)]
                F14ShiftF2,
                [EnumerationValueAttribute(EnterKey_Values.F15ShiftF3)]
                F15ShiftF3,
                [EnumerationValueAttribute(EnterKey_Values.F16ShiftF4)]
                F16ShiftF4,
                [EnumerationValueAttribute(EnterKey_Values.F17ShiftF5)]
                F17ShiftF5,
                [EnumerationValueAttribute(EnterKey_Values.F18ShiftF6)]
                F18ShiftF6,
                [EnumerationValueAttribute(EnterKey_Values.F19ShiftF7)]
                F19ShiftF7,
                [EnumerationValueAttribute(EnterKey_Values.F2)]
                F2,
                [EnumerationValueAttribute(EnterKey_Values.F20ShiftF8)]
                F20ShiftF8,
                [EnumerationValueAttribute(EnterKey_Values.F21ShiftF9)]
                F21ShiftF9,
                [EnumerationValueAttribute(EnterKey_Values.F22ShiftF10)]
                F22ShiftF10,
                [EnumerationValueAttribute(EnterKey_Values.F23ShiftF11)]
                F23ShiftF11,
                [EnumerationValueAttribute(EnterKey_Values.F24ShiftF12)]
                F24ShiftF12,
                [EnumerationValueAttribute(EnterKey_Values.F3)]
                F3,
                [EnumerationValueAttribute(EnterKey_Values.F4)]
                F4,
                [EnumerationValueAttribute(EnterKey_Values.F5)]
                F5,
                [EnumerationValueAttribute(EnterKey_Values.F6)]
                F6,
                [EnumerationValueAttribute(EnterKey_Values.F7)]
                F7,
                [EnumerationValueAttribute(EnterKey_Values.F8)]
                F8,
                [EnumerationValueAttribute(EnterKey_Values.F9)]
                F9,
                [EnumerationValueAttribute(EnterKey_Values.None)]
                None,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(EnterKey_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
            }
            /// <summary>
            /// The stored codes are the key numbers written as strings, "1" to "24". F13 to F24 use
            /// codes "13" to "24", and the member names pair each of them with a shifted F1 to F12.
            /// Disabled ("0") and None ("N") are two different codes. "UMPV" marks the use of the
            /// environment property value.
            /// </summary>
            public static class EnterKey_Values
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
                /// <summary>
                /// This is the "UMPV" code, distinct from None ("N") and Disabled ("0").
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            #endregion
            #region FastFirstRows
            /// <summary>
            /// The members map to "No", "UMPV" and "Yes". The stored string, not the member
            /// integer, is what lands in the property bag key Hint_firstrows.
            /// </summary>
            public enum FastFirstRows_Enum
            {
                // Only use the Optimizer for all requests which can be optimized.
                [EnumerationValueAttribute(FastFirstRows_Values.No)]
                No,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(FastFirstRows_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
                // Use Optimizer when possible. If optimization is not possible, the Cost based Optimizer is used.
                [EnumerationValueAttribute(FastFirstRows_Values.Yes)]
                Yes,
            }
            public static class FastFirstRows_Values
            {
                /// <summary>Only use the Optimizer for all requests which can be optimized.</summary>
                public const string No = "No";
                /// <summary>
                /// This is the "UMPV" code shared in value, not in declaration, with the other
                /// settings.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                /// <summary> Use Optimizer when possible. If optimization is not possible, the Cost based Optimizer is used.</summary>
                public const string Yes = "Yes";
            }
            #endregion
            #region FirstDayOfWeek
            /// <summary>
            /// The stored strings are the day names themselves. Any day other than Monday or Sunday
            /// has no member or code.
            /// </summary>
            public enum FirstDayOfWeek_Enum
            {
                // Monday
                [EnumerationValueAttribute(FirstDayOfWeek_Values.Monday)]
                Monday,
                // Sunday
                [EnumerationValueAttribute(FirstDayOfWeek_Values.Sunday)]
                Sunday,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(FirstDayOfWeek_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
            }
            public static class FirstDayOfWeek_Values
            {
                /// <summary>Monday</summary>
                public const string Monday = "Monday";
                /// <summary>Sunday</summary>
                public const string Sunday = "Sunday";
                /// <summary>
                /// This is the "UMPV" code. Only Monday and Sunday are accepted as explicit days.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            #endregion
            #region FocusControl
            public enum FocusControl_Enum
            {
                // Browser dependent
                [EnumerationValueAttribute(FocusControl_Values.BrowserDependent)]
                BrowserDependent,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(FocusControl_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
                // First visible input enabled attribute/variable
                [EnumerationValueAttribute(FocusControl_Values.FirstInputAttVarOnThePage)]
                FirstInputAttVarOnThePage,
                // If the form is a work panel, the focus control of the work page is applied. If there is not a WP, it is applied to the form if the form is not embedded in a container
                [EnumerationValueAttribute(FocusControl_Values.FirstInputAttVarOnThePageOnlyIfNotEmbedded)]
                FirstInputAttVarOnThePageOnlyIfNotEmbedded,
            }
            /// <summary>
            /// The stored strings do not echo the member names. BrowserDependent is stored as "No"
            /// and FirstInputAttVarOnThePage as "Yes". A raw "Yes" read from the bag therefore
            /// means focus on the first input, and "YES_NOT_EMBEDDED" is a separate third value.
            /// </summary>
            public static class FocusControl_Values
            {
                /// <summary>Browser dependent</summary>
                public const string BrowserDependent = "No";
                /// <summary>
                /// This is the "UMPV" code, alongside the "No", "Yes" and "YES_NOT_EMBEDDED" codes
                /// of this setting.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                /// <summary>First visible input enabled attribute/variable</summary>
                public const string FirstInputAttVarOnThePage = "Yes";
                /// <summary>If the form is a work panel, the focus control of the work page is applied. If there is not a WP, it is applied to the form if the form is not embedded in a container</summary>
                public const string FirstInputAttVarOnThePageOnlyIfNotEmbedded = "YES_NOT_EMBEDDED";
            }
            #endregion
            #region FormLayout
            /// <summary>
            /// This setting has no environment value. Exactly one of the four templates must be
            /// chosen, and the stored strings equal the member names.
            /// </summary>
            public enum FormLayout_Enum
            {
                // This type of object has been deprecated. If you migrate your knowledge base, your web app objects will continue with the same layout.
                [EnumerationValueAttribute(FormLayout_Values.CarmineTemplate)]
                CarmineTemplate,
                // Each web form is displayed with a width of 1200pt.
                [EnumerationValueAttribute(FormLayout_Values.FioriTemplate)]
                FioriTemplate,
                // Web forms automatically adjust to the screen layout to emulate a native device appearance.
                [EnumerationValueAttribute(FormLayout_Values.FlatTemplate)]
                FlatTemplate,
                // This value indicates that the Web form is to be displayed using the Unanimo layout.
                [EnumerationValueAttribute(FormLayout_Values.UnanimoTemplate)]
                UnanimoTemplate,
            }
            public static class FormLayout_Values
            {
                /// <summary>This type of object has been deprecated. If you migrate your knowledge base, your web app objects will continue with the same layout.</summary>
                public const string CarmineTemplate = "CarmineTemplate";
                /// <summary>Each web form is displayed with a width of 1200pt.</summary>
                public const string FioriTemplate = "FioriTemplate";
                /// <summary>Web forms automatically adjust to the screen layout to emulate a native device appearance.</summary>
                public const string FlatTemplate = "FlatTemplate";
                /// <summary>This value indicates that the Web form is to be displayed using the Unanimo layout.</summary>
                public const string UnanimoTemplate = "UnanimoTemplate";
            }
            #endregion
            #region HelpKey
            /// <summary>
            /// This has the same member order and the same integer trap as EnterKey_Enum: F1 is 1,
            /// F10 is 2 and F2 is 12, while the stored code for F2 is "2". Each attribute refers
            /// only to HelpKey_Values, so editing this setting's codes leaves the Enter and Refresh
            /// keys unchanged.
            /// </summary>
            public enum HelpKey_Enum
            {
                [EnumerationValueAttribute(HelpKey_Values.Disabled)]
                Disabled,
                [EnumerationValueAttribute(HelpKey_Values.F1)]
                F1,
                [EnumerationValueAttribute(HelpKey_Values.F10)]
                F10,
                [EnumerationValueAttribute(HelpKey_Values.F11)]
                F11,
                [EnumerationValueAttribute(HelpKey_Values.F12)]
                F12,
                [EnumerationValueAttribute(HelpKey_Values.F13ShiftF1)]
                F13ShiftF1,
                [EnumerationValueAttribute(HelpKey_Values.F14ShiftF2)]
                F14ShiftF2,
                [EnumerationValueAttribute(HelpKey_Values.F15ShiftF3)]
                F15ShiftF3,
                [EnumerationValueAttribute(HelpKey_Values.F16ShiftF4)]
                F16ShiftF4,
                [EnumerationValueAttribute(HelpKey_Values.F17ShiftF5)]
                F17ShiftF5,
                [EnumerationValueAttribute(HelpKey_Values.F18ShiftF6)]
                F18ShiftF6,
                [EnumerationValueAttribute(HelpKey_Values.F19ShiftF7)]
                F19ShiftF7,
                [EnumerationValueAttribute(HelpKey_Values.F2)]
                F2,
                [EnumerationValueAttribute(HelpKey_Values.F20ShiftF8)]
                F20ShiftF8,
                [EnumerationValueAttribute(HelpKey_Values.F21ShiftF9)]
                F21ShiftF9,
                [EnumerationValueAttribute(HelpKey_Values.F22ShiftF10)]
                F22ShiftF10,
                [EnumerationValueAttribute(HelpKey_Values.F23ShiftF11)]
                F23ShiftF11,
                [EnumerationValueAttribute(HelpKey_Values.F24ShiftF12)]
                F24ShiftF12,
                [EnumerationValueAttribute(HelpKey_Values.F3)]
                F3,
                [EnumerationValueAttribute(HelpKey_Values.F4)]
                F4,
                [EnumerationValueAttribute(HelpKey_Values.F5)]
                F5,
                [EnumerationValueAttribute(HelpKey_Values.F6)]
                F6,
                [EnumerationValueAttribute(HelpKey_Values.F7)]
                F7,
                [EnumerationValueAttribute(HelpKey_Values.F8)]
                F8,
                [EnumerationValueAttribute(HelpKey_Values.F9)]
                F9,
                [EnumerationValueAttribute(HelpKey_Values.None)]
                None,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(HelpKey_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
            }
            /// <summary>
            /// These codes are identical to EnterKey_Values and RefreshKey_Values but are declared
            /// separately. A change here applies to the help key only.
            /// </summary>
            public static class HelpKey_Values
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
                /// <summary>
                /// This is the "UMPV" code for the help key setting.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            #endregion
            #region IntegratedSecurityLevel
            /// <summary>
            /// There is no environment value for this setting. Only the three "Security…" codes are
            /// valid.
            /// </summary>
            public enum IntegratedSecurityLevel_Enum
            {
                [EnumerationValueAttribute(IntegratedSecurityLevel_Values.Authorization)]
                Authorization,
                [EnumerationValueAttribute(IntegratedSecurityLevel_Values.Authentication)]
                Authentication,
                [EnumerationValueAttribute(IntegratedSecurityLevel_Values.None)]
                None,
            }
            public static class IntegratedSecurityLevel_Values
            {
                /// <summary>
                /// Authorization maps to "SecurityHigh" and Authentication to "SecurityLow". The
                /// stored strings name levels, not the member names.
                /// </summary>
                public const string Authorization = "SecurityHigh";
                public const string Authentication = "SecurityLow";
                public const string None = "SecurityNone";
            }
            #endregion
            #region JoinManagement
            /// <summary>
            /// Member order differs from the codes. JoinTablesOnTheClient is 0 and stores "No", and
            /// JoinTablesOnTheServer is 2 and stores "Yes".
            /// </summary>
            public enum JoinManagement_Enum
            {
                // Retrieve all rows using multiple queries. to 1.
                [EnumerationValueAttribute(JoinManagement_Values.JoinTablesOnTheClient)]
                JoinTablesOnTheClient,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(JoinManagement_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
                // Retrieve all rows using one SQL join instruction
                [EnumerationValueAttribute(JoinManagement_Values.JoinTablesOnTheServer)]
                JoinTablesOnTheServer,
            }
            /// <summary>
            /// Client-side joining is stored as "No" and server-side joining as "Yes". A raw Yes/No
            /// read under the join management key means server or client, not on or off.
            /// </summary>
            public static class JoinManagement_Values
            {
                /// <summary>Retrieve all rows using multiple queries. to 1.</summary>
                public const string JoinTablesOnTheClient = "No";
                /// <summary>
                /// This is the "UMPV" code for join management.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                /// <summary>Retrieve all rows using one SQL join instruction</summary>
                public const string JoinTablesOnTheServer = "Yes";
            }
            #endregion
            #region JoinType
            /// <summary>
            /// UseDefaultForServer is stored as "Default", not under its member name. It is
            /// distinct from UseEnvironmentPropertyValue ("UMPV").
            /// </summary>
            public enum JoinType_Enum
            {
                // Standard (Outer join Except the ones informed as a comma separated list)
                [EnumerationValueAttribute(JoinType_Values.UseDefaultForServer)]
                UseDefaultForServer,
                // Use Natural Join
                [EnumerationValueAttribute(JoinType_Values.NaturalJoin)]
                NaturalJoin,
                // Use Outer Join
                [EnumerationValueAttribute(JoinType_Values.OuterJoin)]
                OuterJoin,
                /// <summary>
                /// Like the other settings in this class, this member is tied to the shared "UMPV"
                /// code through its JoinType_Values constant.
                /// </summary>
                [EnumerationValueAttribute(JoinType_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
            }
            public static class JoinType_Values
            {
                /// <summary>Standard (Outer join Except the ones informed as a comma separated list)</summary>
                public const string UseDefaultForServer = "Default";
                /// <summary>Use Natural Join</summary>
                public const string NaturalJoin = "Natural";
                /// <summary>Use Outer Join</summary>
                public const string OuterJoin = "Outer";
                /// <summary>
                /// This is the same "UMPV" string as in the other settings, declared again for this
                /// setting.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            #endregion
            #region OnSessionTimeout
            /// <summary>
            /// This setting has no environment value. Only "Ignore" and "Warn" are legal.
            /// </summary>
            public enum OnSessionTimeout_Enum
            {
                // the Cursor Position is maintained at the position where the timeout occurred.
                [EnumerationValueAttribute(OnSessionTimeout_Values.Ignore)]
                Ignore,
                // "Session time out. Contact your system administrator " error message is displayed. In this case the cursor goes to the first field of the screen.
                [EnumerationValueAttribute(OnSessionTimeout_Values.Warn)]
                Warn,
            }
            public static class OnSessionTimeout_Values
            {
                /// <summary>the Cursor Position is maintained at the position where the timeout occurred.</summary>
                public const string Ignore = "Ignore";
                /// <summary>"Session time out. Contact your system administrator " error message is displayed. In this case the cursor goes to the first field of the screen.</summary>
                public const string Warn = "Warn";
            }
            #endregion
            #region PrimaryTextDirection
            /// <summary>
            /// This setting has no environment value. The codes carry an "id" prefix that the
            /// member names lack.
            /// </summary>
            public enum PrimaryTextDirection_Enum
            {
                [EnumerationValueAttribute(PrimaryTextDirection_Values.Auto)]
                Auto,
                [EnumerationValueAttribute(PrimaryTextDirection_Values.LeftToRight)]
                LeftToRight,
                [EnumerationValueAttribute(PrimaryTextDirection_Values.RightToLeft)]
                RightToLeft,
            }
            /// <summary>
            /// The stored strings are the member names with an "id" prefix, for example
            /// "idLeftToRight" for LeftToRight.
            /// </summary>
            public static class PrimaryTextDirection_Values
            {
                public const string Auto = "idAuto";
                public const string LeftToRight = "idLeftToRight";
                public const string RightToLeft = "idRightToLeft";
            }
            #endregion
            #region ProtocolSpecification
            /// <summary>
            /// The member order (DoNotSpecify, SecureHttps, UseEnvironmentPropertyValue,
            /// UnsecureHttp) gives underlying values 0 to 3. These have no relation to the stored
            /// strings.
            /// </summary>
            public enum ProtocolSpecification_Enum
            {
                // Do not specify the protocol. The form will be accessed by its URL but the applied protocol doesn’t necessarily use SSL.
                [EnumerationValueAttribute(ProtocolSpecification_Values.DoNotSpecify)]
                DoNotSpecify,
                // The form will always use HTTPS (Secure Hypertext Transfer Protocol). SSL will be initiated which is more time-consuming, but provides a secure communication channel, and it is recommended when data or sensitive information is shown or modified (i.e., user/password).
                [EnumerationValueAttribute(ProtocolSpecification_Values.SecureHttps)]
                SecureHttps,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(ProtocolSpecification_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
                // The form will always use HTTP (Hypertext Transfer Protocol) which is a stateless protocol and it is faster than the HTTPS (since, if a non secure form is called from a secure context, the protocol will switch to a secure context).
                [EnumerationValueAttribute(ProtocolSpecification_Values.UnsecureHttp)]
                UnsecureHttp,
            }
            /// <summary>
            /// DoNotSpecify is stored as "None", SecureHttps as "Secure" and UnsecureHttp as
            /// "Unsecure". None of the codes repeats a member name.
            /// </summary>
            public static class ProtocolSpecification_Values
            {
                /// <summary>Do not specify the protocol. The form will be accessed by its URL but the applied protocol doesn’t necessarily use SSL.</summary>
                public const string DoNotSpecify = "None";
                /// <summary>The form will always use HTTPS (Secure Hypertext Transfer Protocol). SSL will be initiated which is more time-consuming, but provides a secure communication channel, and it is recommended when data or sensitive information is shown or modified (i.e., user/password).</summary>
                public const string SecureHttps = "Secure";
                /// <summary>
                /// This is the "UMPV" code. DoNotSpecify is stored as "None", so "None" and "UMPV"
                /// are two separate choices.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                /// <summary>The form will always use HTTP (Hypertext Transfer Protocol) which is a stateless protocol and it is faster than the HTTPS (since, if a non secure form is called from a secure context, the protocol will switch to a secure context).</summary>
                public const string UnsecureHttp = "Unsecure";
            }
            #endregion
            #region RefreshKey
            /// <summary>
            /// This has the same member order and the same integer trap as EnterKey_Enum: casting
            /// RefreshKey_Enum.F2 gives 12, not the stored "2".
            /// </summary>
            public enum RefreshKey_Enum
            {
                [EnumerationValueAttribute(RefreshKey_Values.Disabled)]
                Disabled,
                [EnumerationValueAttribute(RefreshKey_Values.F1)]
                F1,
                [EnumerationValueAttribute(RefreshKey_Values.F10)]
                F10,
                [EnumerationValueAttribute(RefreshKey_Values.F11)]
                F11,
                [EnumerationValueAttribute(RefreshKey_Values.F12)]
                F12,
                [EnumerationValueAttribute(RefreshKey_Values.F13ShiftF1)]
                F13ShiftF1,
                [EnumerationValueAttribute(RefreshKey_Values.F14ShiftF2)]
                F14ShiftF2,
                [EnumerationValueAttribute(RefreshKey_Values.F15ShiftF3)]
                F15ShiftF3,
                [EnumerationValueAttribute(RefreshKey_Values.F16ShiftF4)]
                F16ShiftF4,
                [EnumerationValueAttribute(RefreshKey_Values.F17ShiftF5)]
                F17ShiftF5,
                [EnumerationValueAttribute(RefreshKey_Values.F18ShiftF6)]
                F18ShiftF6,
                [EnumerationValueAttribute(RefreshKey_Values.F19ShiftF7)]
                F19ShiftF7,
                [EnumerationValueAttribute(RefreshKey_Values.F2)]
                F2,
                [EnumerationValueAttribute(RefreshKey_Values.F20ShiftF8)]
                F20ShiftF8,
                [EnumerationValueAttribute(RefreshKey_Values.F21ShiftF9)]
                F21ShiftF9,
                [EnumerationValueAttribute(RefreshKey_Values.F22ShiftF10)]
                F22ShiftF10,
                [EnumerationValueAttribute(RefreshKey_Values.F23ShiftF11)]
                F23ShiftF11,
                [EnumerationValueAttribute(RefreshKey_Values.F24ShiftF12)]
                F24ShiftF12,
                [EnumerationValueAttribute(RefreshKey_Values.F3)]
                F3,
                [EnumerationValueAttribute(RefreshKey_Values.F4)]
                F4,
                [EnumerationValueAttribute(RefreshKey_Values.F5)]
                F5,
                [EnumerationValueAttribute(RefreshKey_Values.F6)]
                F6,
                [EnumerationValueAttribute(RefreshKey_Values.F7)]
                F7,
                [EnumerationValueAttribute(RefreshKey_Values.F8)]
                F8,
                [EnumerationValueAttribute(RefreshKey_Values.F9)]
                F9,
                [EnumerationValueAttribute(RefreshKey_Values.None)]
                None,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(RefreshKey_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
            }
            /// <summary>
            /// These are the same string codes as the other key settings, kept in their own class.
            /// Only RefreshKey_Enum attributes point here.
            /// </summary>
            public static class RefreshKey_Values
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
                /// <summary>
                /// This is the "UMPV" code for the refresh key setting.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            #endregion
            #region SessionType
            /// <summary>
            /// This setting has no environment value. The codes are "NONE", "RO" and "RW".
            /// </summary>
            public enum SessionType_Enum
            {
                [EnumerationValueAttribute(SessionType_Values.None)]
                None,
                [EnumerationValueAttribute(SessionType_Values.ReadOnly)]
                ReadOnly,
                [EnumerationValueAttribute(SessionType_Values.ReadWrite)]
                ReadWrite,
            }
            public static class SessionType_Values
            {
                public const string None = "NONE";
                public const string ReadOnly = "RO";
                public const string ReadWrite = "RW";
            }
            #endregion
            #region ShowWeekNumbers
            /// <summary>
            /// The members map to "No", "UMPV" and "Yes", as in the other yes/no settings here.
            /// </summary>
            public enum ShowWeekNumbers_Enum
            {
                // Don't show week numbers
                [EnumerationValueAttribute(ShowWeekNumbers_Values.No)]
                No,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(ShowWeekNumbers_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
                // Show week numbers
                [EnumerationValueAttribute(ShowWeekNumbers_Values.Yes)]
                Yes,
            }
            public static class ShowWeekNumbers_Values
            {
                /// <summary>Don't show week numbers</summary>
                public const string No = "No";
                /// <summary>
                /// This is the "UMPV" code for showing week numbers.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                /// <summary>Show week numbers</summary>
                public const string Yes = "Yes";
            }
            #endregion
            #region StandardFunctions
            /// <summary>
            /// The members map to "No", "UMPV" and "Yes". The stored string is the only link to the
            /// property value.
            /// </summary>
            public enum StandardFunctions_Enum
            {
                // The system will detect all possible problems ("red light" mistakes and risky situations).
                [EnumerationValueAttribute(StandardFunctions_Values.AllowNonStandardFunctions)]
                AllowNonStandardFunctions,
                // we are going to use Use environment property value
                [EnumerationValueAttribute(StandardFunctions_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
                // The system will detect all possible problems but it will accept non standard functions where necessary.
                [EnumerationValueAttribute(StandardFunctions_Values.OnlyStandardFunctions)]
                OnlyStandardFunctions,
            }
            /// <summary>
            /// AllowNonStandardFunctions is stored as "No" and OnlyStandardFunctions as "Yes". The
            /// stored string answers whether only standard functions are used.
            /// </summary>
            public static class StandardFunctions_Values
            {
                /// <summary>The system will detect all possible problems ("red light" mistakes and risky situations).</summary>
                public const string AllowNonStandardFunctions = "No";
                /// <summary>
                /// This is the "UMPV" code for standard functions.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                /// <summary>The system will detect all possible problems but it will accept non standard functions where necessary.</summary>
                public const string OnlyStandardFunctions = "Yes";
            }
            #endregion
            #region Triggers
            /// <summary>
            /// There is no environment value. The stored codes are "ALL" and "FOCUS", not the
            /// member names.
            /// </summary>
            public enum Triggers_Enum
            {
                // Triggers set to "ALL" are executed when timeout occurs, when the user leaves the object or every time the object requests information (all the time).
                [EnumerationValueAttribute(Triggers_Values.Always)]
                Always,
                // Triggers set to "FOCUS" are executed when timeout occurs but only if the object maintains the focus in the visual interface (the user waits until timeout). It is not possible to execute some server code of a trigger if the user leaves the object. The server call is made just before the timeout is due. On the server side, a synchronous variable is used to watch if the timeout must really be executed (because of the possibility that the user left the object during lapse seconds).
                [EnumerationValueAttribute(Triggers_Values.OnlyWhenTheObjectHasTheFocus)]
                OnlyWhenTheObjectHasTheFocus,
            }
            public static class Triggers_Values
            {
                /// <summary>Triggers set to "ALL" are executed when timeout occurs, when the user leaves the object or every time the object requests information (all the time).</summary>
                public const string Always = "ALL";
                /// <summary>Triggers set to "FOCUS" are executed when timeout occurs but only if the object maintains the focus in the visual interface (the user waits until timeout). It is not possible to execute some server code of a trigger if the user leaves the object. The server call is made just before the timeout is due. On the server side, a synchronous variable is used to watch if the timeout must really be executed (because of the possibility that the user left the object during lapse seconds).</summary>
                public const string OnlyWhenTheObjectHasTheFocus = "FOCUS";
            }
            #endregion
            #region Type
            /// <summary>
            /// The member order is MasterPage, WebPage, Component. This does not follow the stored
            /// strings "Master", "No" and "Yes".
            /// </summary>
            public enum Type_Enum
            {
                // This property applies to Angular and to .NET Web Forms. It specifies that the object is a master page.
                [EnumerationValueAttribute(Type_Values.MasterPage)]
                MasterPage,
                // No
                [EnumerationValueAttribute(Type_Values.WebPage)]
                WebPage,
                // Web component
                [EnumerationValueAttribute(Type_Values.Component)]
                Component,
            }
            /// <summary>
            /// This setting reuses "No" for a web page and "Yes" for a component, and adds "Master"
            /// for a master page. With three legal values it cannot be read as a boolean. A
            /// "Master" value would be mistaken for neither.
            /// </summary>
            public static class Type_Values
            {
                /// <summary>This property applies to Angular and to .NET Web Forms. It specifies that the object is a master page.</summary>
                public const string MasterPage = "Master";
                /// <summary>No</summary>
                public const string WebPage = "No";
                /// <summary>Web component</summary>
                public const string Component = "Yes";
            }
            #endregion
            #region UrlAccess
            /// <summary>
            /// No stores a query-string URL and Yes stores a virtual-path URL. There is no
            /// environment value.
            /// </summary>
            public enum UrlAccess_Enum
            {
                // URL (Query String)
                [EnumerationValueAttribute(UrlAccess_Values.No)]
                No,
                // Virtual Path (Friendly URL Style)
                [EnumerationValueAttribute(UrlAccess_Values.Yes)]
                Yes,
            }
            public static class UrlAccess_Values
            {
                /// <summary>URL (Query String)</summary>
                public const string No = "No";
                /// <summary>Virtual Path (Friendly URL Style)</summary>
                public const string Yes = "Yes";
            }
            #endregion
            #region WebApplication
            /// <summary>
            /// There is no environment value. The stored strings use the same "id" prefix as
            /// PrimaryTextDirection_Values.
            /// </summary>
            public enum WebApplication_Enum
            {
                [EnumerationValueAttribute(WebApplication_Values.Default)]
                Default,
                [EnumerationValueAttribute(WebApplication_Values.Progressive)]
                Progressive,
            }
            public static class WebApplication_Values
            {
                public const string Default = "idDefault";
                public const string Progressive = "idProgressive";
            }
            #endregion
            #region WebSecurityLevel
            /// <summary>
            /// This setting accepts only two explicit levels plus "UMPV".
            /// </summary>
            public enum WebSecurityLevel_Enum
            {
                [EnumerationValueAttribute(WebSecurityLevel_Values.High)]
                High,
                [EnumerationValueAttribute(WebSecurityLevel_Values.Medium)]
                Medium,
                [EnumerationValueAttribute(WebSecurityLevel_Values.UseEnvironmentPropertyValue)]
                UseEnvironmentPropertyValue,
            }
            public static class WebSecurityLevel_Values
            {
                public const string High = "High";
                public const string Medium = "Medium";
                /// <summary>
                /// This is the "UMPV" code, the only value here besides "High" and "Medium".
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            #endregion
            #region WebUserExperience
            /// <summary>
            /// There is no environment value. The stored codes are upper case, "COMPATIBLE" and
            /// "SMOOTH".
            /// </summary>
            public enum WebUserExperience_Enum
            {
                [EnumerationValueAttribute(WebUserExperience_Values.PreviousVersionsCompatible)]
                PreviousVersionsCompatible,
                [EnumerationValueAttribute(WebUserExperience_Values.Smooth)]
                Smooth,
            }
            public static class WebUserExperience_Values
            {
                public const string PreviousVersionsCompatible = "COMPATIBLE";
                public const string Smooth = "SMOOTH";
            }
            #endregion
        }
        public static partial class WKP
        {
            /// <summary>
            /// Generator
            /// </summary>
            public const string Generator = "AppGenerator";
            /// <summary>
            /// Application Icon
            /// </summary>
            public const string ApplicationIcon = "AppIcon";
            /// <summary>
            /// Location
            /// </summary>
            public const string Location = "AppLocation";
            /// <summary>
            /// Application title
            /// </summary>
            public const string ApplicationTitle = "AppTitle";
            /// <summary>
            /// Assign Function Keys to Standard Events
            /// </summary>
            public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
            /// <summary>
            /// Autocenter objects in (0,0)
            /// </summary>
            public const string AutocenterObjectsIn00 = "AUTOCENTER";
            /// <summary>
            /// Automatic enter
            /// </summary>
            public const string AutomaticEnter = "AUTOENTER";
            /// <summary>
            /// Scrollable form
            /// </summary>
            public const string ScrollableForm = "AUTOSCROLL_FORM";
            /// <summary>
            /// Beep on messages
            /// </summary>
            public const string BeepOnMessages = "BEEPONMSG";
            /// <summary>
            /// Border style
            /// </summary>
            public const string BorderStyle = "BORSTY";
            /// <summary>
            /// Allow user to cancel processing
            /// </summary>
            public const string AllowUserToCancelProcessing = "CANCEL";
            /// <summary>
            /// Confirm transactions (Entering Reports)
            /// </summary>
            public const string ConfirmTransactions = "CFMTRN";
            /// <summary>
            /// ConfirmTransaction
            /// </summary>
            public const string Confirmation = "ConfirmTransaction";
            /// <summary>
            /// Controls in title bar
            /// </summary>
            public const string ControlBox = "CTRBOX";
            /// <summary>
            /// Join management
            /// </summary>
            public const string JoinManagement = "DBMS_JOINS";
            /// <summary>
            /// Vallevan Metadata
            /// </summary>
            public const string VallevanMetadata = "VALLEVAN_METADATA";
            /// <summary>
            /// DklType
            /// </summary>
            public const string VallevanType = "VALLEVAN_TYPE";
            /// <summary>
            /// Object description
            /// </summary>
            public const string Description = "Description";
            /// <summary>
            /// DklBuiltinProperties
            /// </summary>
            public const string DklBuiltinProperties = "DKL_BUILTIN_PROPERTIES";
            /// <summary>
            /// DklCustomProperties
            /// </summary>
            public const string DklCustomProperties = "DKL_CUSTOM_PROPERTIES";
            /// <summary>
            /// Vallevan Dependencies
            /// </summary>
            public const string DklDependenciesProps = "DKL_DEPENDENCIES_PROPS";
            /// <summary>
            /// Vallevan PermissionBaseId
            /// </summary>
            public const string ParmissionBaseId = "DKL_PERMISSION_BASE_ID";
            /// <summary>
            /// Vallevan Security
            /// </summary>
            public const string Security = "DKL_ROLES";
            /// <summary>
            /// Folder path
            /// </summary>
            public const string Folder = "Folder";
            /// <summary>
            /// Generate ILE/RPG Program for iSeries
            /// </summary>
            public const string GenerateIleRpgForIseries = "GENERATE_ILE";
            /// <summary>
            /// Generate object
            /// </summary>
            public const string GenerateObject = "GenerateObject";
            /// <summary>
            /// Help Keyword
            /// </summary>
            public const string HelpKeyword = "HelpKeyword";
            /// <summary>
            /// Fast First Rows
            /// </summary>
            public const string FastFirstRows = "Hint_firstrows";
            /// <summary>
            /// Form icon
            /// </summary>
            public const string FormIcon = "ICON";
            /// <summary>
            /// Main Program
            /// </summary>
            public const string MainProgram = "IsMain";
            /// <summary>
            /// Enable Prompt
            /// </summary>
            public const string IsPrompt = "IsPrompt";
            /// <summary>
            /// Prompt
            /// </summary>
            public const string IsUserPrompt = "IsUserPrompt";
            /// <summary>
            /// Join type
            /// </summary>
            public const string JoinType = "JOIN_TYPE";
            /// <summary>
            /// The property name is ObjId but the stored key is "Key". Search the bag by the string
            /// "Key", not by the constant name.
            /// </summary>
            public const string ObjId = "Key";
            /// <summary>
            /// Cancel key
            /// </summary>
            public const string CancelKey = "KEY_CANCEL";
            /// <summary>
            /// Enter key
            /// </summary>
            public const string EnterKey = "KEY_ENTER";
            /// <summary>
            /// Exit Key
            /// </summary>
            public const string ExitKey = "KEY_EXIT";
            /// <summary>
            /// Help key
            /// </summary>
            public const string HelpKey = "KEY_HELP";
            /// <summary>
            /// Menu key
            /// </summary>
            public const string MenuKey = "KEY_MENU";
            /// <summary>
            /// More Keys Key
            /// </summary>
            public const string MoreKeysKey = "KEY_MOREKEYS";
            /// <summary>
            /// Refresh key
            /// </summary>
            public const string RefreshKey = "KEY_REFRESH";
            /// <summary>
            /// Load at startup
            /// </summary>
            public const string LoadAtStartup = "LOAD";
            /// <summary>
            /// Load records
            /// </summary>
            public const string LoadRecords = "LOADALL";
            /// <summary>
            /// Maximize button
            /// </summary>
            public const string MaximizeButton = "MAXBUT";
            /// <summary>
            /// Menubar
            /// </summary>
            public const string Menubar = "MENUBAR";
            /// <summary>
            /// Minimize button
            /// </summary>
            public const string MinimizeButton = "MINBUT";
            /// <summary>
            /// Modal dialog
            /// </summary>
            public const string ModalDialog = "MODAL";
            /// <summary>
            /// The stored key is "Name", the same text as the constant name.
            /// </summary>
            public const string Name = "Name";
            /// <summary>
            /// Is Interface object
            /// </summary>
            public const string ObjIsInterface = "OBJ_IS_INTERFACE";
            /// <summary>
            /// Was Private Object
            /// </summary>
            public const string WasPrivateObject = "ObjAlreadyPrivate";
            /// <summary>
            /// Buyer
            /// </summary>
            public const string Buyer = "ObjBuyer";
            /// <summary>
            /// Copyright
            /// </summary>
            public const string Copyright = "ObjCopyright";
            /// <summary>
            /// Object Metadata
            /// </summary>
            public const string ObjectMetadata = "OBJECT_METADATA";
            /// <summary>
            /// Is Style
            /// </summary>
            public const string IsStyle = "ObjIsStyle";
            /// <summary>
            /// Purpose
            /// </summary>
            public const string Purpose = "ObjPurpose";
            /// <summary>
            /// Associated Table
            /// </summary>
            public const string AssociatedTable = "PMPTAssocTable";
            /// <summary>
            /// Private Object
            /// </summary>
            public const string PrivateObject = "PrivateObject";
            /// <summary>
            /// Public methods
            /// </summary>
            public const string PublicMethods = "PublicMethods";
            /// <summary>
            /// Automatic Refresh
            /// </summary>
            public const string AutomaticRefresh = "REFRESH";
            /// <summary>
            /// Lapse
            /// </summary>
            public const string Lapse = "REFRESH_TOUT";
            /// <summary>
            /// Triggers
            /// </summary>
            public const string Triggers = "REFRESH_TOUT_TRIG";
            /// <summary>
            /// Show In Taskbar UIStart.SDIParentPage
            /// </summary>
            public const string ShowInTaskbarSdi = "S_TASK";
            /// <summary>
            /// Show form
            /// </summary>
            public const string ShowForm = "SHOW_FRM";
            /// <summary>
            /// Signatures
            /// </summary>
            public const string Signatures = "Signatures";
            /// <summary>
            /// Disabled Warnings
            /// </summary>
            public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
            /// <summary>
            /// Standard functions
            /// </summary>
            public const string StandardFunctions = "STD_FUNC_OBJECT";
            /// <summary>
            /// "Click to sort" in a grid
            /// </summary>
            public const string ClickToSortInGrid = "SUBFILE_ORDER";
            /// <summary>
            /// Theme
            /// </summary>
            public const string Theme = "Theme";
            /// <summary>
            /// User metadata
            /// </summary>
            public const string UserMetadata = "USER_METADATA";
            /// <summary>
            /// Display attribute
            /// </summary>
            public const string DisplayAttribute = "WBATTR";
            /// <summary>
            /// Maximum characters
            /// </summary>
            public const string Characters = "WBCHAR";
            /// <summary>
            /// Color
            /// </summary>
            public const string Color = "WBCOLOR";
            /// <summary>
            /// When to refresh
            /// </summary>
            public const string WhenToRefresh = "WHENREFRESH";
            /// <summary>
            /// Execute Load events in application server
            /// </summary>
            public const string ExecuteLoadEventsInApplicationServer = "WKP_LOAD_SERVER";
            /// <summary>
            /// Generate as a popup window
            /// </summary>
            public const string GenerateAsAPopupWindow = "WNDPOP";
            /// <summary>
            /// Workflow Metadata
            /// </summary>
            public const string WorkflowMetadata = "WORKFLOW_METADATA";
            /// <summary>Generator</summary>
            public static string Generator_DisplayName
            {
                // The display text is a literal, separate from the stored key "AppGenerator".
                // Changing the text does not affect which value is read or written.
                get { return "Generator"; }
            }
            /// <summary>
            /// This is the only typed read here. It fetches a GeneratorCategoryReference stored
            /// under "AppGenerator" rather than a string.
            /// </summary>
            public static GeneratorCategoryReference GetGenerator(IPropertyBag properties)
            {
                return properties.GetPropertyValue<GeneratorCategoryReference>(WKP.Generator);
            }
            /// <summary>
            /// There is no allowed-value check. Any GeneratorCategoryReference passed in is written
            /// under "AppGenerator".
            /// </summary>
            public static void SetGenerator(IPropertyBag properties, GeneratorCategoryReference value)
            {
                properties.SetPropertyValue(WKP.Generator, value);
            }
            /// <summary>Application Icon</summary>
            public static string ApplicationIcon_DisplayName
            {
                // The display text writes "icon" in lower case, unlike the summary. Only the key
                // "AppIcon" identifies the stored value.
                get { return "Application icon"; }
            }
            public static string GetApplicationIcon(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WKP.ApplicationIcon);
            }
            /// <summary>
            /// This is free text with no allowed-value check. Whatever string is passed is stored
            /// under "AppIcon".
            /// </summary>
            public static void SetApplicationIcon(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(WKP.ApplicationIcon, value);
            }
            /// <summary>Location</summary>
            public static string Location_DisplayName
            {
                get { return "Location"; }
            }
            /// <summary>
            /// This reads the string stored under "AppLocation", through the fully qualified name
            /// of the same constant.
            /// </summary>
            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.WKP.Location);
            }
            /// <summary>
            /// There is no allowed-value check. Properties.WKP.Location is the same constant as
            /// WKP.Location, key "AppLocation".
            /// </summary>
            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.WKP.Location, value);
            }
            /// <summary>Application title</summary>
            public static string ApplicationTitle_DisplayName
            {
                get { return "Application title"; }
            }
            public static string GetApplicationTitle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WKP.ApplicationTitle);
            }
            /// <summary>
            /// This is free text with no allowed-value check, stored under "AppTitle".
            /// </summary>
            public static void SetApplicationTitle(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(WKP.ApplicationTitle, value);
            }
            /// <summary>Assign Function Keys to Standard Events</summary>
            public static string AssignFunctionKeysToStandardEvents_DisplayName
            {
                // The display text only. Values are stored under "ASSIGNED_FNC_KEYS".
                get { return "Assign Function Keys to Standard Events"; }
            }
            public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WKP.AssignFunctionKeysToStandardEvents);
            }
            /// <summary>
            /// This writes only values that pass the allowed-value check, under the key
            /// "ASSIGNED_FNC_KEYS".
            /// </summary>
            public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
            {
                // The check runs before the write. If it rejects the value by throwing, the bag
                // keeps its previous value. The allowed strings are the public constants of
                // AssignFunctionKeysToStandardEvents_Values.
                ValueInConstants(value, typeof(Properties.WKP.AssignFunctionKeysToStandardEvents_Values));
                properties.SetPropertyValue(WKP.AssignFunctionKeysToStandardEvents, value);
            }
            /// <summary>Autocenter objects in (0,0)</summary>
            public static string AutocenterObjectsIn00_DisplayName
            {
                // The display text only. The key is "AUTOCENTER".
                get { return "Autocenter objects in (0,0)"; }
            }
            public static string GetAutocenterObjectsIn00(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WKP.AutocenterObjectsIn00);
            }
            /// <summary>
            /// This is a checked write. Unlike the icon, location and title setters, this one
            /// limits the value to its constants class.
            /// </summary>
            public static void SetAutocenterObjectsIn00(IPropertyBag properties, string value)
            {
                // The value is checked against AutocenterObjectsIn00_Values before it is stored
                // under "AUTOCENTER". The order keeps a rejected value out of the bag.
                ValueInConstants(value, typeof(Properties.WKP.AutocenterObjectsIn00_Values));
                properties.SetPropertyValue(WKP.AutocenterObjectsIn00, value);
            }
            /// <summary>Automatic enter</summary>
            public static string AutomaticEnter_DisplayName
            {
                get { return "Automatic enter"; }
            }
            public static string GetAutomaticEnter(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WKP.AutomaticEnter);
            }
            public static void SetAutomaticEnter(IPropertyBag properties, string value)
            {
                // The value is checked against AutomaticEnter_Values before anything is written
                // under "AUTOENTER".
                ValueInConstants(value, typeof(Properties.WKP.AutomaticEnter_Values));
                properties.SetPropertyValue(WKP.AutomaticEnter, value);
            }
            /// <summary>Scrollable form</summary>
            public static string ScrollableForm_DisplayName
            {
                get { return "Scrollable form"; }
            }
            public static string GetScrollableForm(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WKP.ScrollableForm);
            }
            public static void SetScrollableForm(IPropertyBag properties, string value)
            {
                // The value is checked against ScrollableForm_Values first, then stored under
                // "AUTOSCROLL_FORM".
                ValueInConstants(value, typeof(Properties.WKP.ScrollableForm_Values));
                properties.SetPropertyValue(WKP.ScrollableForm, value);
            }
            /// <summary>Beep on messages</summary>
            public static string BeepOnMessages_DisplayName
            {
                get { return "Beep on messages"; }
            }
            public static string GetBeepOnMessages(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WKP.BeepOnMessages);
            }
            public static void SetBeepOnMessages(IPropertyBag properties, string value)
            {
                // The value is checked against BeepOnMessages_Values first, then stored under
                // "BEEPONMSG".
                ValueInConstants(value, typeof(Properties.WKP.BeepOnMessages_Values));
                properties.SetPropertyValue(WKP.BeepOnMessages, value);
            }
            /// <summary>Border style</summary>
            public static string BorderStyle_DisplayName
            {
                // The display text only. The stored key is "BORSTY".
                get { return "Border style"; }
            }
        }
    }
}
