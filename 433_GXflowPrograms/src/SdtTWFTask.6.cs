/*
 * Turns one task record into a JSON object by passing each of its fields, under a fixed string
 * key, to the inherited AddObjectProperty. ToJSON works in three stages. First come the 109 scalar
 * values. Next come up to four Level collections, each added only when its reference is non-null.
 * Last, and only when includeState is true, come Mode, Initialized and the _Z and _N companion
 * fields. The method reads instance fields and assigns none of them, and includeState is forwarded
 * as the third argument only to the Level calls.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only two inputs decide which keys appear: includeState and which Level references are
		/// null. For example, with includeState false and only Level2 null, the object gets the 109
		/// scalar keys plus Level1, Level3 and Level4, which is 112 keys. With includeState true
		/// and all four Levels set, it gets 109 + 4 + 2 + 109 + 59 = 283 keys. Every scalar and
		/// state call passes false as the third argument, so the caller's includeState reaches
		/// nested objects only through the Level calls.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			// The string literals are the JSON property names, and their casing differs from the
			// field names (WFPrcId versus gxTv_SdtTWFTask_Wfprcid). A key therefore cannot be
			// derived from its field. Editing a literal changes the name every consumer sees,
			// while renaming a field leaves the output unchanged. None of the 109 calls in this
			// run has a condition around it, so each one executes on every invocation.
			AddObjectProperty("WFPrcId", gxTv_SdtTWFTask_Wfprcid, false);
			AddObjectProperty("WFTaskCod", gxTv_SdtTWFTask_Wftaskcod, false);
			AddObjectProperty("WFPrcName", gxTv_SdtTWFTask_Wfprcname, false);
			AddObjectProperty("WFTaskName", gxTv_SdtTWFTask_Wftaskname, false);
			AddObjectProperty("WFTaskDsc", gxTv_SdtTWFTask_Wftaskdsc, false);
			// WFTaskType has a _Z companion in the state block but no _N companion. The same is
			// true of WFPrcId, WFTaskCod and WFPrcName above it. When copying a line from this run
			// into the _N list, check the _N list first rather than assuming every field has one.
			AddObjectProperty("WFTaskType", gxTv_SdtTWFTask_Wftasktype, false);
			AddObjectProperty("WFTaskApp", gxTv_SdtTWFTask_Wftaskapp, false);
			AddObjectProperty("WFTaskUndo", gxTv_SdtTWFTask_Wftaskundo, false);
			AddObjectProperty("WFTaskComTrn", gxTv_SdtTWFTask_Wftaskcomtrn, false);
			AddObjectProperty("WFTaskSkip", gxTv_SdtTWFTask_Wftaskskip, false);
			AddObjectProperty("WFTaskNRol", gxTv_SdtTWFTask_Wftasknrol, false);
			AddObjectProperty("WFTaskWhoNot", gxTv_SdtTWFTask_Wftaskwhonot, false);
			AddObjectProperty("WFTaskPreHTMLApp", gxTv_SdtTWFTask_Wftaskprehtmlapp, false);
			AddObjectProperty("WFTaskPreApp", gxTv_SdtTWFTask_Wftaskpreapp, false);
			AddObjectProperty("WFTaskCnsHTMLApp", gxTv_SdtTWFTask_Wftaskcnshtmlapp, false);
			AddObjectProperty("WFTaskCnsApp", gxTv_SdtTWFTask_Wftaskcnsapp, false);
			// WFTaskCns sits between fields that have _N companions, yet it has none of its own.
			// The same holds for WFTaskComm, WFTaskCls, WFTaskObj, WFTaskEMail and the keys down
			// to WFTaskSbmCal. The _N list resumes with WFTaskCalId.
			AddObjectProperty("WFTaskCns", gxTv_SdtTWFTask_Wftaskcns, false);
			AddObjectProperty("WFTaskMsvApp", gxTv_SdtTWFTask_Wftaskmsvapp, false);
			AddObjectProperty("WFTaskHTMLApp", gxTv_SdtTWFTask_Wftaskhtmlapp, false);
			AddObjectProperty("WFTaskComm", gxTv_SdtTWFTask_Wftaskcomm, false);
			AddObjectProperty("WFTaskCls", gxTv_SdtTWFTask_Wftaskcls, false);
			AddObjectProperty("WFTaskObj", gxTv_SdtTWFTask_Wftaskobj, false);
			AddObjectProperty("WFTaskEMail", gxTv_SdtTWFTask_Wftaskemail, false);
			AddObjectProperty("WFTaskExeAuto", gxTv_SdtTWFTask_Wftaskexeauto, false);
			AddObjectProperty("WFTaskNxtAuto", gxTv_SdtTWFTask_Wftasknxtauto, false);
			AddObjectProperty("WFTaskDesNxt", gxTv_SdtTWFTask_Wftaskdesnxt, false);
			AddObjectProperty("WFTaskAmtRoles", gxTv_SdtTWFTask_Wftaskamtroles, false);
			AddObjectProperty("WFTaskDead", gxTv_SdtTWFTask_Wftaskdead, false);
			AddObjectProperty("WFTaskSbmCal", gxTv_SdtTWFTask_Wftasksbmcal, false);
			AddObjectProperty("WFTaskCalId", gxTv_SdtTWFTask_Wftaskcalid, false);
			AddObjectProperty("WFTaskTimUnt", gxTv_SdtTWFTask_Wftasktimunt, false);
			AddObjectProperty("WFTaskWrn", gxTv_SdtTWFTask_Wftaskwrn, false);
			AddObjectProperty("WFTaskDln", gxTv_SdtTWFTask_Wftaskdln, false);
			AddObjectProperty("WFTaskDlnData", gxTv_SdtTWFTask_Wftaskdlndata, false);
			AddObjectProperty("WFTaskDlnIdData", gxTv_SdtTWFTask_Wftaskdlniddata, false);
			AddObjectProperty("WFTaskIncPty", gxTv_SdtTWFTask_Wftaskincpty, false);
			AddObjectProperty("WFTaskConAftDln", gxTv_SdtTWFTask_Wftaskconaftdln, false);
			AddObjectProperty("WFTaskAutRsgn", gxTv_SdtTWFTask_Wftaskautrsgn, false);
			AddObjectProperty("WFTaskSndEml", gxTv_SdtTWFTask_Wftasksndeml, false);
			AddObjectProperty("WFTaskRolUp", gxTv_SdtTWFTask_Wftaskrolup, false);
			AddObjectProperty("WFTaskLoc", gxTv_SdtTWFTask_Wftaskloc, false);
			// WFTaskPrcDefURN gets a _Z key but no _N key, while WFTaskLoc just above and
			// WFTaskStartTask just below have both. This is one more gap to keep in mind when
			// lining up the three lists.
			AddObjectProperty("WFTaskPrcDefURN", gxTv_SdtTWFTask_Wftaskprcdefurn, false);
			AddObjectProperty("WFTaskStartTask", gxTv_SdtTWFTask_Wftaskstarttask, false);
			AddObjectProperty("WFTaskPrcNested", gxTv_SdtTWFTask_Wftaskprcnested, false);
			AddObjectProperty("WFTaskAAPO", gxTv_SdtTWFTask_Wftaskaapo, false);
			AddObjectProperty("WFTaskAAPUsr", gxTv_SdtTWFTask_Wftaskaapusr, false);
			AddObjectProperty("WFTaskAAP", gxTv_SdtTWFTask_Wftaskaap, false);
			AddObjectProperty("WFTaskAAPTaskCod", gxTv_SdtTWFTask_Wftaskaaptaskcod, false);
			AddObjectProperty("WFTaskAAULW", gxTv_SdtTWFTask_Wftaskaaulw, false);
			AddObjectProperty("WFTaskAAA", gxTv_SdtTWFTask_Wftaskaaa, false);
			AddObjectProperty("WFTaskAAAttId", gxTv_SdtTWFTask_Wftaskaaattid, false);
			// WFTaskLevAsd is skipped in the _N list, which jumps from WFTaskAAAttId_N straight to
			// WFTaskPCApp_N. Its _Z key still appears in the matching position of the _Z list.
			AddObjectProperty("WFTaskLevAsd", gxTv_SdtTWFTask_Wftasklevasd, false);
			AddObjectProperty("WFTaskPCApp", gxTv_SdtTWFTask_Wftaskpcapp, false);
			AddObjectProperty("WFTaskPCMsg", gxTv_SdtTWFTask_Wftaskpcmsg, false);
			AddObjectProperty("WFTaskMasOp", gxTv_SdtTWFTask_Wftaskmasop, false);
			AddObjectProperty("WFTaskAloClb", gxTv_SdtTWFTask_Wftaskaloclb, false);
			AddObjectProperty("WFTaskAAOne", gxTv_SdtTWFTask_Wftaskaaone, false);
			AddObjectProperty("WFTaskWait", gxTv_SdtTWFTask_Wftaskwait, false);
			// WFTaskVisible has no _N companion, while WFTaskVisType right below it does. The same
			// split holds for WFTaskAloClb above and WFTaskAloDlg below. The _N list therefore
			// cannot be built by copying a contiguous run of scalar lines and adding a suffix.
			AddObjectProperty("WFTaskVisible", gxTv_SdtTWFTask_Wftaskvisible, false);
			AddObjectProperty("WFTaskVisType", gxTv_SdtTWFTask_Wftaskvistype, false);
			AddObjectProperty("WFTaskAloDlg", gxTv_SdtTWFTask_Wftaskalodlg, false);
			AddObjectProperty("WFTaskDlgPRst", gxTv_SdtTWFTask_Wftaskdlgprst, false);
			AddObjectProperty("WFTaskDlgType", gxTv_SdtTWFTask_Wftaskdlgtype, false);
			AddObjectProperty("WFTaskEstDur", gxTv_SdtTWFTask_Wftaskestdur, false);
			AddObjectProperty("WFTaskAdHoc", gxTv_SdtTWFTask_Wftaskadhoc, false);
			AddObjectProperty("WFTaskAHSel", gxTv_SdtTWFTask_Wftaskahsel, false);
			AddObjectProperty("WFTaskAHApp", gxTv_SdtTWFTask_Wftaskahapp, false);
			AddObjectProperty("WFTaskAHHTMLApp", gxTv_SdtTWFTask_Wftaskahhtmlapp, false);
			AddObjectProperty("WFTaskAssApp", gxTv_SdtTWFTask_Wftaskassapp, false);
			AddObjectProperty("WFTaskAssHTMLApp", gxTv_SdtTWFTask_Wftaskasshtmlapp, false);
			AddObjectProperty("WFTaskMulChoice", gxTv_SdtTWFTask_Wftaskmulchoice, false);
			AddObjectProperty("WFTaskClbType", gxTv_SdtTWFTask_Wftaskclbtype, false);
			AddObjectProperty("WFTaskClbPRst", gxTv_SdtTWFTask_Wftaskclbprst, false);
			AddObjectProperty("WFTaskClbApp", gxTv_SdtTWFTask_Wftaskclbapp, false);
			AddObjectProperty("WFTaskClbHTMLApp", gxTv_SdtTWFTask_Wftaskclbhtmlapp, false);
			AddObjectProperty("WFTaskDlgApp", gxTv_SdtTWFTask_Wftaskdlgapp, false);
			AddObjectProperty("WFTaskDlgHTMLApp", gxTv_SdtTWFTask_Wftaskdlghtmlapp, false);
			AddObjectProperty("WFTaskDlgMax", gxTv_SdtTWFTask_Wftaskdlgmax, false);
			AddObjectProperty("WFTaskDim", gxTv_SdtTWFTask_Wftaskdim, false);
			AddObjectProperty("WFTaskCnt", gxTv_SdtTWFTask_Wftaskcnt, false);
			AddObjectProperty("WFTaskCntData", gxTv_SdtTWFTask_Wftaskcntdata, false);
			AddObjectProperty("WFTaskBchAsync", gxTv_SdtTWFTask_Wftaskbchasync, false);
			AddObjectProperty("WFTaskAsyncMaxWait", gxTv_SdtTWFTask_Wftaskasyncmaxwait, false);
			AddObjectProperty("WFTaskCmpAsync", gxTv_SdtTWFTask_Wftaskcmpasync, false);
			AddObjectProperty("WFTaskCmpApp", gxTv_SdtTWFTask_Wftaskcmpapp, false);
			// WFTaskUID is the last scalar key that has an _N companion. Every key from
			// WFTaskEvnType through WFTaskEvnCmpTarget gets only a _Z entry in the state block.
			AddObjectProperty("WFTaskUID", gxTv_SdtTWFTask_Wftaskuid, false);
			AddObjectProperty("WFTaskEvnType", gxTv_SdtTWFTask_Wftaskevntype, false);
			AddObjectProperty("WFTaskEvnThr", gxTv_SdtTWFTask_Wftaskevnthr, false);
			AddObjectProperty("WFTaskParentId", gxTv_SdtTWFTask_Wftaskparentid, false);
			AddObjectProperty("WFTaskLopType", gxTv_SdtTWFTask_Wftaskloptype, false);
			AddObjectProperty("WFTaskLoopTestTime", gxTv_SdtTWFTask_Wftasklooptesttime, false);
			AddObjectProperty("WFTaskLopApp", gxTv_SdtTWFTask_Wftasklopapp, false);
			AddObjectProperty("WFTaskLopMax", gxTv_SdtTWFTask_Wftasklopmax, false);
			AddObjectProperty("WFTaskHasAttEvn", gxTv_SdtTWFTask_Wftaskhasattevn, false);
			AddObjectProperty("WFTaskEvnTarget", gxTv_SdtTWFTask_Wftaskevntarget, false);
			AddObjectProperty("WFTaskEvnInt", gxTv_SdtTWFTask_Wftaskevnint, false);
			AddObjectProperty("WFTaskEvnError", gxTv_SdtTWFTask_Wftaskevnerror, false);
			AddObjectProperty("WFTaskGatType", gxTv_SdtTWFTask_Wftaskgattype, false);
			AddObjectProperty("WFTaskGatExcType", gxTv_SdtTWFTask_Wftaskgatexctype, false);
			AddObjectProperty("WFTaskIsForComp", gxTv_SdtTWFTask_Wftaskisforcomp, false);
			AddObjectProperty("WFTaskIsSubTrn", gxTv_SdtTWFTask_Wftaskissubtrn, false);
			AddObjectProperty("WFTaskMIOrd", gxTv_SdtTWFTask_Wftaskmiord, false);
			AddObjectProperty("WFTaskMIFlowCond", gxTv_SdtTWFTask_Wftaskmiflowcond, false);
			AddObjectProperty("WFTaskMICpxFlowCnd", gxTv_SdtTWFTask_Wftaskmicpxflowcnd, false);
			AddObjectProperty("WFTaskCpxIncCond", gxTv_SdtTWFTask_Wftaskcpxinccond, false);
			AddObjectProperty("WFTaskCpxOutCond", gxTv_SdtTWFTask_Wftaskcpxoutcond, false);
			AddObjectProperty("WFTaskAHOrd", gxTv_SdtTWFTask_Wftaskahord, false);
			AddObjectProperty("WFTaskEvnTimType", gxTv_SdtTWFTask_Wftaskevntimtype, false);
			// WFTaskEvnCmpTarget closes the scalar run. A new scalar property belongs above the
			// Level checks so the scalar keys stay together. Its _Z line then goes at the matching
			// place after WFTaskEvnCmpTarget_Z, before the _N run begins.
			AddObjectProperty("WFTaskEvnCmpTarget", gxTv_SdtTWFTask_Wftaskevncmptarget, false);
			// When a Level reference is null, AddObjectProperty is not called, so that key is
			// missing from the object rather than written with a null value. Readers of this JSON
			// must treat a missing Level key as no data. Unlike the scalar calls, these pass
			// includeState through, so each Level object receives the same flag the caller gave.
			if (gxTv_SdtTWFTask_Level1 != null)
			{
				AddObjectProperty("Level1", gxTv_SdtTWFTask_Level1, includeState);
			}
			if (gxTv_SdtTWFTask_Level2 != null)
			{
				AddObjectProperty("Level2", gxTv_SdtTWFTask_Level2, includeState);
			}
			if (gxTv_SdtTWFTask_Level3 != null)
			{
				AddObjectProperty("Level3", gxTv_SdtTWFTask_Level3, includeState);
			}
			// The four null checks are independent. Any combination of Level1 to Level4 can
			// appear, such as Level4 alone, and nothing requires the lower-numbered Levels to be
			// present. The Level keys are always added after every scalar key and before any state
			// key.
			if (gxTv_SdtTWFTask_Level4 != null)
			{
				AddObjectProperty("Level4", gxTv_SdtTWFTask_Level4, includeState);
			}
			// This whole block is skipped when includeState is false, so a plain export carries
			// only current values and the non-null Levels. Apart from Mode and Initialized, every
			// key added here ends in _Z or _N. Because of that suffix, none of these names
			// collides with a key from the first stage.
			if ( includeState )
			{
				// Mode and Initialized have no scalar or _Z counterpart and are added only inside
				// this block. Their presence in an object produced by this method therefore shows
				// that includeState was true. They are the first two keys of the state stage.
				AddObjectProperty("Mode", gxTv_SdtTWFTask_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFTask_Initialized, false);
				// The _Z run mirrors the scalar run one for one and in the same order: 109 keys,
				// each named by appending _Z to the scalar key. For example, WFTaskCalId above
				// pairs with WFTaskCalId_Z here. When a scalar line is added or removed, the
				// matching _Z line must be changed at the same relative position to keep the two
				// lists parallel.
				AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFTask_Wfprcid_Z, false);
				AddObjectProperty("WFTaskCod_Z", gxTv_SdtTWFTask_Wftaskcod_Z, false);
				AddObjectProperty("WFPrcName_Z", gxTv_SdtTWFTask_Wfprcname_Z, false);
				AddObjectProperty("WFTaskName_Z", gxTv_SdtTWFTask_Wftaskname_Z, false);
				AddObjectProperty("WFTaskDsc_Z", gxTv_SdtTWFTask_Wftaskdsc_Z, false);
				AddObjectProperty("WFTaskType_Z", gxTv_SdtTWFTask_Wftasktype_Z, false);
				AddObjectProperty("WFTaskApp_Z", gxTv_SdtTWFTask_Wftaskapp_Z, false);
				AddObjectProperty("WFTaskUndo_Z", gxTv_SdtTWFTask_Wftaskundo_Z, false);
				AddObjectProperty("WFTaskComTrn_Z", gxTv_SdtTWFTask_Wftaskcomtrn_Z, false);
				AddObjectProperty("WFTaskSkip_Z", gxTv_SdtTWFTask_Wftaskskip_Z, false);
				AddObjectProperty("WFTaskNRol_Z", gxTv_SdtTWFTask_Wftasknrol_Z, false);
				AddObjectProperty("WFTaskWhoNot_Z", gxTv_SdtTWFTask_Wftaskwhonot_Z, false);
				AddObjectProperty("WFTaskPreHTMLApp_Z", gxTv_SdtTWFTask_Wftaskprehtmlapp_Z, false);
				AddObjectProperty("WFTaskPreApp_Z", gxTv_SdtTWFTask_Wftaskpreapp_Z, false);
				AddObjectProperty("WFTaskCnsHTMLApp_Z", gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z, false);
				AddObjectProperty("WFTaskCnsApp_Z", gxTv_SdtTWFTask_Wftaskcnsapp_Z, false);
				AddObjectProperty("WFTaskCns_Z", gxTv_SdtTWFTask_Wftaskcns_Z, false);
				AddObjectProperty("WFTaskMsvApp_Z", gxTv_SdtTWFTask_Wftaskmsvapp_Z, false);
				AddObjectProperty("WFTaskHTMLApp_Z", gxTv_SdtTWFTask_Wftaskhtmlapp_Z, false);
				AddObjectProperty("WFTaskComm_Z", gxTv_SdtTWFTask_Wftaskcomm_Z, false);
				AddObjectProperty("WFTaskCls_Z", gxTv_SdtTWFTask_Wftaskcls_Z, false);
				AddObjectProperty("WFTaskObj_Z", gxTv_SdtTWFTask_Wftaskobj_Z, false);
				AddObjectProperty("WFTaskEMail_Z", gxTv_SdtTWFTask_Wftaskemail_Z, false);
				AddObjectProperty("WFTaskExeAuto_Z", gxTv_SdtTWFTask_Wftaskexeauto_Z, false);
				AddObjectProperty("WFTaskNxtAuto_Z", gxTv_SdtTWFTask_Wftasknxtauto_Z, false);
				AddObjectProperty("WFTaskDesNxt_Z", gxTv_SdtTWFTask_Wftaskdesnxt_Z, false);
				AddObjectProperty("WFTaskAmtRoles_Z", gxTv_SdtTWFTask_Wftaskamtroles_Z, false);
				AddObjectProperty("WFTaskDead_Z", gxTv_SdtTWFTask_Wftaskdead_Z, false);
				AddObjectProperty("WFTaskSbmCal_Z", gxTv_SdtTWFTask_Wftasksbmcal_Z, false);
				AddObjectProperty("WFTaskCalId_Z", gxTv_SdtTWFTask_Wftaskcalid_Z, false);
				AddObjectProperty("WFTaskTimUnt_Z", gxTv_SdtTWFTask_Wftasktimunt_Z, false);
				AddObjectProperty("WFTaskWrn_Z", gxTv_SdtTWFTask_Wftaskwrn_Z, false);
				AddObjectProperty("WFTaskDln_Z", gxTv_SdtTWFTask_Wftaskdln_Z, false);
				AddObjectProperty("WFTaskDlnData_Z", gxTv_SdtTWFTask_Wftaskdlndata_Z, false);
				AddObjectProperty("WFTaskDlnIdData_Z", gxTv_SdtTWFTask_Wftaskdlniddata_Z, false);
				AddObjectProperty("WFTaskIncPty_Z", gxTv_SdtTWFTask_Wftaskincpty_Z, false);
				AddObjectProperty("WFTaskConAftDln_Z", gxTv_SdtTWFTask_Wftaskconaftdln_Z, false);
				AddObjectProperty("WFTaskAutRsgn_Z", gxTv_SdtTWFTask_Wftaskautrsgn_Z, false);
				AddObjectProperty("WFTaskSndEml_Z", gxTv_SdtTWFTask_Wftasksndeml_Z, false);
				AddObjectProperty("WFTaskRolUp_Z", gxTv_SdtTWFTask_Wftaskrolup_Z, false);
				AddObjectProperty("WFTaskLoc_Z", gxTv_SdtTWFTask_Wftaskloc_Z, false);
				AddObjectProperty("WFTaskPrcDefURN_Z", gxTv_SdtTWFTask_Wftaskprcdefurn_Z, false);
				AddObjectProperty("WFTaskStartTask_Z", gxTv_SdtTWFTask_Wftaskstarttask_Z, false);
				AddObjectProperty("WFTaskPrcNested_Z", gxTv_SdtTWFTask_Wftaskprcnested_Z, false);
				AddObjectProperty("WFTaskAAPO_Z", gxTv_SdtTWFTask_Wftaskaapo_Z, false);
				AddObjectProperty("WFTaskAAPUsr_Z", gxTv_SdtTWFTask_Wftaskaapusr_Z, false);
				AddObjectProperty("WFTaskAAP_Z", gxTv_SdtTWFTask_Wftaskaap_Z, false);
				AddObjectProperty("WFTaskAAPTaskCod_Z", gxTv_SdtTWFTask_Wftaskaaptaskcod_Z, false);
				AddObjectProperty("WFTaskAAULW_Z", gxTv_SdtTWFTask_Wftaskaaulw_Z, false);
				AddObjectProperty("WFTaskAAA_Z", gxTv_SdtTWFTask_Wftaskaaa_Z, false);
				AddObjectProperty("WFTaskAAAttId_Z", gxTv_SdtTWFTask_Wftaskaaattid_Z, false);
				AddObjectProperty("WFTaskLevAsd_Z", gxTv_SdtTWFTask_Wftasklevasd_Z, false);
				AddObjectProperty("WFTaskPCApp_Z", gxTv_SdtTWFTask_Wftaskpcapp_Z, false);
				AddObjectProperty("WFTaskPCMsg_Z", gxTv_SdtTWFTask_Wftaskpcmsg_Z, false);
				AddObjectProperty("WFTaskMasOp_Z", gxTv_SdtTWFTask_Wftaskmasop_Z, false);
				AddObjectProperty("WFTaskAloClb_Z", gxTv_SdtTWFTask_Wftaskaloclb_Z, false);
				AddObjectProperty("WFTaskAAOne_Z", gxTv_SdtTWFTask_Wftaskaaone_Z, false);
				AddObjectProperty("WFTaskWait_Z", gxTv_SdtTWFTask_Wftaskwait_Z, false);
				AddObjectProperty("WFTaskVisible_Z", gxTv_SdtTWFTask_Wftaskvisible_Z, false);
				AddObjectProperty("WFTaskVisType_Z", gxTv_SdtTWFTask_Wftaskvistype_Z, false);
				AddObjectProperty("WFTaskAloDlg_Z", gxTv_SdtTWFTask_Wftaskalodlg_Z, false);
				AddObjectProperty("WFTaskDlgPRst_Z", gxTv_SdtTWFTask_Wftaskdlgprst_Z, false);
				AddObjectProperty("WFTaskDlgType_Z", gxTv_SdtTWFTask_Wftaskdlgtype_Z, false);
				AddObjectProperty("WFTaskEstDur_Z", gxTv_SdtTWFTask_Wftaskestdur_Z, false);
				AddObjectProperty("WFTaskAdHoc_Z", gxTv_SdtTWFTask_Wftaskadhoc_Z, false);
				AddObjectProperty("WFTaskAHSel_Z", gxTv_SdtTWFTask_Wftaskahsel_Z, false);
				AddObjectProperty("WFTaskAHApp_Z", gxTv_SdtTWFTask_Wftaskahapp_Z, false);
				AddObjectProperty("WFTaskAHHTMLApp_Z", gxTv_SdtTWFTask_Wftaskahhtmlapp_Z, false);
				AddObjectProperty("WFTaskAssApp_Z", gxTv_SdtTWFTask_Wftaskassapp_Z, false);
				AddObjectProperty("WFTaskAssHTMLApp_Z", gxTv_SdtTWFTask_Wftaskasshtmlapp_Z, false);
				AddObjectProperty("WFTaskMulChoice_Z", gxTv_SdtTWFTask_Wftaskmulchoice_Z, false);
				AddObjectProperty("WFTaskClbType_Z", gxTv_SdtTWFTask_Wftaskclbtype_Z, false);
				AddObjectProperty("WFTaskClbPRst_Z", gxTv_SdtTWFTask_Wftaskclbprst_Z, false);
				AddObjectProperty("WFTaskClbApp_Z", gxTv_SdtTWFTask_Wftaskclbapp_Z, false);
				AddObjectProperty("WFTaskClbHTMLApp_Z", gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z, false);
				AddObjectProperty("WFTaskDlgApp_Z", gxTv_SdtTWFTask_Wftaskdlgapp_Z, false);
				AddObjectProperty("WFTaskDlgHTMLApp_Z", gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z, false);
				AddObjectProperty("WFTaskDlgMax_Z", gxTv_SdtTWFTask_Wftaskdlgmax_Z, false);
				AddObjectProperty("WFTaskDim_Z", gxTv_SdtTWFTask_Wftaskdim_Z, false);
				AddObjectProperty("WFTaskCnt_Z", gxTv_SdtTWFTask_Wftaskcnt_Z, false);
				AddObjectProperty("WFTaskCntData_Z", gxTv_SdtTWFTask_Wftaskcntdata_Z, false);
				AddObjectProperty("WFTaskBchAsync_Z", gxTv_SdtTWFTask_Wftaskbchasync_Z, false);
				AddObjectProperty("WFTaskAsyncMaxWait_Z", gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z, false);
				AddObjectProperty("WFTaskCmpAsync_Z", gxTv_SdtTWFTask_Wftaskcmpasync_Z, false);
				AddObjectProperty("WFTaskCmpApp_Z", gxTv_SdtTWFTask_Wftaskcmpapp_Z, false);
				// From this key on, the _Z entries belong to fields that appear in no _N line.
				// WFTaskUID_Z is the last _Z key whose field also has an _N companion. Everything
				// after it, through WFTaskEvnCmpTarget_Z, exists only in the scalar and _Z forms.
				AddObjectProperty("WFTaskUID_Z", gxTv_SdtTWFTask_Wftaskuid_Z, false);
				AddObjectProperty("WFTaskEvnType_Z", gxTv_SdtTWFTask_Wftaskevntype_Z, false);
				AddObjectProperty("WFTaskEvnThr_Z", gxTv_SdtTWFTask_Wftaskevnthr_Z, false);
				AddObjectProperty("WFTaskParentId_Z", gxTv_SdtTWFTask_Wftaskparentid_Z, false);
				AddObjectProperty("WFTaskLopType_Z", gxTv_SdtTWFTask_Wftaskloptype_Z, false);
				AddObjectProperty("WFTaskLoopTestTime_Z", gxTv_SdtTWFTask_Wftasklooptesttime_Z, false);
				AddObjectProperty("WFTaskLopApp_Z", gxTv_SdtTWFTask_Wftasklopapp_Z, false);
				AddObjectProperty("WFTaskLopMax_Z", gxTv_SdtTWFTask_Wftasklopmax_Z, false);
				AddObjectProperty("WFTaskHasAttEvn_Z", gxTv_SdtTWFTask_Wftaskhasattevn_Z, false);
				AddObjectProperty("WFTaskEvnTarget_Z", gxTv_SdtTWFTask_Wftaskevntarget_Z, false);
				AddObjectProperty("WFTaskEvnInt_Z", gxTv_SdtTWFTask_Wftaskevnint_Z, false);
				AddObjectProperty("WFTaskEvnError_Z", gxTv_SdtTWFTask_Wftaskevnerror_Z, false);
				AddObjectProperty("WFTaskGatType_Z", gxTv_SdtTWFTask_Wftaskgattype_Z, false);
				AddObjectProperty("WFTaskGatExcType_Z", gxTv_SdtTWFTask_Wftaskgatexctype_Z, false);
				AddObjectProperty("WFTaskIsForComp_Z", gxTv_SdtTWFTask_Wftaskisforcomp_Z, false);
				AddObjectProperty("WFTaskIsSubTrn_Z", gxTv_SdtTWFTask_Wftaskissubtrn_Z, false);
				AddObjectProperty("WFTaskMIOrd_Z", gxTv_SdtTWFTask_Wftaskmiord_Z, false);
				AddObjectProperty("WFTaskMIFlowCond_Z", gxTv_SdtTWFTask_Wftaskmiflowcond_Z, false);
				AddObjectProperty("WFTaskMICpxFlowCnd_Z", gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z, false);
				AddObjectProperty("WFTaskCpxIncCond_Z", gxTv_SdtTWFTask_Wftaskcpxinccond_Z, false);
				AddObjectProperty("WFTaskCpxOutCond_Z", gxTv_SdtTWFTask_Wftaskcpxoutcond_Z, false);
				AddObjectProperty("WFTaskAHOrd_Z", gxTv_SdtTWFTask_Wftaskahord_Z, false);
				AddObjectProperty("WFTaskEvnTimType_Z", gxTv_SdtTWFTask_Wftaskevntimtype_Z, false);
				// WFTaskEvnCmpTarget_Z ends the _Z run, matching the last scalar key one for one.
				// The _N run begins on the next line.
				AddObjectProperty("WFTaskEvnCmpTarget_Z", gxTv_SdtTWFTask_Wftaskevncmptarget_Z, false);
				// The _N run covers only 59 of the 109 scalar fields. It keeps their relative
				// order from the scalar run but skips fields such as WFTaskType, WFTaskCns,
				// WFTaskComm, WFTaskLevAsd and WFTaskVisible. A consumer must not expect one _N
				// key per field. Code that walks this object should look each _N key up by name
				// rather than assume a position.
				AddObjectProperty("WFTaskName_N", gxTv_SdtTWFTask_Wftaskname_N, false);
				AddObjectProperty("WFTaskDsc_N", gxTv_SdtTWFTask_Wftaskdsc_N, false);
				AddObjectProperty("WFTaskApp_N", gxTv_SdtTWFTask_Wftaskapp_N, false);
				AddObjectProperty("WFTaskUndo_N", gxTv_SdtTWFTask_Wftaskundo_N, false);
				AddObjectProperty("WFTaskComTrn_N", gxTv_SdtTWFTask_Wftaskcomtrn_N, false);
				AddObjectProperty("WFTaskSkip_N", gxTv_SdtTWFTask_Wftaskskip_N, false);
				AddObjectProperty("WFTaskNRol_N", gxTv_SdtTWFTask_Wftasknrol_N, false);
				AddObjectProperty("WFTaskWhoNot_N", gxTv_SdtTWFTask_Wftaskwhonot_N, false);
				AddObjectProperty("WFTaskPreHTMLApp_N", gxTv_SdtTWFTask_Wftaskprehtmlapp_N, false);
				AddObjectProperty("WFTaskPreApp_N", gxTv_SdtTWFTask_Wftaskpreapp_N, false);
				AddObjectProperty("WFTaskCnsHTMLApp_N", gxTv_SdtTWFTask_Wftaskcnshtmlapp_N, false);
				AddObjectProperty("WFTaskCnsApp_N", gxTv_SdtTWFTask_Wftaskcnsapp_N, false);
				// WFTaskMsvApp_N follows WFTaskCnsApp_N directly because WFTaskCns, which lies
				// between them in the scalar order, has no _N key.
				AddObjectProperty("WFTaskMsvApp_N", gxTv_SdtTWFTask_Wftaskmsvapp_N, false);
				AddObjectProperty("WFTaskHTMLApp_N", gxTv_SdtTWFTask_Wftaskhtmlapp_N, false);
				// WFTaskCalId_N comes right after WFTaskHTMLApp_N. The ten scalar keys between
				// them, WFTaskComm through WFTaskSbmCal, have no _N entries.
				AddObjectProperty("WFTaskCalId_N", gxTv_SdtTWFTask_Wftaskcalid_N, false);
				AddObjectProperty("WFTaskDlnData_N", gxTv_SdtTWFTask_Wftaskdlndata_N, false);
				AddObjectProperty("WFTaskDlnIdData_N", gxTv_SdtTWFTask_Wftaskdlniddata_N, false);
				AddObjectProperty("WFTaskIncPty_N", gxTv_SdtTWFTask_Wftaskincpty_N, false);
				AddObjectProperty("WFTaskLoc_N", gxTv_SdtTWFTask_Wftaskloc_N, false);
				AddObjectProperty("WFTaskStartTask_N", gxTv_SdtTWFTask_Wftaskstarttask_N, false);
				AddObjectProperty("WFTaskPrcNested_N", gxTv_SdtTWFTask_Wftaskprcnested_N, false);
				AddObjectProperty("WFTaskAAPO_N", gxTv_SdtTWFTask_Wftaskaapo_N, false);
				AddObjectProperty("WFTaskAAPUsr_N", gxTv_SdtTWFTask_Wftaskaapusr_N, false);
				AddObjectProperty("WFTaskAAP_N", gxTv_SdtTWFTask_Wftaskaap_N, false);
				AddObjectProperty("WFTaskAAPTaskCod_N", gxTv_SdtTWFTask_Wftaskaaptaskcod_N, false);
				AddObjectProperty("WFTaskAAULW_N", gxTv_SdtTWFTask_Wftaskaaulw_N, false);
				AddObjectProperty("WFTaskAAA_N", gxTv_SdtTWFTask_Wftaskaaa_N, false);
				AddObjectProperty("WFTaskAAAttId_N", gxTv_SdtTWFTask_Wftaskaaattid_N, false);
				AddObjectProperty("WFTaskPCApp_N", gxTv_SdtTWFTask_Wftaskpcapp_N, false);
				AddObjectProperty("WFTaskPCMsg_N", gxTv_SdtTWFTask_Wftaskpcmsg_N, false);
				AddObjectProperty("WFTaskMasOp_N", gxTv_SdtTWFTask_Wftaskmasop_N, false);
				AddObjectProperty("WFTaskAAOne_N", gxTv_SdtTWFTask_Wftaskaaone_N, false);
				AddObjectProperty("WFTaskWait_N", gxTv_SdtTWFTask_Wftaskwait_N, false);
				AddObjectProperty("WFTaskVisType_N", gxTv_SdtTWFTask_Wftaskvistype_N, false);
				AddObjectProperty("WFTaskDlgPRst_N", gxTv_SdtTWFTask_Wftaskdlgprst_N, false);
				AddObjectProperty("WFTaskDlgType_N", gxTv_SdtTWFTask_Wftaskdlgtype_N, false);
				AddObjectProperty("WFTaskEstDur_N", gxTv_SdtTWFTask_Wftaskestdur_N, false);
				AddObjectProperty("WFTaskAdHoc_N", gxTv_SdtTWFTask_Wftaskadhoc_N, false);
				AddObjectProperty("WFTaskAHSel_N", gxTv_SdtTWFTask_Wftaskahsel_N, false);
				AddObjectProperty("WFTaskAHApp_N", gxTv_SdtTWFTask_Wftaskahapp_N, false);
				AddObjectProperty("WFTaskAHHTMLApp_N", gxTv_SdtTWFTask_Wftaskahhtmlapp_N, false);
				AddObjectProperty("WFTaskAssApp_N", gxTv_SdtTWFTask_Wftaskassapp_N, false);
				AddObjectProperty("WFTaskAssHTMLApp_N", gxTv_SdtTWFTask_Wftaskasshtmlapp_N, false);
				AddObjectProperty("WFTaskMulChoice_N", gxTv_SdtTWFTask_Wftaskmulchoice_N, false);
				AddObjectProperty("WFTaskClbType_N", gxTv_SdtTWFTask_Wftaskclbtype_N, false);
				AddObjectProperty("WFTaskClbPRst_N", gxTv_SdtTWFTask_Wftaskclbprst_N, false);
				AddObjectProperty("WFTaskClbApp_N", gxTv_SdtTWFTask_Wftaskclbapp_N, false);
				AddObjectProperty("WFTaskClbHTMLApp_N", gxTv_SdtTWFTask_Wftaskclbhtmlapp_N, false);
				AddObjectProperty("WFTaskDlgApp_N", gxTv_SdtTWFTask_Wftaskdlgapp_N, false);
				AddObjectProperty("WFTaskDlgHTMLApp_N", gxTv_SdtTWFTask_Wftaskdlghtmlapp_N, false);
				AddObjectProperty("WFTaskDlgMax_N", gxTv_SdtTWFTask_Wftaskdlgmax_N, false);
				AddObjectProperty("WFTaskDim_N", gxTv_SdtTWFTask_Wftaskdim_N, false);
				AddObjectProperty("WFTaskCnt_N", gxTv_SdtTWFTask_Wftaskcnt_N, false);
				AddObjectProperty("WFTaskCntData_N", gxTv_SdtTWFTask_Wftaskcntdata_N, false);
				AddObjectProperty("WFTaskBchAsync_N", gxTv_SdtTWFTask_Wftaskbchasync_N, false);
				AddObjectProperty("WFTaskAsyncMaxWait_N", gxTv_SdtTWFTask_Wftaskasyncmaxwait_N, false);
				AddObjectProperty("WFTaskCmpAsync_N", gxTv_SdtTWFTask_Wftaskcmpasync_N, false);
				AddObjectProperty("WFTaskCmpApp_N", gxTv_SdtTWFTask_Wftaskcmpapp_N, false);
				// WFTaskUID_N is the last key the method adds. With includeState true, this block
				// contributes 2 + 109 + 59 = 170 keys on top of the scalar and Level keys. Any new
				// _N entry for a field listed after WFTaskUID in the scalar run would go after
				// this line, to keep the relative order used throughout this run.
				AddObjectProperty("WFTaskUID_N", gxTv_SdtTWFTask_Wftaskuid_N, false);
			}
		}
	}
}
