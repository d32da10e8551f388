/*
 * Fills the resolver tables inherited from ResolverFactoryBase for the properties of a task node.
 * The constructor does all the work: for each property name it registers a basic resolver, and for
 * some names it also adds custom visibility, default-value, validation and after-set objects.
 * Basic resolvers are created directly with new. Every custom object is built by reflection from
 * an assembly-qualified type name through TypeLoader.GetType and Activator.CreateInstance, then
 * cast to its interface. Several keys reuse an object already registered under another key, so the
 * order of the Add calls matters. A nested context resolver, installed last, reports PWFTaskType
 * as its only dependency.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory that keys every task property by its name string in the base-class
	/// collections. Each collection is consulted separately by name, so a property may appear in
	/// one, several or all of them.
	/// </summary>
	public sealed class TaskPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Every construction creates a new set of resolver objects, including one reflection call
		/// per custom type named below. A constructor call can therefore fail if any named type
		/// cannot be resolved, lacks a public parameterless constructor, or does not implement the
		/// interface it is cast to.
		/// </summary>
		public TaskPropertyResolverFactory()
		{
            // Basic resolvers are created with new, so the types they name must be visible to this
            // project at compile time.
            m_BasicResolvers.Add("ResolversTrigger", new TaskResolversTriggerResolver());
            m_BasicResolvers.Add("PWFTaskName", new TaskPWFTaskNameResolver());
            m_BasicResolvers.Add("PWFTaskDsc", new TaskPWFTaskDscResolver());
			// Custom objects are named only by strings, so this file needs no compile-time
			// reference to the assemblies that hold them. Activator.CreateInstance throws when
			// given a null type, and the cast throws when the created object lacks
			// IVisibleResolver, so a wrong name fails during construction rather than later at
			// lookup.
			m_CustomVisibleResolver.Add("PWFPrcId", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.PWFPrcIdVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFPrcId", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.PWFPrcIdDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            // PWFPrcId is registered in three collections: visible, default and basic. Adding the
            // custom entries before the basic one has no effect here, because each collection is a
            // separate table keyed by the same name.
            m_BasicResolvers.Add("PWFPrcId", new TaskPWFPrcIdResolver());
			m_CustomDefaultResolver.Add("PWFNodeGuid", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.PWFNodeGuidDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFNodeGuid", new TaskPWFNodeGuidResolver());
			m_BasicResolvers.Add("PWFTaskType", new TaskPWFTaskTypeResolver());
			m_BasicResolvers.Add("PWFTaskHTMLApp", new TaskPWFTaskHTMLAppResolver());
			m_BasicResolvers.Add("PWFTaskHTMLAppTxt", new TaskPWFTaskHTMLAppTxtResolver());
			// Default-value resolver for the text companion of PWFTaskHTMLApp. Most "...Txt"
			// properties below follow the same shape: a basic resolver, a custom default resolver
			// and the shared after-set handler.
			m_CustomDefaultResolver.Add("PWFTaskHTMLAppTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.IntActivityDeclDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// This ResetValueAfterSetHandler is the only instance created for after-set handling
			// in this constructor. Fourteen later keys fetch it through this key, so one object
			// serves fifteen properties. This line must stay before those lookups, or the indexer
			// would run before the key exists.
			m_AfterSetHandlersResolver.Add("PWFTaskHTMLAppTxt", (IAfterSetValueHandler) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers.ResetValueAfterSetHandler, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTaskSDAppTxt", new TaskPWFTaskSDAppTxtResolver());
			m_CustomDefaultResolver.Add("PWFTaskSDAppTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.IntActivitySDDeclDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// Reuses the handler registered under PWFTaskHTMLAppTxt rather than creating a second
			// instance, so any change to that handler affects this key too.
			m_AfterSetHandlersResolver.Add("PWFTaskSDAppTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskSDApp", new TaskPWFTaskSDAppResolver());
			// PWFTaskBatchPrc and PWFTaskBatchPrcTxt form the same value-and-text pair as the HTML
			// and SD application entries above. The text half gets its own default resolver but
			// the common reset handler.
			m_BasicResolvers.Add("PWFTaskBatchPrc", new TaskPWFTaskBatchPrcResolver());
			m_BasicResolvers.Add("PWFTaskBatchPrcTxt", new TaskPWFTaskBatchPrcTxtResolver());
			m_CustomDefaultResolver.Add("PWFTaskBatchPrcTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.BatchActivityDeclDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskBatchPrcTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskLoc", new TaskPWFTaskLocResolver());
			m_BasicResolvers.Add("SymbolType", new TaskSymbolTypeResolver());
			m_BasicResolvers.Add("PWFTaskVisible", new TaskPWFTaskVisibleResolver());
			// Visibility of the roles property is decided by a reflection-built resolver, while
			// its value is handled by the basic resolver on the next line.
			m_CustomVisibleResolver.Add("PWFTaskRoles", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TaskRolesVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTaskRoles", new TaskPWFTaskRolesResolver());
			// This validator comes from the Jalnora.Aldanix.Parser assembly, not from
			// Jalnora.Aldanix.Common like most custom objects here. It is the only validator
			// registered for PWFTaskSbjRule.
			m_CustomValidResolver.Add("PWFTaskSbjRule", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.StringRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTaskSbjRule", new TaskPWFTaskSbjRuleResolver());
			// The default resolver and the reset handler for PWFTaskSbjRuleTxt are added before
			// its basic resolver. The order of these three calls is free, since none of them reads
			// another key.
			m_CustomDefaultResolver.Add("PWFTaskSbjRuleTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.SubjectRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskSbjRuleTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskSbjRuleTxt", new TaskPWFTaskSbjRuleTxtResolver());
			m_BasicResolvers.Add("PWFTaskSbjRulePrc", new TaskPWFTaskSbjRulePrcResolver());
			m_BasicResolvers.Add("PWFNetOptType", new TaskPWFNetOptTypeResolver());
			m_BasicResolvers.Add("ROUTE_ACTIVITY", new TaskROUTE_ACTIVITYResolver());
			m_BasicResolvers.Add("PWFTaskComm", new TaskPWFTaskCommResolver());
			m_BasicResolvers.Add("PWFTaskObj", new TaskPWFTaskObjResolver());
			m_BasicResolvers.Add("PWFTaskDocuments", new TaskPWFTaskDocumentsResolver());
			m_BasicResolvers.Add("PWFTaskDocumentsTxt", new TaskPWFTaskDocumentsTxtResolver());
			// Same text pattern for documents: a description default resolver plus the handler
			// shared through PWFTaskHTMLAppTxt.
			m_CustomDefaultResolver.Add("PWFTaskDocumentsTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityDocsDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskDocumentsTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskEMail", new TaskPWFTaskEMailResolver());
            m_BasicResolvers.Add("PWFTaskDefaultNotificationTemplate", new TaskPWFTaskDefaultNotificationTemplateResolver());
			// PWFTaskDefaultNotificationTemplate has a custom default resolver but no after-set
			// handler, unlike the "...Txt" entries.
			m_CustomDefaultResolver.Add("PWFTaskDefaultNotificationTemplate", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TemplateNotificationDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTaskWait", new TaskPWFTaskWaitResolver());
			m_BasicResolvers.Add("PWFTaskSndEmlHTML", new TaskPWFTaskSndEmlHTMLResolver());
			m_BasicResolvers.Add("PWFTaskLevAsd", new TaskPWFTaskLevAsdResolver());
			m_BasicResolvers.Add("PWFTaskCmpAsync", new TaskPWFTaskCmpAsyncResolver());
			m_BasicResolvers.Add("PWFTaskBchAsync", new TaskPWFTaskBchAsyncResolver());
			m_BasicResolvers.Add("PWFTaskCnsSDApp", new TaskPWFTaskCnsSDAppResolver());
			m_BasicResolvers.Add("PWFTaskCnsSDAppTxt", new TaskPWFTaskCnsSDAppTxtResolver());
			// The consult and preview application text properties, for both the SD and HTML
			// variants, each get a distinct default resolver type. All four share the one reset
			// handler.
			m_CustomDefaultResolver.Add("PWFTaskCnsSDAppTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityQrySDAppDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskCnsSDAppTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskPreSDApp", new TaskPWFTaskPreSDAppResolver());
			m_BasicResolvers.Add("PWFTaskPreSDAppTxt", new TaskPWFTaskPreSDAppTxtResolver());
			m_CustomDefaultResolver.Add("PWFTaskPreSDAppTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityPrvSDAppDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskPreSDAppTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			// PWFTaskCal gets its default value from a calendar default resolver, with the basic
			// resolver registered afterwards under the same key.
			m_CustomDefaultResolver.Add("PWFTaskCal", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityCalendarDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTaskCal", new TaskPWFTaskCalResolver());
			m_BasicResolvers.Add("PWFTaskMetadata", new TaskPWFTaskMetadataResolver());
			m_BasicResolvers.Add("PWFTaskCnsHTMLApp", new TaskPWFTaskCnsHTMLAppResolver());
			m_BasicResolvers.Add("PWFTaskCnsHTMLAppTxt", new TaskPWFTaskCnsHTMLAppTxtResolver());
			m_CustomDefaultResolver.Add("PWFTaskCnsHTMLAppTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityQryAppDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskCnsHTMLAppTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskPreHTMLApp", new TaskPWFTaskPreHTMLAppResolver());
			m_BasicResolvers.Add("PWFTaskPreHTMLAppTxt", new TaskPWFTaskPreHTMLAppTxtResolver());
			m_CustomDefaultResolver.Add("PWFTaskPreHTMLAppTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityPrvAppDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskPreHTMLAppTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskDynFormDeclType", new TaskPWFTaskDynFormDeclTypeResolver());
			// Visibility of the dynamic form declaration type is resolved by its own custom type,
			// which is not shared with any other key.
			m_CustomVisibleResolver.Add("PWFTaskDynFormDeclType", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityDynamicFormsDeclarationTypeVisibleResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTaskDynFormApp", new TaskPWFTaskDynFormAppResolver());
			m_BasicResolvers.Add("PWFTaskDynFormAppTxt", new TaskPWFTaskDynFormAppTxtResolver());
			// This visible resolver is created once and reused for PWFTaskDynFormPreviewTxt and
			// PWFTaskDynFormConsultTxt, which gives three keys for one object. It must be added
			// before those later lookups.
			m_CustomVisibleResolver.Add("PWFTaskDynFormAppTxt", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityDynamicFormDeclarationVisibleResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTaskDynFormAppTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityAppDynamicFormDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskDynFormAppTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskDynFormAppRelevantData", new TaskPWFTaskDynFormAppRelevantDataResolver());
			// RelevantDataReferenceValidResolver is created once here and reused for five more
			// keys: the preview and consult relevant data, PWFTaskDlnIdData, PWFTaskAAAttId and
			// PWFTaskCntData. That makes six properties sharing one validator, and all of those
			// lookups depend on this line running first.
			m_CustomValidResolver.Add("PWFTaskDynFormAppRelevantData", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.RelevantDataReferenceValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// This visible resolver is shared with the preview and consult relevant-data keys,
			// three keys in all. It must precede those two lookups.
			m_CustomVisibleResolver.Add("PWFTaskDynFormAppRelevantData", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityDynamicFormRelevantDataVisibleResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTaskDynFormPreview", new TaskPWFTaskDynFormPreviewResolver());
			m_BasicResolvers.Add("PWFTaskDynFormPreviewTxt", new TaskPWFTaskDynFormPreviewTxtResolver());
			// Preview text reuses the application-text visibility rule but has its own default
			// resolver and the shared reset handler.
			m_CustomVisibleResolver.Add("PWFTaskDynFormPreviewTxt", m_CustomVisibleResolver["PWFTaskDynFormAppTxt"]);
			m_CustomDefaultResolver.Add("PWFTaskDynFormPreviewTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityPreviewDynamicFormDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskDynFormPreviewTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskDynFormPreviewRelevantData", new TaskPWFTaskDynFormPreviewRelevantDataResolver());
			// The indexer reads the validator registered for PWFTaskDynFormAppRelevantData, so
			// this line must come after that registration.
			m_CustomValidResolver.Add("PWFTaskDynFormPreviewRelevantData", m_CustomValidResolver["PWFTaskDynFormAppRelevantData"]);
			// Same ordering rule as the line above, this time for the visible resolver of the
			// application relevant data.
			m_CustomVisibleResolver.Add("PWFTaskDynFormPreviewRelevantData", m_CustomVisibleResolver["PWFTaskDynFormAppRelevantData"]);
			m_BasicResolvers.Add("PWFTaskDynFormConsult", new TaskPWFTaskDynFormConsultResolver());
			m_BasicResolvers.Add("PWFTaskDynFormConsultTxt", new TaskPWFTaskDynFormConsultTxtResolver());
			// Consult text follows the preview text pattern: shared visibility, its own default
			// resolver type and the shared reset handler.
			m_CustomVisibleResolver.Add("PWFTaskDynFormConsultTxt", m_CustomVisibleResolver["PWFTaskDynFormAppTxt"]);
			m_CustomDefaultResolver.Add("PWFTaskDynFormConsultTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityConsultDynamicFormDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskDynFormConsultTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskDynFormConsultRelevantData", new TaskPWFTaskDynFormConsultRelevantDataResolver());
			// The consult relevant data shares both the validator and the visible resolver from
			// the application relevant data, like the preview entries.
			m_CustomValidResolver.Add("PWFTaskDynFormConsultRelevantData", m_CustomValidResolver["PWFTaskDynFormAppRelevantData"]);
			m_CustomVisibleResolver.Add("PWFTaskDynFormConsultRelevantData", m_CustomVisibleResolver["PWFTaskDynFormAppRelevantData"]);
			m_BasicResolvers.Add("PWFTaskEstDur", new TaskPWFTaskEstDurResolver());
			m_BasicResolvers.Add("PWFTaskDead", new TaskPWFTaskDeadResolver());
			m_BasicResolvers.Add("PWFTaskSndEml", new TaskPWFTaskSndEmlResolver());
			m_BasicResolvers.Add("PWFTaskRolUp", new TaskPWFTaskRolUpResolver());
			m_BasicResolvers.Add("PWFTaskTimUnt", new TaskPWFTaskTimUntResolver());
			m_BasicResolvers.Add("PWFTaskWrn", new TaskPWFTaskWrnResolver());
			m_BasicResolvers.Add("PWFTaskDln", new TaskPWFTaskDlnResolver());
			m_BasicResolvers.Add("PWFTaskSbmCal", new TaskPWFTaskSbmCalResolver());
			m_BasicResolvers.Add("PWFTaskDlnIdData", new TaskPWFTaskDlnIdDataResolver());
			// Deadline identifier data is checked with the same relevant-data validator but has no
			// custom visible resolver.
			m_CustomValidResolver.Add("PWFTaskDlnIdData", m_CustomValidResolver["PWFTaskDynFormAppRelevantData"]);
			m_BasicResolvers.Add("PWFTaskConAftDln", new TaskPWFTaskConAftDlnResolver());
			m_BasicResolvers.Add("PWFTaskAutRsgn", new TaskPWFTaskAutRsgnResolver());
            m_BasicResolvers.Add("PWFTaskAAPO", new TaskPWFTaskAAPOResolver());
            m_BasicResolvers.Add("PWFTaskAAULW", new TaskPWFTaskAAULWResolver());
            m_BasicResolvers.Add("PWFTaskAAPUsr", new TaskPWFTaskAAPUsrResolver());
			m_BasicResolvers.Add("PWFTaskAAAttId", new TaskPWFTaskAAAttIdResolver());
			// PWFTaskAAAttId shares the relevant-data validator, so its value is checked by the
			// same object as the dynamic form references.
			m_CustomValidResolver.Add("PWFTaskAAAttId", m_CustomValidResolver["PWFTaskDynFormAppRelevantData"]);
			m_BasicResolvers.Add("PWFTaskAAPTaskCod", new TaskPWFTaskAAPTaskCodResolver());
			m_BasicResolvers.Add("PWFTaskAAOne", new TaskPWFTaskAAOneResolver());
			m_BasicResolvers.Add("PWFTaskExeAuto", new TaskPWFTaskExeAutoResolver());
			m_BasicResolvers.Add("PWFTaskNxtAuto", new TaskPWFTaskNxtAutoResolver());
			m_BasicResolvers.Add("PWFTaskDesNxt", new TaskPWFTaskDesNxtResolver());
			m_BasicResolvers.Add("PWFTaskMasOp", new TaskPWFTaskMasOpResolver());
			m_BasicResolvers.Add("PWFTaskPCApp", new TaskPWFTaskPCAppResolver());
			m_BasicResolvers.Add("PWFTaskPCMsg", new TaskPWFTaskPCMsgResolver());
			m_BasicResolvers.Add("PWFTaskVisType", new TaskPWFTaskVisTypeResolver());
			m_BasicResolvers.Add("SecurityInHistoryRoles", new TaskSecurityInHistoryRolesResolver());
			m_BasicResolvers.Add("PWFTaskAloClb", new TaskPWFTaskAloClbResolver());
			m_BasicResolvers.Add("PWFTaskClbType", new TaskPWFTaskClbTypeResolver());
			m_BasicResolvers.Add("PWFTaskClbRolCod", new TaskPWFTaskClbRolCodResolver());
			m_BasicResolvers.Add("PWFTaskClbPRst", new TaskPWFTaskClbPRstResolver());
			m_BasicResolvers.Add("PWFTaskClbApp", new TaskPWFTaskClbAppResolver());
			m_BasicResolvers.Add("PWFTaskClbHTMLApp", new TaskPWFTaskClbHTMLAppResolver());
			m_BasicResolvers.Add("PWFTaskAloDlg", new TaskPWFTaskAloDlgResolver());
			m_BasicResolvers.Add("PWFTaskDlgType", new TaskPWFTaskDlgTypeResolver());
			m_BasicResolvers.Add("PWFTaskDlgRolCod", new TaskPWFTaskDlgRolCodResolver());
			m_BasicResolvers.Add("PWFTaskDlgPRst", new TaskPWFTaskDlgPRstResolver());
			m_BasicResolvers.Add("PWFTaskDlgApp", new TaskPWFTaskDlgAppResolver());
			m_BasicResolvers.Add("PWFTaskDlgHTMLApp", new TaskPWFTaskDlgHTMLAppResolver());
			m_BasicResolvers.Add("PWFTaskDlgMax", new TaskPWFTaskDlgMaxResolver());
			m_BasicResolvers.Add("PWFTaskUndo", new TaskPWFTaskUndoResolver());
			m_BasicResolvers.Add("PWFTaskComTrn", new TaskPWFTaskComTrnResolver());
			m_BasicResolvers.Add("PWFTaskRev", new TaskPWFTaskRevResolver());
			m_BasicResolvers.Add("PWFTaskSkip", new TaskPWFTaskSkipResolver());
            m_BasicResolvers.Add("PWFTaskAHSel", new TaskPWFTaskAHSelResolver());
			m_BasicResolvers.Add("PWFTaskAdHoc", new TaskPWFTaskAdHocResolver());
			m_BasicResolvers.Add("PWFTaskMulChoice", new TaskPWFTaskMulChoiceResolver());
			m_BasicResolvers.Add("PWFTaskAHApp", new TaskPWFTaskAHAppResolver());
			m_BasicResolvers.Add("PWFTaskAHHTMLApp", new TaskPWFTaskAHHTMLAppResolver());
			m_BasicResolvers.Add("PWFTaskAssApp", new TaskPWFTaskAssAppResolver());
			m_BasicResolvers.Add("PWFTaskAssHTMLApp", new TaskPWFTaskAssHTMLAppResolver());
			m_BasicResolvers.Add("PWFTaskAHAdHoc", new TaskPWFTaskAHAdHocResolver());
			m_BasicResolvers.Add("PWFTaskLopType", new TaskPWFTaskLopTypeResolver());
			m_BasicResolvers.Add("PWFTaskLopTestTime", new TaskPWFTaskLopTestTimeResolver());
			m_BasicResolvers.Add("PWFTaskLopCndType", new TaskPWFTaskLopCndTypeResolver());
			m_BasicResolvers.Add("PWFTaskLopApp", new TaskPWFTaskLopAppResolver());
			// ConditionalRuleValidResolver from the parser assembly validates loop rules. It is
			// later reused for PWFTaskMICpxFlowRule, so this registration must come before that
			// lookup.
			m_CustomValidResolver.Add("PWFTaskLopRule", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.ConditionalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTaskLopRule", new TaskPWFTaskLopRuleResolver());
			m_BasicResolvers.Add("PWFTaskLopRuleTxt", new TaskPWFTaskLopRuleTxtResolver());
			// Loop rule text follows the "...Txt" pattern, with a description default resolver and
			// the shared reset handler.
			m_CustomDefaultResolver.Add("PWFTaskLopRuleTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.MILoopConditionRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskLopRuleTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskLopRuleApp", new TaskPWFTaskLopRuleAppResolver());
			m_BasicResolvers.Add("PWFTaskLopMax", new TaskPWFTaskLopMaxResolver());
			m_BasicResolvers.Add("PWFTaskMIExprType", new TaskPWFTaskMIExprTypeResolver());
			m_BasicResolvers.Add("PWFTaskMIApp", new TaskPWFTaskMIAppResolver());
			// Multiple-instance expressions are validated by MathematicalRuleValidResolver. This
			// is the third parser validator type in this constructor, after the string and
			// conditional rule validators.
			m_CustomValidResolver.Add("PWFTaskMIRule", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.MathematicalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTaskMIRule", new TaskPWFTaskMIRuleResolver());
			m_BasicResolvers.Add("PWFTaskMIRuleTxt", new TaskPWFTaskMIRuleTxtResolver());
			// Description default resolver for the multiple-instance rule text, paired with the
			// shared reset handler on the next line.
			m_CustomDefaultResolver.Add("PWFTaskMIRuleTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.MIExprRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskMIRuleTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskMIRuleApp", new TaskPWFTaskMIRuleAppResolver());
			m_BasicResolvers.Add("PWFTaskMIOrd", new TaskPWFTaskMIOrdResolver());
			m_BasicResolvers.Add("PWFTaskMIFlowCond", new TaskPWFTaskMIFlowCondResolver());
			m_BasicResolvers.Add("PWFTaskMICpxExprType", new TaskPWFTaskMICpxExprTypeResolver());
			m_BasicResolvers.Add("PWFTaskMICpxFlowCnd", new TaskPWFTaskMICpxFlowCndResolver());
			// The complex flow rule is validated by the same ConditionalRuleValidResolver object
			// as PWFTaskLopRule, fetched by key rather than created again.
			m_CustomValidResolver.Add("PWFTaskMICpxFlowRule", m_CustomValidResolver["PWFTaskLopRule"]);
			m_BasicResolvers.Add("PWFTaskMICpxFlowRule", new TaskPWFTaskMICpxFlowRuleResolver());
			m_BasicResolvers.Add("PWFTaskMICpxFlowRuleTxt", new TaskPWFTaskMICpxFlowRuleTxtResolver());
			// Default resolver for the complex flow rule text. It is the last custom default type
			// created here, and the next line adds the fifteenth and final key that uses the
			// shared reset handler.
			m_CustomDefaultResolver.Add("PWFTaskMICpxFlowRuleTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.MICmpxFlowRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_AfterSetHandlersResolver.Add("PWFTaskMICpxFlowRuleTxt", m_AfterSetHandlersResolver["PWFTaskHTMLAppTxt"]);
			m_BasicResolvers.Add("PWFTaskDim", new TaskPWFTaskDimResolver());
			m_BasicResolvers.Add("PWFTaskDimDiscriminant", new TaskPWFTaskDimDiscriminantResolver());
			m_BasicResolvers.Add("PWFTaskCnt", new TaskPWFTaskCntResolver());
			m_BasicResolvers.Add("PWFTaskCntData", new TaskPWFTaskCntDataResolver());
			// PWFTaskCntData is the sixth and last key that uses the relevant-data validator
			// created for PWFTaskDynFormAppRelevantData.
			m_CustomValidResolver.Add("PWFTaskCntData", m_CustomValidResolver["PWFTaskDynFormAppRelevantData"]);
			// The PWFOn... keys register only basic resolvers. No custom visible, default, valid
			// or after-set object is attached to any of them here.
			m_BasicResolvers.Add("PWFOnAssignmentChange", new TaskPWFOnAssignmentChangeResolver());
			m_BasicResolvers.Add("PWFOnDeadline", new TaskPWFOnDeadlineResolver());
			m_BasicResolvers.Add("PWFOnWarning", new TaskPWFOnWarningResolver());
			m_BasicResolvers.Add("PWFOnNewInstance", new TaskPWFOnNewInstanceResolver());
			m_BasicResolvers.Add("PWFOnPriorityChange", new TaskPWFOnPriorityChangeResolver());
			m_BasicResolvers.Add("PWFOnResourceNonAvailable", new TaskPWFOnResourceNonAvailableResolver());
			m_BasicResolvers.Add("PWFOnStateChange", new TaskPWFOnStateChangeResolver());
			m_BasicResolvers.Add("PWFTaskAmtRoles", new TaskPWFTaskAmtRolesResolver());
			// The context resolver is assigned after all the collections are filled, and it
			// replaces whatever value the base class held in m_ContextResolver.
			m_ContextResolver = new UseCaseDiagramNodeContextResolver();
		}

        /// <summary>
        /// Private context resolver used only by this factory. Apart from an empty constructor, its
        /// only behavior shown here is reporting which property it depends on.
        /// </summary>
        private class UseCaseDiagramNodeContextResolver : ContextResolverBase
        {
            public UseCaseDiagramNodeContextResolver()
            {
            }

			/// <summary>
			/// Returns the field's array itself, not a copy. Every call sees the same one-element
			/// array, and any change a caller makes to it would be seen by later callers.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
            /// <summary>
            /// The field initializer runs before the empty constructor body, so the array is
            /// already set whenever GetDependencies can be called. Its single entry names
            /// PWFTaskType, which is also registered as a basic resolver key in the outer
            /// constructor.
            /// </summary>
            private string[] m_Dependencies = new string[1] { "PWFTaskType" };
		}
	}
}
