/*
 * Defines string keys, display labels and typed get/set accessors for properties kept in an
 * IPropertyBag, grouped by diagram element kind: events, flow elements, flow nodes, gateways,
 * intermediate events and an info object. Each accessor reads or writes a single key, so the
 * classes keep no state of their own; every value lives in the bag the caller passes in. Coded
 * choices appear twice: as an enum whose members carry an EnumerationValue code, and as a class of
 * matching string constants. Setters for coded properties first hand the value and that constants
 * class to Properties.ValueInConstants, and only then write the bag. Several classes reuse the
 * same key strings, so they read and write the same bag entries.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common
{
    public static partial class Properties
    {
        public static partial class Event
        {
            /// <summary>
            /// Each member's EnumerationValue code must match a constant in ConditionType_Values.
            /// The two lists are declared separately, so a code added here also has to be added
            /// there. Otherwise the constants class passed to ValueInConstants will not list it.
            /// </summary>
            public enum ConditionType_Enum
            {
                [EnumerationValue("P")]
                Procedure,
                [EnumerationValue("R")]
                Rule
            };

            /// <summary>
            /// The same codes as plain string constants, usable in const contexts and switch cases.
            /// A setter passes this type, not the enum, to Properties.ValueInConstants.
            /// </summary>
            public static class ConditionType_Values
            {
                public const string Procedure = "P";
                public const string Rule = "R";
            };

            /// <summary>
            /// Uses the same "P"/"R" codes as ConditionType_Enum but is a distinct type. A
            /// ConditionType member cannot be passed where a LapseExpressionType is expected, even
            /// though the stored codes are equal.
            /// </summary>
            public enum LapseExpressionType_Enum
            {
                [EnumerationValue("P")]
                Procedure,
                [EnumerationValue("R")]
                Rule
            };

            /// <summary>
            /// String twin of LapseExpressionType_Enum. Its constants must keep the same letters as
            /// the enum attributes above.
            /// </summary>
            public static class LapseExpressionType_Values
            {
                public const string Procedure = "P";
                public const string Rule = "R";
            };

            /// <summary>
            /// Single-letter codes per unit. For example, a stored "H" corresponds to Hours and "M"
            /// to Minutes, not months.
            /// </summary>
            public enum TimeUnit_Enum
            {
                [EnumerationValue("D")]
                Days,
                [EnumerationValue("H")]
                Hours,
                [EnumerationValue("M")]
                Minutes,
                [EnumerationValue("S")]
                Seconds
            };

            /// <summary>
            /// SetTimeUnit checks against this class. For example, SetTimeUnit(bag,
            /// TimeUnit_Values.Minutes) passes "M" to ValueInConstants and then stores "M" under
            /// the TimeUnit key.
            /// </summary>
            public static class TimeUnit_Values
            {
                public const string Days = "D";
                public const string Hours = "H";
                public const string Minutes = "M";
                public const string Seconds = "S";
            };

            /// <summary>
            /// Timer expressions share the Procedure "P" / Rule "R" coding with conditions and
            /// lapse expressions. It is still kept as its own enum.
            /// </summary>
            public enum TimerExpressionType_Enum
            {
                [EnumerationValue("P")]
                Procedure,
                [EnumerationValue("R")]
                Rule
            };

            /// <summary>
            /// String twin of TimerExpressionType_Enum, passed by SetTimerExpressionType to
            /// ValueInConstants.
            /// </summary>
            public static class TimerExpressionType_Values
            {
                public const string Procedure = "P";
                public const string Rule = "R";
            };

            /// <summary>
            /// None carries an empty code rather than a letter, unlike Deadline "D" and Warning
            /// "W". TimerUsage_Values.None has to stay equal to it.
            /// </summary>
            public enum TimerUsage_Enum
            {
                [EnumerationValue("")]
                None,
                [EnumerationValue("D")]
                Deadline,
                [EnumerationValue("W")]
                Warning
            };

            /// <summary>
            /// String twin of TimerUsage_Enum, passed by SetTimerUsage to ValueInConstants.
            /// </summary>
            public static class TimerUsage_Values
            {
                public const string None = "";
                public const string Deadline = "D";
                public const string Warning = "W";
            };

            /// <summary>
            /// Display names here are fixed English literals, independent of the key strings.
            /// Renaming a key does not change its label.
            /// </summary>
            public static string TimerDateSrc_DisplayName
            {
                get { return "Timer date src"; }
            }
            public static string TimerDate_DisplayName
            {
                get { return "Timer date"; }
            }
            public static string TimerDurationSrc_DisplayName
            {
                get { return "Timer duration src"; }
            }
            public static string TimerDuration_DisplayName
            {
                get { return "Timer duration"; }
            }
            /// <summary>
            /// Returns the key constant itself rather than a literal, so the label and the bag key
            /// are the same text.
            /// </summary>
            public static string ResolversTrigger_DisplayName
            {
                get { return ResolversTrigger; }
            }

            /// <summary>
            /// Stores the ISO8601CycleText object under the TimerCycle key. The value is written as
            /// the caller supplied it, with no code check.
            /// </summary>
            public static void SetTimerCycle(IPropertyBag properties, ISO8601CycleText value)
            {
                properties.SetPropertyValue(TimerCycle, value);
            }

            /// <summary>
            /// The source date is a UTCDateTime kept under its own key, separate from the text form
            /// read by GetTimerDate. Reading one never consults the other.
            /// </summary>
            public static UTCDateTime GetTimerDateSrc(IPropertyBag properties)
            {
                return properties.GetPropertyValue<UTCDateTime>(TimerDateSrc);
            }

            /// <summary>
            /// Writes only the source key. The TimerDate text entry keeps whatever it held before,
            /// so keeping the two in step is up to the caller.
            /// </summary>
            public static void SetTimerDateSrc(IPropertyBag properties, UTCDateTime value)
            {
                properties.SetPropertyValue(TimerDateSrc, value);
            }

            /// <summary>
            /// Returns the UTCDateTimeText form, read from a different key than GetTimerDateSrc.
            /// </summary>
            public static UTCDateTimeText GetTimerDate(IPropertyBag properties)
            {
                return properties.GetPropertyValue<UTCDateTimeText>(TimerDate);
            }

            /// <summary>
            /// Writes only the text key and leaves the source date untouched.
            /// </summary>
            public static void SetTimerDate(IPropertyBag properties, UTCDateTimeText value)
            {
                properties.SetPropertyValue(TimerDate, value);
            }

            /// <summary>
            /// The duration source is held as an ISO8601Period, distinct from the ISO8601PeriodText
            /// read by GetTimerDuration.
            /// </summary>
            public static ISO8601Period GetTimerDurationSrc(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ISO8601Period>(TimerDurationSrc);
            }

            public static void SetTimerDurationSrc(IPropertyBag properties, ISO8601Period value)
            {
                properties.SetPropertyValue(TimerDurationSrc, value);
            }

            /// <summary>
            /// Reads the text form of the duration, stored independently of the period source.
            /// </summary>
            public static ISO8601PeriodText GetTimerDuration(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ISO8601PeriodText>(TimerDuration);
            }

            public static void SetTimerDuration(IPropertyBag properties, ISO8601PeriodText value)
            {
                properties.SetPropertyValue(TimerDuration, value);
            }

            /// <summary>
            /// Reads the bag entry under the ResolversTrigger key as a bool. FlowElement, FlowNode
            /// and Gateway declare that same key text, so they read the same entry.
            /// </summary>
            public static bool GetResolversTrigger(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ResolversTrigger);
            }

            public static void SetResolversTrigger(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ResolversTrigger, value);
            }

        }

        /// <summary>
        /// Holds only the ResolversTrigger flag. Its key string "ResolversTrigger" is also declared
        /// by FlowNode, Gateway and IntermediateEvent, so any of them can read a value another
        /// wrote to the same bag.
        /// </summary>
        public static class FlowElement
        {
            public const string ResolversTrigger = "ResolversTrigger";

            /// <summary>
            /// The label is the key string itself, "ResolversTrigger".
            /// </summary>
            public static string ResolversTrigger_DisplayName
            {
                get { return ResolversTrigger; }
            }

            /// <summary>
            /// Typed as bool, matching every other ResolversTrigger getter in this file.
            /// </summary>
            public static bool GetResolversTrigger(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ResolversTrigger);
            }

            public static void SetResolversTrigger(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ResolversTrigger, value);
            }
        }

        /// <summary>
        /// Covers name, description and the resolver flag for flow nodes. All three keys are
        /// identical to Gateway's and IntermediateEvent's, so the accessors are interchangeable on
        /// one bag.
        /// </summary>
        public static class FlowNode
        {
            /// <summary>
            /// "PWFTaskDsc" and "PWFTaskName" are shared keys. For example, Gateway.SetName(bag,
            /// "Approve") followed by FlowNode.GetName(bag) returns "Approve", because both use
            /// "PWFTaskName".
            /// </summary>
            public const string Description = "PWFTaskDsc";
            public const string Name = "PWFTaskName";
            public const string ResolversTrigger = "ResolversTrigger";

            public static string Description_DisplayName
            {
                get { return "Description"; }
            }
            public static string Name_DisplayName
            {
                get { return "Name"; }
            }
            /// <summary>
            /// As in FlowElement, the label is the key text itself.
            /// </summary>
            public static string ResolversTrigger_DisplayName
            {
                get { return ResolversTrigger; }
            }
            
            /// <summary>
            /// Returns the description string as stored, with no trimming or defaulting here.
            /// </summary>
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }

            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Description, value);
            }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            /// <summary>
            /// Writes the shared "PWFTaskName" key, which IntermediateEvent.GetName and
            /// Gateway.GetName read as well.
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }

            public static bool GetResolversTrigger(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ResolversTrigger);
            }

            public static void SetResolversTrigger(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ResolversTrigger, value);
            }
        }

        /// <summary>
        /// Gateway keys mix a gateway-specific type key with the shared task keys for name,
        /// description and history visibility.
        /// </summary>
        public static class Gateway
        {
            /// <summary>
            /// History security codes are letters chosen per member. SelectedRoles is stored as
            /// "R", not "S", so lookups must go through the attribute or constant rather than
            /// guessing from the name.
            /// </summary>
            public enum SecurityInHistory_Enum
            {
                [EnumerationValue("A")]
                AllRoles,
                [EnumerationValue("N")]
                None,
                [EnumerationValue("R")]
                SelectedRoles,
                [EnumerationValue("T")]
                TaskRoles
            };

            /// <summary>
            /// String twin of SecurityInHistory_Enum, passed to ValueInConstants by
            /// SetSecurityInHistory.
            /// </summary>
            public static class SecurityInHistory_Values
            {
                public const string AllRoles = "A";
                public const string None = "N";
                public const string SelectedRoles = "R";
                public const string TaskRoles = "T";
            };

            /// <summary>
            /// Gateway kinds are coded E, I, P and X. Exclusive uses "X", so a stored "X" maps to
            /// Exclusive and "E" to Event.
            /// </summary>
            public enum Type_Enum
            {
                [EnumerationValue("E")]
                Event,
                [EnumerationValue("I")]
                Inclusive,
                [EnumerationValue("P")]
                Parallel,
                [EnumerationValue("X")]
                Exclusive
            };

            /// <summary>
            /// String twin of Type_Enum, passed to ValueInConstants by SetType.
            /// </summary>
            public static class Type_Values
            {
                public const string Event = "E";
                public const string Inclusive = "I";
                public const string Parallel = "P";
                public const string Exclusive = "X";
            };

            /// <summary>
            /// The gateway kind is kept under its own key, "PWFGatewayType", unlike name and
            /// description, which reuse task keys.
            /// </summary>
            public const string Type = "PWFGatewayType";
            /// <summary>
            /// Same member name as IntermediateEvent.ConditionProcedure but a different key
            /// ("PWFNSCndPrg" versus "PWFEventCndApp"). The two condition references are separate
            /// bag entries.
            /// </summary>
            public const string ConditionProcedure = "PWFNSCndPrg";
            public const string Description = "PWFTaskDsc";
            public const string Name = "PWFTaskName";
            /// <summary>
            /// Visibility and history security live under separate keys. Setting VisibleInHistory
            /// to false leaves the SecurityInHistory code as it was.
            /// </summary>
            public const string VisibleInHistory = "PWFTaskVisible";
            public const string SecurityInHistory = "PWFTaskVisType";
            public const string ResolversTrigger = "ResolversTrigger";

            public static string Type_DisplayName
            {
                get { return "Type"; }
            }
            public static string ConditionProcedure_DisplayName
            {
                get { return "Condition procedure"; }
            }
            public static string Description_DisplayName
            {
                get { return "Description"; }
            }
            public static string Name_DisplayName
            {
                get { return "Name"; }
            }
            public static string VisibleInHistory_DisplayName
            {
                get { return "Visible in history"; }
            }
            public static string SecurityInHistory_DisplayName
            {
                get { return "Security in history"; }
            }
            public static string ResolversTrigger_DisplayName
            {
                get { return ResolversTrigger; }
            }

            /// <summary>
            /// Static overload that takes the bag, distinct from the inherited parameterless
            /// GetType. Returns the raw stored code string, with no check against Type_Values on
            /// the way out.
            /// </summary>
            public static string GetType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Type);
            }

            /// <summary>
            /// ValueInConstants runs before the write. If that call throws, the bag entry keeps its
            /// previous value. For example, SetType(bag, Type_Values.Parallel) checks "P" and then
            /// stores "P".
            /// </summary>
            public static void SetType(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(Type_Values));
                properties.SetPropertyValue(Type, value);
            }

            /// <summary>
            /// Returns the procedure reference stored under "PWFNSCndPrg" as a KBObjectReference.
            /// </summary>
            public static KBObjectReference GetConditionProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(ConditionProcedure);
            }

            public static void SetConditionProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(ConditionProcedure, value);
            }
            
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }

            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Description, value);
            }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }

            /// <summary>
            /// Reads the bool under the shared "PWFTaskVisible" key.
            /// </summary>
            public static bool GetVisibleInHistory(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(VisibleInHistory);
            }

            public static void SetVisibleInHistory(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(VisibleInHistory, value);
            }
            
            /// <summary>
            /// Returns the stored code unchecked. Only the setter consults
            /// SecurityInHistory_Values.
            /// </summary>
            public static string GetSecurityInHistory(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(SecurityInHistory);
            }

            /// <summary>
            /// Passes the code to ValueInConstants with SecurityInHistory_Values before writing, so
            /// an exception there leaves the old code in place.
            /// </summary>
            public static void SetSecurityInHistory(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(SecurityInHistory_Values));
                properties.SetPropertyValue(SecurityInHistory, value);
            }

            public static bool GetResolversTrigger(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ResolversTrigger);
            }

            public static void SetResolversTrigger(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ResolversTrigger, value);
            }
        }

        /// <summary>
        /// Holds settings stored on an info object: three timestamps, a version string, a
        /// backoffice flag and an upgrade preference code.
        /// </summary>
        public static class AldanixInfo
        {
            /// <summary>
            /// Preferences are coded as the digit strings "1" to "3", not as numbers, and are
            /// stored and compared as strings.
            /// </summary>
            public enum UpgradePlatformPreference_Enum
            {
                [EnumerationValue("1")]
                InstallUpdatesAutomatically,
                [EnumerationValue("2")]
                PromptMeToUpdate,
                [EnumerationValue("3")]
                NeverUpdate
            };

            /// <summary>
            /// String twin of UpgradePlatformPreference_Enum, passed by
            /// SetUpgradePlatformPreference to ValueInConstants.
            /// </summary>
            public static class UpgradePlatformPreference_Values
            {
                public const string InstallUpdatesAutomatically = "1";
                public const string PromptMeToUpdate = "2";
                public const string NeverUpdate = "3";
            };

            /// <summary>
            /// The three timestamp keys hold System.DateTime values, unlike the UTCDateTime type
            /// used for event timer dates in this file.
            /// </summary>
            public const string ApiXpzTimestamp = "PWFApiXpzTimestamp";
            /// <summary>
            /// The version is kept as a free string, with no code list or check in its setter.
            /// </summary>
            public const string AldanixVersion = "PWFAldanixVersion";
            public const string IncludeBackoffice = "PWFIncludeBackoffice";
            public const string LangsXpzTimestamp = "PWFLangsXpzTimestamp";
            public const string ThemesXpzTimestamp = "PWFThemesXpzTimestamp";
            public const string UpgradePlatformPreference = "PWFUpgradePlatformOption";

            public static string ApiXpzTimestamp_DisplayName
            {
                get { return "Api Xpz Timestamp"; }
            }
            public static string AldanixVersion_DisplayName
            {
                get { return "ALDANIX Version"; }
            }
            public static string IncludeBackoffice_DisplayName
            {
                get { return "Include Backoffice"; }
            }
            public static string LangsXpzTimestamp_DisplayName
            {
                get { return "Langs Xpz Timestamp"; }
            }
            public static string ThemesXpzTimestamp_DisplayName
            {
                get { return "Themes Xpz Timestamp"; }
            }
            public static string UpgradePlatformPreference_DisplayName
            {
                get { return "UpgradePlatformPreference"; }
            }
            
            /// <summary>
            /// Returns the stored DateTime as the bag gives it back. This code performs no time
            /// zone conversion.
            /// </summary>
            public static System.DateTime GetApiXpzTimestamp(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.DateTime>(ApiXpzTimestamp);
            }

            public static void SetApiXpzTimestamp(IPropertyBag properties, System.DateTime value)
            {
                properties.SetPropertyValue(ApiXpzTimestamp, value);
            }

            /// <summary>
            /// Returns the version text exactly as last stored by SetAldanixVersion.
            /// </summary>
            public static string GetAldanixVersion(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AldanixVersion);
            }

            public static void SetAldanixVersion(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(AldanixVersion, value);
            }

            /// <summary>
            /// Reads the backoffice flag as a bool from "PWFIncludeBackoffice".
            /// </summary>
            public static bool GetIncludeBackoffice(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IncludeBackoffice);
            }

            public static void SetIncludeBackoffice(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IncludeBackoffice, value);
            }

            /// <summary>
            /// Same pattern as GetApiXpzTimestamp, but for the languages timestamp key.
            /// </summary>
            public static System.DateTime GetLangsXpzTimestamp(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.DateTime>(LangsXpzTimestamp);
            }

            public static void SetLangsXpzTimestamp(IPropertyBag properties, System.DateTime value)
            {
                properties.SetPropertyValue(LangsXpzTimestamp, value);
            }

            /// <summary>
            /// Same pattern again, for the themes timestamp key.
            /// </summary>
            public static System.DateTime GetThemesXpzTimestamp(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.DateTime>(ThemesXpzTimestamp);
            }

            public static void SetThemesXpzTimestamp(IPropertyBag properties, System.DateTime value)
            {
                properties.SetPropertyValue(ThemesXpzTimestamp, value);
            }

            /// <summary>
            /// Returns the stored digit code unchecked, for example "2" for PromptMeToUpdate.
            /// </summary>
            public static string GetUpgradePlatformPreference(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UpgradePlatformPreference);
            }

            /// <summary>
            /// ValueInConstants runs on the value with UpgradePlatformPreference_Values before the
            /// write, so the bag is touched only after that call returns.
            /// </summary>
            public static void SetUpgradePlatformPreference(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(UpgradePlatformPreference_Values));
                properties.SetPropertyValue(UpgradePlatformPreference, value);
            }

        }

        public static partial class IntermediateEvent
        {
            /// <summary>
            /// Most intermediate-event keys carry an event-specific prefix. Description, Name and
            /// Roles reuse the task keys, and ResolversTrigger reuses the shared flag key.
            /// </summary>
            public const string Activity = "PWFEventActivityToCom";
            public const string Calendar = "PWFEventCalendar";
            public const string ConditionProcedure = "PWFEventCndApp";
            /// <summary>
            /// Condition rules have two keys: the ConditionalRuleDeclaration source under
            /// "PWFEventCndRule" and its text form under "PWFEventCndRuleTxt". Each is read and
            /// written separately.
            /// </summary>
            public const string ConditionRuleSrc = "PWFEventCndRule";
            public const string ConditionRule = "PWFEventCndRuleTxt";
            public const string ConditionType = "PWFEventCndType";
            public const string ErrorCode = "PWFEventErrorCode";
            public const string InterruptsActivity = "PWFEventInterrupts";
            public const string IsThrow = "PWFEventIsThrow";
            public const string SubmitToCalendar = "PWFEventSbmCalendar";
            public const string DateExpressionProcedure = "PWFEventTimerDateExprApp";
            public const string TimerDefinition = "PWFEventTimerDefinition";
            /// <summary>
            /// The timer expression type code selects between Procedure "P" and Rule "R". It is
            /// stored apart from TimerDefinition and the date expression procedure.
            /// </summary>
            public const string TimerExpressionType = "PWFEventTimerDefinitionExprType";
            public const string LapseExpressionProcedure = "PWFEventTimerLapseExprApp";
            public const string LapseExpressionRuleSrc = "PWFEventTimerLapseExprRule";
            /// <summary>
            /// A separate key holds a procedure reference for the lapse rule, distinct from the
            /// hand-picked LapseExpressionProcedure key.
            /// </summary>
            public const string AutoGeneratedLapseExpressionRuleProcedure = "PWFEventTimerLapseExprRuleApp";
            public const string LapseExpressionRule = "PWFEventTimerLapseExprRuleTxt";
            public const string LapseExpressionType = "PWFEventTimerLapseExprType";
            public const string TimerUsage = "PWFEventTimerType";
            public const string TimeUnit = "PWFEventTimeUnit";
            public const string Trigger = "PWFEventTrigger";
            public const string Description = "PWFTaskDsc";
            public const string Name = "PWFTaskName";
            public const string Roles = "PWFTaskRoles";
            /// <summary>
            /// Each timer value has a source key and a text key: cycle, date and duration. That
            /// gives three pairs, each pair written independently.
            /// </summary>
            public const string TimerCycleSrc = "PWFTimerCycle";
            public const string TimerCycle = "PWFTimerCycleText";
            public const string TimerDateSrc = "PWFTimerDate";
            public const string TimerDate = "PWFTimerDateText";
            public const string TimerDurationSrc = "PWFTimerDuration";
            public const string TimerDuration = "PWFTimerDurationText";
            public const string ResolversTrigger = "ResolversTrigger";

            /// <summary>
            /// Returns the ActivityClassName value rather than a literal, unlike the other labels
            /// in this class.
            /// </summary>
            public static string Activity_DisplayName
            {
                get { return ActivityClassName; }
            }
            public static string Calendar_DisplayName
            {
                get { return "Calendar"; }
            }
            public static string ConditionProcedure_DisplayName
            {
                get { return "Condition procedure"; }
            }
            public static string ConditionRuleSrc_DisplayName
            {
                get { return "Condition rule src"; }
            }
            public static string ConditionRule_DisplayName
            {
                get { return "Condition rule"; }
            }
            public static string ConditionType_DisplayName
            {
                get { return "Condition type"; }
            }
            public static string ErrorCode_DisplayName
            {
                get { return "Error code"; }
            }
            public static string InterruptsActivity_DisplayName
            {
                get { return "Interrupts activity"; }
            }
            public static string IsThrow_DisplayName
            {
                get { return "Is throw"; }
            }
            public static string SubmitToCalendar_DisplayName
            {
                get { return "Submit to calendar"; }
            }
            public static string DateExpressionProcedure_DisplayName
            {
                get { return "Date expression procedure"; }
            }
            public static string TimerDefinition_DisplayName
            {
                get { return "Timer definition"; }
            }
            public static string TimerExpressionType_DisplayName
            {
                get { return "Timer expression type"; }
            }
            public static string LapseExpressionProcedure_DisplayName
            {
                get { return "Lapse expression procedure"; }
            }
            public static string LapseExpressionRuleSrc_DisplayName
            {
                get { return "Lapse expression rule src"; }
            }
            public static string AutoGeneratedLapseExpressionRuleProcedure_DisplayName
            {
                get { return "Auto-generated lapse expression rule procedure"; }
            }
            public static string LapseExpressionRule_DisplayName
            {
                get { return "Lapse expression rule"; }
            }
            public static string LapseExpressionType_DisplayName
            {
                get { return "Lapse expression type"; }
            }
            public static string TimerUsage_DisplayName
            {
                get { return "Timer usage"; }
            }
            public static string TimeUnit_DisplayName
            {
                get { return "Time unit"; }
            }
            public static string Trigger_DisplayName
            {
                get { return "Trigger"; }
            }
            public static string Description_DisplayName
            {
                get { return "Description"; }
            }
            public static string Name_DisplayName
            {
                get { return "Name"; }
            }
            public static string Roles_DisplayName
            {
                get { return "Roles"; }
            }

            /// <summary>
            /// Reads the activity reference stored under "PWFEventActivityToCom" as an
            /// ActivityReference.
            /// </summary>
            public static ActivityReference GetActivity(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ActivityReference>(Activity);
            }

            public static void SetActivity(IPropertyBag properties, ActivityReference value)
            {
                properties.SetPropertyValue(Activity, value);
            }

            /// <summary>
            /// Returns the calendar as a KBObjectReference. SubmitToCalendar is a separate bool
            /// flag under another key.
            /// </summary>
            public static KBObjectReference GetCalendar(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(Calendar);
            }

            public static void SetCalendar(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(Calendar, value);
            }

            /// <summary>
            /// Reads "PWFEventCndApp", not the gateway's "PWFNSCndPrg", so a gateway condition
            /// procedure is not visible here.
            /// </summary>
            public static KBObjectReference GetConditionProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(ConditionProcedure);
            }

            public static void SetConditionProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(ConditionProcedure, value);
            }
            
            /// <summary>
            /// Returns the structured ConditionalRuleDeclaration source, not the text form kept
            /// under ConditionRule.
            /// </summary>
            public static ConditionalRuleDeclaration GetConditionRuleSrc(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionalRuleDeclaration>(ConditionRuleSrc);
            }

            /// <summary>
            /// Writes only the source key. The ConditionRule text entry is not regenerated by this
            /// method.
            /// </summary>
            public static void SetConditionRuleSrc(IPropertyBag properties, ConditionalRuleDeclaration value)
            {
                properties.SetPropertyValue(ConditionRuleSrc, value);
            }
            
            /// <summary>
            /// Returns the ConditionalRuleDeclarationText stored under "PWFEventCndRuleTxt".
            /// </summary>
            public static ConditionalRuleDeclarationText GetConditionRule(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionalRuleDeclarationText>(ConditionRule);
            }

            public static void SetConditionRule(IPropertyBag properties, ConditionalRuleDeclarationText value)
            {
                properties.SetPropertyValue(ConditionRule, value);
            }

            public static string GetConditionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ConditionType);
            }

            /// <summary>
            /// The code is passed to ValueInConstants with ConditionType_Values first. Setting the
            /// type does not set or clear the condition procedure or rule keys.
            /// </summary>
            public static void SetConditionType(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(ConditionType_Values));
                properties.SetPropertyValue(ConditionType, value);
            }
            
            /// <summary>
            /// The error code is a free string with no list check.
            /// </summary>
            public static string GetErrorCode(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ErrorCode);
            }

            public static void SetErrorCode(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ErrorCode, value);
            }

            /// <summary>
            /// Reads the interrupt flag as a bool from "PWFEventInterrupts".
            /// </summary>
            public static bool GetInterruptsActivity(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(InterruptsActivity);
            }

            public static void SetInterruptsActivity(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(InterruptsActivity, value);
            }

            /// <summary>
            /// Reads the throw flag as a bool from "PWFEventIsThrow".
            /// </summary>
            public static bool GetIsThrow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsThrow);
            }

            public static void SetIsThrow(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsThrow, value);
            }

            public static bool GetSubmitToCalendar(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(SubmitToCalendar);
            }

            public static void SetSubmitToCalendar(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(SubmitToCalendar, value);
            }

            /// <summary>
            /// Returns the date expression procedure reference, a KBObjectReference under
            /// "PWFEventTimerDateExprApp".
            /// </summary>
            public static KBObjectReference GetDateExpressionProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(DateExpressionProcedure);
            }

            public static void SetDateExpressionProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(DateExpressionProcedure, value);
            }
            
            /// <summary>
            /// The timer definition is a plain string with no code check, unlike the timer
            /// expression type beside it.
            /// </summary>
            public static string GetTimerDefinition(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TimerDefinition);
            }

            public static void SetTimerDefinition(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TimerDefinition, value);
            }

            public static string GetTimerExpressionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TimerExpressionType);
            }

            /// <summary>
            /// Passes the code to ValueInConstants with TimerExpressionType_Values before storing
            /// it.
            /// </summary>
            public static void SetTimerExpressionType(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(TimerExpressionType_Values));
                properties.SetPropertyValue(TimerExpressionType, value);
            }

            public static KBObjectReference GetLapseExpressionProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(LapseExpressionProcedure);
            }

            public static void SetLapseExpressionProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(LapseExpressionProcedure, value);
            }
            
            /// <summary>
            /// Returns the MathRuleDeclaration source for the lapse, paired with the text form read
            /// by GetLapseExpressionRule.
            /// </summary>
            public static MathRuleDeclaration GetLapseExpressionRuleSrc(IPropertyBag properties)
            {
                return properties.GetPropertyValue<MathRuleDeclaration>(LapseExpressionRuleSrc);
            }

            public static void SetLapseExpressionRuleSrc(IPropertyBag properties, MathRuleDeclaration value)
            {
                properties.SetPropertyValue(LapseExpressionRuleSrc, value);
            }
            
            public static KBObjectReference GetAutoGeneratedLapseExpressionRuleProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(AutoGeneratedLapseExpressionRuleProcedure);
            }

            /// <summary>
            /// Stores the reference as given. Nothing here derives it from the lapse rule source.
            /// </summary>
            public static void SetAutoGeneratedLapseExpressionRuleProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(AutoGeneratedLapseExpressionRuleProcedure, value);
            }
            
            /// <summary>
            /// Returns the MathRuleDeclarationText form of the lapse rule.
            /// </summary>
            public static MathRuleDeclarationText GetLapseExpressionRule(IPropertyBag properties)
            {
                return properties.GetPropertyValue<MathRuleDeclarationText>(LapseExpressionRule);
            }

            public static void SetLapseExpressionRule(IPropertyBag properties, MathRuleDeclarationText value)
            {
                properties.SetPropertyValue(LapseExpressionRule, value);
            }

            public static string GetLapseExpressionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LapseExpressionType);
            }

            /// <summary>
            /// Passes the code to ValueInConstants with LapseExpressionType_Values before the
            /// write.
            /// </summary>
            public static void SetLapseExpressionType(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(LapseExpressionType_Values));
                properties.SetPropertyValue(LapseExpressionType, value);
            }

            public static string GetTimerUsage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TimerUsage);
            }

            /// <summary>
            /// TimerUsage_Values includes an empty code for None, so that code is passed to
            /// ValueInConstants just like "D" or "W".
            /// </summary>
            public static void SetTimerUsage(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(TimerUsage_Values));
                properties.SetPropertyValue(TimerUsage, value);
            }

            public static string GetTimeUnit(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TimeUnit);
            }

            /// <summary>
            /// For example, SetTimeUnit(bag, "S") passes "S" to ValueInConstants with
            /// TimeUnit_Values and then stores it under "PWFEventTimeUnit".
            /// </summary>
            public static void SetTimeUnit(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(TimeUnit_Values));
                properties.SetPropertyValue(TimeUnit, value);
            }

            /// <summary>
            /// Reads the trigger as a FlowEventTrigger from "PWFEventTrigger".
            /// </summary>
            public static FlowEventTrigger GetTrigger(IPropertyBag properties)
            {
                return properties.GetPropertyValue<FlowEventTrigger>(Trigger);
            }

            public static void SetTrigger(IPropertyBag properties, FlowEventTrigger value)
            {
                properties.SetPropertyValue(Trigger, value);
            }
            
            /// <summary>
            /// Uses the shared "PWFTaskDsc" key, the same entry FlowNode and Gateway read.
            /// </summary>
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }

            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Description, value);
            }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            /// <summary>
            /// Writes the shared "PWFTaskName" key, so FlowNode.GetName and Gateway.GetName on the
            /// same bag see this value.
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }
        }
    }
}
