/*
 * Gives typed, named access to workflow-event and environment settings kept in an IPropertyBag.
 * Each property is a string key plus static accessors: a getter that reads the bag with
 * GetPropertyValue<T>, a setter that writes with SetPropertyValue, and a _DisplayName label for
 * the same property. No state is held here, and the bag passed in is the only storage. Properties
 * whose values are short code letters are paired with an enum, whose EnumerationValueAttribute
 * ties each member to a code, and with a _Values class of string constants. Some setters pass the
 * value and that constants class to ValueInConstants before writing. EnvironmentWFProperties
 * covers environment-level keys read and written as plain strings, while EndEvent and Event cover
 * per-event data such as timers, conditions, roles and triggers.
 */
namespace Jalnora.Aldanix.Common
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Language.Services;
	using Jalnora.Common;
	using Jalnora.Common.Properties;
	using Jalnora.Aldanix.Common.CustomTypes;
	using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
	using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

	public static partial class Properties
	{
		#region End Event Properties

		public static partial class EndEvent
		{
			/// <summary>
			/// Returns the raw code string stored under TimerUsage. No check is made on read, so a
			/// value written into the bag directly under that key comes back exactly as stored.
			/// </summary>
			public static string GetTimerUsage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimerUsage);
			}

			public static void SetTimerUsage(IPropertyBag properties, string value)
			{
				// The check runs before the write, so if ValueInConstants throws for a value not
				// declared in TimerUsage_Values, the bag keeps its previous timer usage. Its
				// result is not used, so the write happens whenever the call returns.
				ValueInConstants(value, typeof(TimerUsage_Values));
				properties.SetPropertyValue(TimerUsage, value);
			}

			/// <summary>
			/// Display labels are fixed strings kept apart from the storage keys. Changing a label
			/// does not move where the value is stored, and changing a key leaves the label as it
			/// is.
			/// </summary>
			public static string TimeUnit_DisplayName
			{
				get { return "Time unit"; }
			}

			public static string GetTimeUnit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimeUnit);
			}

			public static void SetTimeUnit(IPropertyBag properties, string value)
			{
				// Validated against EndEvent.TimeUnit_Values, whose codes are D, H, M and S. For
				// example, SetTimeUnit(bag, TimeUnit_Values.Hours) passes H, which is one of the
				// declared strings, and then stores H.
				ValueInConstants(value, typeof(TimeUnit_Values));
				properties.SetPropertyValue(TimeUnit, value);
			}

			public static string Trigger_DisplayName
			{
				get { return "Trigger"; }
			}

			/// <summary>
			/// Trigger is stored as a FlowEventTrigger object rather than a code string, so its
			/// setter has no ValueInConstants step.
			/// </summary>
			public static FlowEventTrigger GetTrigger(IPropertyBag properties)
			{
				return properties.GetPropertyValue<FlowEventTrigger>(Trigger);
			}

			public static void SetTrigger(IPropertyBag properties, FlowEventTrigger value)
			{
				properties.SetPropertyValue(Trigger, value);
			}

			public static string Description_DisplayName
			{
				get { return "Description"; }
			}

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			public static string Name_DisplayName
			{
				get { return "Name"; }
			}

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public static string Roles_DisplayName
			{
				get { return "Roles"; }
			}

			/// <summary>
			/// Roles are a KBObjectReferenceList held whole under one key. The getter returns what
			/// the bag gives for that key, and the setter replaces the entry as a unit.
			/// </summary>
			public static KBObjectReferenceList GetRoles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(Roles);
			}

			public static void SetRoles(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(Roles, value);
			}

			public static string TimerCycleSrc_DisplayName
			{
				get { return "Timer cycle src"; }
			}

			/// <summary>
			/// Timer cycle, date and duration each use two keys: a Src key holding a structured
			/// value (ISO8601Cycle, UTCDateTime, ISO8601Period) and a plain key holding its Text
			/// type. Each setter writes only its own key, so setting one form leaves the other
			/// unchanged.
			/// </summary>
			public static ISO8601Cycle GetTimerCycleSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601Cycle>(TimerCycleSrc);
			}

			public static void SetTimerCycleSrc(IPropertyBag properties, ISO8601Cycle value)
			{
				properties.SetPropertyValue(TimerCycleSrc, value);
			}

			public static string TimerCycle_DisplayName
			{
				get { return "Timer cycle"; }
			}

			/// <summary>
			/// Text counterpart of TimerCycleSrc, typed ISO8601CycleText and stored under the
			/// separate TimerCycle key.
			/// </summary>
			public static ISO8601CycleText GetTimerCycle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601CycleText>(TimerCycle);
			}

			public static void SetTimerCycle(IPropertyBag properties, ISO8601CycleText value)
			{
				properties.SetPropertyValue(TimerCycle, value);
			}

			public static string TimerDateSrc_DisplayName
			{
				get { return "Timer date src"; }
			}

			public static UTCDateTime GetTimerDateSrc(IPropertyBag properties)
			{
				// Reads the structured UTCDateTime form. The text form is read and written through
				// GetTimerDate and SetTimerDate instead.
				return properties.GetPropertyValue<UTCDateTime>(TimerDateSrc);
			}

			public static void SetTimerDateSrc(IPropertyBag properties, UTCDateTime value)
			{
				properties.SetPropertyValue(TimerDateSrc, value);
			}

			public static string TimerDate_DisplayName
			{
				get { return "Timer date"; }
			}

			public static UTCDateTimeText GetTimerDate(IPropertyBag properties)
			{
				return properties.GetPropertyValue<UTCDateTimeText>(TimerDate);
			}

			public static void SetTimerDate(IPropertyBag properties, UTCDateTimeText value)
			{
				properties.SetPropertyValue(TimerDate, value);
			}

			public static string TimerDurationSrc_DisplayName
			{
				get { return "Timer duration src"; }
			}

			public static ISO8601Period GetTimerDurationSrc(IPropertyBag properties)
			{
				// Structured duration as an ISO8601Period. Its text form lives under TimerDuration
				// and is accessed through GetTimerDuration and SetTimerDuration.
				return properties.GetPropertyValue<ISO8601Period>(TimerDurationSrc);
			}

			public static void SetTimerDurationSrc(IPropertyBag properties, ISO8601Period value)
			{
				properties.SetPropertyValue(TimerDurationSrc, value);
			}

			public static string TimerDuration_DisplayName
			{
				get { return "Timer duration"; }
			}

			public static ISO8601PeriodText GetTimerDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601PeriodText>(TimerDuration);
			}

			public static void SetTimerDuration(IPropertyBag properties, ISO8601PeriodText value)
			{
				properties.SetPropertyValue(TimerDuration, value);
			}

			public static string ResolversTrigger_DisplayName
			{
				// Unlike the other labels, this returns the ResolversTrigger key constant itself,
				// so the label shown equals the stored key name.
				get { return ResolversTrigger; }
			}

			public static bool GetResolversTrigger(IPropertyBag properties)
			{
				// Read as bool through the generic getter. What comes back when the key has never
				// been set depends on the bag.
				return properties.GetPropertyValue<bool>(ResolversTrigger);
			}

			public static void SetResolversTrigger(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ResolversTrigger, value);
			}

			#region ConditionType

			/// <summary>
			/// Each member's EnumerationValueAttribute names the matching ConditionType_Values
			/// constant, tying Procedure to P and Rule to R. This links each enum choice to the
			/// code string that is stored.
			/// </summary>
			public enum ConditionType_Enum
			{
				[EnumerationValueAttribute(ConditionType_Values.Procedure)]  Procedure,
				[EnumerationValueAttribute(ConditionType_Values.Rule)]       Rule
			}

			/// <summary>
			/// Codes accepted for condition type. They are const because attribute arguments on the
			/// enum above must be compile-time constants.
			/// </summary>
			public static class ConditionType_Values
			{
				public const string Procedure = "P";
				public const string Rule      = "R";
			}

			#endregion

			#region LapseExpressionType

			/// <summary>
			/// Uses the same P and R letters as ConditionType, but as a separate enum and constants
			/// class, so lapse-expression codes have their own list.
			/// </summary>
			public enum LapseExpressionType_Enum
			{
				[EnumerationValueAttribute(LapseExpressionType_Values.Procedure)]  Procedure,
				[EnumerationValueAttribute(LapseExpressionType_Values.Rule)]       Rule
			}

			public static class LapseExpressionType_Values
			{
				public const string Procedure = "P";
				public const string Rule      = "R";
			}

			#endregion

			#region TimeUnit

			/// <summary>
			/// Four time units, each tied through EnumerationValueAttribute to a one-letter code in
			/// TimeUnit_Values.
			/// </summary>
			public enum TimeUnit_Enum
			{
				[EnumerationValueAttribute(TimeUnit_Values.Days)]  Days,
				[EnumerationValueAttribute(TimeUnit_Values.Hours)]  Hours,
				[EnumerationValueAttribute(TimeUnit_Values.Minutes)]  Minutes,
				[EnumerationValueAttribute(TimeUnit_Values.Seconds)]  Seconds
			}

			/// <summary>
			/// D means days here, while TimerUsage_Values uses D for deadline. The two are told
			/// apart only by the key they are stored under, so a code read from the bag must be
			/// interpreted by its property, not by its letter.
			/// </summary>
			public static class TimeUnit_Values
			{
				public const string Days = "D";
				public const string Hours = "H";
				public const string Minutes = "M";
				public const string Seconds = "S";
			}

			#endregion

			#region TimerExpressionType

			/// <summary>
			/// Timer expression type reuses the P and R letters with its own constants class.
			/// </summary>
			public enum TimerExpressionType_Enum
			{
				[EnumerationValueAttribute(TimerExpressionType_Values.Procedure)]  Procedure,
				[EnumerationValueAttribute(TimerExpressionType_Values.Rule)]       Rule
			}

			public static class TimerExpressionType_Values
			{
				public const string Procedure = "P";
				public const string Rule      = "R";
			}

			#endregion

			#region TimerUsage

			/// <summary>
			/// Three timer usages, None, Deadline and Warning, each tied to a TimerUsage_Values
			/// constant.
			/// </summary>
			public enum TimerUsage_Enum
			{
				[EnumerationValueAttribute(TimerUsage_Values.None)]  None,
				[EnumerationValueAttribute(TimerUsage_Values.Deadline)]  Deadline,
				[EnumerationValueAttribute(TimerUsage_Values.Warning)]  Warning
			}

			/// <summary>
			/// EndEvent.SetTimerUsage passes this class to ValueInConstants. It declares three
			/// constants, which is the set checked for end-event timer usage.
			/// </summary>
			public static class TimerUsage_Values
			{
				public const string None = @"";
				public const string Deadline = "D";
				public const string Warning = "W";
			}

			#endregion
		}

		#endregion

		#region Environment WorkFlow Properties

		/// <summary>
		/// Environment-level workflow settings. Here the keys are declared in the class itself, and
		/// every accessor reads and writes a plain string with no ValueInConstants step.
		/// </summary>
		public static class EnvironmentWFProperties
		{
			/// <summary>
			/// The stored key strings differ from the constant names. Renaming a constant keeps
			/// existing data reachable, but editing a string points the accessors at a different
			/// bag entry.
			/// </summary>
			public const string GxflowBackendStyleOverride                    = "PWFBackendStyleOverride";
			public const string CreateNewVersionsOfBusinessProcessesOnDeploy  = "PWFBPDeployCreatesNewVersion";
			public const string DeployBusinessProcessesOnBuild                = "PWFBPDeployOnBuild";
			public const string DataStore                                     = "PWFDataStore";
			public const string EnableGamRolesSynchronization                 = "PWFEnableGamRolesSynchronization";
			public const string ExecutionMode                                 = "PWFExecutionMode";
			public const string Generator                                     = "PWFGenerator";
			public const string ProcessesNamespace                            = "PWFProcessesNamespace";
			public const string RuntimeUrl                                    = "PWFRuntimeURL";

			/// <summary>
			/// Label text only; the value itself is read and written under the
			/// GxflowBackendStyleOverride key.
			/// </summary>
			public static string GxflowBackendStyleOverride_DisplayName
			{
				get { return "GXflow Backend Style Override"; }
			}

			public static string GetGxflowBackendStyleOverride(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GxflowBackendStyleOverride);
			}

			public static void SetGxflowBackendStyleOverride(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(GxflowBackendStyleOverride, value);
			}

			public static string CreateNewVersionsOfBusinessProcessesOnDeploy_DisplayName
			{
				get { return "Create new versions of business processes on deploy"; }
			}

			/// <summary>
			/// The accessor asks for string, not bool, even though the setting reads like a yes/no
			/// choice. Callers therefore pass and compare text.
			/// </summary>
			public static string GetCreateNewVersionsOfBusinessProcessesOnDeploy(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateNewVersionsOfBusinessProcessesOnDeploy);
			}

			public static void SetCreateNewVersionsOfBusinessProcessesOnDeploy(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CreateNewVersionsOfBusinessProcessesOnDeploy, value);
			}

			public static string DeployBusinessProcessesOnBuild_DisplayName
			{
				get { return "Deploy business processes on build"; }
			}

			/// <summary>
			/// Same string typing as the deploy-version setting above.
			/// </summary>
			public static string GetDeployBusinessProcessesOnBuild(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeployBusinessProcessesOnBuild);
			}

			public static void SetDeployBusinessProcessesOnBuild(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DeployBusinessProcessesOnBuild, value);
			}

			public static string DataStore_DisplayName
			{
				get { return "DataStore"; }
			}

			/// <summary>
			/// DataStore is held as a string, not as an object reference like Event's Calendar.
			/// </summary>
			public static string GetDataStore(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataStore);
			}

			public static void SetDataStore(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataStore, value);
			}

			public static string EnableGamRolesSynchronization_DisplayName
			{
				get { return "Enable GAM roles synchronization"; }
			}

			/// <summary>
			/// Also requested as string, so callers handle the stored text themselves.
			/// </summary>
			public static string GetEnableGamRolesSynchronization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnableGamRolesSynchronization);
			}

			public static void SetEnableGamRolesSynchronization(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EnableGamRolesSynchronization, value);
			}

			public static string ExecutionMode_DisplayName
			{
				get { return "Execution mode"; }
			}

			/// <summary>
			/// No constants class is checked for execution mode, so SetExecutionMode stores any
			/// string it is given.
			/// </summary>
			public static string GetExecutionMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExecutionMode);
			}

			public static void SetExecutionMode(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExecutionMode, value);
			}

			public static string Generator_DisplayName
			{
				get { return "Generator"; }
			}

			/// <summary>
			/// Generator follows the same unchecked string pattern.
			/// </summary>
			public static string GetGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Generator);
			}

			public static void SetGenerator(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Generator, value);
			}

			public static string ProcessesNamespace_DisplayName
			{
				get { return "Processes namespace"; }
			}

			public static string GetProcessesNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ProcessesNamespace);
			}

			public static void SetProcessesNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ProcessesNamespace, value);
			}

			public static string RuntimeUrl_DisplayName
			{
				get { return "Runtime url"; }
			}

			/// <summary>
			/// The runtime URL is kept as a plain string. The setter does not parse it or check its
			/// format before storing.
			/// </summary>
			public static string GetRuntimeUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RuntimeUrl);
			}

			public static void SetRuntimeUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RuntimeUrl, value);
			}
		}
		#endregion

		#region Event Properties

		public static partial class Event
		{
			/// <summary>
			/// Keys for event properties. The C# names and stored strings do not line up one to
			/// one: for example, TimerUsage is stored as PWFEventTimerType. Several keys form
			/// Src/text pairs that differ by a Txt or Text suffix, such as ConditionRuleSrc and
			/// ConditionRule.
			/// </summary>
			public const string Activity               = "PWFEventActivityToCom";
			public const string Calendar               = "PWFEventCalendar";
			public const string ConditionProcedure     = "PWFEventCndApp";
			public const string ConditionRuleSrc       = "PWFEventCndRule";
			public const string ConditionRule          = "PWFEventCndRuleTxt";
			public const string ConditionType          = "PWFEventCndType";
			public const string ErrorCode              = "PWFEventErrorCode";
			public const string InterruptsActivity     = "PWFEventInterrupts";
			public const string IsThrow                = "PWFEventIsThrow";
			public const string SubmitToCalendar       = "PWFEventSbmCalendar";
			public const string DateExpressionProcedure = "PWFEventTimerDateExprApp";
			public const string TimerDefinition        = "PWFEventTimerDefinition";
			public const string TimerExpressionType    = "PWFEventTimerDefinitionExprType";
			public const string LapseExpressionProcedure = "PWFEventTimerLapseExprApp";
			public const string LapseExpressionRuleSrc = "PWFEventTimerLapseExprRule";
			public const string AutoGeneratedLapseExpressionRuleProcedure = "PWFEventTimerLapseExprRuleApp";
			public const string LapseExpressionRule    = "PWFEventTimerLapseExprRuleTxt";
			public const string LapseExpressionType    = "PWFEventTimerLapseExprType";
			public const string TimerUsage             = "PWFEventTimerType";
			public const string TimeUnit               = "PWFEventTimeUnit";
			public const string Trigger                = "PWFEventTrigger";
			/// <summary>
			/// Unlike the PWFEvent-prefixed keys above, Description, Name and Roles are stored
			/// under PWFTask-prefixed strings, and the timer Src/text keys under PWFTimer ones.
			/// </summary>
			public const string Description            = "PWFTaskDsc";
			public const string Name                   = "PWFTaskName";
			public const string Roles                  = "PWFTaskRoles";
			public const string TimerCycleSrc          = "PWFTimerCycle";
			public const string TimerCycle             = "PWFTimerCycleText";
			public const string TimerDateSrc           = "PWFTimerDate";
			public const string TimerDate              = "PWFTimerDateText";
			public const string TimerDurationSrc       = "PWFTimerDuration";
			public const string TimerDuration          = "PWFTimerDurationText";
			/// <summary>
			/// This key's stored string equals its constant name.
			/// </summary>
			public const string ResolversTrigger       = "ResolversTrigger";

			/// <summary>
			/// The label comes from ActivityClassName rather than from a literal string.
			/// </summary>
			public static string Activity_DisplayName
			{
				get { return ActivityClassName; }
			}

			/// <summary>
			/// Reads an ActivityReference. The key is written with its full path,
			/// Properties.Event.Activity, which resolves to the constant declared above.
			/// </summary>
			public static ActivityReference GetActivity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ActivityReference>(Properties.Event.Activity);
			}

			public static void SetActivity(IPropertyBag properties, ActivityReference value)
			{
				properties.SetPropertyValue(Properties.Event.Activity, value);
			}

			public static string Calendar_DisplayName
			{
				get { return "Calendar"; }
			}

			/// <summary>
			/// The calendar is stored as a KBObjectReference. The separate SubmitToCalendar flag
			/// lives under its own key and is not touched here.
			/// </summary>
			public static KBObjectReference GetCalendar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Calendar);
			}

			public static void SetCalendar(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Calendar, value);
			}

			public static string ConditionProcedure_DisplayName
			{
				get { return "Condition procedure"; }
			}

			/// <summary>
			/// Procedure reference for the condition. ConditionType's codes name a Procedure and a
			/// Rule choice, matching this key and the rule keys below.
			/// </summary>
			public static KBObjectReference GetConditionProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(ConditionProcedure);
			}

			public static void SetConditionProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(ConditionProcedure, value);
			}

			public static string ConditionRuleSrc_DisplayName
			{
				get { return "Condition rule src"; }
			}

			/// <summary>
			/// Structured rule declaration under PWFEventCndRule. Its text form, under
			/// PWFEventCndRuleTxt, goes through GetConditionRule and SetConditionRule, and each
			/// setter writes only its own key.
			/// </summary>
			public static ConditionalRuleDeclaration GetConditionRuleSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ConditionalRuleDeclaration>(ConditionRuleSrc);
			}

			public static void SetConditionRuleSrc(IPropertyBag properties, ConditionalRuleDeclaration value)
			{
				properties.SetPropertyValue(ConditionRuleSrc, value);
			}

			public static string ConditionRule_DisplayName
			{
				get { return "Condition rule"; }
			}

			public static ConditionalRuleDeclarationText GetConditionRule(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ConditionalRuleDeclarationText>(ConditionRule);
			}

			public static void SetConditionRule(IPropertyBag properties, ConditionalRuleDeclarationText value)
			{
				properties.SetPropertyValue(ConditionRule, value);
			}

			public static string ConditionType_DisplayName
			{
				get { return "Condition type"; }
			}

			public static string GetConditionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConditionType);
			}

			public static void SetConditionType(IPropertyBag properties, string value)
			{
				// Check, then write. For example, SetConditionType(bag, ConditionType_Values.Rule)
				// passes R, a declared constant, and then stores R; if the check throws, nothing
				// is written.
				ValueInConstants(value, typeof(ConditionType_Values));
				properties.SetPropertyValue(ConditionType, value);
			}

			public static string ErrorCode_DisplayName
			{
				get { return "Error code"; }
			}

			public static string GetErrorCode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ErrorCode);
			}

			public static void SetErrorCode(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ErrorCode, value);
			}

			public static string InterruptsActivity_DisplayName
			{
				get { return "Interrupts activity"; }
			}

			/// <summary>
			/// Stored as a bool; no code string or constants check applies.
			/// </summary>
			public static bool GetInterruptsActivity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(InterruptsActivity);
			}

			public static void SetInterruptsActivity(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(InterruptsActivity, value);
			}

			public static string IsThrow_DisplayName
			{
				get { return "Is throw"; }
			}

			public static bool GetIsThrow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsThrow);
			}

			public static void SetIsThrow(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsThrow, value);
			}

			public static string SubmitToCalendar_DisplayName
			{
				get { return "Submit to calendar"; }
			}

			/// <summary>
			/// A bool flag kept apart from the Calendar reference. Setting one does not change the
			/// other.
			/// </summary>
			public static bool GetSubmitToCalendar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SubmitToCalendar);
			}

			public static void SetSubmitToCalendar(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SubmitToCalendar, value);
			}

			public static string DateExpressionProcedure_DisplayName
			{
				get { return "Date expression procedure"; }
			}

			/// <summary>
			/// Procedure reference for a timer date expression, stored under its own key.
			/// </summary>
			public static KBObjectReference GetDateExpressionProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(DateExpressionProcedure);
			}

			public static void SetDateExpressionProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DateExpressionProcedure, value);
			}

			public static string TimerDefinition_DisplayName
			{
				get { return "Timer definition"; }
			}

			/// <summary>
			/// TimerDefinition is a string with no constants class and no check in its setter,
			/// unlike TimerExpressionType below.
			/// </summary>
			public static string GetTimerDefinition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimerDefinition);
			}

			public static void SetTimerDefinition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TimerDefinition, value);
			}

			public static string TimerExpressionType_DisplayName
			{
				get { return "Timer expression type"; }
			}

			public static string GetTimerExpressionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimerExpressionType);
			}

			public static void SetTimerExpressionType(IPropertyBag properties, string value)
			{
				// Validated against TimerExpressionType_Values (P or R) before the write.
				ValueInConstants(value, typeof(TimerExpressionType_Values));
				properties.SetPropertyValue(TimerExpressionType, value);
			}

			public static string LapseExpressionProcedure_DisplayName
			{
				get { return "Lapse expression procedure"; }
			}

			public static KBObjectReference GetLapseExpressionProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(LapseExpressionProcedure);
			}

			public static void SetLapseExpressionProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(LapseExpressionProcedure, value);
			}

			public static string LapseExpressionRuleSrc_DisplayName
			{
				get { return "Lapse expression rule src"; }
			}

			/// <summary>
			/// Structured lapse rule as a MathRuleDeclaration. Its text form is stored under
			/// LapseExpressionRule.
			/// </summary>
			public static MathRuleDeclaration GetLapseExpressionRuleSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MathRuleDeclaration>(LapseExpressionRuleSrc);
			}

			public static void SetLapseExpressionRuleSrc(IPropertyBag properties, MathRuleDeclaration value)
			{
				properties.SetPropertyValue(LapseExpressionRuleSrc, value);
			}

			public static string AutoGeneratedLapseExpressionRuleProcedure_DisplayName
			{
				get { return "Auto-generated lapse expression rule procedure"; }
			}

			/// <summary>
			/// These accessors only read and write the stored reference. They neither create it nor
			/// update it from the lapse rule.
			/// </summary>
			public static KBObjectReference GetAutoGeneratedLapseExpressionRuleProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(AutoGeneratedLapseExpressionRuleProcedure);
			}

			public static void SetAutoGeneratedLapseExpressionRuleProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(AutoGeneratedLapseExpressionRuleProcedure, value);
			}

			public static string LapseExpressionRule_DisplayName
			{
				get { return "Lapse expression rule"; }
			}

			/// <summary>
			/// Text form of the lapse rule, kept under its own key apart from
			/// LapseExpressionRuleSrc.
			/// </summary>
			public static MathRuleDeclarationText GetLapseExpressionRule(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MathRuleDeclarationText>(LapseExpressionRule);
			}

			public static void SetLapseExpressionRule(IPropertyBag properties, MathRuleDeclarationText value)
			{
				properties.SetPropertyValue(LapseExpressionRule, value);
			}

			public static string LapseExpressionType_DisplayName
			{
				get { return "Lapse expression type"; }
			}

			public static string GetLapseExpressionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LapseExpressionType);
			}

			public static void SetLapseExpressionType(IPropertyBag properties, string value)
			{
				// Checked against LapseExpressionType_Values, which holds the same P/R letters as
				// ConditionType but in a separate list.
				ValueInConstants(value, typeof(LapseExpressionType_Values));
				properties.SetPropertyValue(LapseExpressionType, value);
			}

			public static string TimerUsage_DisplayName
			{
				get { return "Timer usage"; }
			}

			public static string GetTimerUsage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimerUsage);
			}

			public static void SetTimerUsage(IPropertyBag properties, string value)
			{
				// Same check-then-write order as EndEvent.SetTimerUsage, using TimerUsage_Values
				// as resolved from within Event.
				ValueInConstants(value, typeof(TimerUsage_Values));
				properties.SetPropertyValue(TimerUsage, value);
			}

			public static string TimeUnit_DisplayName
			{
				get { return "Time unit"; }
			}

			public static string GetTimeUnit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimeUnit);
			}

			public static void SetTimeUnit(IPropertyBag properties, string value)
			{
				// Same check-then-write order, against TimeUnit_Values as resolved from within
				// Event.
				ValueInConstants(value, typeof(TimeUnit_Values));
				properties.SetPropertyValue(TimeUnit, value);
			}

			public static string Trigger_DisplayName
			{
				get { return "Trigger"; }
			}

			/// <summary>
			/// Stored as a FlowEventTrigger object, so no ValueInConstants step is applied.
			/// </summary>
			public static FlowEventTrigger GetTrigger(IPropertyBag properties)
			{
				return properties.GetPropertyValue<FlowEventTrigger>(Trigger);
			}

			public static void SetTrigger(IPropertyBag properties, FlowEventTrigger value)
			{
				properties.SetPropertyValue(Trigger, value);
			}

			public static string Description_DisplayName
			{
				get { return "Description"; }
			}

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			public static string Name_DisplayName
			{
				get { return "Name"; }
			}

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public static string Roles_DisplayName
			{
				get { return "Roles"; }
			}

			/// <summary>
			/// Roles are read back as the whole KBObjectReferenceList stored under the PWFTaskRoles
			/// key.
			/// </summary>
			public static KBObjectReferenceList GetRoles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(Roles);
			}

			public static void SetRoles(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(Roles, value);
			}

			public static string TimerCycleSrc_DisplayName
			{
				get { return "Timer cycle src"; }
			}

			/// <summary>
			/// Structured cycle under PWFTimerCycle. The text form is kept separately under
			/// PWFTimerCycleText.
			/// </summary>
			public static ISO8601Cycle GetTimerCycleSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601Cycle>(TimerCycleSrc);
			}

			public static void SetTimerCycleSrc(IPropertyBag properties, ISO8601Cycle value)
			{
				properties.SetPropertyValue(TimerCycleSrc, value);
			}

			public static string TimerCycle_DisplayName
			{
				get { return "Timer cycle"; }
			}

			/// <summary>
			/// Reads the text form of the cycle, which is independent of the value stored under
			/// TimerCycleSrc.
			/// </summary>
			public static ISO8601CycleText GetTimerCycle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601CycleText>(TimerCycle);
			}
		}
		#endregion
	}
}
