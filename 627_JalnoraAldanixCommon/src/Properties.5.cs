/*
 * Gives typed, named access to the properties of start-event and sub-process elements, which are
 * kept in a generic IPropertyBag under string keys. Each property follows one pattern: a fixed
 * English display label, a static getter that reads the bag with the property's value type, and a
 * static setter that writes it back under the same key. Setters for properties with a closed set
 * of codes first pass the value and a companion constants class to Properties.ValueInConstants,
 * and only then store it. Each nested _Enum type mirrors its _Values class member for member, and
 * the two must stay aligned.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.CustomTypes;

namespace Jalnora.Aldanix.Common
{
    public static partial class Properties
    {
        public static partial class StartEvent
        {
			//<Property>
			public static string Calendar_DisplayName { get { return "Calendar"; } }
			/// <summary>
			/// Reads the value stored under the Calendar key, typed as KBObjectReference; every
			/// getter in this class works this way and differs only in key and type, so reading a
			/// value written with another type depends on how the bag converts it.
			/// </summary>
			public static KBObjectReference GetCalendar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Calendar);
			}
			/// <summary>
			/// Writes under the same key the getter reads, so a Set followed by a Get on one bag
			/// returns that value; nothing else in the bag is touched.
			/// </summary>
			public static void SetCalendar(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Calendar, value);
			}
			
			/// <summary>
			/// Display labels are fixed English text kept apart from the storage keys, so changing
			/// a label never changes where a value is stored.
			/// </summary>
			public static string ConditionProcedure_DisplayName { get { return "Condition procedure"; } }
			public static KBObjectReference GetConditionProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(ConditionProcedure);
			}
			public static void SetConditionProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(ConditionProcedure, value);
			}
			
			/// <summary>
			/// The rule is held as two separately keyed properties: this one stores the structured
			/// ConditionalRuleDeclaration, while ConditionRule below stores
			/// ConditionalRuleDeclarationText.
			/// </summary>
			public static string ConditionRuleSrc_DisplayName { get { return "Condition rule src"; } }
			public static ConditionalRuleDeclaration GetConditionRuleSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ConditionalRuleDeclaration>(ConditionRuleSrc);
			}
			/// <summary>
			/// Setting the structured rule does not update ConditionRule, or the reverse, in this
			/// code; callers that change one must handle the other themselves.
			/// </summary>
			public static void SetConditionRuleSrc(IPropertyBag properties, ConditionalRuleDeclaration value)
			{
				properties.SetPropertyValue(ConditionRuleSrc, value);
			}
			
			public static string ConditionRule_DisplayName { get { return "Condition rule"; } }
			public static ConditionalRuleDeclarationText GetConditionRule(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ConditionalRuleDeclarationText>(ConditionRule);
			}
			public static void SetConditionRule(IPropertyBag properties, ConditionalRuleDeclarationText value)
			{
				properties.SetPropertyValue(ConditionRule, value);
			}
			
			/// <summary>
			/// ConditionType holds one of the codes in ConditionType_Values, "P" or "R", matching
			/// the Procedure and Rule members of ConditionType_Enum.
			/// </summary>
			public static string ConditionType_DisplayName { get { return "Condition type"; } }
			public static string GetConditionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConditionType);
			}
			public static void SetConditionType(IPropertyBag properties, string value)
			{
				// Passes the candidate value and the ConditionType_Values type to
				// Properties.ValueInConstants. Its result is discarded, so the value is stored
				// whenever that call returns normally; for example, "R" is stored as given.
				Properties.ValueInConstants(value, typeof(ConditionType_Values));
				properties.SetPropertyValue(ConditionType, value);
			}
			
			public static string ErrorCode_DisplayName { get { return "Error code"; } }
			public static string GetErrorCode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ErrorCode);
			}
			public static void SetErrorCode(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ErrorCode, value);
			}
			
			public static string InterruptsActivity_DisplayName { get { return "Interrupts activity"; } }
			/// <summary>
			/// Boolean flags such as InterruptsActivity are read back with
			/// GetPropertyValue&lt;bool&gt;, so the stored value must be usable as bool.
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
			/// IsThrow, like the other flags here, is stored on its own; no setter in this class
			/// reads or changes any other property.
			/// </summary>
			public static string IsThrow_DisplayName { get { return "Is throw"; } }
			public static bool GetIsThrow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsThrow);
			}
			public static void SetIsThrow(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsThrow, value);
			}
			
			/// <summary>
			/// SubmitToCalendar and Calendar are independent entries; setting the flag does not
			/// require or check a Calendar reference in this code.
			/// </summary>
			public static string SubmitToCalendar_DisplayName { get { return "Submit to calendar"; } }
			public static bool GetSubmitToCalendar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SubmitToCalendar);
			}
			public static void SetSubmitToCalendar(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SubmitToCalendar, value);
			}
			
			public static string DateExpressionProcedure_DisplayName { get { return "Date expression procedure"; } }
			public static KBObjectReference GetDateExpressionProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(DateExpressionProcedure);
			}
			public static void SetDateExpressionProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DateExpressionProcedure, value);
			}
			
			/// <summary>
			/// TimerDefinition is a plain string that is stored without the constants check used
			/// for TimerExpressionType, so any text, including null, reaches the bag unchanged.
			/// </summary>
			public static string TimerDefinition_DisplayName { get { return "Timer definition"; } }
			public static string GetTimerDefinition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimerDefinition);
			}
			public static void SetTimerDefinition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TimerDefinition, value);
			}
			
			public static string TimerExpressionType_DisplayName { get { return "Timer expression type"; } }
			public static string GetTimerExpressionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimerExpressionType);
			}
			public static void SetTimerExpressionType(IPropertyBag properties, string value)
			{
				// Checks the value against TimerExpressionType_Values ("P" or "R") through
				// ValueInConstants before storing, in the same way as SetConditionType.
				Properties.ValueInConstants(value, typeof(TimerExpressionType_Values));
				properties.SetPropertyValue(TimerExpressionType, value);
			}
			
			public static string LapseExpressionProcedure_DisplayName { get { return "Lapse expression procedure"; } }
			public static KBObjectReference GetLapseExpressionProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(LapseExpressionProcedure);
			}
			public static void SetLapseExpressionProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(LapseExpressionProcedure, value);
			}
			
			/// <summary>
			/// The lapse expression is spread over three keyed properties: this structured
			/// MathRuleDeclaration, the procedure reference below, and the MathRuleDeclarationText
			/// form.
			/// </summary>
			public static string LapseExpressionRuleSrc_DisplayName { get { return "Lapse expression rule src"; } }
			public static MathRuleDeclaration GetLapseExpressionRuleSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MathRuleDeclaration>(LapseExpressionRuleSrc);
			}
			public static void SetLapseExpressionRuleSrc(IPropertyBag properties, MathRuleDeclaration value)
			{
				properties.SetPropertyValue(LapseExpressionRuleSrc, value);
			}
			
			public static string AutoGeneratedLapseExpressionRuleProcedure_DisplayName { get { return "Auto-generated lapse expression rule procedure"; } }
			/// <summary>
			/// Holds a KBObjectReference under its own key; no code here derives it from
			/// LapseExpressionRuleSrc, so setting the rule source leaves this reference as it was.
			/// </summary>
			public static KBObjectReference GetAutoGeneratedLapseExpressionRuleProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(AutoGeneratedLapseExpressionRuleProcedure);
			}
			public static void SetAutoGeneratedLapseExpressionRuleProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(AutoGeneratedLapseExpressionRuleProcedure, value);
			}
			
			public static string LapseExpressionRule_DisplayName { get { return "Lapse expression rule"; } }
			/// <summary>
			/// Text form of the lapse rule, stored independently of LapseExpressionRuleSrc; keeping
			/// the two forms consistent is left to callers.
			/// </summary>
			public static MathRuleDeclarationText GetLapseExpressionRule(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MathRuleDeclarationText>(LapseExpressionRule);
			}
			public static void SetLapseExpressionRule(IPropertyBag properties, MathRuleDeclarationText value)
			{
				properties.SetPropertyValue(LapseExpressionRule, value);
			}
			
			public static string LapseExpressionType_DisplayName { get { return "Lapse expression type"; } }
			public static string GetLapseExpressionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LapseExpressionType);
			}
			public static void SetLapseExpressionType(IPropertyBag properties, string value)
			{
				// Applies the same ValueInConstants check with LapseExpressionType_Values, whose
				// codes are "P" for Procedure and "R" for Rule.
				Properties.ValueInConstants(value, typeof(LapseExpressionType_Values));
				properties.SetPropertyValue(LapseExpressionType, value);
			}
			
			public static string TimerUsage_DisplayName { get { return "Timer usage"; } }
			public static string GetTimerUsage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimerUsage);
			}
			public static void SetTimerUsage(IPropertyBag properties, string value)
			{
				// Checks against TimerUsage_Values, whose three codes match the three members of
				// TimerUsage_Enum, and then stores the value.
				Properties.ValueInConstants(value, typeof(TimerUsage_Values));
				properties.SetPropertyValue(TimerUsage, value);
			}
			
			public static string TimeUnit_DisplayName { get { return "Time unit"; } }
			public static string GetTimeUnit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimeUnit);
			}
			public static void SetTimeUnit(IPropertyBag properties, string value)
			{
				// Checks against TimeUnit_Values, so only one of the four single-letter codes
				// below is expected here; for example, TimeUnit_Values.Hours passes "H".
				Properties.ValueInConstants(value, typeof(TimeUnit_Values));
				properties.SetPropertyValue(TimeUnit, value);
			}
			
			public static string Trigger_DisplayName { get { return "Trigger"; } }
			/// <summary>
			/// Reads the trigger as a FlowEventTrigger; this is the only property in the class
			/// stored with that type.
			/// </summary>
			public static FlowEventTrigger GetTrigger(IPropertyBag properties)
			{
				return properties.GetPropertyValue<FlowEventTrigger>(Trigger);
			}
			public static void SetTrigger(IPropertyBag properties, FlowEventTrigger value)
			{
				properties.SetPropertyValue(Trigger, value);
			}
			
			public static string Description_DisplayName { get { return "Description"; } }
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			
			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			
			public static string Roles_DisplayName { get { return "Roles"; } }
			/// <summary>
			/// Roles holds a whole KBObjectReferenceList; SetRoles replaces what is stored under
			/// the key with the given list value.
			/// </summary>
			public static KBObjectReferenceList GetRoles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(Roles);
			}
			public static void SetRoles(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(Roles, value);
			}
			
			public static string TimerCycleSrc_DisplayName { get { return "Timer cycle src"; } }
			/// <summary>
			/// The timer cycle, like the date and the duration below, has a structured Src property
			/// (ISO8601Cycle) and a Text property (ISO8601CycleText), each under its own key.
			/// </summary>
			public static ISO8601Cycle GetTimerCycleSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601Cycle>(TimerCycleSrc);
			}
			public static void SetTimerCycleSrc(IPropertyBag properties, ISO8601Cycle value)
			{
				properties.SetPropertyValue(TimerCycleSrc, value);
			}
			
			public static string TimerCycle_DisplayName { get { return "Timer cycle"; } }
			public static ISO8601CycleText GetTimerCycle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601CycleText>(TimerCycle);
			}
			public static void SetTimerCycle(IPropertyBag properties, ISO8601CycleText value)
			{
				properties.SetPropertyValue(TimerCycle, value);
			}
			
			public static string TimerDateSrc_DisplayName { get { return "Timer date src"; } }
			/// <summary>
			/// The timer date source is typed UTCDateTime, and TimerDate below holds the
			/// UTCDateTimeText form under a different key.
			/// </summary>
			public static UTCDateTime GetTimerDateSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<UTCDateTime>(TimerDateSrc);
			}
			public static void SetTimerDateSrc(IPropertyBag properties, UTCDateTime value)
			{
				properties.SetPropertyValue(TimerDateSrc, value);
			}
			
			public static string TimerDate_DisplayName { get { return "Timer date"; } }
			public static UTCDateTimeText GetTimerDate(IPropertyBag properties)
			{
				return properties.GetPropertyValue<UTCDateTimeText>(TimerDate);
			}
			public static void SetTimerDate(IPropertyBag properties, UTCDateTimeText value)
			{
				properties.SetPropertyValue(TimerDate, value);
			}
			
			public static string TimerDurationSrc_DisplayName { get { return "Timer duration src"; } }
			/// <summary>
			/// Duration source stored as ISO8601Period; TimerDuration holds the ISO8601PeriodText
			/// form, and neither setter updates the other.
			/// </summary>
			public static ISO8601Period GetTimerDurationSrc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601Period>(TimerDurationSrc);
			}
			public static void SetTimerDurationSrc(IPropertyBag properties, ISO8601Period value)
			{
				properties.SetPropertyValue(TimerDurationSrc, value);
			}
			
			public static string TimerDuration_DisplayName { get { return "Timer duration"; } }
			public static ISO8601PeriodText GetTimerDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ISO8601PeriodText>(TimerDuration);
			}
			public static void SetTimerDuration(IPropertyBag properties, ISO8601PeriodText value)
			{
				properties.SetPropertyValue(TimerDuration, value);
			}
			
			/// <summary>
			/// Unlike every other label, this returns the ResolversTrigger key constant itself, so
			/// the displayed text is exactly the storage key and changes whenever that key does.
			/// </summary>
			public static string ResolversTrigger_DisplayName { get { return ResolversTrigger; } }
			public static bool GetResolversTrigger(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ResolversTrigger);
			}
			public static void SetResolversTrigger(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ResolversTrigger, value);
			}
			
			//</Property>
			
			//<ValidValues>
			public enum ConditionType_Enum
			{
				/// <summary>
				/// Each EnumerationValue string must equal the constant of the same name in
				/// ConditionType_Values, so that the enum and the string stored in the bag map one
				/// to one.
				/// </summary>
				[EnumerationValue("P")]Procedure,
				[EnumerationValue("R")]Rule
			}
			
			/// <summary>
			/// These are const fields, so C# copies their values into every assembly that
			/// references them; after changing a code, those assemblies must be recompiled to see
			/// it.
			/// </summary>
			public static class ConditionType_Values
			{
				public const string Procedure = "P";
				public const string Rule = "R";
			}
			
			public enum LapseExpressionType_Enum
			{
				/// <summary>
				/// Uses the same "P" and "R" codes as ConditionType_Enum, but as a separate type,
				/// so these enums cannot be converted into one another directly.
				/// </summary>
				[EnumerationValue("P")]Procedure,
				[EnumerationValue("R")]Rule
			}
			
			public static class LapseExpressionType_Values
			{
				/// <summary>
				/// Passed by type to ValueInConstants in SetLapseExpressionType; adding a code here
				/// without adding it to LapseExpressionType_Enum breaks the one-to-one mapping.
				/// </summary>
				public const string Procedure = "P";
				public const string Rule = "R";
			}
			
			public enum TimeUnit_Enum
			{
				/// <summary>
				/// Four time units, each tied to one distinct single-letter code that must match
				/// TimeUnit_Values below.
				/// </summary>
				[EnumerationValue("D")]Days,
				[EnumerationValue("H")]Hours,
				[EnumerationValue("M")]Minutes,
				[EnumerationValue("S")]Seconds
			}
			
			public static class TimeUnit_Values
			{
				/// <summary>
				/// The constants SetTimeUnit checks against; TimeUnit_Values.Minutes is "M", for
				/// example, which is the code stored in the bag.
				/// </summary>
				public const string Days = "D";
				public const string Hours = "H";
				public const string Minutes = "M";
				public const string Seconds = "S";
			}
			
			public enum TimerExpressionType_Enum
			{
				/// <summary>
				/// Same two codes as the other Procedure/Rule enums; the timer expression type uses
				/// this separate pair.
				/// </summary>
				[EnumerationValue("P")]Procedure,
				[EnumerationValue("R")]Rule
			}
			
			public static class TimerExpressionType_Values
			{
				public const string Procedure = "P";
				public const string Rule = "R";
			}
			
			/// <summary>
			/// TimerUsage_Enum has three members, each mapped through EnumerationValue to the
			/// constant of the same name in TimerUsage_Values.
			/// </summary>
			public enum TimerUsage_Enum
			{
				[EnumerationValue("")]None,
				[EnumerationValue("D")]Deadline,
				[EnumerationValue("W")]Warning
			}
			
			/// <summary>
			/// Used by SetTimerUsage; the three constants here must stay equal to the
			/// EnumerationValue strings above.
			/// </summary>
			public static class TimerUsage_Values
			{
				public const string None = "";
				public const string Deadline = "D";
				public const string Warning = "W";
			}
			
			//</ValidValues>
		}
		
		public static partial class SubProcess
		{
			//<Constants>
			public const string OnAssignmentChange = "PWFOnAssignmentChange";
			/// <summary>
			/// Each SubProcess constant is the bag key that its same-named getter and setter pass
			/// to the bag; renaming a key string changes where values are read and written, so bags
			/// saved under the old key will no longer match.
			/// </summary>
			public const string OnDeadline = "PWFOnDeadline";
			public const string OnNewInstance = "PWFOnNewInstance";
			public const string OnPriorityChange = "PWFOnPriorityChange";
			public const string OnResourceNonAvailable = "PWFOnResourceNonAvailable";
			public const string OnStateChange = "PWFOnStateChange";
			public const string OnWarning = "PWFOnWarning";
			/// <summary>
			/// The Type key is read and written by SubProcess.GetType and SetType below; the nested
			/// Type_Values class is what SetType checks values against.
			/// </summary>
			public const string Type = "PWFSubProcessType";
			public const string IsAdHoc = "PWFTaskAdHoc";
			public const string AdHocWinApplication = "PWFTaskAHApp";
			public const string CustomAdHocApplication = "PWFTaskAHHTMLApp";
			public const string SelectableForAdHoc = "PWFTaskAHSel";
			public const string AssignWinApplication = "PWFTaskAssApp";
			public const string CustomAssignApplication = "PWFTaskAssHTMLApp";
			public const string Calendar = "PWFTaskCal";
			public const string FixedNumber = "PWFTaskCnt";
			public const string TakeNumberFromRelevantData = "PWFTaskCntData";
			public const string CompensationApplication = "PWFTaskComTrn";
			public const string ContinueAfterDeadline = "PWFTaskConAftDln";
			public const string AvailableDeadline = "PWFTaskDead";
			public const string Dimension = "PWFTaskDim";
			public const string DimensionType = "PWFTaskDimDiscriminant";
			public const string Deadline = "PWFTaskDln";
			public const string TakeDeadlineFromARelevantData = "PWFTaskDlnIdData";
			public const string Description = "PWFTaskDsc";
			public const string EstimatedActivityDuration = "PWFTaskEstDur";
			public const string SubprocessLocation = "PWFTaskLoc";
			public const string ConditionProcedure = "PWFTaskLopApp";
			public const string ConditionType = "PWFTaskLopCndType";
			public const string MaximumIterations = "PWFTaskLopMax";
			/// <summary>
			/// The loop condition rule follows the StartEvent pattern: a source key, a text key
			/// (ConditionRule), and a separate key for a generated procedure reference.
			/// </summary>
			public const string ConditionRuleSrc = "PWFTaskLopRule";
			public const string AutoGeneratedLoopConditionRuleProcedure = "PWFTaskLopRuleApp";
			public const string ConditionRule = "PWFTaskLopRuleTxt";
			public const string TestTime = "PWFTaskLopTestTime";
			public const string LoopType = "PWFTaskLopType";
			public const string Metadata = "PWFTaskMetadata";
			public const string ExpressionProcedure = "PWFTaskMIApp";
			public const string ComplexFlowConditionType = "PWFTaskMICpxExprType";
			public const string ComplexFlowConditionProcedure = "PWFTaskMICpxFlowCnd";
			/// <summary>
			/// Complex flow conditions repeat the same split into a type, a procedure, a rule
			/// source and a rule text, each under a distinct key.
			/// </summary>
			public const string ComplexFlowConditionRuleSrc = "PWFTaskMICpxFlowRule";
			public const string ComplexFlowConditionRule = "PWFTaskMICpxFlowRuleTxt";
			public const string ExpressionType = "PWFTaskMIExprType";
			public const string FlowCondition = "PWFTaskMIFlowCond";
			public const string Ordering = "PWFTaskMIOrd";
			public const string ExpressionRuleSrc = "PWFTaskMIRule";
			public const string AutoGeneratedExpressionRuleProcedure = "PWFTaskMIRuleApp";
			public const string ExpressionRule = "PWFTaskMIRuleTxt";
			public const string MultipleChoice = "PWFTaskMulChoice";
			public const string Name = "PWFTaskName";
			public const string ProcessDefinitionUrn = "PWFTaskPrcDefURN";
			public const string IsTransaction = "PWFTaskPrcIsTrn";
			public const string ProcessingMode = "PWFTaskPrcNested";
			public const string HasCompensationApplication = "PWFTaskRev";
			public const string Roles = "PWFTaskRoles";
			public const string WhenTimeIsExpiredRoleUp = "PWFTaskRolUp";
			public const string SubmitToCalendar = "PWFTaskSbmCal";
			public const string EnableSkip = "PWFTaskSkip";
			public const string SendEMailWhenTimeExpire = "PWFTaskSndEml";
			public const string ProcessDecl = "PWFTaskSubprocess";
			public const string Process = "PWFTaskSubprocessTxt";
			public const string TimeUnit = "PWFTaskTimUnt";
			public const string Undoable = "PWFTaskUndo";
			public const string VisibleInHistory = "PWFTaskVisible";
			public const string SecurityInHistory = "PWFTaskVisType";
			public const string Warning = "PWFTaskWrn";
			/// <summary>
			/// ResolversTrigger's key is the same text as its name, and the SubProcess
			/// ResolversTrigger label returns it unchanged.
			/// </summary>
			public const string ResolversTrigger = "ResolversTrigger";
			/// <summary>
			/// The constant's name and its key string differ, so a search for stored values must
			/// use "SecurityInHistoryRoles", not "SelectedRoles".
			/// </summary>
			public const string SelectedRoles = "SecurityInHistoryRoles";
			public const string SymbolType = "SymbolType";
			//<Property>
			public static string OnAssignmentChange_DisplayName { get { return "On assignment change"; } }
			/// <summary>
			/// Event hooks such as OnAssignmentChange are stored as KBObjectReferenceList, so each
			/// hook can hold a list of references rather than one.
			/// </summary>
			public static KBObjectReferenceList GetOnAssignmentChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(OnAssignmentChange);
			}
			/// <summary>
			/// Stores the list value under the key as a single property value and does not merge it
			/// with what was there before.
			/// </summary>
			public static void SetOnAssignmentChange(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnAssignmentChange, value);
			}
			
			public static string OnDeadline_DisplayName { get { return "On deadline"; } }
			public static KBObjectReferenceList GetOnDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(OnDeadline);
			}
			public static void SetOnDeadline(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnDeadline, value);
			}
			
			public static string OnNewInstance_DisplayName { get { return "On new instance"; } }
			public static KBObjectReferenceList GetOnNewInstance(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(OnNewInstance);
			}
			public static void SetOnNewInstance(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnNewInstance, value);
			}
			
			public static string OnPriorityChange_DisplayName { get { return "On priority change"; } }
			public static KBObjectReferenceList GetOnPriorityChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(OnPriorityChange);
			}
			public static void SetOnPriorityChange(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnPriorityChange, value);
			}
			
			public static string OnResourceNonAvailable_DisplayName { get { return "On resource non available"; } }
			public static KBObjectReferenceList GetOnResourceNonAvailable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(OnResourceNonAvailable);
			}
			public static void SetOnResourceNonAvailable(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnResourceNonAvailable, value);
			}
			
			public static string OnStateChange_DisplayName { get { return "On state change"; } }
			public static KBObjectReferenceList GetOnStateChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(OnStateChange);
			}
			public static void SetOnStateChange(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnStateChange, value);
			}
			
			public static string OnWarning_DisplayName { get { return "On warning"; } }
			public static KBObjectReferenceList GetOnWarning(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList>(OnWarning);
			}
			public static void SetOnWarning(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnWarning, value);
			}
			
			public static string Type_DisplayName { get { return "Type"; } }
			/// <summary>
			/// A static overload taking the bag; its parameter list differs from object.GetType(),
			/// so it overloads that method rather than hiding it.
			/// </summary>
			public static string GetType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Type);
			}
			public static void SetType(IPropertyBag properties, string value)
			{
				// Checks the value against Type_Values through ValueInConstants before storing it
				// under the Type key.
				Properties.ValueInConstants(value, typeof(Type_Values));
				properties.SetPropertyValue(Type, value);
			}
			
			public static string IsAdHoc_DisplayName { get { return "Is ad-hoc"; } }
			/// <summary>
			/// IsAdHoc is read as bool, like the other SubProcess flags.
			/// </summary>
			public static bool GetIsAdHoc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsAdHoc);
			}
			public static void SetIsAdHoc(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsAdHoc, value);
			}
			
			public static string AdHocWinApplication_DisplayName { get { return "Ad-hoc win application"; } }
			/// <summary>
			/// Ad-hoc application references are single KBObjectReference values, unlike the
			/// list-valued event hooks above.
			/// </summary>
			public static KBObjectReference GetAdHocWinApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(AdHocWinApplication);
			}
			public static void SetAdHocWinApplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(AdHocWinApplication, value);
			}
			
			public static string CustomAdHocApplication_DisplayName { get { return "Custom ad-hoc application"; } }
			public static KBObjectReference GetCustomAdHocApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(CustomAdHocApplication);
			}
			public static void SetCustomAdHocApplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(CustomAdHocApplication, value);
			}
			
			public static string SelectableForAdHoc_DisplayName { get { return "Selectable for ad-hoc"; } }
			/// <summary>
			/// SelectableForAdHoc is independent of IsAdHoc; neither setter reads or changes the
			/// other.
			/// </summary>
			public static bool GetSelectableForAdHoc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SelectableForAdHoc);
			}
			public static void SetSelectableForAdHoc(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SelectableForAdHoc, value);
			}
			
			public static string AssignWinApplication_DisplayName { get { return "Assign win application"; } }
			/// <summary>
			/// Reads the reference stored under AssignWinApplication, with the same typed lookup as
			/// the other reference getters.
			/// </summary>
			public static KBObjectReference GetAssignWinApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(AssignWinApplication);
			}
			//</Property>
		}
    }
}
