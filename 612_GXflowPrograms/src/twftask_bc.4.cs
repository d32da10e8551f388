/*
 * Moves values between this transaction's working fields and its structured data objects.
 * RowToVars150 fills the A fields, their Z counterparts and the n flags from an SdtTWFTask. The
 * Level1 and Level2 methods copy each item type in both directions: RowToVars reads the item,
 * VarsToRow writes it back, and KeyVarsToRow writes one field only. All of them read or write the
 * shared Gx_mode field, so the mode left in place is whatever the most recent RowToVars call read.
 * For example, loading a task and then a Level1 item leaves the item's mode in force.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GXflow.Programs {
   public partial class twftask_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Copies every property of obj150 into fields of this class in three passes: the plain
      /// values into A fields, the _Z properties into Z fields, and the _N properties into the n
      /// flags. It returns nothing and reads nothing from the database. The forceLoad argument is
      /// accepted but does not affect any assignment here. Because each field is simply
      /// overwritten, any value set in these fields before the call is lost. Fields for the Level1
      /// and Level2 items are left alone; those are loaded by RowToVars151 and RowToVars152.
      /// </summary>
      public void RowToVars150( SdtTWFTask obj150 ,
                                int forceLoad )
      {
         /* Copy data into local variables from standard structure */
         Gx_mode = obj150.gxTpr_Mode;
         // A239WFPrcName has no n flag in this method, so only its value is taken from obj150.
         A239WFPrcName = obj150.gxTpr_Wfprcname;
         A271WFTaskName = obj150.gxTpr_Wftaskname;
         // Each n flag cleared in this first pass is assigned again from its _N property further
         // down. The later assignment is the value the flag keeps when the method returns, so
         // changes to null handling belong there.
         n271WFTaskName = false;
         A821WFTaskDsc = obj150.gxTpr_Wftaskdsc;
         n821WFTaskDsc = false;
         // A326WFTaskType, like A293WFTaskCns, A377WFTaskComm and the other fields without a
         // following n line, has no flag set in this method; only its value is copied.
         A326WFTaskType = obj150.gxTpr_Wftasktype;
         A322WFTaskApp = obj150.gxTpr_Wftaskapp;
         n322WFTaskApp = false;
         A374WFTaskUndo = obj150.gxTpr_Wftaskundo;
         n374WFTaskUndo = false;
         A375WFTaskComTrn = obj150.gxTpr_Wftaskcomtrn;
         n375WFTaskComTrn = false;
         A376WFTaskSkip = obj150.gxTpr_Wftaskskip;
         n376WFTaskSkip = false;
         A986WFTaskNRol = obj150.gxTpr_Wftasknrol;
         n986WFTaskNRol = false;
         A987WFTaskWhoNot = obj150.gxTpr_Wftaskwhonot;
         n987WFTaskWhoNot = false;
         A295WFTaskPreHTMLApp = obj150.gxTpr_Wftaskprehtmlapp;
         n295WFTaskPreHTMLApp = false;
         A294WFTaskPreApp = obj150.gxTpr_Wftaskpreapp;
         n294WFTaskPreApp = false;
         A296WFTaskCnsHTMLApp = obj150.gxTpr_Wftaskcnshtmlapp;
         n296WFTaskCnsHTMLApp = false;
         A292WFTaskCnsApp = obj150.gxTpr_Wftaskcnsapp;
         n292WFTaskCnsApp = false;
         // A293WFTaskCns sits between flagged fields but gets no n assignment, and it has no _N
         // read in the later block either.
         A293WFTaskCns = obj150.gxTpr_Wftaskcns;
         A879WFTaskMsvApp = obj150.gxTpr_Wftaskmsvapp;
         n879WFTaskMsvApp = false;
         A372WFTaskHTMLApp = obj150.gxTpr_Wftaskhtmlapp;
         n372WFTaskHTMLApp = false;
         A377WFTaskComm = obj150.gxTpr_Wftaskcomm;
         A245WFTaskCls = obj150.gxTpr_Wftaskcls;
         A378WFTaskObj = obj150.gxTpr_Wftaskobj;
         A366WFTaskEMail = obj150.gxTpr_Wftaskemail;
         A560WFTaskExeAuto = obj150.gxTpr_Wftaskexeauto;
         A561WFTaskNxtAuto = obj150.gxTpr_Wftasknxtauto;
         A540WFTaskDesNxt = obj150.gxTpr_Wftaskdesnxt;
         A515WFTaskAmtRoles = obj150.gxTpr_Wftaskamtroles;
         // The deadline, warning and calendar fields from here to A524WFTaskDlnData are copied as
         // plain values. Only A491WFTaskCalId, A524WFTaskDlnData, A525WFTaskDlnIdData and
         // A776WFTaskIncPty in this stretch also get n flags.
         A508WFTaskDead = obj150.gxTpr_Wftaskdead;
         A526WFTaskSbmCal = obj150.gxTpr_Wftasksbmcal;
         A491WFTaskCalId = obj150.gxTpr_Wftaskcalid;
         n491WFTaskCalId = false;
         A512WFTaskTimUnt = obj150.gxTpr_Wftasktimunt;
         A511WFTaskWrn = obj150.gxTpr_Wftaskwrn;
         A510WFTaskDln = obj150.gxTpr_Wftaskdln;
         A524WFTaskDlnData = obj150.gxTpr_Wftaskdlndata;
         n524WFTaskDlnData = false;
         A525WFTaskDlnIdData = obj150.gxTpr_Wftaskdlniddata;
         n525WFTaskDlnIdData = false;
         A776WFTaskIncPty = obj150.gxTpr_Wftaskincpty;
         n776WFTaskIncPty = false;
         A379WFTaskConAftDln = obj150.gxTpr_Wftaskconaftdln;
         A509WFTaskAutRsgn = obj150.gxTpr_Wftaskautrsgn;
         A518WFTaskSndEml = obj150.gxTpr_Wftasksndeml;
         A830WFTaskRolUp = obj150.gxTpr_Wftaskrolup;
         A507WFTaskLoc = obj150.gxTpr_Wftaskloc;
         n507WFTaskLoc = false;
         A363WFTaskPrcDefURN = obj150.gxTpr_Wftaskprcdefurn;
         A1028WFTaskPrcDefUID = obj150.gxTpr_Wftaskprcdefuid;
         A364WFTaskStartTask = obj150.gxTpr_Wftaskstarttask;
         n364WFTaskStartTask = false;
         A362WFTaskPrcNested = obj150.gxTpr_Wftaskprcnested;
         n362WFTaskPrcNested = false;
         A513WFTaskAAPO = obj150.gxTpr_Wftaskaapo;
         n513WFTaskAAPO = false;
         A517WFTaskAAPUsr = obj150.gxTpr_Wftaskaapusr;
         n517WFTaskAAPUsr = false;
         A519WFTaskAAP = obj150.gxTpr_Wftaskaap;
         n519WFTaskAAP = false;
         A520WFTaskAAPTaskCod = obj150.gxTpr_Wftaskaaptaskcod;
         n520WFTaskAAPTaskCod = false;
         A521WFTaskAAULW = obj150.gxTpr_Wftaskaaulw;
         n521WFTaskAAULW = false;
         A522WFTaskAAA = obj150.gxTpr_Wftaskaaa;
         n522WFTaskAAA = false;
         A523WFTaskAAAttId = obj150.gxTpr_Wftaskaaattid;
         n523WFTaskAAAttId = false;
         A514WFTaskLevAsd = obj150.gxTpr_Wftasklevasd;
         A380WFTaskPCApp = obj150.gxTpr_Wftaskpcapp;
         n380WFTaskPCApp = false;
         A545WFTaskPCMsg = obj150.gxTpr_Wftaskpcmsg;
         n545WFTaskPCMsg = false;
         A820WFTaskMasOp = obj150.gxTpr_Wftaskmasop;
         n820WFTaskMasOp = false;
         A365WFTaskAloClb = obj150.gxTpr_Wftaskaloclb;
         A516WFTaskAAOne = obj150.gxTpr_Wftaskaaone;
         n516WFTaskAAOne = false;
         A577WFTaskWait = obj150.gxTpr_Wftaskwait;
         n577WFTaskWait = false;
         A630WFTaskVisible = obj150.gxTpr_Wftaskvisible;
         A640WFTaskVisType = obj150.gxTpr_Wftaskvistype;
         n640WFTaskVisType = false;
         A541WFTaskAloDlg = obj150.gxTpr_Wftaskalodlg;
         A638WFTaskDlgPRst = obj150.gxTpr_Wftaskdlgprst;
         n638WFTaskDlgPRst = false;
         A641WFTaskDlgType = obj150.gxTpr_Wftaskdlgtype;
         n641WFTaskDlgType = false;
         A831WFTaskEstDur = obj150.gxTpr_Wftaskestdur;
         n831WFTaskEstDur = false;
         A381WFTaskAdHoc = obj150.gxTpr_Wftaskadhoc;
         n381WFTaskAdHoc = false;
         A562WFTaskAHSel = obj150.gxTpr_Wftaskahsel;
         n562WFTaskAHSel = false;
         A546WFTaskAHApp = obj150.gxTpr_Wftaskahapp;
         n546WFTaskAHApp = false;
         A875WFTaskAHHTMLApp = obj150.gxTpr_Wftaskahhtmlapp;
         n875WFTaskAHHTMLApp = false;
         A547WFTaskAssApp = obj150.gxTpr_Wftaskassapp;
         n547WFTaskAssApp = false;
         A876WFTaskAssHTMLApp = obj150.gxTpr_Wftaskasshtmlapp;
         n876WFTaskAssHTMLApp = false;
         A331WFTaskMulChoice = obj150.gxTpr_Wftaskmulchoice;
         n331WFTaskMulChoice = false;
         A642WFTaskClbType = obj150.gxTpr_Wftaskclbtype;
         n642WFTaskClbType = false;
         A639WFTaskClbPRst = obj150.gxTpr_Wftaskclbprst;
         n639WFTaskClbPRst = false;
         A548WFTaskClbApp = obj150.gxTpr_Wftaskclbapp;
         n548WFTaskClbApp = false;
         A877WFTaskClbHTMLApp = obj150.gxTpr_Wftaskclbhtmlapp;
         n877WFTaskClbHTMLApp = false;
         A549WFTaskDlgApp = obj150.gxTpr_Wftaskdlgapp;
         n549WFTaskDlgApp = false;
         A878WFTaskDlgHTMLApp = obj150.gxTpr_Wftaskdlghtmlapp;
         n878WFTaskDlgHTMLApp = false;
         A550WFTaskDlgMax = obj150.gxTpr_Wftaskdlgmax;
         n550WFTaskDlgMax = false;
         A355WFTaskDim = obj150.gxTpr_Wftaskdim;
         n355WFTaskDim = false;
         A367WFTaskCnt = obj150.gxTpr_Wftaskcnt;
         n367WFTaskCnt = false;
         A368WFTaskCntData = obj150.gxTpr_Wftaskcntdata;
         n368WFTaskCntData = false;
         A373WFTaskBchAsync = obj150.gxTpr_Wftaskbchasync;
         n373WFTaskBchAsync = false;
         A988WFTaskAsyncMaxWait = obj150.gxTpr_Wftaskasyncmaxwait;
         n988WFTaskAsyncMaxWait = false;
         A382WFTaskCmpAsync = obj150.gxTpr_Wftaskcmpasync;
         n382WFTaskCmpAsync = false;
         A492WFTaskCmpApp = obj150.gxTpr_Wftaskcmpapp;
         n492WFTaskCmpApp = false;
         A563WFTaskUID = obj150.gxTpr_Wftaskuid;
         n563WFTaskUID = false;
         // The event, loop and gateway fields from here down to A1035WFTaskEvnTimDef have no n
         // flags at all. For these fields, only the value and its Z counterpart are loaded.
         A323WFTaskEvnType = obj150.gxTpr_Wftaskevntype;
         A398WFTaskEvnThr = obj150.gxTpr_Wftaskevnthr;
         A394WFTaskParentId = obj150.gxTpr_Wftaskparentid;
         A407WFTaskLoopTestTime = obj150.gxTpr_Wftasklooptesttime;
         A396WFTaskLopApp = obj150.gxTpr_Wftasklopapp;
         A397WFTaskLopMax = obj150.gxTpr_Wftasklopmax;
         A400WFTaskHasAttEvn = obj150.gxTpr_Wftaskhasattevn;
         A405WFTaskEvnTarget = obj150.gxTpr_Wftaskevntarget;
         A494WFTaskEvnInt = obj150.gxTpr_Wftaskevnint;
         A403WFTaskEvnError = obj150.gxTpr_Wftaskevnerror;
         A408WFTaskGatType = obj150.gxTpr_Wftaskgattype;
         A409WFTaskGatExcType = obj150.gxTpr_Wftaskgatexctype;
         A410WFTaskIsForComp = obj150.gxTpr_Wftaskisforcomp;
         A413WFTaskIsSubTrn = obj150.gxTpr_Wftaskissubtrn;
         A411WFTaskMIOrd = obj150.gxTpr_Wftaskmiord;
         A412WFTaskMIFlowCond = obj150.gxTpr_Wftaskmiflowcond;
         A416WFTaskMICpxFlowCnd = obj150.gxTpr_Wftaskmicpxflowcnd;
         A415WFTaskCpxIncCond = obj150.gxTpr_Wftaskcpxinccond;
         A834WFTaskCpxOutCond = obj150.gxTpr_Wftaskcpxoutcond;
         A833WFTaskAHOrd = obj150.gxTpr_Wftaskahord;
         A495WFTaskEvnTimType = obj150.gxTpr_Wftaskevntimtype;
         A417WFTaskEvnCmpTarget = obj150.gxTpr_Wftaskevncmptarget;
         A395WFTaskLopType = obj150.gxTpr_Wftaskloptype;
         A1040WFTaskGatDir = obj150.gxTpr_Wftaskgatdir;
         A1035WFTaskEvnTimDef = obj150.gxTpr_Wftaskevntimdef;
         // A243WFPrcId and A241WFTaskCod are the last A fields read. Their Z counterparts are the
         // first ones read in the next block.
         A243WFPrcId = obj150.gxTpr_Wfprcid;
         A241WFTaskCod = obj150.gxTpr_Wftaskcod;
         // This block fills each Z field from the matching _Z property of obj150, one for each A
         // field above. The order differs slightly from the A block: for example,
         // Z395WFTaskLopType and Z1040WFTaskGatDir appear earlier than their A fields did. Since
         // every line is an independent assignment, the order has no effect on the result.
         Z243WFPrcId = obj150.gxTpr_Wfprcid_Z;
         Z241WFTaskCod = obj150.gxTpr_Wftaskcod_Z;
         Z239WFPrcName = obj150.gxTpr_Wfprcname_Z;
         Z271WFTaskName = obj150.gxTpr_Wftaskname_Z;
         Z821WFTaskDsc = obj150.gxTpr_Wftaskdsc_Z;
         Z326WFTaskType = obj150.gxTpr_Wftasktype_Z;
         Z322WFTaskApp = obj150.gxTpr_Wftaskapp_Z;
         Z374WFTaskUndo = obj150.gxTpr_Wftaskundo_Z;
         Z375WFTaskComTrn = obj150.gxTpr_Wftaskcomtrn_Z;
         Z376WFTaskSkip = obj150.gxTpr_Wftaskskip_Z;
         Z986WFTaskNRol = obj150.gxTpr_Wftasknrol_Z;
         Z987WFTaskWhoNot = obj150.gxTpr_Wftaskwhonot_Z;
         Z295WFTaskPreHTMLApp = obj150.gxTpr_Wftaskprehtmlapp_Z;
         Z294WFTaskPreApp = obj150.gxTpr_Wftaskpreapp_Z;
         Z296WFTaskCnsHTMLApp = obj150.gxTpr_Wftaskcnshtmlapp_Z;
         Z292WFTaskCnsApp = obj150.gxTpr_Wftaskcnsapp_Z;
         Z293WFTaskCns = obj150.gxTpr_Wftaskcns_Z;
         Z879WFTaskMsvApp = obj150.gxTpr_Wftaskmsvapp_Z;
         Z372WFTaskHTMLApp = obj150.gxTpr_Wftaskhtmlapp_Z;
         Z377WFTaskComm = obj150.gxTpr_Wftaskcomm_Z;
         Z245WFTaskCls = obj150.gxTpr_Wftaskcls_Z;
         Z378WFTaskObj = obj150.gxTpr_Wftaskobj_Z;
         Z366WFTaskEMail = obj150.gxTpr_Wftaskemail_Z;
         Z560WFTaskExeAuto = obj150.gxTpr_Wftaskexeauto_Z;
         Z561WFTaskNxtAuto = obj150.gxTpr_Wftasknxtauto_Z;
         Z540WFTaskDesNxt = obj150.gxTpr_Wftaskdesnxt_Z;
         Z515WFTaskAmtRoles = obj150.gxTpr_Wftaskamtroles_Z;
         Z508WFTaskDead = obj150.gxTpr_Wftaskdead_Z;
         Z526WFTaskSbmCal = obj150.gxTpr_Wftasksbmcal_Z;
         Z491WFTaskCalId = obj150.gxTpr_Wftaskcalid_Z;
         Z512WFTaskTimUnt = obj150.gxTpr_Wftasktimunt_Z;
         Z511WFTaskWrn = obj150.gxTpr_Wftaskwrn_Z;
         Z510WFTaskDln = obj150.gxTpr_Wftaskdln_Z;
         Z524WFTaskDlnData = obj150.gxTpr_Wftaskdlndata_Z;
         Z525WFTaskDlnIdData = obj150.gxTpr_Wftaskdlniddata_Z;
         Z776WFTaskIncPty = obj150.gxTpr_Wftaskincpty_Z;
         Z379WFTaskConAftDln = obj150.gxTpr_Wftaskconaftdln_Z;
         Z509WFTaskAutRsgn = obj150.gxTpr_Wftaskautrsgn_Z;
         Z518WFTaskSndEml = obj150.gxTpr_Wftasksndeml_Z;
         Z830WFTaskRolUp = obj150.gxTpr_Wftaskrolup_Z;
         Z507WFTaskLoc = obj150.gxTpr_Wftaskloc_Z;
         Z363WFTaskPrcDefURN = obj150.gxTpr_Wftaskprcdefurn_Z;
         Z1028WFTaskPrcDefUID = obj150.gxTpr_Wftaskprcdefuid_Z;
         Z364WFTaskStartTask = obj150.gxTpr_Wftaskstarttask_Z;
         Z362WFTaskPrcNested = obj150.gxTpr_Wftaskprcnested_Z;
         Z513WFTaskAAPO = obj150.gxTpr_Wftaskaapo_Z;
         Z517WFTaskAAPUsr = obj150.gxTpr_Wftaskaapusr_Z;
         Z519WFTaskAAP = obj150.gxTpr_Wftaskaap_Z;
         Z520WFTaskAAPTaskCod = obj150.gxTpr_Wftaskaaptaskcod_Z;
         Z521WFTaskAAULW = obj150.gxTpr_Wftaskaaulw_Z;
         Z522WFTaskAAA = obj150.gxTpr_Wftaskaaa_Z;
         Z523WFTaskAAAttId = obj150.gxTpr_Wftaskaaattid_Z;
         Z514WFTaskLevAsd = obj150.gxTpr_Wftasklevasd_Z;
         Z380WFTaskPCApp = obj150.gxTpr_Wftaskpcapp_Z;
         Z545WFTaskPCMsg = obj150.gxTpr_Wftaskpcmsg_Z;
         Z820WFTaskMasOp = obj150.gxTpr_Wftaskmasop_Z;
         Z365WFTaskAloClb = obj150.gxTpr_Wftaskaloclb_Z;
         Z516WFTaskAAOne = obj150.gxTpr_Wftaskaaone_Z;
         Z577WFTaskWait = obj150.gxTpr_Wftaskwait_Z;
         Z630WFTaskVisible = obj150.gxTpr_Wftaskvisible_Z;
         Z640WFTaskVisType = obj150.gxTpr_Wftaskvistype_Z;
         Z541WFTaskAloDlg = obj150.gxTpr_Wftaskalodlg_Z;
         Z638WFTaskDlgPRst = obj150.gxTpr_Wftaskdlgprst_Z;
         Z641WFTaskDlgType = obj150.gxTpr_Wftaskdlgtype_Z;
         Z831WFTaskEstDur = obj150.gxTpr_Wftaskestdur_Z;
         Z381WFTaskAdHoc = obj150.gxTpr_Wftaskadhoc_Z;
         Z562WFTaskAHSel = obj150.gxTpr_Wftaskahsel_Z;
         Z546WFTaskAHApp = obj150.gxTpr_Wftaskahapp_Z;
         Z875WFTaskAHHTMLApp = obj150.gxTpr_Wftaskahhtmlapp_Z;
         Z547WFTaskAssApp = obj150.gxTpr_Wftaskassapp_Z;
         Z876WFTaskAssHTMLApp = obj150.gxTpr_Wftaskasshtmlapp_Z;
         Z331WFTaskMulChoice = obj150.gxTpr_Wftaskmulchoice_Z;
         Z642WFTaskClbType = obj150.gxTpr_Wftaskclbtype_Z;
         Z639WFTaskClbPRst = obj150.gxTpr_Wftaskclbprst_Z;
         Z548WFTaskClbApp = obj150.gxTpr_Wftaskclbapp_Z;
         Z877WFTaskClbHTMLApp = obj150.gxTpr_Wftaskclbhtmlapp_Z;
         Z549WFTaskDlgApp = obj150.gxTpr_Wftaskdlgapp_Z;
         Z878WFTaskDlgHTMLApp = obj150.gxTpr_Wftaskdlghtmlapp_Z;
         Z550WFTaskDlgMax = obj150.gxTpr_Wftaskdlgmax_Z;
         Z355WFTaskDim = obj150.gxTpr_Wftaskdim_Z;
         Z367WFTaskCnt = obj150.gxTpr_Wftaskcnt_Z;
         Z368WFTaskCntData = obj150.gxTpr_Wftaskcntdata_Z;
         Z373WFTaskBchAsync = obj150.gxTpr_Wftaskbchasync_Z;
         Z988WFTaskAsyncMaxWait = obj150.gxTpr_Wftaskasyncmaxwait_Z;
         Z382WFTaskCmpAsync = obj150.gxTpr_Wftaskcmpasync_Z;
         Z492WFTaskCmpApp = obj150.gxTpr_Wftaskcmpapp_Z;
         Z563WFTaskUID = obj150.gxTpr_Wftaskuid_Z;
         Z323WFTaskEvnType = obj150.gxTpr_Wftaskevntype_Z;
         Z398WFTaskEvnThr = obj150.gxTpr_Wftaskevnthr_Z;
         Z394WFTaskParentId = obj150.gxTpr_Wftaskparentid_Z;
         Z395WFTaskLopType = obj150.gxTpr_Wftaskloptype_Z;
         Z407WFTaskLoopTestTime = obj150.gxTpr_Wftasklooptesttime_Z;
         Z396WFTaskLopApp = obj150.gxTpr_Wftasklopapp_Z;
         Z397WFTaskLopMax = obj150.gxTpr_Wftasklopmax_Z;
         Z400WFTaskHasAttEvn = obj150.gxTpr_Wftaskhasattevn_Z;
         Z405WFTaskEvnTarget = obj150.gxTpr_Wftaskevntarget_Z;
         Z494WFTaskEvnInt = obj150.gxTpr_Wftaskevnint_Z;
         Z403WFTaskEvnError = obj150.gxTpr_Wftaskevnerror_Z;
         Z408WFTaskGatType = obj150.gxTpr_Wftaskgattype_Z;
         Z1040WFTaskGatDir = obj150.gxTpr_Wftaskgatdir_Z;
         Z409WFTaskGatExcType = obj150.gxTpr_Wftaskgatexctype_Z;
         Z410WFTaskIsForComp = obj150.gxTpr_Wftaskisforcomp_Z;
         Z413WFTaskIsSubTrn = obj150.gxTpr_Wftaskissubtrn_Z;
         Z411WFTaskMIOrd = obj150.gxTpr_Wftaskmiord_Z;
         Z412WFTaskMIFlowCond = obj150.gxTpr_Wftaskmiflowcond_Z;
         Z416WFTaskMICpxFlowCnd = obj150.gxTpr_Wftaskmicpxflowcnd_Z;
         Z415WFTaskCpxIncCond = obj150.gxTpr_Wftaskcpxinccond_Z;
         Z834WFTaskCpxOutCond = obj150.gxTpr_Wftaskcpxoutcond_Z;
         Z833WFTaskAHOrd = obj150.gxTpr_Wftaskahord_Z;
         Z495WFTaskEvnTimType = obj150.gxTpr_Wftaskevntimtype_Z;
         Z417WFTaskEvnCmpTarget = obj150.gxTpr_Wftaskevncmptarget_Z;
         Z1035WFTaskEvnTimDef = obj150.gxTpr_Wftaskevntimdef_Z;
         // Every n flag from the first pass is set here from its _N property through
         // Convert.ToBoolean. If that property is numeric, zero gives false and any nonzero value
         // gives true. For example, an _N of 1 sets n271WFTaskName to true, and an _N of 0 leaves
         // it false. The (bool) cast adds nothing to the value Convert.ToBoolean already returns.
         n271WFTaskName = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskname_N));
         n821WFTaskDsc = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdsc_N));
         n322WFTaskApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskapp_N));
         n374WFTaskUndo = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskundo_N));
         n375WFTaskComTrn = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskcomtrn_N));
         n376WFTaskSkip = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskskip_N));
         n986WFTaskNRol = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftasknrol_N));
         n987WFTaskWhoNot = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskwhonot_N));
         n295WFTaskPreHTMLApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskprehtmlapp_N));
         n294WFTaskPreApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskpreapp_N));
         n296WFTaskCnsHTMLApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskcnshtmlapp_N));
         n292WFTaskCnsApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskcnsapp_N));
         n879WFTaskMsvApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskmsvapp_N));
         n372WFTaskHTMLApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskhtmlapp_N));
         n491WFTaskCalId = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskcalid_N));
         n524WFTaskDlnData = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdlndata_N));
         n525WFTaskDlnIdData = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdlniddata_N));
         n776WFTaskIncPty = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskincpty_N));
         n507WFTaskLoc = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskloc_N));
         n364WFTaskStartTask = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskstarttask_N));
         n362WFTaskPrcNested = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskprcnested_N));
         n513WFTaskAAPO = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskaapo_N));
         n517WFTaskAAPUsr = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskaapusr_N));
         n519WFTaskAAP = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskaap_N));
         n520WFTaskAAPTaskCod = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskaaptaskcod_N));
         n521WFTaskAAULW = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskaaulw_N));
         n522WFTaskAAA = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskaaa_N));
         n523WFTaskAAAttId = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskaaattid_N));
         n380WFTaskPCApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskpcapp_N));
         n545WFTaskPCMsg = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskpcmsg_N));
         n820WFTaskMasOp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskmasop_N));
         n516WFTaskAAOne = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskaaone_N));
         n577WFTaskWait = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskwait_N));
         n640WFTaskVisType = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskvistype_N));
         n638WFTaskDlgPRst = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdlgprst_N));
         n641WFTaskDlgType = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdlgtype_N));
         n831WFTaskEstDur = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskestdur_N));
         n381WFTaskAdHoc = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskadhoc_N));
         n562WFTaskAHSel = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskahsel_N));
         n546WFTaskAHApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskahapp_N));
         n875WFTaskAHHTMLApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskahhtmlapp_N));
         n547WFTaskAssApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskassapp_N));
         n876WFTaskAssHTMLApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskasshtmlapp_N));
         n331WFTaskMulChoice = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskmulchoice_N));
         n642WFTaskClbType = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskclbtype_N));
         n639WFTaskClbPRst = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskclbprst_N));
         n548WFTaskClbApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskclbapp_N));
         n877WFTaskClbHTMLApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskclbhtmlapp_N));
         n549WFTaskDlgApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdlgapp_N));
         n878WFTaskDlgHTMLApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdlghtmlapp_N));
         n550WFTaskDlgMax = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdlgmax_N));
         n355WFTaskDim = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskdim_N));
         n367WFTaskCnt = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskcnt_N));
         n368WFTaskCntData = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskcntdata_N));
         n373WFTaskBchAsync = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskbchasync_N));
         n988WFTaskAsyncMaxWait = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskasyncmaxwait_N));
         n382WFTaskCmpAsync = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskcmpasync_N));
         n492WFTaskCmpApp = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskcmpapp_N));
         n563WFTaskUID = (bool)(Convert.ToBoolean(obj150.gxTpr_Wftaskuid_N));
         // Gx_mode is read a second time after all other fields, so the mode the method leaves is
         // the one on obj150.
         Gx_mode = obj150.gxTpr_Mode;
      }

      /// <summary>
      /// Writes the Level1 item fields back onto obj151: mode, both values, their Z counterparts
      /// and the modified flag. It is the reverse of RowToVars151. If nothing changes these fields
      /// between the two calls, the item gets back the same values it supplied.
      /// </summary>
      public void VarsToRow151( SdtTWFTask_Level1Item obj151 )
      {
         // The shared Gx_mode is written, so obj151 receives whatever mode the most recent
         // RowToVars call left, which may have come from the task rather than from this item.
         obj151.gxTpr_Mode = Gx_mode;
         obj151.gxTpr_Wfroldsc = A244WFRolDsc;
         obj151.gxTpr_Wfrolcod = A86WFRolCod;
         obj151.gxTpr_Wfrolcod_Z = Z86WFRolCod;
         obj151.gxTpr_Wfroldsc_Z = Z244WFRolDsc;
         // nIsMod_151 is the same field RowToVars151 fills from gxTpr_Modified, so the item's
         // Modified value survives a read-then-write round trip.
         obj151.gxTpr_Modified = nIsMod_151;
         return  ;
      }

      /// <summary>
      /// Writes only A86WFRolCod into obj151. The item's mode, description, Z properties and
      /// Modified flag keep whatever values they already had.
      /// </summary>
      public void KeyVarsToRow151( SdtTWFTask_Level1Item obj151 )
      {
         obj151.gxTpr_Wfrolcod = A86WFRolCod;
         return  ;
      }

      /// <summary>
      /// Loads one Level1 item into the shared fields A244WFRolDsc, A86WFRolCod, their Z
      /// counterparts and nIsMod_151. A second call with another item replaces the values from the
      /// first, so each item must be written back or used before the next one is loaded. forceLoad
      /// does not change any assignment here.
      /// </summary>
      public void RowToVars151( SdtTWFTask_Level1Item obj151 ,
                                int forceLoad )
      {
         // This overwrites the Gx_mode set by RowToVars150. After loading a task and then one of
         // its items, the item's mode is the one in force.
         Gx_mode = obj151.gxTpr_Mode;
         A244WFRolDsc = obj151.gxTpr_Wfroldsc;
         A86WFRolCod = obj151.gxTpr_Wfrolcod;
         Z86WFRolCod = obj151.gxTpr_Wfrolcod_Z;
         Z244WFRolDsc = obj151.gxTpr_Wfroldsc_Z;
         // nIsMod_151 holds only the most recently loaded item's Modified value. VarsToRow151 then
         // copies it onto whichever item it is given.
         nIsMod_151 = obj151.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Writes the Level2 item's mode, A769WFTaskVisRolCod, its Z counterpart and nIsMod_152 onto
      /// obj152. It is the counterpart of RowToVars152.
      /// </summary>
      public void VarsToRow152( SdtTWFTask_Level2Item obj152 )
      {
         // Gx_mode is shared with the task and Level1 methods, so obj152 gets the mode from the
         // latest RowToVars call of any kind.
         obj152.gxTpr_Mode = Gx_mode;
         obj152.gxTpr_Wftaskvisrolcod = A769WFTaskVisRolCod;
         obj152.gxTpr_Wftaskvisrolcod_Z = Z769WFTaskVisRolCod;
         obj152.gxTpr_Modified = nIsMod_152;
         return  ;
      }

      /// <summary>
      /// Sets only the Wftaskvisrolcod property of obj152. Its mode, _Z value and Modified property
      /// are not touched.
      /// </summary>
      public void KeyVarsToRow152( SdtTWFTask_Level2Item obj152 )
      {
         obj152.gxTpr_Wftaskvisrolcod = A769WFTaskVisRolCod;
         return  ;
      }

      /// <summary>
      /// Loads a Level2 item into A769WFTaskVisRolCod, Z769WFTaskVisRolCod and nIsMod_152,
      /// replacing any item loaded before. The forceLoad argument is unused by every assignment
      /// here.
      /// </summary>
      public void RowToVars152( SdtTWFTask_Level2Item obj152 ,
                                int forceLoad )
      {
         // The item's mode replaces the shared Gx_mode, just as in RowToVars151.
         Gx_mode = obj152.gxTpr_Mode;
         A769WFTaskVisRolCod = obj152.gxTpr_Wftaskvisrolcod;
         Z769WFTaskVisRolCod = obj152.gxTpr_Wftaskvisrolcod_Z;
         // nIsMod_152 is kept apart from nIsMod_151, so loading a Level2 item leaves the Level1
         // modified flag as it was.
         nIsMod_152 = obj152.gxTpr_Modified;
         return  ;
      }

   }
}
