namespace Jalnora.Aldanix.Common
{
    using System;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Common;
    using Jalnora.Common.Properties;
    using Jalnora.Aldanix.Common.CustomTypes;
    using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

    public static partial class Properties
    {
        #region Properties access methods.

        #region IntermediateEvent

        public static partial class IntermediateEvent
        {
            /// <summary>
            ///     Property Roles: Roles
            /// </summary>
            public static KBObjectReferenceList GetRoles(IPropertyBag properties)
            {
                // Reads the role list stored under the IntermediateEvent.Roles key. The list comes
                // back as a KBObjectReferenceList, not as resolved objects.
                return properties.GetPropertyValue<KBObjectReferenceList>(IntermediateEvent.Roles);
            }

            /// <summary>
            ///     Property Roles: Roles
            /// </summary>
            public static void SetRoles(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Writes the list under the same key GetRoles reads, so the two must keep using
                // one constant.
                properties.SetPropertyValue(IntermediateEvent.Roles, value);
            }

            /// <summary>
            ///     Property TimerCycleSrc: Timer cycle src
            /// </summary>
            public static string TimerCycleSrc_DisplayName
            {
                // The label is fixed text and does not follow the key, so renaming the key leaves
                // this label as it is.
                get { return "Timer cycle src"; }
            }

            /// <summary>
            ///     Property TimerCycleSrc: Timer cycle src
            /// </summary>
            public static ISO8601Cycle GetTimerCycleSrc(IPropertyBag properties)
            {
                // TimerCycleSrc holds the structured cycle, and TimerCycle holds its text form.
                // They sit under two separate keys.
                return properties.GetPropertyValue<ISO8601Cycle>(IntermediateEvent.TimerCycleSrc);
            }

            /// <summary>
            ///     Property TimerCycleSrc: Timer cycle src
            /// </summary>
            public static void SetTimerCycleSrc(IPropertyBag properties, ISO8601Cycle value)
            {
                // This writes only the structured cycle. The text form under TimerCycle is not
                // touched here, so a caller that changes one must keep the other in step.
                properties.SetPropertyValue(IntermediateEvent.TimerCycleSrc, value);
            }

            /// <summary>
            ///     Property TimerCycle: Timer cycle
            /// </summary>
            public static string TimerCycle_DisplayName
            {
                // The label differs from TimerCycleSrc's label only by the trailing "src", which
                // is what tells the two apart in the UI.
                get { return "Timer cycle"; }
            }

            /// <summary>
            ///     Property TimerCycle: Timer cycle
            /// </summary>
            public static ISO8601CycleText GetTimerCycle(IPropertyBag properties)
            {
                // Returns the text form of the cycle, stored independently of TimerCycleSrc.
                return properties.GetPropertyValue<ISO8601CycleText>(IntermediateEvent.TimerCycle);
            }

            /// <summary>
            ///     Property TimerCycle: Timer cycle
            /// </summary>
            public static void SetTimerCycle(IPropertyBag properties, ISO8601CycleText value)
            {
                // This writes only the text form. The structured value under TimerCycleSrc stays
                // unchanged.
                properties.SetPropertyValue(IntermediateEvent.TimerCycle, value);
            }

            /// <summary>
            ///     Property TimerDateSrc: Timer date src
            /// </summary>
            public static string TimerDateSrc_DisplayName
            {
                // The label is fixed text for the structured date.
                get { return "Timer date src"; }
            }

            /// <summary>
            ///     Property TimerDateSrc: Timer date src
            /// </summary>
            public static UTCDateTime GetTimerDateSrc(IPropertyBag properties)
            {
                // TimerDateSrc stores the date as a UTCDateTime. Its text counterpart lives under
                // TimerDate.
                return properties.GetPropertyValue<UTCDateTime>(IntermediateEvent.TimerDateSrc);
            }

            /// <summary>
            ///     Property TimerDateSrc: Timer date src
            /// </summary>
            public static void SetTimerDateSrc(IPropertyBag properties, UTCDateTime value)
            {
                // Only the structured date is written here. TimerDate is not updated by this call.
                properties.SetPropertyValue(IntermediateEvent.TimerDateSrc, value);
            }

