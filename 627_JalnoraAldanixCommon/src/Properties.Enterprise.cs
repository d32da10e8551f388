/*
 * Gives typed, named access to sub-process settings kept in an IPropertyBag. Each setting has a
 * display-name caption, a getter that reads the bag with GetPropertyValue<T> under the setting's
 * key, and a setter that writes the same key with SetPropertyValue. The class holds no state of
 * its own: every value lives in the bag the caller passes in, so reading back a value needs the
 * same bag it was written to. Setters for string-coded settings first pass the value and a
 * matching *_Values constants type to Properties.ValueInConstants, then store it. All other
 * setters store the value as given.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.CustomTypes;

namespace Jalnora.Aldanix.Common
{
	public static partial class Properties
	{
		public static partial class SubProcess
		{
			/// <summary>
			/// Writes a KBObjectReference under the AssignWinApplication key and replaces whatever
			/// that key held in the given bag. No check on the value happens here, so null or any
			/// reference is passed straight to the bag.
			/// </summary>
			public static void SetAssignWinApplication (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (AssignWinApplication, value); }
			
			/// <summary>
			/// Holds the one-letter codes for the complex flow condition type.
			/// SetComplexFlowConditionType passes typeof(ComplexFlowConditionType_Values) to
			/// ValueInConstants, so the constants declared here are what that check is given. A
			/// code added here should also be added to ComplexFlowConditionType_Enum with the same
			/// EnumerationValue.
			/// </summary>
			public static class ComplexFlowConditionType_Values
			{
				/// <summary>
				/// Same code as the EnumerationValue on ComplexFlowConditionType_Enum.Procedure;
				/// the two must stay equal for the string and enum forms to match.
				/// </summary>
				public const string Procedure = "P";
				public const string Rule = "R";
			}
			
			// Enumeration
			public enum ComplexFlowConditionType_Enum
			{
				/// <summary>
				/// The bag stores the string code, since GetComplexFlowConditionType returns
				/// string, so code using this enum maps through these attributes: for example Rule
				/// corresponds to "R" and Procedure to "P".
				/// </summary>
				[EnumerationValue("P")] Procedure,
				[EnumerationValue("R")] Rule
			}
			
			/// <summary>
			/// Each *_DisplayName property returns a fixed English caption and is separate from the
			/// key, so editing a caption changes only the text shown, not where the value is
			/// stored.
			/// </summary>
			public static string CustomAssignApplication_DisplayName { get { return "Custom assign application"; } }
			/// <summary>
			/// The type argument must match the type the setter stored; this key is written and
			/// read as KBObjectReference.
			/// </summary>
			public static KBObjectReference GetCustomAssignApplication (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference> (CustomAssignApplication); }
			public static void SetCustomAssignApplication (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (CustomAssignApplication, value); }
			
			public static string Calendar_DisplayName { get { return "Calendar"; } }
			/// <summary>
			/// Reads the calendar reference. SubmitToCalendar below is a separate bool key, so
			/// setting one leaves the other unchanged.
			/// </summary>
			public static KBObjectReference GetCalendar (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference> (Calendar); }
			public static void SetCalendar (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (Calendar, value); }
			
			/// <summary>
			/// FixedNumber (an int) and TakeNumberFromRelevantData (a RelevantDataReference) are
			/// stored under two different keys. Neither setter clears the other, so both can hold
			/// values at the same time.
			/// </summary>
			public static string FixedNumber_DisplayName { get { return "Fixed number"; } }
			public static int GetFixedNumber (IPropertyBag properties) { return properties.GetPropertyValue<int> (FixedNumber); }
			/// <summary>
			/// No range check: zero or negative numbers are written to the bag unchanged.
			/// </summary>
			public static void SetFixedNumber (IPropertyBag properties, int value) { properties.SetPropertyValue (FixedNumber, value); }
			
			public static string TakeNumberFromRelevantData_DisplayName { get { return "Take number from relevant data"; } }
			/// <summary>
			/// Stored as a RelevantDataReference rather than a number. Callers that need a count
			/// from it must resolve the reference themselves.
			/// </summary>
			public static RelevantDataReference GetTakeNumberFromRelevantData (IPropertyBag properties) { return properties.GetPropertyValue<RelevantDataReference> (TakeNumberFromRelevantData); }
			public static void SetTakeNumberFromRelevantData (IPropertyBag properties, RelevantDataReference value) { properties.SetPropertyValue (TakeNumberFromRelevantData, value); }
			
			public static string CompensationApplication_DisplayName { get { return "Compensation application"; } }
			/// <summary>
			/// HasCompensationApplication is a separate bool key. Setting this reference does not
			/// update that flag, and clearing the flag does not remove the reference.
			/// </summary>
			public static KBObjectReference GetCompensationApplication (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference> (CompensationApplication); }
			public static void SetCompensationApplication (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (CompensationApplication, value); }
			
			public static string ContinueAfterDeadline_DisplayName { get { return "Continue after deadline"; } }
			/// <summary>
			/// ContinueAfterDeadline and AvailableDeadline are independent bool keys; neither
			/// setter reads or changes Deadline.
			/// </summary>
			public static bool GetContinueAfterDeadline (IPropertyBag properties) { return properties.GetPropertyValue<bool> (ContinueAfterDeadline); }
			public static void SetContinueAfterDeadline (IPropertyBag properties, bool value) { properties.SetPropertyValue (ContinueAfterDeadline, value); }
			
			public static string AvailableDeadline_DisplayName { get { return "Available deadline"; } }
			public static bool GetAvailableDeadline (IPropertyBag properties) { return properties.GetPropertyValue<bool> (AvailableDeadline); }
			public static void SetAvailableDeadline (IPropertyBag properties, bool value) { properties.SetPropertyValue (AvailableDeadline, value); }
			
			public static string Dimension_DisplayName { get { return "Dimension"; } }
			public static string GetDimension (IPropertyBag properties) { return properties.GetPropertyValue<string> (Dimension); }
			/// <summary>
			/// ValueInConstants runs before SetPropertyValue, so if it throws, the bag keeps its
			/// previous Dimension value. The value is checked against Dimension_Values.
			/// </summary>
			public static void SetDimension (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (Dimension_Values)); properties.SetPropertyValue (Dimension, value); }
			
			public static string DimensionType_DisplayName { get { return "Dimension type"; } }
			public static string GetDimensionType (IPropertyBag properties) { return properties.GetPropertyValue<string> (DimensionType); }
			/// <summary>
			/// Checked against DimensionType_Values, a different constants type from the one used
			/// for Dimension, so a code valid for one is not implied valid for the other.
			/// </summary>
			public static void SetDimensionType (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (DimensionType_Values)); properties.SetPropertyValue (DimensionType, value); }
			
			public static string Deadline_DisplayName { get { return "Deadline"; } }
			/// <summary>
			/// The deadline is a SimpleTimeSpan, the same type as Warning.
			/// TakeDeadlineFromARelevantData is a separate key that neither accessor here touches.
			/// </summary>
			public static SimpleTimeSpan GetDeadline (IPropertyBag properties) { return properties.GetPropertyValue<SimpleTimeSpan> (Deadline); }
			public static void SetDeadline (IPropertyBag properties, SimpleTimeSpan value) { properties.SetPropertyValue (Deadline, value); }
			
			public static string TakeDeadlineFromARelevantData_DisplayName { get { return "Take deadline from a relevant data"; } }
			/// <summary>
			/// Mirrors TakeNumberFromRelevantData: a RelevantDataReference stored beside, not
			/// instead of, the fixed Deadline value.
			/// </summary>
			public static RelevantDataReference GetTakeDeadlineFromARelevantData (IPropertyBag properties) { return properties.GetPropertyValue<RelevantDataReference> (TakeDeadlineFromARelevantData); }
			public static void SetTakeDeadlineFromARelevantData (IPropertyBag properties, RelevantDataReference value) { properties.SetPropertyValue (TakeDeadlineFromARelevantData, value); }
			
			public static string Description_DisplayName { get { return "Description"; } }
			public static string GetDescription (IPropertyBag properties) { return properties.GetPropertyValue<string> (Description); }
			/// <summary>
			/// Free text with no constants check, so any string, including null or empty, goes to
			/// the bag.
			/// </summary>
			public static void SetDescription (IPropertyBag properties, string value) { properties.SetPropertyValue (Description, value); }
			
			public static string EstimatedActivityDuration_DisplayName { get { return "Estimated activity duration"; } }
			public static int GetEstimatedActivityDuration (IPropertyBag properties) { return properties.GetPropertyValue<int> (EstimatedActivityDuration); }
			/// <summary>
			/// An int with no unit or range check here; TimeUnit is stored under its own key and is
			/// not read by this setter.
			/// </summary>
			public static void SetEstimatedActivityDuration (IPropertyBag properties, int value) { properties.SetPropertyValue (EstimatedActivityDuration, value); }
			
			public static string SubprocessLocation_DisplayName { get { return "Subprocess location"; } }
			public static string GetSubprocessLocation (IPropertyBag properties) { return properties.GetPropertyValue<string> (SubprocessLocation); }
			/// <summary>
			/// Checked against SubprocessLocation_Values before storing.
			/// </summary>
			public static void SetSubprocessLocation (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (SubprocessLocation_Values)); properties.SetPropertyValue (SubprocessLocation, value); }
			
			public static string ConditionProcedure_DisplayName { get { return "Condition procedure"; } }
			public static KBObjectReference GetConditionProcedure (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference> (ConditionProcedure); }
			/// <summary>
			/// ConditionProcedure, ConditionRuleSrc and ConditionRule are three separate keys.
			/// Setting one leaves the others as they were.
			/// </summary>
			public static void SetConditionProcedure (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (ConditionProcedure, value); }
			
			public static string ConditionType_DisplayName { get { return "Condition type"; } }
			public static string GetConditionType (IPropertyBag properties) { return properties.GetPropertyValue<string> (ConditionType); }
			/// <summary>
			/// Checked against ConditionType_Values. Nothing here ties the chosen type to which of
			/// the condition keys is filled.
			/// </summary>
			public static void SetConditionType (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (ConditionType_Values)); properties.SetPropertyValue (ConditionType, value); }
			
			public static string MaximumIterations_DisplayName { get { return "Maximum iterations"; } }
			public static int GetMaximumIterations (IPropertyBag properties) { return properties.GetPropertyValue<int> (MaximumIterations); }
			/// <summary>
			/// An int with no bounds check, so 0 or a negative limit is stored as given.
			/// </summary>
			public static void SetMaximumIterations (IPropertyBag properties, int value) { properties.SetPropertyValue (MaximumIterations, value); }
			
			public static string ConditionRuleSrc_DisplayName { get { return "Condition rule src"; } }
			/// <summary>
			/// ConditionRuleSrc holds a ConditionalRuleDeclaration, while ConditionRule holds a
			/// ConditionalRuleDeclarationText. They are distinct types under distinct keys and are
			/// not kept in step by these accessors.
			/// </summary>
			public static ConditionalRuleDeclaration GetConditionRuleSrc (IPropertyBag properties) { return properties.GetPropertyValue<ConditionalRuleDeclaration> (ConditionRuleSrc); }
			public static void SetConditionRuleSrc (IPropertyBag properties, ConditionalRuleDeclaration value) { properties.SetPropertyValue (ConditionRuleSrc, value); }
			
			public static string AutoGeneratedLoopConditionRuleProcedure_DisplayName { get { return "Auto-generated loop condition rule procedure"; } }
			public static KBObjectReference GetAutoGeneratedLoopConditionRuleProcedure (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference> (AutoGeneratedLoopConditionRuleProcedure); }
			/// <summary>
			/// A plain KBObjectReference key. Setting it does not read or change ConditionRuleSrc
			/// or ConditionRule.
			/// </summary>
			public static void SetAutoGeneratedLoopConditionRuleProcedure (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (AutoGeneratedLoopConditionRuleProcedure, value); }
			
			public static string ConditionRule_DisplayName { get { return "Condition rule"; } }
			public static ConditionalRuleDeclarationText GetConditionRule (IPropertyBag properties) { return properties.GetPropertyValue<ConditionalRuleDeclarationText> (ConditionRule); }
			public static void SetConditionRule (IPropertyBag properties, ConditionalRuleDeclarationText value) { properties.SetPropertyValue (ConditionRule, value); }
			
			public static string TestTime_DisplayName { get { return "Test time"; } }
			public static string GetTestTime (IPropertyBag properties) { return properties.GetPropertyValue<string> (TestTime); }
			/// <summary>
			/// Checked against TestTime_Values before storing.
			/// </summary>
			public static void SetTestTime (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (TestTime_Values)); properties.SetPropertyValue (TestTime, value); }
			
			public static string LoopType_DisplayName { get { return "Loop type"; } }
			public static string GetLoopType (IPropertyBag properties) { return properties.GetPropertyValue<string> (LoopType); }
			/// <summary>
			/// Checked against LoopType_Values before storing.
			/// </summary>
			public static void SetLoopType (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (LoopType_Values)); properties.SetPropertyValue (LoopType, value); }
			
			public static string Metadata_DisplayName { get { return "Metadata"; } }
			/// <summary>
			/// Stored as an ActivityMetadata object under the Metadata key, with no check on the
			/// value.
			/// </summary>
			public static ActivityMetadata GetMetadata (IPropertyBag properties) { return properties.GetPropertyValue<ActivityMetadata> (Metadata); }
			public static void SetMetadata (IPropertyBag properties, ActivityMetadata value) { properties.SetPropertyValue (Metadata, value); }
			
			public static string ExpressionProcedure_DisplayName { get { return "Expression procedure"; } }
			/// <summary>
			/// ExpressionProcedure sits beside ExpressionRuleSrc and ExpressionRule. The three are
			/// written independently.
			/// </summary>
			public static KBObjectReference GetExpressionProcedure (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference> (ExpressionProcedure); }
			public static void SetExpressionProcedure (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (ExpressionProcedure, value); }
			
			public static string ComplexFlowConditionType_DisplayName { get { return "Complex flow condition type"; } }
			public static string GetComplexFlowConditionType (IPropertyBag properties) { return properties.GetPropertyValue<string> (ComplexFlowConditionType); }
			/// <summary>
			/// Checked against ComplexFlowConditionType_Values, which declares "P" and "R". For
			/// example, SetComplexFlowConditionType(bag, "R") passes those constants and "R" to
			/// ValueInConstants, then stores "R".
			/// </summary>
			public static void SetComplexFlowConditionType (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (ComplexFlowConditionType_Values)); properties.SetPropertyValue (ComplexFlowConditionType, value); }
			
			public static string ComplexFlowConditionProcedure_DisplayName { get { return "Complex flow condition procedure"; } }
			/// <summary>
			/// ComplexFlowConditionProcedure, ComplexFlowConditionRuleSrc and
			/// ComplexFlowConditionRule parallel the Condition* keys above but use their own keys.
			/// </summary>
			public static KBObjectReference GetComplexFlowConditionProcedure (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference> (ComplexFlowConditionProcedure); }
			public static void SetComplexFlowConditionProcedure (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (ComplexFlowConditionProcedure, value); }
			
			public static string ComplexFlowConditionRuleSrc_DisplayName { get { return "Complex flow condition rule src"; } }
			/// <summary>
			/// Uses the same ConditionalRuleDeclaration / ConditionalRuleDeclarationText pair as
			/// ConditionRuleSrc and ConditionRule.
			/// </summary>
			public static ConditionalRuleDeclaration GetComplexFlowConditionRuleSrc (IPropertyBag properties) { return properties.GetPropertyValue<ConditionalRuleDeclaration> (ComplexFlowConditionRuleSrc); }
			public static void SetComplexFlowConditionRuleSrc (IPropertyBag properties, ConditionalRuleDeclaration value) { properties.SetPropertyValue (ComplexFlowConditionRuleSrc, value); }
			
			public static string ComplexFlowConditionRule_DisplayName { get { return "Complex flow condition rule"; } }
			public static ConditionalRuleDeclarationText GetComplexFlowConditionRule (IPropertyBag properties) { return properties.GetPropertyValue<ConditionalRuleDeclarationText> (ComplexFlowConditionRule); }
			public static void SetComplexFlowConditionRule (IPropertyBag properties, ConditionalRuleDeclarationText value) { properties.SetPropertyValue (ComplexFlowConditionRule, value); }
			
			public static string ExpressionType_DisplayName { get { return "Expression type"; } }
			public static string GetExpressionType (IPropertyBag properties) { return properties.GetPropertyValue<string> (ExpressionType); }
			/// <summary>
			/// Checked against ExpressionType_Values before storing.
			/// </summary>
			public static void SetExpressionType (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (ExpressionType_Values)); properties.SetPropertyValue (ExpressionType, value); }
			
			public static string FlowCondition_DisplayName { get { return "Flow condition"; } }
			public static string GetFlowCondition (IPropertyBag properties) { return properties.GetPropertyValue<string> (FlowCondition); }
			/// <summary>
			/// Checked against FlowCondition_Values. This key is a string code, unlike the
			/// KBObjectReference condition procedure keys.
			/// </summary>
			public static void SetFlowCondition (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (FlowCondition_Values)); properties.SetPropertyValue (FlowCondition, value); }
			
			public static string Ordering_DisplayName { get { return "Ordering"; } }
			public static string GetOrdering (IPropertyBag properties) { return properties.GetPropertyValue<string> (Ordering); }
			/// <summary>
			/// Checked against Ordering_Values before storing.
			/// </summary>
			public static void SetOrdering (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (Ordering_Values)); properties.SetPropertyValue (Ordering, value); }
			
			public static string ExpressionRuleSrc_DisplayName { get { return "Expression rule src"; } }
			/// <summary>
			/// The expression rule uses MathRuleDeclaration and MathRuleDeclarationText, while the
			/// condition rules use the Conditional* types. Swapping the type argument on a getter
			/// would ask the bag for the wrong type.
			/// </summary>
			public static MathRuleDeclaration GetExpressionRuleSrc (IPropertyBag properties) { return properties.GetPropertyValue<MathRuleDeclaration> (ExpressionRuleSrc); }
			public static void SetExpressionRuleSrc (IPropertyBag properties, MathRuleDeclaration value) { properties.SetPropertyValue (ExpressionRuleSrc, value); }
			
			public static string AutoGeneratedExpressionRuleProcedure_DisplayName { get { return "Auto-generated expression rule procedure"; } }
			/// <summary>
			/// A plain KBObjectReference key, written without touching ExpressionRuleSrc or
			/// ExpressionRule.
			/// </summary>
			public static KBObjectReference GetAutoGeneratedExpressionRuleProcedure (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference> (AutoGeneratedExpressionRuleProcedure); }
			public static void SetAutoGeneratedExpressionRuleProcedure (IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue (AutoGeneratedExpressionRuleProcedure, value); }
			
			public static string ExpressionRule_DisplayName { get { return "Expression rule"; } }
			public static MathRuleDeclarationText GetExpressionRule (IPropertyBag properties) { return properties.GetPropertyValue<MathRuleDeclarationText> (ExpressionRule); }
			public static void SetExpressionRule (IPropertyBag properties, MathRuleDeclarationText value) { properties.SetPropertyValue (ExpressionRule, value); }
			
			public static string MultipleChoice_DisplayName { get { return "Multiple choice"; } }
			/// <summary>
			/// A bool flag under its own key, with no check.
			/// </summary>
			public static bool GetMultipleChoice (IPropertyBag properties) { return properties.GetPropertyValue<bool> (MultipleChoice); }
			public static void SetMultipleChoice (IPropertyBag properties, bool value) { properties.SetPropertyValue (MultipleChoice, value); }
			
			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName (IPropertyBag properties) { return properties.GetPropertyValue<string> (Name); }
			/// <summary>
			/// No constants check, so any string, including null or empty, is stored as the name.
			/// </summary>
			public static void SetName (IPropertyBag properties, string value) { properties.SetPropertyValue (Name, value); }
			
			public static string ProcessDefinitionUrn_DisplayName { get { return "Process Definition URN"; } }
			/// <summary>
			/// Although the caption says URN, the value is read and written as int. Code passing a
			/// string would not compile against these accessors.
			/// </summary>
			public static int GetProcessDefinitionUrn (IPropertyBag properties) { return properties.GetPropertyValue<int> (ProcessDefinitionUrn); }
			public static void SetProcessDefinitionUrn (IPropertyBag properties, int value) { properties.SetPropertyValue (ProcessDefinitionUrn, value); }
			
			public static string IsTransaction_DisplayName { get { return "Is transaction"; } }
			public static bool GetIsTransaction (IPropertyBag properties) { return properties.GetPropertyValue<bool> (IsTransaction); }
			/// <summary>
			/// A bool flag written straight to the bag.
			/// </summary>
			public static void SetIsTransaction (IPropertyBag properties, bool value) { properties.SetPropertyValue (IsTransaction, value); }
			
			public static string ProcessingMode_DisplayName { get { return "Processing mode"; } }
			public static string GetProcessingMode (IPropertyBag properties) { return properties.GetPropertyValue<string> (ProcessingMode); }
			/// <summary>
			/// Checked against ProcessingMode_Values before storing.
			/// </summary>
			public static void SetProcessingMode (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (ProcessingMode_Values)); properties.SetPropertyValue (ProcessingMode, value); }
			
			public static string HasCompensationApplication_DisplayName { get { return "Has compensation application"; } }
			public static bool GetHasCompensationApplication (IPropertyBag properties) { return properties.GetPropertyValue<bool> (HasCompensationApplication); }
			/// <summary>
			/// A flag independent of CompensationApplication. The two can disagree unless callers
			/// set both.
			/// </summary>
			public static void SetHasCompensationApplication (IPropertyBag properties, bool value) { properties.SetPropertyValue (HasCompensationApplication, value); }
			
			public static string Roles_DisplayName { get { return "Roles"; } }
			/// <summary>
			/// Roles and SelectedRoles are both KBObjectReferenceList but use different keys.
			/// Neither setter changes the other list.
			/// </summary>
			public static KBObjectReferenceList GetRoles (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReferenceList> (Roles); }
			public static void SetRoles (IPropertyBag properties, KBObjectReferenceList value) { properties.SetPropertyValue (Roles, value); }
			
			public static string WhenTimeIsExpiredRoleUp_DisplayName { get { return "When time is expired role up"; } }
			public static bool GetWhenTimeIsExpiredRoleUp (IPropertyBag properties) { return properties.GetPropertyValue<bool> (WhenTimeIsExpiredRoleUp); }
			/// <summary>
			/// WhenTimeIsExpiredRoleUp and SendEMailWhenTimeExpire are independent bool keys.
			/// Neither reads Deadline or Warning.
			/// </summary>
			public static void SetWhenTimeIsExpiredRoleUp (IPropertyBag properties, bool value) { properties.SetPropertyValue (WhenTimeIsExpiredRoleUp, value); }
			
			public static string SubmitToCalendar_DisplayName { get { return "Submit to calendar"; } }
			public static bool GetSubmitToCalendar (IPropertyBag properties) { return properties.GetPropertyValue<bool> (SubmitToCalendar); }
			/// <summary>
			/// A bool under its own key; the Calendar reference is stored separately.
			/// </summary>
			public static void SetSubmitToCalendar (IPropertyBag properties, bool value) { properties.SetPropertyValue (SubmitToCalendar, value); }
			
			public static string EnableSkip_DisplayName { get { return "Enable skip"; } }
			public static bool GetEnableSkip (IPropertyBag properties) { return properties.GetPropertyValue<bool> (EnableSkip); }
			/// <summary>
			/// A bool flag written straight to the bag.
			/// </summary>
			public static void SetEnableSkip (IPropertyBag properties, bool value) { properties.SetPropertyValue (EnableSkip, value); }
			
			public static string SendEMailWhenTimeExpire_DisplayName { get { return "Send e-mail when time expire"; } }
			public static bool GetSendEMailWhenTimeExpire (IPropertyBag properties) { return properties.GetPropertyValue<bool> (SendEMailWhenTimeExpire); }
			public static void SetSendEMailWhenTimeExpire (IPropertyBag properties, bool value) { properties.SetPropertyValue (SendEMailWhenTimeExpire, value); }
			
			public static string ProcessDecl_DisplayName { get { return "ProcessDecl"; } }
			/// <summary>
			/// ProcessDecl holds an ApplicationDeclaration and Process holds an
			/// ApplicationDeclarationText, under separate keys that these accessors do not keep in
			/// step.
			/// </summary>
			public static ApplicationDeclaration GetProcessDecl (IPropertyBag properties) { return properties.GetPropertyValue<ApplicationDeclaration> (ProcessDecl); }
			public static void SetProcessDecl (IPropertyBag properties, ApplicationDeclaration value) { properties.SetPropertyValue (ProcessDecl, value); }
			
			public static string Process_DisplayName { get { return "Process"; } }
			public static ApplicationDeclarationText GetProcess (IPropertyBag properties) { return properties.GetPropertyValue<ApplicationDeclarationText> (Process); }
			public static void SetProcess (IPropertyBag properties, ApplicationDeclarationText value) { properties.SetPropertyValue (Process, value); }
			
			public static string TimeUnit_DisplayName { get { return "Time Unit"; } }
			public static string GetTimeUnit (IPropertyBag properties) { return properties.GetPropertyValue<string> (TimeUnit); }
			/// <summary>
			/// Checked against TimeUnit_Values before storing.
			/// </summary>
			public static void SetTimeUnit (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (TimeUnit_Values)); properties.SetPropertyValue (TimeUnit, value); }
			
			public static string Undoable_DisplayName { get { return "Undoable"; } }
			public static bool GetUndoable (IPropertyBag properties) { return properties.GetPropertyValue<bool> (Undoable); }
			/// <summary>
			/// Undoable and VisibleInHistory are plain bool keys with no check.
			/// </summary>
			public static void SetUndoable (IPropertyBag properties, bool value) { properties.SetPropertyValue (Undoable, value); }
			
			public static string VisibleInHistory_DisplayName { get { return "Visible in history"; } }
			public static bool GetVisibleInHistory (IPropertyBag properties) { return properties.GetPropertyValue<bool> (VisibleInHistory); }
			public static void SetVisibleInHistory (IPropertyBag properties, bool value) { properties.SetPropertyValue (VisibleInHistory, value); }
			
			public static string SecurityInHistory_DisplayName { get { return "Security in history"; } }
			public static string GetSecurityInHistory (IPropertyBag properties) { return properties.GetPropertyValue<string> (SecurityInHistory); }
			/// <summary>
			/// Checked against SecurityInHistory_Values before storing. It is a string code,
			/// separate from the VisibleInHistory flag.
			/// </summary>
			public static void SetSecurityInHistory (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (SecurityInHistory_Values)); properties.SetPropertyValue (SecurityInHistory, value); }
			
			public static string Warning_DisplayName { get { return "Warning"; } }
			/// <summary>
			/// Same SimpleTimeSpan type as Deadline but a separate key, so setting a warning does
			/// not change the deadline.
			/// </summary>
			public static SimpleTimeSpan GetWarning (IPropertyBag properties) { return properties.GetPropertyValue<SimpleTimeSpan> (Warning); }
			public static void SetWarning (IPropertyBag properties, SimpleTimeSpan value) { properties.SetPropertyValue (Warning, value); }
			
			/// <summary>
			/// Unlike the other captions, this returns the ResolversTrigger key itself rather than
			/// a literal, so the caption is whatever text that key holds and changes if the key
			/// changes.
			/// </summary>
			public static string ResolversTrigger_DisplayName { get { return ResolversTrigger; } }
			public static bool GetResolversTrigger (IPropertyBag properties) { return properties.GetPropertyValue<bool> (ResolversTrigger); }
			public static void SetResolversTrigger (IPropertyBag properties, bool value) { properties.SetPropertyValue (ResolversTrigger, value); }
			
			public static string SelectedRoles_DisplayName { get { return "Selected roles"; } }
			/// <summary>
			/// The same list type as Roles, stored under the SelectedRoles key.
			/// </summary>
			public static KBObjectReferenceList GetSelectedRoles (IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReferenceList> (SelectedRoles); }
			public static void SetSelectedRoles (IPropertyBag properties, KBObjectReferenceList value) { properties.SetPropertyValue (SelectedRoles, value); }
			
		/// <summary>
		/// By brace count these SymbolType members are still inside SubProcess, so they are reached
		/// as Properties.SubProcess.GetSymbolType and SetSymbolType.
		/// </summary>
		public static string SymbolType_DisplayName { get { return "Symbol Type"; } }
		public static string GetSymbolType (IPropertyBag properties) { return properties.GetPropertyValue<string> (SymbolType); }
		/// <summary>
		/// Checked against SymbolType_Values, then written under the SymbolType key, in the same
		/// order as the other coded setters.
		/// </summary>
		public static void SetSymbolType (IPropertyBag properties, string value) { Properties.ValueInConstants (value, typeof (SymbolType_Values)); properties.SetPropertyValue (SymbolType, value); }
		
	}
	}
}
