/*
 * Copies the transaction handler's in-memory state for one workflow task into an SdtTWFTask
 * object, so that the object mirrors what the handler currently holds. VarsToRow150 fills three
 * layers on the object. The first is the current A-prefixed values, the second is the Z-prefixed
 * values kept alongside them, and the third is short null indicators built from the n-prefixed
 * flags. It also stamps the handler's mode at both the start and the end. KeyVarsToRow150 is the
 * narrow variant that copies only the two key values, WFPrcId and WFTaskCod. Both methods only
 * read fields of this partial class and write to the object passed in, leaving the handler's own
 * fields unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Data.SqlTypes;
using GxClasses.Web;
namespace GXflow.Programs {
   public partial class twftask_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Overwrites each property of obj150 that it names with the matching handler field; any
      /// property it does not assign keeps whatever value the object already held. The caller must
      /// pass a non-null object, because the very first statement dereferences it. Fields pair up
      /// by number and suffix: A271WFTaskName feeds Wftaskname, Z271WFTaskName feeds Wftaskname_Z,
      /// and n271WFTaskName feeds Wftaskname_N. A new attribute therefore needs one line in each
      /// group it belongs to, or that layer of the object will silently keep a stale value.
      /// </summary>
      public void VarsToRow150( SdtTWFTask obj150 )
      {
         // The mode is written before any field setter runs, and again as the final statement of
         // the method.
         obj150.gxTpr_Mode = Gx_mode;
         // Current values: each A-prefixed field holds the value this handler is working with, and
         // it is copied unchanged into the property of the same name. No conversion or validation
         // happens here, so whatever range or format the field holds is passed straight through to
         // the object.
         obj150.gxTpr_Wfprcname = A239WFPrcName;
         obj150.gxTpr_Wftaskname = A271WFTaskName;
         obj150.gxTpr_Wftaskdsc = A821WFTaskDsc;
         obj150.gxTpr_Wftasktype = A326WFTaskType;
         obj150.gxTpr_Wftaskapp = A322WFTaskApp;
         obj150.gxTpr_Wftaskundo = A374WFTaskUndo;
         obj150.gxTpr_Wftaskcomtrn = A375WFTaskComTrn;
         obj150.gxTpr_Wftaskskip = A376WFTaskSkip;
         obj150.gxTpr_Wftasknrol = A986WFTaskNRol;
         obj150.gxTpr_Wftaskwhonot = A987WFTaskWhoNot;
         obj150.gxTpr_Wftaskprehtmlapp = A295WFTaskPreHTMLApp;
         obj150.gxTpr_Wftaskpreapp = A294WFTaskPreApp;
         obj150.gxTpr_Wftaskcnshtmlapp = A296WFTaskCnsHTMLApp;
         obj150.gxTpr_Wftaskcnsapp = A292WFTaskCnsApp;
         obj150.gxTpr_Wftaskcns = A293WFTaskCns;
         obj150.gxTpr_Wftaskmsvapp = A879WFTaskMsvApp;
         obj150.gxTpr_Wftaskhtmlapp = A372WFTaskHTMLApp;
         obj150.gxTpr_Wftaskcomm = A377WFTaskComm;
         obj150.gxTpr_Wftaskcls = A245WFTaskCls;
         obj150.gxTpr_Wftaskobj = A378WFTaskObj;
         obj150.gxTpr_Wftaskemail = A366WFTaskEMail;
         obj150.gxTpr_Wftaskexeauto = A560WFTaskExeAuto;
         obj150.gxTpr_Wftasknxtauto = A561WFTaskNxtAuto;
         obj150.gxTpr_Wftaskdesnxt = A540WFTaskDesNxt;
         obj150.gxTpr_Wftaskamtroles = A515WFTaskAmtRoles;
         obj150.gxTpr_Wftaskdead = A508WFTaskDead;
         obj150.gxTpr_Wftasksbmcal = A526WFTaskSbmCal;
         obj150.gxTpr_Wftaskcalid = A491WFTaskCalId;
         obj150.gxTpr_Wftasktimunt = A512WFTaskTimUnt;
         obj150.gxTpr_Wftaskwrn = A511WFTaskWrn;
         obj150.gxTpr_Wftaskdln = A510WFTaskDln;
         obj150.gxTpr_Wftaskdlndata = A524WFTaskDlnData;
         obj150.gxTpr_Wftaskdlniddata = A525WFTaskDlnIdData;
         obj150.gxTpr_Wftaskincpty = A776WFTaskIncPty;
         obj150.gxTpr_Wftaskconaftdln = A379WFTaskConAftDln;
         obj150.gxTpr_Wftaskautrsgn = A509WFTaskAutRsgn;
         obj150.gxTpr_Wftasksndeml = A518WFTaskSndEml;
         obj150.gxTpr_Wftaskrolup = A830WFTaskRolUp;
         obj150.gxTpr_Wftaskloc = A507WFTaskLoc;
         obj150.gxTpr_Wftaskprcdefurn = A363WFTaskPrcDefURN;
         obj150.gxTpr_Wftaskprcdefuid = A1028WFTaskPrcDefUID;
         obj150.gxTpr_Wftaskstarttask = A364WFTaskStartTask;
         obj150.gxTpr_Wftaskprcnested = A362WFTaskPrcNested;
         obj150.gxTpr_Wftaskaapo = A513WFTaskAAPO;
         obj150.gxTpr_Wftaskaapusr = A517WFTaskAAPUsr;
         obj150.gxTpr_Wftaskaap = A519WFTaskAAP;
         obj150.gxTpr_Wftaskaaptaskcod = A520WFTaskAAPTaskCod;
         obj150.gxTpr_Wftaskaaulw = A521WFTaskAAULW;
         obj150.gxTpr_Wftaskaaa = A522WFTaskAAA;
         obj150.gxTpr_Wftaskaaattid = A523WFTaskAAAttId;
         obj150.gxTpr_Wftasklevasd = A514WFTaskLevAsd;
         obj150.gxTpr_Wftaskpcapp = A380WFTaskPCApp;
         obj150.gxTpr_Wftaskpcmsg = A545WFTaskPCMsg;
         obj150.gxTpr_Wftaskmasop = A820WFTaskMasOp;
         obj150.gxTpr_Wftaskaloclb = A365WFTaskAloClb;
         obj150.gxTpr_Wftaskaaone = A516WFTaskAAOne;
         obj150.gxTpr_Wftaskwait = A577WFTaskWait;
         obj150.gxTpr_Wftaskvisible = A630WFTaskVisible;
         obj150.gxTpr_Wftaskvistype = A640WFTaskVisType;
         obj150.gxTpr_Wftaskalodlg = A541WFTaskAloDlg;
         obj150.gxTpr_Wftaskdlgprst = A638WFTaskDlgPRst;
         obj150.gxTpr_Wftaskdlgtype = A641WFTaskDlgType;
         obj150.gxTpr_Wftaskestdur = A831WFTaskEstDur;
         obj150.gxTpr_Wftaskadhoc = A381WFTaskAdHoc;
         obj150.gxTpr_Wftaskahsel = A562WFTaskAHSel;
         obj150.gxTpr_Wftaskahapp = A546WFTaskAHApp;
         obj150.gxTpr_Wftaskahhtmlapp = A875WFTaskAHHTMLApp;
         obj150.gxTpr_Wftaskassapp = A547WFTaskAssApp;
         obj150.gxTpr_Wftaskasshtmlapp = A876WFTaskAssHTMLApp;
         obj150.gxTpr_Wftaskmulchoice = A331WFTaskMulChoice;
         obj150.gxTpr_Wftaskclbtype = A642WFTaskClbType;
         obj150.gxTpr_Wftaskclbprst = A639WFTaskClbPRst;
         obj150.gxTpr_Wftaskclbapp = A548WFTaskClbApp;
         obj150.gxTpr_Wftaskclbhtmlapp = A877WFTaskClbHTMLApp;
         obj150.gxTpr_Wftaskdlgapp = A549WFTaskDlgApp;
         obj150.gxTpr_Wftaskdlghtmlapp = A878WFTaskDlgHTMLApp;
         obj150.gxTpr_Wftaskdlgmax = A550WFTaskDlgMax;
         obj150.gxTpr_Wftaskdim = A355WFTaskDim;
         obj150.gxTpr_Wftaskcnt = A367WFTaskCnt;
         obj150.gxTpr_Wftaskcntdata = A368WFTaskCntData;
         obj150.gxTpr_Wftaskbchasync = A373WFTaskBchAsync;
         obj150.gxTpr_Wftaskasyncmaxwait = A988WFTaskAsyncMaxWait;
         obj150.gxTpr_Wftaskcmpasync = A382WFTaskCmpAsync;
         obj150.gxTpr_Wftaskcmpapp = A492WFTaskCmpApp;
         obj150.gxTpr_Wftaskuid = A563WFTaskUID;
         obj150.gxTpr_Wftaskevntype = A323WFTaskEvnType;
         obj150.gxTpr_Wftaskevnthr = A398WFTaskEvnThr;
         obj150.gxTpr_Wftaskparentid = A394WFTaskParentId;
         obj150.gxTpr_Wftasklooptesttime = A407WFTaskLoopTestTime;
         obj150.gxTpr_Wftasklopapp = A396WFTaskLopApp;
         obj150.gxTpr_Wftasklopmax = A397WFTaskLopMax;
         obj150.gxTpr_Wftaskhasattevn = A400WFTaskHasAttEvn;
         obj150.gxTpr_Wftaskevntarget = A405WFTaskEvnTarget;
         obj150.gxTpr_Wftaskevnint = A494WFTaskEvnInt;
         obj150.gxTpr_Wftaskevnerror = A403WFTaskEvnError;
         obj150.gxTpr_Wftaskgattype = A408WFTaskGatType;
         obj150.gxTpr_Wftaskgatexctype = A409WFTaskGatExcType;
         obj150.gxTpr_Wftaskisforcomp = A410WFTaskIsForComp;
         obj150.gxTpr_Wftaskissubtrn = A413WFTaskIsSubTrn;
         obj150.gxTpr_Wftaskmiord = A411WFTaskMIOrd;
         obj150.gxTpr_Wftaskmiflowcond = A412WFTaskMIFlowCond;
         obj150.gxTpr_Wftaskmicpxflowcnd = A416WFTaskMICpxFlowCnd;
         obj150.gxTpr_Wftaskcpxinccond = A415WFTaskCpxIncCond;
         obj150.gxTpr_Wftaskcpxoutcond = A834WFTaskCpxOutCond;
         obj150.gxTpr_Wftaskahord = A833WFTaskAHOrd;
         obj150.gxTpr_Wftaskevntimtype = A495WFTaskEvnTimType;
         obj150.gxTpr_Wftaskevncmptarget = A417WFTaskEvnCmpTarget;
         obj150.gxTpr_Wftaskloptype = A395WFTaskLopType;
         // The two key values close this group rather than opening it. They are the same pair that
         // KeyVarsToRow150 copies, so both methods agree on which fields form the key. Setting
         // them after the other properties means the descriptive values are already in place when
         // the keys are written.
         obj150.gxTpr_Wfprcid = A243WFPrcId;
         obj150.gxTpr_Wftaskcod = A241WFTaskCod;
         // Z-prefixed values: a second complete set of the same attributes, copied into the _Z
         // properties so the object carries them next to the current values. Unlike the first
         // group, the keys lead this group. Changing an attribute's A line without its Z line
         // would leave the two layers of the object out of step.
         obj150.gxTpr_Wfprcid_Z = Z243WFPrcId;
         obj150.gxTpr_Wftaskcod_Z = Z241WFTaskCod;
         // The process name is copied into its _Z slot here, but the null-indicator group below
         // has no entry for it. The name's null state is therefore not carried into the object by
         // this method, whatever the handler's flags say.
         obj150.gxTpr_Wfprcname_Z = Z239WFPrcName;
         obj150.gxTpr_Wftaskname_Z = Z271WFTaskName;
         obj150.gxTpr_Wftaskdsc_Z = Z821WFTaskDsc;
         obj150.gxTpr_Wftasktype_Z = Z326WFTaskType;
         obj150.gxTpr_Wftaskapp_Z = Z322WFTaskApp;
         obj150.gxTpr_Wftaskundo_Z = Z374WFTaskUndo;
         obj150.gxTpr_Wftaskcomtrn_Z = Z375WFTaskComTrn;
         obj150.gxTpr_Wftaskskip_Z = Z376WFTaskSkip;
         obj150.gxTpr_Wftasknrol_Z = Z986WFTaskNRol;
         obj150.gxTpr_Wftaskwhonot_Z = Z987WFTaskWhoNot;
         obj150.gxTpr_Wftaskprehtmlapp_Z = Z295WFTaskPreHTMLApp;
         obj150.gxTpr_Wftaskpreapp_Z = Z294WFTaskPreApp;
         obj150.gxTpr_Wftaskcnshtmlapp_Z = Z296WFTaskCnsHTMLApp;
         obj150.gxTpr_Wftaskcnsapp_Z = Z292WFTaskCnsApp;
         obj150.gxTpr_Wftaskcns_Z = Z293WFTaskCns;
         obj150.gxTpr_Wftaskmsvapp_Z = Z879WFTaskMsvApp;
         obj150.gxTpr_Wftaskhtmlapp_Z = Z372WFTaskHTMLApp;
         obj150.gxTpr_Wftaskcomm_Z = Z377WFTaskComm;
         obj150.gxTpr_Wftaskcls_Z = Z245WFTaskCls;
         obj150.gxTpr_Wftaskobj_Z = Z378WFTaskObj;
         obj150.gxTpr_Wftaskemail_Z = Z366WFTaskEMail;
         obj150.gxTpr_Wftaskexeauto_Z = Z560WFTaskExeAuto;
         obj150.gxTpr_Wftasknxtauto_Z = Z561WFTaskNxtAuto;
         obj150.gxTpr_Wftaskdesnxt_Z = Z540WFTaskDesNxt;
         obj150.gxTpr_Wftaskamtroles_Z = Z515WFTaskAmtRoles;
         obj150.gxTpr_Wftaskdead_Z = Z508WFTaskDead;
         obj150.gxTpr_Wftasksbmcal_Z = Z526WFTaskSbmCal;
         obj150.gxTpr_Wftaskcalid_Z = Z491WFTaskCalId;
         obj150.gxTpr_Wftasktimunt_Z = Z512WFTaskTimUnt;
         obj150.gxTpr_Wftaskwrn_Z = Z511WFTaskWrn;
         obj150.gxTpr_Wftaskdln_Z = Z510WFTaskDln;
         obj150.gxTpr_Wftaskdlndata_Z = Z524WFTaskDlnData;
         obj150.gxTpr_Wftaskdlniddata_Z = Z525WFTaskDlnIdData;
         obj150.gxTpr_Wftaskincpty_Z = Z776WFTaskIncPty;
         obj150.gxTpr_Wftaskconaftdln_Z = Z379WFTaskConAftDln;
         obj150.gxTpr_Wftaskautrsgn_Z = Z509WFTaskAutRsgn;
         obj150.gxTpr_Wftasksndeml_Z = Z518WFTaskSndEml;
         obj150.gxTpr_Wftaskrolup_Z = Z830WFTaskRolUp;
         obj150.gxTpr_Wftaskloc_Z = Z507WFTaskLoc;
         obj150.gxTpr_Wftaskprcdefurn_Z = Z363WFTaskPrcDefURN;
         obj150.gxTpr_Wftaskprcdefuid_Z = Z1028WFTaskPrcDefUID;
         obj150.gxTpr_Wftaskstarttask_Z = Z364WFTaskStartTask;
         obj150.gxTpr_Wftaskprcnested_Z = Z362WFTaskPrcNested;
         obj150.gxTpr_Wftaskaapo_Z = Z513WFTaskAAPO;
         obj150.gxTpr_Wftaskaapusr_Z = Z517WFTaskAAPUsr;
         obj150.gxTpr_Wftaskaap_Z = Z519WFTaskAAP;
         obj150.gxTpr_Wftaskaaptaskcod_Z = Z520WFTaskAAPTaskCod;
         obj150.gxTpr_Wftaskaaulw_Z = Z521WFTaskAAULW;
         obj150.gxTpr_Wftaskaaa_Z = Z522WFTaskAAA;
         obj150.gxTpr_Wftaskaaattid_Z = Z523WFTaskAAAttId;
         obj150.gxTpr_Wftasklevasd_Z = Z514WFTaskLevAsd;
         obj150.gxTpr_Wftaskpcapp_Z = Z380WFTaskPCApp;
         obj150.gxTpr_Wftaskpcmsg_Z = Z545WFTaskPCMsg;
         obj150.gxTpr_Wftaskmasop_Z = Z820WFTaskMasOp;
         obj150.gxTpr_Wftaskaloclb_Z = Z365WFTaskAloClb;
         obj150.gxTpr_Wftaskaaone_Z = Z516WFTaskAAOne;
         obj150.gxTpr_Wftaskwait_Z = Z577WFTaskWait;
         obj150.gxTpr_Wftaskvisible_Z = Z630WFTaskVisible;
         obj150.gxTpr_Wftaskvistype_Z = Z640WFTaskVisType;
         obj150.gxTpr_Wftaskalodlg_Z = Z541WFTaskAloDlg;
         obj150.gxTpr_Wftaskdlgprst_Z = Z638WFTaskDlgPRst;
         obj150.gxTpr_Wftaskdlgtype_Z = Z641WFTaskDlgType;
         obj150.gxTpr_Wftaskestdur_Z = Z831WFTaskEstDur;
         obj150.gxTpr_Wftaskadhoc_Z = Z381WFTaskAdHoc;
         obj150.gxTpr_Wftaskahsel_Z = Z562WFTaskAHSel;
         obj150.gxTpr_Wftaskahapp_Z = Z546WFTaskAHApp;
         obj150.gxTpr_Wftaskahhtmlapp_Z = Z875WFTaskAHHTMLApp;
         obj150.gxTpr_Wftaskassapp_Z = Z547WFTaskAssApp;
         obj150.gxTpr_Wftaskasshtmlapp_Z = Z876WFTaskAssHTMLApp;
         obj150.gxTpr_Wftaskmulchoice_Z = Z331WFTaskMulChoice;
         obj150.gxTpr_Wftaskclbtype_Z = Z642WFTaskClbType;
         obj150.gxTpr_Wftaskclbprst_Z = Z639WFTaskClbPRst;
         obj150.gxTpr_Wftaskclbapp_Z = Z548WFTaskClbApp;
         obj150.gxTpr_Wftaskclbhtmlapp_Z = Z877WFTaskClbHTMLApp;
         obj150.gxTpr_Wftaskdlgapp_Z = Z549WFTaskDlgApp;
         obj150.gxTpr_Wftaskdlghtmlapp_Z = Z878WFTaskDlgHTMLApp;
         obj150.gxTpr_Wftaskdlgmax_Z = Z550WFTaskDlgMax;
         obj150.gxTpr_Wftaskdim_Z = Z355WFTaskDim;
         obj150.gxTpr_Wftaskcnt_Z = Z367WFTaskCnt;
         obj150.gxTpr_Wftaskcntdata_Z = Z368WFTaskCntData;
         obj150.gxTpr_Wftaskbchasync_Z = Z373WFTaskBchAsync;
         obj150.gxTpr_Wftaskasyncmaxwait_Z = Z988WFTaskAsyncMaxWait;
         obj150.gxTpr_Wftaskcmpasync_Z = Z382WFTaskCmpAsync;
         obj150.gxTpr_Wftaskcmpapp_Z = Z492WFTaskCmpApp;
         obj150.gxTpr_Wftaskuid_Z = Z563WFTaskUID;
         obj150.gxTpr_Wftaskevntype_Z = Z323WFTaskEvnType;
         obj150.gxTpr_Wftaskevnthr_Z = Z398WFTaskEvnThr;
         obj150.gxTpr_Wftaskparentid_Z = Z394WFTaskParentId;
         // Wftaskloptype_Z is set here, between the parent id and the loop test time, while its
         // current-value counterpart is set near the end of the first group. Only the position
         // differs: each property is still assigned exactly once in this method.
         obj150.gxTpr_Wftaskloptype_Z = Z395WFTaskLopType;
         obj150.gxTpr_Wftasklooptesttime_Z = Z407WFTaskLoopTestTime;
         obj150.gxTpr_Wftasklopapp_Z = Z396WFTaskLopApp;
         obj150.gxTpr_Wftasklopmax_Z = Z397WFTaskLopMax;
         obj150.gxTpr_Wftaskhasattevn_Z = Z400WFTaskHasAttEvn;
         obj150.gxTpr_Wftaskevntarget_Z = Z405WFTaskEvnTarget;
         obj150.gxTpr_Wftaskevnint_Z = Z494WFTaskEvnInt;
         obj150.gxTpr_Wftaskevnerror_Z = Z403WFTaskEvnError;
         obj150.gxTpr_Wftaskgattype_Z = Z408WFTaskGatType;
         obj150.gxTpr_Wftaskgatexctype_Z = Z409WFTaskGatExcType;
         obj150.gxTpr_Wftaskisforcomp_Z = Z410WFTaskIsForComp;
         obj150.gxTpr_Wftaskissubtrn_Z = Z413WFTaskIsSubTrn;
         obj150.gxTpr_Wftaskmiord_Z = Z411WFTaskMIOrd;
         obj150.gxTpr_Wftaskmiflowcond_Z = Z412WFTaskMIFlowCond;
         obj150.gxTpr_Wftaskmicpxflowcnd_Z = Z416WFTaskMICpxFlowCnd;
         obj150.gxTpr_Wftaskcpxinccond_Z = Z415WFTaskCpxIncCond;
         obj150.gxTpr_Wftaskcpxoutcond_Z = Z834WFTaskCpxOutCond;
         obj150.gxTpr_Wftaskahord_Z = Z833WFTaskAHOrd;
         obj150.gxTpr_Wftaskevntimtype_Z = Z495WFTaskEvnTimType;
         obj150.gxTpr_Wftaskevncmptarget_Z = Z417WFTaskEvnCmpTarget;
         // Null indicators: each n-prefixed flag is passed through Convert.ToInt16 and then cast
         // to short. For a bool flag, true becomes 1 and false becomes 0, so a set n271WFTaskName
         // arrives as Wftaskname_N = 1. Only the attributes listed in this group get an indicator.
         // WFPrcName, WFTaskType, WFTaskCns, WFTaskComm, WFTaskCls, WFTaskObj, WFTaskEMail and the
         // two keys have none assigned here.
         obj150.gxTpr_Wftaskname_N = (short)(Convert.ToInt16(n271WFTaskName));
         obj150.gxTpr_Wftaskdsc_N = (short)(Convert.ToInt16(n821WFTaskDsc));
         obj150.gxTpr_Wftaskapp_N = (short)(Convert.ToInt16(n322WFTaskApp));
         obj150.gxTpr_Wftaskundo_N = (short)(Convert.ToInt16(n374WFTaskUndo));
         obj150.gxTpr_Wftaskcomtrn_N = (short)(Convert.ToInt16(n375WFTaskComTrn));
         obj150.gxTpr_Wftaskskip_N = (short)(Convert.ToInt16(n376WFTaskSkip));
         obj150.gxTpr_Wftasknrol_N = (short)(Convert.ToInt16(n986WFTaskNRol));
         obj150.gxTpr_Wftaskwhonot_N = (short)(Convert.ToInt16(n987WFTaskWhoNot));
         obj150.gxTpr_Wftaskprehtmlapp_N = (short)(Convert.ToInt16(n295WFTaskPreHTMLApp));
         obj150.gxTpr_Wftaskpreapp_N = (short)(Convert.ToInt16(n294WFTaskPreApp));
         obj150.gxTpr_Wftaskcnshtmlapp_N = (short)(Convert.ToInt16(n296WFTaskCnsHTMLApp));
         obj150.gxTpr_Wftaskcnsapp_N = (short)(Convert.ToInt16(n292WFTaskCnsApp));
         obj150.gxTpr_Wftaskmsvapp_N = (short)(Convert.ToInt16(n879WFTaskMsvApp));
         obj150.gxTpr_Wftaskhtmlapp_N = (short)(Convert.ToInt16(n372WFTaskHTMLApp));
         // This group skips from the HTML application straight to the calendar id. Attributes
         // copied between them in the groups above, such as the deadline, warning and time-unit
         // settings, get no indicator from this method.
         obj150.gxTpr_Wftaskcalid_N = (short)(Convert.ToInt16(n491WFTaskCalId));
         obj150.gxTpr_Wftaskdlndata_N = (short)(Convert.ToInt16(n524WFTaskDlnData));
         obj150.gxTpr_Wftaskdlniddata_N = (short)(Convert.ToInt16(n525WFTaskDlnIdData));
         obj150.gxTpr_Wftaskincpty_N = (short)(Convert.ToInt16(n776WFTaskIncPty));
         obj150.gxTpr_Wftaskloc_N = (short)(Convert.ToInt16(n507WFTaskLoc));
         obj150.gxTpr_Wftaskstarttask_N = (short)(Convert.ToInt16(n364WFTaskStartTask));
         obj150.gxTpr_Wftaskprcnested_N = (short)(Convert.ToInt16(n362WFTaskPrcNested));
         obj150.gxTpr_Wftaskaapo_N = (short)(Convert.ToInt16(n513WFTaskAAPO));
         obj150.gxTpr_Wftaskaapusr_N = (short)(Convert.ToInt16(n517WFTaskAAPUsr));
         obj150.gxTpr_Wftaskaap_N = (short)(Convert.ToInt16(n519WFTaskAAP));
         obj150.gxTpr_Wftaskaaptaskcod_N = (short)(Convert.ToInt16(n520WFTaskAAPTaskCod));
         obj150.gxTpr_Wftaskaaulw_N = (short)(Convert.ToInt16(n521WFTaskAAULW));
         obj150.gxTpr_Wftaskaaa_N = (short)(Convert.ToInt16(n522WFTaskAAA));
         obj150.gxTpr_Wftaskaaattid_N = (short)(Convert.ToInt16(n523WFTaskAAAttId));
         obj150.gxTpr_Wftaskpcapp_N = (short)(Convert.ToInt16(n380WFTaskPCApp));
         obj150.gxTpr_Wftaskpcmsg_N = (short)(Convert.ToInt16(n545WFTaskPCMsg));
         obj150.gxTpr_Wftaskmasop_N = (short)(Convert.ToInt16(n820WFTaskMasOp));
         obj150.gxTpr_Wftaskaaone_N = (short)(Convert.ToInt16(n516WFTaskAAOne));
         obj150.gxTpr_Wftaskwait_N = (short)(Convert.ToInt16(n577WFTaskWait));
         obj150.gxTpr_Wftaskvistype_N = (short)(Convert.ToInt16(n640WFTaskVisType));
         obj150.gxTpr_Wftaskdlgprst_N = (short)(Convert.ToInt16(n638WFTaskDlgPRst));
         obj150.gxTpr_Wftaskdlgtype_N = (short)(Convert.ToInt16(n641WFTaskDlgType));
         obj150.gxTpr_Wftaskestdur_N = (short)(Convert.ToInt16(n831WFTaskEstDur));
         obj150.gxTpr_Wftaskadhoc_N = (short)(Convert.ToInt16(n381WFTaskAdHoc));
         obj150.gxTpr_Wftaskahsel_N = (short)(Convert.ToInt16(n562WFTaskAHSel));
         obj150.gxTpr_Wftaskahapp_N = (short)(Convert.ToInt16(n546WFTaskAHApp));
         obj150.gxTpr_Wftaskahhtmlapp_N = (short)(Convert.ToInt16(n875WFTaskAHHTMLApp));
         obj150.gxTpr_Wftaskassapp_N = (short)(Convert.ToInt16(n547WFTaskAssApp));
         obj150.gxTpr_Wftaskasshtmlapp_N = (short)(Convert.ToInt16(n876WFTaskAssHTMLApp));
         obj150.gxTpr_Wftaskmulchoice_N = (short)(Convert.ToInt16(n331WFTaskMulChoice));
         obj150.gxTpr_Wftaskclbtype_N = (short)(Convert.ToInt16(n642WFTaskClbType));
         obj150.gxTpr_Wftaskclbprst_N = (short)(Convert.ToInt16(n639WFTaskClbPRst));
         obj150.gxTpr_Wftaskclbapp_N = (short)(Convert.ToInt16(n548WFTaskClbApp));
         obj150.gxTpr_Wftaskclbhtmlapp_N = (short)(Convert.ToInt16(n877WFTaskClbHTMLApp));
         obj150.gxTpr_Wftaskdlgapp_N = (short)(Convert.ToInt16(n549WFTaskDlgApp));
         obj150.gxTpr_Wftaskdlghtmlapp_N = (short)(Convert.ToInt16(n878WFTaskDlgHTMLApp));
         obj150.gxTpr_Wftaskdlgmax_N = (short)(Convert.ToInt16(n550WFTaskDlgMax));
         obj150.gxTpr_Wftaskdim_N = (short)(Convert.ToInt16(n355WFTaskDim));
         obj150.gxTpr_Wftaskcnt_N = (short)(Convert.ToInt16(n367WFTaskCnt));
         obj150.gxTpr_Wftaskcntdata_N = (short)(Convert.ToInt16(n368WFTaskCntData));
         obj150.gxTpr_Wftaskbchasync_N = (short)(Convert.ToInt16(n373WFTaskBchAsync));
         obj150.gxTpr_Wftaskasyncmaxwait_N = (short)(Convert.ToInt16(n988WFTaskAsyncMaxWait));
         obj150.gxTpr_Wftaskcmpasync_N = (short)(Convert.ToInt16(n382WFTaskCmpAsync));
         obj150.gxTpr_Wftaskcmpapp_N = (short)(Convert.ToInt16(n492WFTaskCmpApp));
         // Wftaskuid_N is the last indicator set. None of the attributes copied after WFTaskUID in
         // the first two groups, such as the event, gateway, loop and multi-instance settings, get
         // an _N value here; their indicators keep whatever obj150 already held.
         obj150.gxTpr_Wftaskuid_N = (short)(Convert.ToInt16(n563WFTaskUID));
         // This second write runs after every other setter, so the object's mode ends up equal to
         // Gx_mode as it stands once all the property assignments above have finished, whatever
         // those setters may have done in between.
         obj150.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Copies only the two key values into obj150 and leaves its mode, _Z values, null indicators
      /// and every other property as they were. It reads the same A243WFPrcId and A241WFTaskCod
      /// fields that VarsToRow150 copies, so for the same handler state both methods write
      /// identical keys. As before, obj150 must not be null, because the first statement
      /// dereferences it.
      /// </summary>
      public void KeyVarsToRow150( SdtTWFTask obj150 )
      {
         // Process id first, then task code, in the same order as in VarsToRow150. No _Z key
         // values are written here, so a caller that needs them must use the full copy instead.
         obj150.gxTpr_Wfprcid = A243WFPrcId;
         obj150.gxTpr_Wftaskcod = A241WFTaskCod;
      }

   }
}