            /// <summary>
            ///     Property TimerDate: Timer date
            /// </summary>
            public static string TimerDate_DisplayName
            {
                // The label is fixed text for the text form of the date.
                get { return "Timer date"; }
            }

            /// <summary>
            ///     Property TimerDate: Timer date
            /// </summary>
            public static UTCDateTimeText GetTimerDate(IPropertyBag properties)
            {
                // Returns the UTCDateTimeText form, kept under its own key apart from
                // TimerDateSrc.
                return properties.GetPropertyValue<UTCDateTimeText>(IntermediateEvent.TimerDate);
            }

            /// <summary>
            ///     Property TimerDate: Timer date
            /// </summary>
            public static void SetTimerDate(IPropertyBag properties, UTCDateTimeText value)
            {
                // Only the text form is written. The structured date under TimerDateSrc is left as
                // it was.
                properties.SetPropertyValue(IntermediateEvent.TimerDate, value);
            }

            /// <summary>
            ///     Property TimerDurationSrc: Timer duration src
            /// </summary>
            public static string TimerDurationSrc_DisplayName
            {
                // The label is fixed text for the structured duration.
                get { return "Timer duration src"; }
            }

            /// <summary>
            ///     Property TimerDurationSrc: Timer duration src
            /// </summary>
            public static ISO8601Period GetTimerDurationSrc(IPropertyBag properties)
            {
                // The structured duration is an ISO8601Period. Its text form lives under
                // TimerDuration.
                return properties.GetPropertyValue<ISO8601Period>(IntermediateEvent.TimerDurationSrc);
            }

            /// <summary>
            ///     Property TimerDurationSrc: Timer duration src
            /// </summary>
            public static void SetTimerDurationSrc(IPropertyBag properties, ISO8601Period value)
            {
                // Writes only the structured duration, independently of TimerDuration.
                properties.SetPropertyValue(IntermediateEvent.TimerDurationSrc, value);
            }

            /// <summary>
            ///     Property TimerDuration: Timer duration
            /// </summary>
            public static string TimerDuration_DisplayName
            {
                // The label is fixed text for the text form of the duration.
                get { return "Timer duration"; }
            }

            /// <summary>
            ///     Property TimerDuration: Timer duration
            /// </summary>
            public static ISO8601PeriodText GetTimerDuration(IPropertyBag properties)
            {
                // Returns the ISO8601PeriodText form under its own key.
                return properties.GetPropertyValue<ISO8601PeriodText>(IntermediateEvent.TimerDuration);
            }

            /// <summary>
            ///     Property TimerDuration: Timer duration
            /// </summary>
            public static void SetTimerDuration(IPropertyBag properties, ISO8601PeriodText value)
            {
                // Writes only the text form. TimerDurationSrc is not changed.
                properties.SetPropertyValue(IntermediateEvent.TimerDuration, value);
            }

            /// <summary>
            ///     Property ResolversTrigger: ResolversTrigger
            /// </summary>
            public static string ResolversTrigger_DisplayName
            {
                // The label is the key string itself, so changing the key value also changes what
                // the user sees.
                get { return IntermediateEvent.ResolversTrigger; }
            }

            /// <summary>
            ///     Property ResolversTrigger: ResolversTrigger
            /// </summary>
            public static bool GetResolversTrigger(IPropertyBag properties)
            {
                // The flag is read as a bool under the ResolversTrigger key.
                return properties.GetPropertyValue<bool>(IntermediateEvent.ResolversTrigger);
            }

            /// <summary>
            ///     Property ResolversTrigger: ResolversTrigger
            /// </summary>
            public static void SetResolversTrigger(IPropertyBag properties, bool value)
            {
                // The flag is written under the same key that the label reuses.
                properties.SetPropertyValue(IntermediateEvent.ResolversTrigger, value);
            }

