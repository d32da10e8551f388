/*
 * Copies task data between this handler's fields and the structured objects it exchanges: a task
 * header object and three kinds of child line items. Each RowToVars method loads the fields from
 * an object, each VarsToRow method writes the fields back into a line item, and each KeyVarsToRow
 * method copies only a line item's key code. Fields come in families: an A-prefixed field from the
 * plain property, a Z-prefixed field from the _Z property, and for some attributes an n-prefixed
 * flag from the _N property. Every RowToVars and VarsToRow method goes through the one shared
 * Gx_mode field, so call order decides which object's mode a VarsToRow call writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs {
	public partial class twftask_bc : GXHttpHandler, IGxSilentTrn {
		/// <summary>
		/// Loads every task header attribute from the header object into fields, in three passes:
		/// the plain values with their n-flags cleared, then the _Z values, then the n-flags read
		/// again from the _N properties. The three passes are independent assignments, so their
		/// order changes nothing except for the n-flags. The later pass overwrites what the first
		/// pass wrote, and its values are the ones that stay.
		/// </summary>
		public void RowToVars150( SdtTWFTask obj150 ,
								  int forceLoad )
		{
			// The mode is taken before any attribute is copied and taken again from the same
			// property as the last step. After the method returns, Gx_mode therefore holds the
			// header's mode. Any VarsToRow call made next writes that mode into the line item it
			// fills, unless a line-level RowToVars runs in between.
			Gx_mode = obj150.gxTpr_Mode ;
			A239WFPrcName = obj150.gxTpr_Wfprcname ;
			A271WFTaskName = obj150.gxTpr_Wftaskname ;
			// Clearing the flag here is only temporary. The n271WFTaskName assignment near the end
			// sets it again from gxTpr_Wftaskname_N. For example, if that property holds a nonzero
			// number, Convert.ToBoolean turns it into true and the flag ends true.
			n271WFTaskName = false ;
			A821WFTaskDsc = obj150.gxTpr_Wftaskdsc ;
			n821WFTaskDsc = false ;
			// An attribute copied without a paired n-flag, as here, also has no entry in the _N
			// pass below. Only its A and Z fields are set, so its flag state does not depend on
			// the source object.
			A326WFTaskType = obj150.gxTpr_Wftasktype ;
			A322WFTaskApp = obj150.gxTpr_Wftaskapp ;
			n322WFTaskApp = false ;
			A374WFTaskUndo = obj150.gxTpr_Wftaskundo ;
			n374WFTaskUndo = false ;
			A375WFTaskComTrn = obj150.gxTpr_Wftaskcomtrn ;
			n375WFTaskComTrn = false ;
			A376WFTaskSkip = obj150.gxTpr_Wftaskskip ;
			n376WFTaskSkip = false ;
			A986WFTaskNRol = obj150.gxTpr_Wftasknrol ;
			n986WFTaskNRol = false ;
			A987WFTaskWhoNot = obj150.gxTpr_Wftaskwhonot ;
			n987WFTaskWhoNot = false ;
			A295WFTaskPreHTMLApp = obj150.gxTpr_Wftaskprehtmlapp ;
			n295WFTaskPreHTMLApp = false ;
			A294WFTaskPreApp = obj150.gxTpr_Wftaskpreapp ;
			n294WFTaskPreApp = false ;
			A296WFTaskCnsHTMLApp = obj150.gxTpr_Wftaskcnshtmlapp ;
			n296WFTaskCnsHTMLApp = false ;
			A292WFTaskCnsApp = obj150.gxTpr_Wftaskcnsapp ;
			n292WFTaskCnsApp = false ;
			// A293WFTaskCns sits among flagged application attributes but gets no n-flag, either
			// here or in the _N pass. Any code that reads an n-flag for it gets whatever value the
			// field already had.
			A293WFTaskCns = obj150.gxTpr_Wftaskcns ;
			A879WFTaskMsvApp = obj150.gxTpr_Wftaskmsvapp ;
			n879WFTaskMsvApp = false ;
			A372WFTaskHTMLApp = obj150.gxTpr_Wftaskhtmlapp ;
			n372WFTaskHTMLApp = false ;
			A377WFTaskComm = obj150.gxTpr_Wftaskcomm ;
			A245WFTaskCls = obj150.gxTpr_Wftaskcls ;
			A378WFTaskObj = obj150.gxTpr_Wftaskobj ;
			A366WFTaskEMail = obj150.gxTpr_Wftaskemail ;
			// The attributes from here down to A526WFTaskSbmCal are copied as bare values. The
			// calendar id that follows is the next attribute in this stretch whose flag is cleared
			// and then reloaded from its _N property.
			A560WFTaskExeAuto = obj150.gxTpr_Wftaskexeauto ;
			A561WFTaskNxtAuto = obj150.gxTpr_Wftasknxtauto ;
			A540WFTaskDesNxt = obj150.gxTpr_Wftaskdesnxt ;
			A515WFTaskAmtRoles = obj150.gxTpr_Wftaskamtroles ;
			A508WFTaskDead = obj150.gxTpr_Wftaskdead ;
			A526WFTaskSbmCal = obj150.gxTpr_Wftasksbmcal ;
			A491WFTaskCalId = obj150.gxTpr_Wftaskcalid ;
			n491WFTaskCalId = false ;
			A512WFTaskTimUnt = obj150.gxTpr_Wftasktimunt ;
			A511WFTaskWrn = obj150.gxTpr_Wftaskwrn ;
			A510WFTaskDln = obj150.gxTpr_Wftaskdln ;
			A524WFTaskDlnData = obj150.gxTpr_Wftaskdlndata ;
			n524WFTaskDlnData = false ;
			A525WFTaskDlnIdData = obj150.gxTpr_Wftaskdlniddata ;
			n525WFTaskDlnIdData = false ;
			// Further down, the flagged attributes keep one pattern, and the _N pass reloads each
			// of them. A new nullable attribute needs three changes: this clearing line, a Z line,
			// and a line in the _N pass. If one is missing, the flag stays false or keeps a stale
			// value.
			A776WFTaskIncPty = obj150.gxTpr_Wftaskincpty ;
			n776WFTaskIncPty = false ;
			A379WFTaskConAftDln = obj150.gxTpr_Wftaskconaftdln ;
			A509WFTaskAutRsgn = obj150.gxTpr_Wftaskautrsgn ;
			A518WFTaskSndEml = obj150.gxTpr_Wftasksndeml ;
			A830WFTaskRolUp = obj150.gxTpr_Wftaskrolup ;
			A507WFTaskLoc = obj150.gxTpr_Wftaskloc ;
			n507WFTaskLoc = false ;
			A363WFTaskPrcDefURN = obj150.gxTpr_Wftaskprcdefurn ;
			A1028WFTaskPrcDefUID = obj150.gxTpr_Wftaskprcdefuid ;
			A364WFTaskStartTask = obj150.gxTpr_Wftaskstarttask ;
			n364WFTaskStartTask = false ;
			A362WFTaskPrcNested = obj150.gxTpr_Wftaskprcnested ;
			n362WFTaskPrcNested = false ;
			A513WFTaskAAPO = obj150.gxTpr_Wftaskaapo ;
			n513WFTaskAAPO = false ;
			A517WFTaskAAPUsr = obj150.gxTpr_Wftaskaapusr ;
			n517WFTaskAAPUsr = false ;
			A519WFTaskAAP = obj150.gxTpr_Wftaskaap ;
			n519WFTaskAAP = false ;
			A520WFTaskAAPTaskCod = obj150.gxTpr_Wftaskaaptaskcod ;
			n520WFTaskAAPTaskCod = false ;
			A521WFTaskAAULW = obj150.gxTpr_Wftaskaaulw ;
			n521WFTaskAAULW = false ;
			A522WFTaskAAA = obj150.gxTpr_Wftaskaaa ;
			n522WFTaskAAA = false ;
			A523WFTaskAAAttId = obj150.gxTpr_Wftaskaaattid ;
			n523WFTaskAAAttId = false ;
			A514WFTaskLevAsd = obj150.gxTpr_Wftasklevasd ;
			A380WFTaskPCApp = obj150.gxTpr_Wftaskpcapp ;
			n380WFTaskPCApp = false ;
			A545WFTaskPCMsg = obj150.gxTpr_Wftaskpcmsg ;
			n545WFTaskPCMsg = false ;
			A820WFTaskMasOp = obj150.gxTpr_Wftaskmasop ;
			n820WFTaskMasOp = false ;
			A365WFTaskAloClb = obj150.gxTpr_Wftaskaloclb ;
			A516WFTaskAAOne = obj150.gxTpr_Wftaskaaone ;
			n516WFTaskAAOne = false ;
			A577WFTaskWait = obj150.gxTpr_Wftaskwait ;
			n577WFTaskWait = false ;
			A630WFTaskVisible = obj150.gxTpr_Wftaskvisible ;
			A640WFTaskVisType = obj150.gxTpr_Wftaskvistype ;
			n640WFTaskVisType = false ;
			A541WFTaskAloDlg = obj150.gxTpr_Wftaskalodlg ;
			A638WFTaskDlgPRst = obj150.gxTpr_Wftaskdlgprst ;
			n638WFTaskDlgPRst = false ;
			A641WFTaskDlgType = obj150.gxTpr_Wftaskdlgtype ;
			n641WFTaskDlgType = false ;
			A831WFTaskEstDur = obj150.gxTpr_Wftaskestdur ;
			n831WFTaskEstDur = false ;
			A381WFTaskAdHoc = obj150.gxTpr_Wftaskadhoc ;
			n381WFTaskAdHoc = false ;
			A562WFTaskAHSel = obj150.gxTpr_Wftaskahsel ;
			n562WFTaskAHSel = false ;
			A546WFTaskAHApp = obj150.gxTpr_Wftaskahapp ;
			n546WFTaskAHApp = false ;
			A875WFTaskAHHTMLApp = obj150.gxTpr_Wftaskahhtmlapp ;
			n875WFTaskAHHTMLApp = false ;
			A547WFTaskAssApp = obj150.gxTpr_Wftaskassapp ;
			n547WFTaskAssApp = false ;
			A876WFTaskAssHTMLApp = obj150.gxTpr_Wftaskasshtmlapp ;
			n876WFTaskAssHTMLApp = false ;
			A331WFTaskMulChoice = obj150.gxTpr_Wftaskmulchoice ;
			n331WFTaskMulChoice = false ;
			A642WFTaskClbType = obj150.gxTpr_Wftaskclbtype ;
			n642WFTaskClbType = false ;
			A639WFTaskClbPRst = obj150.gxTpr_Wftaskclbprst ;
			n639WFTaskClbPRst = false ;
			A548WFTaskClbApp = obj150.gxTpr_Wftaskclbapp ;
			n548WFTaskClbApp = false ;
			A877WFTaskClbHTMLApp = obj150.gxTpr_Wftaskclbhtmlapp ;
			n877WFTaskClbHTMLApp = false ;
			A549WFTaskDlgApp = obj150.gxTpr_Wftaskdlgapp ;
			n549WFTaskDlgApp = false ;
			A878WFTaskDlgHTMLApp = obj150.gxTpr_Wftaskdlghtmlapp ;
			n878WFTaskDlgHTMLApp = false ;
			A550WFTaskDlgMax = obj150.gxTpr_Wftaskdlgmax ;
			n550WFTaskDlgMax = false ;
			A355WFTaskDim = obj150.gxTpr_Wftaskdim ;
			n355WFTaskDim = false ;
			A367WFTaskCnt = obj150.gxTpr_Wftaskcnt ;
			n367WFTaskCnt = false ;
			A368WFTaskCntData = obj150.gxTpr_Wftaskcntdata ;
			n368WFTaskCntData = false ;
			A373WFTaskBchAsync = obj150.gxTpr_Wftaskbchasync ;
			n373WFTaskBchAsync = false ;
			A988WFTaskAsyncMaxWait = obj150.gxTpr_Wftaskasyncmaxwait ;
			n988WFTaskAsyncMaxWait = false ;
			A382WFTaskCmpAsync = obj150.gxTpr_Wftaskcmpasync ;
			n382WFTaskCmpAsync = false ;
			A492WFTaskCmpApp = obj150.gxTpr_Wftaskcmpapp ;
			n492WFTaskCmpApp = false ;
			A563WFTaskUID = obj150.gxTpr_Wftaskuid ;
			n563WFTaskUID = false ;
			// From here to A395WFTaskLopType, the event, loop, gateway and multi-instance
			// attributes are copied without any n-flag. A395WFTaskLopType is read last in this
			// run, while its _Z counterpart is read earlier in the Z pass. Because each line is a
			// separate field assignment, this different order has no effect.
			A323WFTaskEvnType = obj150.gxTpr_Wftaskevntype ;
			A398WFTaskEvnThr = obj150.gxTpr_Wftaskevnthr ;
			A394WFTaskParentId = obj150.gxTpr_Wftaskparentid ;
			A407WFTaskLoopTestTime = obj150.gxTpr_Wftasklooptesttime ;
			A396WFTaskLopApp = obj150.gxTpr_Wftasklopapp ;
			A397WFTaskLopMax = obj150.gxTpr_Wftasklopmax ;
			A400WFTaskHasAttEvn = obj150.gxTpr_Wftaskhasattevn ;
			A405WFTaskEvnTarget = obj150.gxTpr_Wftaskevntarget ;
			A494WFTaskEvnInt = obj150.gxTpr_Wftaskevnint ;
			A403WFTaskEvnError = obj150.gxTpr_Wftaskevnerror ;
			A408WFTaskGatType = obj150.gxTpr_Wftaskgattype ;
			A409WFTaskGatExcType = obj150.gxTpr_Wftaskgatexctype ;
			A410WFTaskIsForComp = obj150.gxTpr_Wftaskisforcomp ;
			A413WFTaskIsSubTrn = obj150.gxTpr_Wftaskissubtrn ;
			A411WFTaskMIOrd = obj150.gxTpr_Wftaskmiord ;
			A412WFTaskMIFlowCond = obj150.gxTpr_Wftaskmiflowcond ;
			A416WFTaskMICpxFlowCnd = obj150.gxTpr_Wftaskmicpxflowcnd ;
			A415WFTaskCpxIncCond = obj150.gxTpr_Wftaskcpxinccond ;
			A834WFTaskCpxOutCond = obj150.gxTpr_Wftaskcpxoutcond ;
			A833WFTaskAHOrd = obj150.gxTpr_Wftaskahord ;
			A495WFTaskEvnTimType = obj150.gxTpr_Wftaskevntimtype ;
			A417WFTaskEvnCmpTarget = obj150.gxTpr_Wftaskevncmptarget ;
			A395WFTaskLopType = obj150.gxTpr_Wftaskloptype ;
			// The process id and task code are copied after all the other attributes and have no
			// n-flag. The Z pass starts with their _Z counterparts, so both key fields are set in
			// both families before the remaining Z fields are read.
			A243WFPrcId = obj150.gxTpr_Wfprcid ;
			A241WFTaskCod = obj150.gxTpr_Wftaskcod ;
			// The Z pass copies each attribute's _Z property into the matching Z-prefixed field.
			// It does not touch the A fields set above, so after this method both families reflect
			// the header object as it was passed in.
			Z243WFPrcId = obj150.gxTpr_Wfprcid_Z ;
			Z241WFTaskCod = obj150.gxTpr_Wftaskcod_Z ;
			Z239WFPrcName = obj150.gxTpr_Wfprcname_Z ;
			Z271WFTaskName = obj150.gxTpr_Wftaskname_Z ;
			Z821WFTaskDsc = obj150.gxTpr_Wftaskdsc_Z ;
			Z326WFTaskType = obj150.gxTpr_Wftasktype_Z ;
			Z322WFTaskApp = obj150.gxTpr_Wftaskapp_Z ;
			Z374WFTaskUndo = obj150.gxTpr_Wftaskundo_Z ;
			Z375WFTaskComTrn = obj150.gxTpr_Wftaskcomtrn_Z ;
			Z376WFTaskSkip = obj150.gxTpr_Wftaskskip_Z ;
			Z986WFTaskNRol = obj150.gxTpr_Wftasknrol_Z ;
			Z987WFTaskWhoNot = obj150.gxTpr_Wftaskwhonot_Z ;
			Z295WFTaskPreHTMLApp = obj150.gxTpr_Wftaskprehtmlapp_Z ;
			Z294WFTaskPreApp = obj150.gxTpr_Wftaskpreapp_Z ;
			Z296WFTaskCnsHTMLApp = obj150.gxTpr_Wftaskcnshtmlapp_Z ;
			Z292WFTaskCnsApp = obj150.gxTpr_Wftaskcnsapp_Z ;
			Z293WFTaskCns = obj150.gxTpr_Wftaskcns_Z ;
			Z879WFTaskMsvApp = obj150.gxTpr_Wftaskmsvapp_Z ;
			Z372WFTaskHTMLApp = obj150.gxTpr_Wftaskhtmlapp_Z ;
			Z377WFTaskComm = obj150.gxTpr_Wftaskcomm_Z ;
			Z245WFTaskCls = obj150.gxTpr_Wftaskcls_Z ;
			Z378WFTaskObj = obj150.gxTpr_Wftaskobj_Z ;
			Z366WFTaskEMail = obj150.gxTpr_Wftaskemail_Z ;
			Z560WFTaskExeAuto = obj150.gxTpr_Wftaskexeauto_Z ;
			Z561WFTaskNxtAuto = obj150.gxTpr_Wftasknxtauto_Z ;
			Z540WFTaskDesNxt = obj150.gxTpr_Wftaskdesnxt_Z ;
			Z515WFTaskAmtRoles = obj150.gxTpr_Wftaskamtroles_Z ;
			Z508WFTaskDead = obj150.gxTpr_Wftaskdead_Z ;
			Z526WFTaskSbmCal = obj150.gxTpr_Wftasksbmcal_Z ;
			Z491WFTaskCalId = obj150.gxTpr_Wftaskcalid_Z ;
			Z512WFTaskTimUnt = obj150.gxTpr_Wftasktimunt_Z ;
			Z511WFTaskWrn = obj150.gxTpr_Wftaskwrn_Z ;
			Z510WFTaskDln = obj150.gxTpr_Wftaskdln_Z ;
			Z524WFTaskDlnData = obj150.gxTpr_Wftaskdlndata_Z ;
			Z525WFTaskDlnIdData = obj150.gxTpr_Wftaskdlniddata_Z ;
			Z776WFTaskIncPty = obj150.gxTpr_Wftaskincpty_Z ;
			Z379WFTaskConAftDln = obj150.gxTpr_Wftaskconaftdln_Z ;
			Z509WFTaskAutRsgn = obj150.gxTpr_Wftaskautrsgn_Z ;
			Z518WFTaskSndEml = obj150.gxTpr_Wftasksndeml_Z ;
			Z830WFTaskRolUp = obj150.gxTpr_Wftaskrolup_Z ;
			Z507WFTaskLoc = obj150.gxTpr_Wftaskloc_Z ;
			Z363WFTaskPrcDefURN = obj150.gxTpr_Wftaskprcdefurn_Z ;
			Z1028WFTaskPrcDefUID = obj150.gxTpr_Wftaskprcdefuid_Z ;
			Z364WFTaskStartTask = obj150.gxTpr_Wftaskstarttask_Z ;
			Z362WFTaskPrcNested = obj150.gxTpr_Wftaskprcnested_Z ;
			Z513WFTaskAAPO = obj150.gxTpr_Wftaskaapo_Z ;
			Z517WFTaskAAPUsr = obj150.gxTpr_Wftaskaapusr_Z ;
			Z519WFTaskAAP = obj150.gxTpr_Wftaskaap_Z ;
			Z520WFTaskAAPTaskCod = obj150.gxTpr_Wftaskaaptaskcod_Z ;
			Z521WFTaskAAULW = obj150.gxTpr_Wftaskaaulw_Z ;
			Z522WFTaskAAA = obj150.gxTpr_Wftaskaaa_Z ;
			Z523WFTaskAAAttId = obj150.gxTpr_Wftaskaaattid_Z ;
			Z514WFTaskLevAsd = obj150.gxTpr_Wftasklevasd_Z ;
			Z380WFTaskPCApp = obj150.gxTpr_Wftaskpcapp_Z ;
			Z545WFTaskPCMsg = obj150.gxTpr_Wftaskpcmsg_Z ;
			Z820WFTaskMasOp = obj150.gxTpr_Wftaskmasop_Z ;
			Z365WFTaskAloClb = obj150.gxTpr_Wftaskaloclb_Z ;
			Z516WFTaskAAOne = obj150.gxTpr_Wftaskaaone_Z ;
			Z577WFTaskWait = obj150.gxTpr_Wftaskwait_Z ;
			Z630WFTaskVisible = obj150.gxTpr_Wftaskvisible_Z ;
			Z640WFTaskVisType = obj150.gxTpr_Wftaskvistype_Z ;
			Z541WFTaskAloDlg = obj150.gxTpr_Wftaskalodlg_Z ;
			Z638WFTaskDlgPRst = obj150.gxTpr_Wftaskdlgprst_Z ;
			Z641WFTaskDlgType = obj150.gxTpr_Wftaskdlgtype_Z ;
			Z831WFTaskEstDur = obj150.gxTpr_Wftaskestdur_Z ;
			Z381WFTaskAdHoc = obj150.gxTpr_Wftaskadhoc_Z ;
			Z562WFTaskAHSel = obj150.gxTpr_Wftaskahsel_Z ;
			Z546WFTaskAHApp = obj150.gxTpr_Wftaskahapp_Z ;
			Z875WFTaskAHHTMLApp = obj150.gxTpr_Wftaskahhtmlapp_Z ;
			Z547WFTaskAssApp = obj150.gxTpr_Wftaskassapp_Z ;
			Z876WFTaskAssHTMLApp = obj150.gxTpr_Wftaskasshtmlapp_Z ;
			Z331WFTaskMulChoice = obj150.gxTpr_Wftaskmulchoice_Z ;
			Z642WFTaskClbType = obj150.gxTpr_Wftaskclbtype_Z ;
			Z639WFTaskClbPRst = obj150.gxTpr_Wftaskclbprst_Z ;
			Z548WFTaskClbApp = obj150.gxTpr_Wftaskclbapp_Z ;
			Z877WFTaskClbHTMLApp = obj150.gxTpr_Wftaskclbhtmlapp_Z ;
			Z549WFTaskDlgApp = obj150.gxTpr_Wftaskdlgapp_Z ;
			Z878WFTaskDlgHTMLApp = obj150.gxTpr_Wftaskdlghtmlapp_Z ;
			Z550WFTaskDlgMax = obj150.gxTpr_Wftaskdlgmax_Z ;
			Z355WFTaskDim = obj150.gxTpr_Wftaskdim_Z ;
			Z367WFTaskCnt = obj150.gxTpr_Wftaskcnt_Z ;
			Z368WFTaskCntData = obj150.gxTpr_Wftaskcntdata_Z ;
			Z373WFTaskBchAsync = obj150.gxTpr_Wftaskbchasync_Z ;
			Z988WFTaskAsyncMaxWait = obj150.gxTpr_Wftaskasyncmaxwait_Z ;
			Z382WFTaskCmpAsync = obj150.gxTpr_Wftaskcmpasync_Z ;
			Z492WFTaskCmpApp = obj150.gxTpr_Wftaskcmpapp_Z ;
			Z563WFTaskUID = obj150.gxTpr_Wftaskuid_Z ;
			Z323WFTaskEvnType = obj150.gxTpr_Wftaskevntype_Z ;
			Z398WFTaskEvnThr = obj150.gxTpr_Wftaskevnthr_Z ;
			Z394WFTaskParentId = obj150.gxTpr_Wftaskparentid_Z ;
			Z395WFTaskLopType = obj150.gxTpr_Wftaskloptype_Z ;
			Z407WFTaskLoopTestTime = obj150.gxTpr_Wftasklooptesttime_Z ;
			Z396WFTaskLopApp = obj150.gxTpr_Wftasklopapp_Z ;
			Z397WFTaskLopMax = obj150.gxTpr_Wftasklopmax_Z ;
			Z400WFTaskHasAttEvn = obj150.gxTpr_Wftaskhasattevn_Z ;
			Z405WFTaskEvnTarget = obj150.gxTpr_Wftaskevntarget_Z ;
			Z494WFTaskEvnInt = obj150.gxTpr_Wftaskevnint_Z ;
			Z403WFTaskEvnError = obj150.gxTpr_Wftaskevnerror_Z ;
			Z408WFTaskGatType = obj150.gxTpr_Wftaskgattype_Z ;
			Z409WFTaskGatExcType = obj150.gxTpr_Wftaskgatexctype_Z ;
			Z410WFTaskIsForComp = obj150.gxTpr_Wftaskisforcomp_Z ;
			Z413WFTaskIsSubTrn = obj150.gxTpr_Wftaskissubtrn_Z ;
			Z411WFTaskMIOrd = obj150.gxTpr_Wftaskmiord_Z ;
			Z412WFTaskMIFlowCond = obj150.gxTpr_Wftaskmiflowcond_Z ;
			Z416WFTaskMICpxFlowCnd = obj150.gxTpr_Wftaskmicpxflowcnd_Z ;
			Z415WFTaskCpxIncCond = obj150.gxTpr_Wftaskcpxinccond_Z ;
			Z834WFTaskCpxOutCond = obj150.gxTpr_Wftaskcpxoutcond_Z ;
			Z833WFTaskAHOrd = obj150.gxTpr_Wftaskahord_Z ;
			Z495WFTaskEvnTimType = obj150.gxTpr_Wftaskevntimtype_Z ;
			Z417WFTaskEvnCmpTarget = obj150.gxTpr_Wftaskevncmptarget_Z ;
			// Each n-flag that was cleared in the first pass is set here from its _N property
			// through Convert.ToBoolean. For a numeric source, 0 gives false and any other value
			// gives true. The result is cast back to bool even though ToBoolean already returns
			// bool.
			n271WFTaskName = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskname_N));
			n821WFTaskDsc = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdsc_N));
			n322WFTaskApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskapp_N));
			n374WFTaskUndo = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskundo_N));
			n375WFTaskComTrn = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskcomtrn_N));
			n376WFTaskSkip = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskskip_N));
			n986WFTaskNRol = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftasknrol_N));
			n987WFTaskWhoNot = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskwhonot_N));
			n295WFTaskPreHTMLApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskprehtmlapp_N));
			n294WFTaskPreApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskpreapp_N));
			n296WFTaskCnsHTMLApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskcnshtmlapp_N));
			n292WFTaskCnsApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskcnsapp_N));
			n879WFTaskMsvApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskmsvapp_N));
			n372WFTaskHTMLApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskhtmlapp_N));
			n491WFTaskCalId = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskcalid_N));
			n524WFTaskDlnData = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdlndata_N));
			n525WFTaskDlnIdData = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdlniddata_N));
			n776WFTaskIncPty = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskincpty_N));
			n507WFTaskLoc = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskloc_N));
			n364WFTaskStartTask = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskstarttask_N));
			n362WFTaskPrcNested = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskprcnested_N));
			n513WFTaskAAPO = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskaapo_N));
			n517WFTaskAAPUsr = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskaapusr_N));
			n519WFTaskAAP = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskaap_N));
			n520WFTaskAAPTaskCod = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskaaptaskcod_N));
			n521WFTaskAAULW = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskaaulw_N));
			n522WFTaskAAA = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskaaa_N));
			n523WFTaskAAAttId = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskaaattid_N));
			n380WFTaskPCApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskpcapp_N));
			n545WFTaskPCMsg = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskpcmsg_N));
			n820WFTaskMasOp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskmasop_N));
			n516WFTaskAAOne = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskaaone_N));
			n577WFTaskWait = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskwait_N));
			n640WFTaskVisType = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskvistype_N));
			n638WFTaskDlgPRst = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdlgprst_N));
			n641WFTaskDlgType = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdlgtype_N));
			n831WFTaskEstDur = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskestdur_N));
			n381WFTaskAdHoc = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskadhoc_N));
			n562WFTaskAHSel = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskahsel_N));
			n546WFTaskAHApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskahapp_N));
			n875WFTaskAHHTMLApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskahhtmlapp_N));
			n547WFTaskAssApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskassapp_N));
			n876WFTaskAssHTMLApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskasshtmlapp_N));
			n331WFTaskMulChoice = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskmulchoice_N));
			n642WFTaskClbType = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskclbtype_N));
			n639WFTaskClbPRst = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskclbprst_N));
			n548WFTaskClbApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskclbapp_N));
			n877WFTaskClbHTMLApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskclbhtmlapp_N));
			n549WFTaskDlgApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdlgapp_N));
			n878WFTaskDlgHTMLApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdlghtmlapp_N));
			n550WFTaskDlgMax = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdlgmax_N));
			n355WFTaskDim = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskdim_N));
			n367WFTaskCnt = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskcnt_N));
			n368WFTaskCntData = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskcntdata_N));
			n373WFTaskBchAsync = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskbchasync_N));
			n988WFTaskAsyncMaxWait = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskasyncmaxwait_N));
			n382WFTaskCmpAsync = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskcmpasync_N));
			n492WFTaskCmpApp = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskcmpapp_N));
			n563WFTaskUID = (bool)(System.Convert.ToBoolean(obj150.gxTpr_Wftaskuid_N));
			// The mode is read a second time from the same property that was read at the start.
			// Gx_mode ends equal to the header object's mode, and later line-item writes use it
			// unless a RowToVars for a line item runs first.
			Gx_mode = obj150.gxTpr_Mode ;
		}

		/// <summary>
		/// Writes the current role-line fields into a level-one line item: the mode, the role
		/// description and role code with their _Z counterparts, and the modified flag. Together
		/// with RowToVars151 it forms a round trip, so loading an item and writing it back
		/// unchanged leaves these properties as they were.
		/// </summary>
		public void VarsToRow151( SdtTWFTask_Level1Item obj151 )
		{
			// The mode comes from the shared Gx_mode, not from any role-specific field. For
			// example, if RowToVars150 ran last, the item receives the header's mode. If
			// RowToVars151 ran last, it receives the mode of the role item loaded then.
			obj151.gxTpr_Mode = Gx_mode ;
			obj151.gxTpr_Wfroldsc = A244WFRolDsc;
			obj151.gxTpr_Wfrolcod = A86WFRolCod;
			obj151.gxTpr_Wfrolcod_Z = Z86WFRolCod;
			obj151.gxTpr_Wfroldsc_Z = Z244WFRolDsc;
			// nIsMod_151 is written as stored, and nothing in this method sets it. Its value is
			// whatever RowToVars151 loaded last or whatever other code assigned since then.
			obj151.gxTpr_Modified = nIsMod_151;
			return  ;
		}

		/// <summary>
		/// Copies only the role code into the item. The description, the _Z values, the mode and
		/// the modified flag on that item keep the values they already had.
		/// </summary>
		public void KeyVarsToRow151( SdtTWFTask_Level1Item obj151 )
		{
			obj151.gxTpr_Wfrolcod = A86WFRolCod;
			return  ;
		}

		/// <summary>
		/// Loads a level-one role item into fields. It sets the mode, both A fields, both Z fields
		/// and the modified flag. This level has no n-flags, so none are read or cleared.
		/// </summary>
		public void RowToVars151( SdtTWFTask_Level1Item obj151 ,
								  int forceLoad )
		{
			// This overwrites the Gx_mode that any earlier header load left behind. Every
			// VarsToRow call made after this, for any level, writes this item's mode until another
			// RowToVars runs.
			Gx_mode = obj151.gxTpr_Mode ;
			A244WFRolDsc = obj151.gxTpr_Wfroldsc ;
			A86WFRolCod = obj151.gxTpr_Wfrolcod ;
			Z86WFRolCod = obj151.gxTpr_Wfrolcod_Z ;
			Z244WFRolDsc = obj151.gxTpr_Wfroldsc_Z ;
			// Keeping the item's modified flag in nIsMod_151 lets VarsToRow151 write the same flag
			// back when the fields are returned to an item.
			nIsMod_151 = obj151.gxTpr_Modified ;
		}

		/// <summary>
		/// Writes a level-two line item, which carries a single visibility role code with its _Z
		/// counterpart, plus the mode from the shared Gx_mode and the modified flag from
		/// nIsMod_152.
		/// </summary>
		public void VarsToRow152( SdtTWFTask_Level2Item obj152 )
		{
			obj152.gxTpr_Mode = Gx_mode ;
			obj152.gxTpr_Wftaskvisrolcod = A769WFTaskVisRolCod;
			obj152.gxTpr_Wftaskvisrolcod_Z = Z769WFTaskVisRolCod;
			obj152.gxTpr_Modified = nIsMod_152;
			return  ;
		}

		/// <summary>
		/// Copies only the visibility role code into the level-two item. The mode, the _Z value and
		/// the modified flag on that item are left unchanged.
		/// </summary>
		public void KeyVarsToRow152( SdtTWFTask_Level2Item obj152 )
		{
			obj152.gxTpr_Wftaskvisrolcod = A769WFTaskVisRolCod;
			return  ;
		}

		/// <summary>
		/// Loads a level-two item into fields: the mode, the visibility role code, its _Z
		/// counterpart and the modified flag. Like the level-one loader, it replaces the shared
		/// Gx_mode, so a following VarsToRow call for any level writes this item's mode.
		/// </summary>
		public void RowToVars152( SdtTWFTask_Level2Item obj152 ,
								  int forceLoad )
		{
			Gx_mode = obj152.gxTpr_Mode ;
			A769WFTaskVisRolCod = obj152.gxTpr_Wftaskvisrolcod ;
			Z769WFTaskVisRolCod = obj152.gxTpr_Wftaskvisrolcod_Z ;
			// Storing the flag in nIsMod_152 is what VarsToRow152 reads when it writes the
			// modified state back to an item.
			nIsMod_152 = obj152.gxTpr_Modified ;
		}

		/// <summary>
		/// Writes a level-three line item, which holds a single delegation role code with its _Z
		/// counterpart. The mode comes from the shared Gx_mode and the modified flag from
		/// nIsMod_153, whichever code last set those fields.
		/// </summary>
		public void VarsToRow153( SdtTWFTask_Level3Item obj153 )
		{
			obj153.gxTpr_Mode = Gx_mode ;
			obj153.gxTpr_Wftaskdlgrolcod = A643WFTaskDlgRolCod;
			obj153.gxTpr_Wftaskdlgrolcod_Z = Z643WFTaskDlgRolCod;
			obj153.gxTpr_Modified = nIsMod_153;
			return  ;
		}

		/// <summary>
		/// Copies only the delegation role code into the level-three item, leaving its mode, _Z
		/// value and modified flag as they were.
		/// </summary>
		public void KeyVarsToRow153( SdtTWFTask_Level3Item obj153 )
		{
			obj153.gxTpr_Wftaskdlgrolcod = A643WFTaskDlgRolCod;
			return  ;
		}

	}
}
