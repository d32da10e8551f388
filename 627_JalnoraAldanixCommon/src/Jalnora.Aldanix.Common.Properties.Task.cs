/*
 * Typed access to a task's settings, which live in a property bag under fixed string keys. Each
 * accessor group pairs a key constant and a display label with a getter that calls
 * GetPropertyValue<T> and a setter that calls SetPropertyValue, using the same key and type. The
 * setters for string-coded settings first pass the value and the matching _Values constants class
 * to Properties.ValueInConstants, and only then write. The bag holds all the state, and nothing
 * here caches it, so reads and writes may come in any order. From
 * CustomCollaborationWinApplication on, the file declares bare keys without accessors.
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common
{
	public static partial class Properties
	{
		public static partial class Task
		{
			/// <summary>
			/// The literal, not the field name, is the key the bag is searched by. Renaming the
			/// constant changes no stored data, but editing the literal points every read and write
			/// at a different entry. Because it is a const, the literal is copied into calling
			/// assemblies at compile time, so those assemblies must be rebuilt after any change.
			/// </summary>
			public const string OptionalRoutingType = "PWFNetOptType";
			/// <summary>
			/// The label is separate from the key and is returned as a fixed string on each call.
			/// Editing it has no effect on the stored data.
			/// </summary>
			public static string OptionalRoutingType_DisplayName { get { return "Optional routing type"; } }
			/// <summary>
			/// Reads the entry as a string. The type argument must match the type the value was
			/// stored with, which SetOptionalRoutingType fixes as string.
			/// </summary>
			public static string GetOptionalRoutingType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OptionalRoutingType);
			}
			public static void SetOptionalRoutingType(IPropertyBag properties, string value)
			{
				// Runs before the write. If this check throws, SetPropertyValue is never reached
				// and the bag keeps its previous value. Its return value is not used.
				Properties.ValueInConstants<string>(value, typeof(OptionalRoutingType_Values));
				properties.SetPropertyValue(OptionalRoutingType, value);
			}

			public const string TaskMetadataGuid = "PWFNodeGuid";
			public static string TaskMetadataGuid_DisplayName { get { return "Task Metadata GUID"; } }
			/// <summary>
			/// Stored and read as Guid, a value type. The getter and setter must keep the same type
			/// argument, or reads and writes of this key will disagree about the stored type.
			/// </summary>
			public static Guid GetTaskMetadataGuid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Guid>(TaskMetadataGuid);
			}
			public static void SetTaskMetadataGuid(IPropertyBag properties, Guid value)
			{
				properties.SetPropertyValue(TaskMetadataGuid, value);
			}

			public const string OnAssignmentChange = "PWFOnAssignmentChange";
			public static string OnAssignmentChange_DisplayName { get { return "On assignment change"; } }
			/// <summary>
			/// This is the first of seven event keys: OnAssignmentChange, OnDeadline,
			/// OnNewInstance, OnPriorityChange, OnResourceNonAvailable, OnStateChange and
			/// OnWarning. Each holds a KBObjectReferenceList and has the same get/set shape, so a
			/// change to one pattern usually applies to all seven.
			/// </summary>
			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnAssignmentChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnAssignmentChange);
			}
			/// <summary>
			/// No value check happens here, unlike the string-coded setters. Any list, including
			/// null, is passed straight to the bag.
			/// </summary>
			public static void SetOnAssignmentChange(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnAssignmentChange, value);
			}

			public const string OnDeadline = "PWFOnDeadline";
			public static string OnDeadline_DisplayName { get { return "On deadline"; } }
			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnDeadline);
			}
			public static void SetOnDeadline(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnDeadline, value);
			}

			public const string OnNewInstance = "PWFOnNewInstance";
			public static string OnNewInstance_DisplayName { get { return "On new instance"; } }
			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnNewInstance(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnNewInstance);
			}
			public static void SetOnNewInstance(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnNewInstance, value);
			}

			public const string OnPriorityChange = "PWFOnPriorityChange";
			public static string OnPriorityChange_DisplayName { get { return "On priority change"; } }
			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnPriorityChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnPriorityChange);
			}
			public static void SetOnPriorityChange(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnPriorityChange, value);
			}

			public const string OnResourceNonAvailable = "PWFOnResourceNonAvailable";
			public static string OnResourceNonAvailable_DisplayName { get { return "On resource non available"; } }
			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnResourceNonAvailable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnResourceNonAvailable);
			}
			public static void SetOnResourceNonAvailable(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnResourceNonAvailable, value);
			}

			public const string OnStateChange = "PWFOnStateChange";
			public static string OnStateChange_DisplayName { get { return "On state change"; } }
			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnStateChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnStateChange);
			}
			public static void SetOnStateChange(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnStateChange, value);
			}

			public const string OnWarning = "PWFOnWarning";
			public static string OnWarning_DisplayName { get { return "On warning"; } }
			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnWarning(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnWarning);
			}
			public static void SetOnWarning(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnWarning, value);
			}

			public const string TaskMetadataId = "PWFPrcId";
			public static string TaskMetadataId_DisplayName { get { return "Task Metadata Id"; } }
			/// <summary>
			/// An int key, separate from the GUID stored under TaskMetadataGuid. The two setters
			/// write independently, so nothing here keeps the Id and the GUID in step.
			/// </summary>
			public static int GetTaskMetadataId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TaskMetadataId);
			}
			public static void SetTaskMetadataId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TaskMetadataId, value);
			}

			public const string AssignFromAUserInARelevantData = "PWFTaskAAAttId";
			public static string AssignFromAUserInARelevantData_DisplayName { get { return "Assign from a user in a relevant data"; } }
			/// <summary>
			/// Holds a RelevantDataReference from the BusinessProcessDiagram custom types, not a
			/// KBObjectReference. Callers must use this exact type argument when they read the key
			/// directly.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference GetAssignFromAUserInARelevantData(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference>(AssignFromAUserInARelevantData);
			}
			public static void SetAssignFromAUserInARelevantData(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference value)
			{
				properties.SetPropertyValue(AssignFromAUserInARelevantData, value);
			}

			public const string AssignToDefaultUser = "PWFTaskAAOne";
			public static string AssignToDefaultUser_DisplayName { get { return "Assign to default user"; } }
			/// <summary>
			/// This is one of several independent boolean assignment keys, alongside
			/// AssignToProcessOwner, AssignToPreviousUser and LoadBalancing. Each setter writes
			/// only its own key, so the code here does not stop several of them from being true
			/// together.
			/// </summary>
			public static bool GetAssignToDefaultUser(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AssignToDefaultUser);
			}
			public static void SetAssignToDefaultUser(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AssignToDefaultUser, value);
			}

			public const string AssignToProcessOwner = "PWFTaskAAPO";
			public static string AssignToProcessOwner_DisplayName { get { return "Assign to process owner"; } }
			public static bool GetAssignToProcessOwner(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AssignToProcessOwner);
			}
			public static void SetAssignToProcessOwner(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AssignToProcessOwner, value);
			}

			public const string AssignToTheSameUserWhoExecutesAPreviousTask = "PWFTaskAAPTaskCod";
			public static string AssignToTheSameUserWhoExecutesAPreviousTask_DisplayName { get { return "Assign to the same user who executes a previous task"; } }
			/// <summary>
			/// Stores a UserTaskReference, which is the previous task whose performer is reused. It
			/// is written without checks, like the other reference-typed keys.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UserTaskReference GetAssignToTheSameUserWhoExecutesAPreviousTask(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UserTaskReference>(AssignToTheSameUserWhoExecutesAPreviousTask);
			}
			public static void SetAssignToTheSameUserWhoExecutesAPreviousTask(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UserTaskReference value)
			{
				properties.SetPropertyValue(AssignToTheSameUserWhoExecutesAPreviousTask, value);
			}

			public const string AssignToPreviousUser = "PWFTaskAAPUsr";
			public static string AssignToPreviousUser_DisplayName { get { return "Assign to previous user"; } }
			public static bool GetAssignToPreviousUser(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AssignToPreviousUser);
			}
			public static void SetAssignToPreviousUser(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AssignToPreviousUser, value);
			}

			public const string LoadBalancing = "PWFTaskAAULW";
			public static string LoadBalancing_DisplayName { get { return "Load balancing"; } }
			public static bool GetLoadBalancing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(LoadBalancing);
			}
			public static void SetLoadBalancing(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(LoadBalancing, value);
			}

			public const string IsAdHoc = "PWFTaskAdHoc";
			public static string IsAdHoc_DisplayName { get { return "Is ad-hoc"; } }
			public static bool GetIsAdHoc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsAdHoc);
			}
			public static void SetIsAdHoc(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsAdHoc, value);
			}

			/// <summary>
			/// This is the ad-hoc ordering code. Unlike the IsAdHoc and SelectableForAdHoc flags,
			/// it is a string, and it goes through the constant check on write.
			/// </summary>
			public const string AdHocOrdering = "PWFTaskAHAdHoc";
			public static string AdHocOrdering_DisplayName { get { return "Ad-hoc ordering"; } }
			public static string GetAdHocOrdering(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdHocOrdering);
			}
			public static void SetAdHocOrdering(IPropertyBag properties, string value)
			{
				// Same order as in the other string-coded setters: the value is checked against
				// AdHocOrdering_Values before the bag is written, so a throwing check leaves the
				// old value in place.
				Properties.ValueInConstants<string>(value, typeof(AdHocOrdering_Values));
				properties.SetPropertyValue(AdHocOrdering, value);
			}

			public const string AdHocWinApplication = "PWFTaskAHApp";
			public static string AdHocWinApplication_DisplayName { get { return "Ad-hoc win application"; } }
			/// <summary>
			/// Uses the single KBObjectReference from the Architecture namespace, not the Aldanix
			/// KBObjectReferenceList that the event keys use. A caller reading this key directly
			/// must name this type.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAdHocWinApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(AdHocWinApplication);
			}
			public static void SetAdHocWinApplication(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(AdHocWinApplication, value);
			}

			public const string CustomAdHocApplication = "PWFTaskAHHTMLApp";
			public static string CustomAdHocApplication_DisplayName { get { return "Custom ad-hoc application"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetCustomAdHocApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(CustomAdHocApplication);
			}
			public static void SetCustomAdHocApplication(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(CustomAdHocApplication, value);
			}

			public const string SelectableForAdHoc = "PWFTaskAHSel";
			public static string SelectableForAdHoc_DisplayName { get { return "Selectable for ad-hoc"; } }
			public static bool GetSelectableForAdHoc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SelectableForAdHoc);
			}
			public static void SetSelectableForAdHoc(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SelectableForAdHoc, value);
			}

			public const string AllowCollaboration = "PWFTaskAloClb";
			public static string AllowCollaboration_DisplayName { get { return "Allow collaboration"; } }
			public static bool GetAllowCollaboration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowCollaboration);
			}
			public static void SetAllowCollaboration(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowCollaboration, value);
			}

			public const string AllowDelegation = "PWFTaskAloDlg";
			public static string AllowDelegation_DisplayName { get { return "Allow delegation"; } }
			public static bool GetAllowDelegation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowDelegation);
			}
			public static void SetAllowDelegation(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowDelegation, value);
			}

			public const string RolesCount = "PWFTaskAmtRoles";
			public static string RolesCount_DisplayName { get { return "Roles count"; } }
			/// <summary>
			/// This is a plain int count under its own key. Its setter writes only RolesCount and
			/// never touches the Roles key, so keeping the count equal to the stored roles is left
			/// to callers.
			/// </summary>
			public static int GetRolesCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(RolesCount);
			}
			public static void SetRolesCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(RolesCount, value);
			}

			public const string AssignWinApplication = "PWFTaskAssApp";
			public static string AssignWinApplication_DisplayName { get { return "Assign win application"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAssignWinApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(AssignWinApplication);
			}
			public static void SetAssignWinApplication(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(AssignWinApplication, value);
			}

			public const string CustomAssignApplication = "PWFTaskAssHTMLApp";
			public static string CustomAssignApplication_DisplayName { get { return "Custom assign application"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetCustomAssignApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(CustomAssignApplication);
			}
			public static void SetCustomAssignApplication(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(CustomAssignApplication, value);
			}

			public const string ReassignWhenLoop = "PWFTaskAutRsgn";
			public static string ReassignWhenLoop_DisplayName { get { return "Reassign when loop"; } }
			public static bool GetReassignWhenLoop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ReassignWhenLoop);
			}
			public static void SetReassignWhenLoop(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ReassignWhenLoop, value);
			}

			public const string BatchAppDecl = "PWFTaskBatchPrc";
			public static string BatchAppDecl_DisplayName { get { return "BatchAppDecl"; } }
			/// <summary>
			/// This is the declaration half of a pair. BatchAppDecl (key ending "BatchPrc") stores
			/// an ApplicationDeclaration, and Procedure (the same key plus "Txt") stores an
			/// ApplicationDeclarationText. The two setters write separately, so updating one does
			/// not refresh the other.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration GetBatchAppDecl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration>(BatchAppDecl);
			}
			public static void SetBatchAppDecl(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration value)
			{
				properties.SetPropertyValue(BatchAppDecl, value);
			}

			public const string Procedure = "PWFTaskBatchPrcTxt";
			public static string Procedure_DisplayName { get { return "Procedure"; } }
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText GetProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText>(Procedure);
			}
			public static void SetProcedure(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText value)
			{
				properties.SetPropertyValue(Procedure, value);
			}

			public const string ProcessingMode = "PWFTaskBchAsync";
			public static string ProcessingMode_DisplayName { get { return "Processing mode"; } }
			public static string GetProcessingMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ProcessingMode);
			}
			public static void SetProcessingMode(IPropertyBag properties, string value)
			{
				// This is the third string-coded setter checked against a constants class, after
				// OptionalRoutingType and AdHocOrdering. It follows the same check-then-write
				// order.
				Properties.ValueInConstants<string>(value, typeof(ProcessingMode_Values));
				properties.SetPropertyValue(ProcessingMode, value);
			}

			public const string Calendar = "PWFTaskCal";
			public static string Calendar_DisplayName { get { return "Calendar"; } }
			/// <summary>
			/// Only a getter is declared for this key. Writing it means calling the bag's
			/// SetPropertyValue with Calendar and a KBObjectReference, so that later GetCalendar
			/// reads get the expected type.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetCalendar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Calendar);
			}

			/// <summary>
			/// From here on, the keys have no typed accessors in this class. Callers use
			/// properties.GetPropertyValue&lt;T&gt;(Task.Key) and SetPropertyValue, and they must
			/// choose a T that matches how the value was stored.
			/// </summary>
			public const string CustomCollaborationWinApplication = "PWFTaskClbApp";
			public const string CustomCollaborationApplication = "PWFTaskClbHTMLApp";
			public const string FilterByOrganizationalUnitInCollaboration = "PWFTaskClbPRst";
			public const string CollaborationRoles = "PWFTaskClbRolCod";
			public const string CollaborationMode = "PWFTaskClbType";
			public const string EnableDeferredCompletion = "PWFTaskCmpAsync";
			/// <summary>
			/// The consult keys follow the same declaration/text pairing as BatchAppDecl/Procedure.
			/// ConsultAppDecl pairs with ConsultApplication (the same key plus "Txt"), and
			/// ConsultSdAppDecl pairs with ConsultSdApplication.
			/// </summary>
			public const string ConsultAppDecl = "PWFTaskCnsHTMLApp";
			public const string ConsultApplication = "PWFTaskCnsHTMLAppTxt";
			public const string ConsultSdAppDecl = "PWFTaskCnsSDApp";
			public const string ConsultSdApplication = "PWFTaskCnsSDAppTxt";
			public const string FixedNumber = "PWFTaskCnt";
			public const string TakeNumberFromRelevantData = "PWFTaskCntData";
			public const string RequestComments = "PWFTaskComm";
			public const string CompensationApplication = "PWFTaskComTrn";
			public const string ContinueAfterDeadline = "PWFTaskConAftDln";
			public const string AvailableDeadline = "PWFTaskDead";
			public const string EmailNotificationTemplate = "PWFTaskDefaultNotificationTemplate";
			public const string DisabledNext = "PWFTaskDesNxt";
			/// <summary>
			/// The SubProcess class declares Dimension_Values with "0" and "1", and
			/// DimensionType_Values also with "0" and "1". A stored "1" therefore means Vector or
			/// RelevantData depending only on which key it came from.
			/// </summary>
			public const string Dimension = "PWFTaskDim";
			public const string DimensionType = "PWFTaskDimDiscriminant";
			public const string CustomDelegationWinApplication = "PWFTaskDlgApp";
			public const string CustomDelegationApplication = "PWFTaskDlgHTMLApp";
			public const string MaximumLengthOfDelegationChain = "PWFTaskDlgMax";
			public const string FilterByOrganizationalUnitInDelegation = "PWFTaskDlgPRst";
			public const string DelegationRoles = "PWFTaskDlgRolCod";
			public const string DelegationMode = "PWFTaskDlgType";
			public const string Deadline = "PWFTaskDln";
			public const string TakeDeadlineFromARelevantData = "PWFTaskDlnIdData";
			public const string DocumentList = "PWFTaskDocuments";
			public const string Documents = "PWFTaskDocumentsTxt";
			public const string Description = "PWFTaskDsc";
			/// <summary>
			/// These are three-key groups for each dynamic form: a Declaration key, a RelevantData
			/// key (Declaration key plus "RelevantData") and a text key (plus "Txt"). The same
			/// layout repeats for the consult and preview forms below.
			/// </summary>
			public const string ApplicationFormDeclaration = "PWFTaskDynFormApp";
			public const string ApplicationFormRelevantData = "PWFTaskDynFormAppRelevantData";
			public const string ApplicationForm = "PWFTaskDynFormAppTxt";
			public const string ConsultFormDeclaration = "PWFTaskDynFormConsult";
			public const string ConsultFormRelevantData = "PWFTaskDynFormConsultRelevantData";
			public const string ConsultForm = "PWFTaskDynFormConsultTxt";
			public const string DynamicFormsDeclarationType = "PWFTaskDynFormDeclType";
			public const string PreviewFormDeclaration = "PWFTaskDynFormPreview";
			public const string PreviewFormRelevantData = "PWFTaskDynFormPreviewRelevantData";
			public const string PreviewForm = "PWFTaskDynFormPreviewTxt";
			public const string SendEMail = "PWFTaskEMail";
			public const string EstimatedActivityDuration = "PWFTaskEstDur";
			public const string AutomaticExecute = "PWFTaskExeAuto";
			/// <summary>
			/// This is the same declaration/text pairing as the batch and consult keys: WebAppDecl
			/// with Application, and later Sdappdecl with SdApplication. Each half sits under its
			/// own key.
			/// </summary>
			public const string WebAppDecl = "PWFTaskHTMLApp";
			public const string Application = "PWFTaskHTMLAppTxt";
			public const string SkipPredecessors = "PWFTaskLevAsd";
			/// <summary>
			/// SubProcess declares SubprocessLocation_Values with "L" and "R". Its Type_Values uses
			/// "E" and "R", so the code "R" alone does not say which setting it is.
			/// </summary>
			public const string SubprocessLocation = "PWFTaskLoc";
			public const string ConditionProcedure = "PWFTaskLopApp";
			/// <summary>
			/// SubProcess declares ConditionType_Values and ExpressionType_Values with the
			/// identical codes "P" and "R". A stored code reads the same under both keys.
			/// </summary>
			public const string ConditionType = "PWFTaskLopCndType";
			public const string MaximumIterations = "PWFTaskLopMax";
			public const string ConditionRuleSrc = "PWFTaskLopRule";
			public const string AutoGeneratedLoopConditionRuleProcedure = "PWFTaskLopRuleApp";
			public const string ConditionRule = "PWFTaskLopRuleTxt";
			/// <summary>
			/// SubProcess declares TestTime_Values with "A" for After and "B" for Before.
			/// </summary>
			public const string TestTime = "PWFTaskLopTestTime";
			/// <summary>
			/// SubProcess declares LoopType_Values with "M", "N" and "S". Its FlowCondition_Values
			/// also uses "N" for None, so the code alone does not say which setting it is.
			/// </summary>
			public const string LoopType = "PWFTaskLopType";
			public const string MassiveOperationSupport = "PWFTaskMasOp";
			public const string Metadata = "PWFTaskMetadata";
			public const string ExpressionProcedure = "PWFTaskMIApp";
			/// <summary>
			/// Complex flow conditions repeat the rule layout with "Cpx" in each key: a type key, a
			/// procedure key, a rule source key and a rule text key (rule source plus "Txt").
			/// </summary>
			public const string ComplexFlowConditionType = "PWFTaskMICpxExprType";
			public const string ComplexFlowConditionProcedure = "PWFTaskMICpxFlowCnd";
			public const string ComplexFlowConditionRuleSrc = "PWFTaskMICpxFlowRule";
			public const string ComplexFlowConditionRule = "PWFTaskMICpxFlowRuleTxt";
			public const string ExpressionType = "PWFTaskMIExprType";
			/// <summary>
			/// SubProcess declares FlowCondition_Values with four codes: "A", "C", "N" and "O". It
			/// declares Ordering_Values with "P" and "S".
			/// </summary>
			public const string FlowCondition = "PWFTaskMIFlowCond";
			public const string Ordering = "PWFTaskMIOrd";
			/// <summary>
			/// This is the multi-instance expression rule triple: "MIRule" for the source,
			/// "MIRuleApp" for the generated procedure and "MIRuleTxt" for the text. Its layout
			/// matches the loop condition keys.
			/// </summary>
			public const string ExpressionRuleSrc = "PWFTaskMIRule";
			public const string AutoGeneratedExpressionRuleProcedure = "PWFTaskMIRuleApp";
			public const string ExpressionRule = "PWFTaskMIRuleTxt";
			public const string MultipleChoice = "PWFTaskMulChoice";
			public const string Name = "PWFTaskName";
			public const string AutomaticNext = "PWFTaskNxtAuto";
			public const string WorkWithDocuments = "PWFTaskObj";
			public const string PostConditionalProcedure = "PWFTaskPCApp";
			public const string Message = "PWFTaskPCMsg";
			public const string PreviewAppDecl = "PWFTaskPreHTMLApp";
			public const string PreviewApplication = "PWFTaskPreHTMLAppTxt";
			public const string PreviewSdAppDecl = "PWFTaskPreSDApp";
			public const string PreviewSdApplication = "PWFTaskPreSDAppTxt";
			public const string HasCompensationApplication = "PWFTaskRev";
			public const string Roles = "PWFTaskRoles";
			public const string WhenTimeIsExpiredRoleUp = "PWFTaskRolUp";
			/// <summary>
			/// In the subject rule triple the generated procedure key ends in "Prc" rather than
			/// "App". Any code that builds these key names by pattern would get this one wrong, so
			/// use the constant.
			/// </summary>
			public const string SubjectRuleSrc = "PWFTaskSbjRule";
			public const string AutoGeneratedSubjectRuleProcedure = "PWFTaskSbjRulePrc";
			public const string SubjectRule = "PWFTaskSbjRuleTxt";
			public const string SubmitToCalendar = "PWFTaskSbmCal";
			public const string Sdappdecl = "PWFTaskSDApp";
			public const string SdApplication = "PWFTaskSDAppTxt";
			public const string EnableSkip = "PWFTaskSkip";
			public const string SendEMailWhenTimeExpire = "PWFTaskSndEml";
			public const string SendHtmlEMail = "PWFTaskSndEmlHTML";
			/// <summary>
			/// SubProcess declares TimeUnit_Values with "D" for Days and "M" for HoursAndMinutes.
			/// </summary>
			public const string TimeUnit = "PWFTaskTimUnt";
			public const string Type = "PWFTaskType";
			public const string Undoable = "PWFTaskUndo";
			public const string VisibleInHistory = "PWFTaskVisible";
			/// <summary>
			/// SubProcess declares SecurityInHistory_Values with "A", "N", "R" and "T". The roles
			/// that go with the "R" code are kept under the separate SelectedRoles key below.
			/// </summary>
			public const string SecurityInHistory = "PWFTaskVisType";
			public const string StrongSynchronization = "PWFTaskWait";
			public const string Warning = "PWFTaskWrn";
			/// <summary>
			/// These last keys do not carry the "PWF" prefix that the keys above use. The literals
			/// are used exactly as written, so a lookup by a prefixed name would miss them.
			/// </summary>
			public const string ResolversTrigger = "ResolversTrigger";
			public const string IsRouteActivity = "ROUTE_ACTIVITY";
			public const string SelectedRoles = "SecurityInHistoryRoles";
			/// <summary>
			/// SubProcess declares SymbolType_Values as the strings "idActivity" and "idProcess"
			/// rather than single-letter codes. Callers comparing stored values must use those full
			/// strings.
			/// </summary>
			public const string SymbolType = "SymbolType";
		}
	}
}