            /// <summary>
            /// Expresion condition type.
            /// </summary>
            public enum ConditionType_Enum
            {
                /// <summary>
                ///     P:Procedure
                /// </summary>
                [EnumerationValue("P")]
                Procedure,

                /// <summary>
                ///     R:Rule
                /// </summary>
                [EnumerationValue("R")]
                Rule,
            }

            /// <summary>
            /// Constants for ConditionType
            /// </summary>
            public static class ConditionType_Values
            {
                /// <summary>
                ///     P:Procedure
                /// </summary>
                public const string Procedure = "P";

                /// <summary>
                ///     R:Rule
                /// </summary>
                public const string Rule = "R";
            }

            /// <summary>
            /// Expresion condition type.
            /// </summary>
            public enum LapseExpressionType_Enum
            {
                /// <summary>
                ///     P:Procedure
                /// </summary>
                [EnumerationValue("P")]
                Procedure,

                /// <summary>
                ///     R:Rule
                /// </summary>
                [EnumerationValue("R")]
                Rule,
            }

            /// <summary>
            /// Constants for LapseExpressionType
            /// </summary>
            public static class LapseExpressionType_Values
            {
                /// <summary>
                ///     P:Procedure
                /// </summary>
                public const string Procedure = "P";

                /// <summary>
                ///     R:Rule
                /// </summary>
                public const string Rule = "R";
            }

            /// <summary>
            /// Time unit.
            /// </summary>
            public enum TimeUnit_Enum
            {
                /// <summary>
                ///     D:Days
                /// </summary>
                [EnumerationValue("D")]
                Days,

                /// <summary>
                ///     H:Hours
                /// </summary>
                [EnumerationValue("H")]
                Hours,

                /// <summary>
                ///     M:Minutes
                /// </summary>
                [EnumerationValue("M")]
                Minutes,

                /// <summary>
                ///     S:Seconds
                /// </summary>
                [EnumerationValue("S")]
                Seconds,
            }

            /// <summary>
            /// Constants for TimeUnit
            /// </summary>
            public static class TimeUnit_Values
            {
                /// <summary>
                ///     D:Days
                /// </summary>
                public const string Days = "D";

                /// <summary>
                ///     H:Hours
                /// </summary>
                public const string Hours = "H";

                /// <summary>
                ///     M:Minutes
                /// </summary>
                public const string Minutes = "M";

                /// <summary>
                ///     S:Seconds
                /// </summary>
                public const string Seconds = "S";
            }

            /// <summary>
            /// Expresion condition type.
            /// </summary>
            public enum TimerExpressionType_Enum
            {
                /// <summary>
                ///     P:Procedure
                /// </summary>
                [EnumerationValue("P")]
                Procedure,

                /// <summary>
                ///     R:Rule
                /// </summary>
                [EnumerationValue("R")]
                Rule,
            }

            /// <summary>
            /// Constants for TimerExpressionType
            /// </summary>
            public static class TimerExpressionType_Values
            {
                /// <summary>
                ///     P:Procedure
                /// </summary>
                public const string Procedure = "P";

                /// <summary>
                ///     R:Rule
                /// </summary>
                public const string Rule = "R";
            }

            /// <summary>
            /// Type of timer.
            /// </summary>
            public enum TimerUsage_Enum
            {
                /// <summary>
                ///     :None
                /// </summary>
                [EnumerationValue("")]
                None,

                /// <summary>
                ///     D:Deadline
                /// </summary>
                [EnumerationValue("D")]
                Deadline,

                /// <summary>
                ///     W:Warning
                /// </summary>
                [EnumerationValue("W")]
                Warning,
            }

            /// <summary>
            /// Constants for TimerUsage
            /// </summary>
            public static class TimerUsage_Values
            {
                /// <summary>
                ///     :None
                /// </summary>
                public const string None = "";

                /// <summary>
                ///     D:Deadline
                /// </summary>
                public const string Deadline = "D";

                /// <summary>
                ///     W:Warning
                /// </summary>
                public const string Warning = "W";
            }
        }

        #endregion
        #endregion
    }
}
