/*
 * Walks the rows that database cursor 27 returns for one workflow process id and task code,
 * copying each row's columns into the instance's attribute fields one row at a time.
 * ScanKeyStart3T150 opens the cursor with the current A243WFPrcId and A241WFTaskCod and loads the
 * first row. ScanKeyNext3T150 advances it and reloads through ScanKeyLoad3T150, and
 * ScanKeyEnd3T150 closes it, so callers must run them in that order. All four share cursor slot
 * 27, the BC003T29_ result buffers and the RcdFound150 flag, which tells the caller after each
 * step whether a row was loaded. The other methods are empty hooks in the same 3T150 family.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using System.Web.Services;
namespace GXflow.Programs {
   public partial class twftask_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Opens the scan and loads its first row. The key parameters are read from A243WFPrcId and
      /// A241WFTaskCod as they stand, so a caller must set both fields before calling. Unlike
      /// ScanKeyLoad3T150, this method copies the row without switching Gx_mode, so the mode the
      /// caller had stays in force while the fields are filled. Calling it again re-executes cursor
      /// 27 with whatever key values the fields hold at that moment.
      /// </summary>
      public void ScanKeyStart3T150( )
      {
         /* Using cursor BC003T29 */
         pr_default.execute(27, new Object[] {A243WFPrcId, A241WFTaskCod});
         // The flag is cleared before the status check so that an empty result leaves RcdFound150
         // at 0. A caller can then test it directly. It cannot mistake a flag left at 1 by an
         // earlier scan for a new hit.
         RcdFound150 = 0;
         // A status of 101 is treated here as no row being available. Any other status is taken to
         // mean the cursor holds a row in its buffers. With no row, none of the fields below are
         // touched and they keep their previous values.
         if ( (pr_default.getStatus(27) != 101) )
         {
            // Marks that a row was read. Callers of the scan use this value as the signal to keep
            // iterating, since these methods return nothing.
            RcdFound150 = 1;
            // Every buffer is read at index 0, the slot holding the row the cursor is on. Each
            // readNext refills that same slot, so the fields always mirror only the latest row.
            A411WFTaskMIOrd = BC003T29_A411WFTaskMIOrd[0] ;
            A412WFTaskMIFlowCond = BC003T29_A412WFTaskMIFlowCond[0] ;
            A416WFTaskMICpxFlowCnd = BC003T29_A416WFTaskMICpxFlowCnd[0] ;
            A415WFTaskCpxIncCond = BC003T29_A415WFTaskCpxIncCond[0] ;
            A834WFTaskCpxOutCond = BC003T29_A834WFTaskCpxOutCond[0] ;
            A833WFTaskAHOrd = BC003T29_A833WFTaskAHOrd[0] ;
            A495WFTaskEvnTimType = BC003T29_A495WFTaskEvnTimType[0] ;
            A417WFTaskEvnCmpTarget = BC003T29_A417WFTaskEvnCmpTarget[0] ;
            // The two key fields used as cursor parameters are overwritten here with the values
            // stored in the row. After a hit they hold what the database returned, which is also
            // what a following ScanKeyStart3T150 call would use as its key.
            A243WFPrcId = BC003T29_A243WFPrcId[0] ;
            A241WFTaskCod = BC003T29_A241WFTaskCod[0] ;
            A239WFPrcName = BC003T29_A239WFPrcName[0] ;
            A271WFTaskName = BC003T29_A271WFTaskName[0] ;
            // Columns with an n field get their null flag copied right after the value, so the
            // pair stays consistent. Code that checks the n flag before trusting the A value sees
            // the state of this row and not a stale one.
            n271WFTaskName = BC003T29_n271WFTaskName[0] ;
            A821WFTaskDsc = BC003T29_A821WFTaskDsc[0] ;
            n821WFTaskDsc = BC003T29_n821WFTaskDsc[0] ;
            A326WFTaskType = BC003T29_A326WFTaskType[0] ;
            A322WFTaskApp = BC003T29_A322WFTaskApp[0] ;
            n322WFTaskApp = BC003T29_n322WFTaskApp[0] ;
            A374WFTaskUndo = BC003T29_A374WFTaskUndo[0] ;
            n374WFTaskUndo = BC003T29_n374WFTaskUndo[0] ;
            A375WFTaskComTrn = BC003T29_A375WFTaskComTrn[0] ;
            n375WFTaskComTrn = BC003T29_n375WFTaskComTrn[0] ;
            A376WFTaskSkip = BC003T29_A376WFTaskSkip[0] ;
            n376WFTaskSkip = BC003T29_n376WFTaskSkip[0] ;
            A986WFTaskNRol = BC003T29_A986WFTaskNRol[0] ;
            n986WFTaskNRol = BC003T29_n986WFTaskNRol[0] ;
            A987WFTaskWhoNot = BC003T29_A987WFTaskWhoNot[0] ;
            n987WFTaskWhoNot = BC003T29_n987WFTaskWhoNot[0] ;
            A295WFTaskPreHTMLApp = BC003T29_A295WFTaskPreHTMLApp[0] ;
            n295WFTaskPreHTMLApp = BC003T29_n295WFTaskPreHTMLApp[0] ;
            A294WFTaskPreApp = BC003T29_A294WFTaskPreApp[0] ;
            n294WFTaskPreApp = BC003T29_n294WFTaskPreApp[0] ;
            A296WFTaskCnsHTMLApp = BC003T29_A296WFTaskCnsHTMLApp[0] ;
            n296WFTaskCnsHTMLApp = BC003T29_n296WFTaskCnsHTMLApp[0] ;
            A292WFTaskCnsApp = BC003T29_A292WFTaskCnsApp[0] ;
            n292WFTaskCnsApp = BC003T29_n292WFTaskCnsApp[0] ;
            // Some columns, such as this one, have no paired n flag in this method. Their A field
            // is copied alone, and no null state is tracked for them here.
            A293WFTaskCns = BC003T29_A293WFTaskCns[0] ;
            A879WFTaskMsvApp = BC003T29_A879WFTaskMsvApp[0] ;
            n879WFTaskMsvApp = BC003T29_n879WFTaskMsvApp[0] ;
            A372WFTaskHTMLApp = BC003T29_A372WFTaskHTMLApp[0] ;
            n372WFTaskHTMLApp = BC003T29_n372WFTaskHTMLApp[0] ;
            A377WFTaskComm = BC003T29_A377WFTaskComm[0] ;
            A245WFTaskCls = BC003T29_A245WFTaskCls[0] ;
            A378WFTaskObj = BC003T29_A378WFTaskObj[0] ;
            A366WFTaskEMail = BC003T29_A366WFTaskEMail[0] ;
            A560WFTaskExeAuto = BC003T29_A560WFTaskExeAuto[0] ;
            A561WFTaskNxtAuto = BC003T29_A561WFTaskNxtAuto[0] ;
            A540WFTaskDesNxt = BC003T29_A540WFTaskDesNxt[0] ;
            A515WFTaskAmtRoles = BC003T29_A515WFTaskAmtRoles[0] ;
            A508WFTaskDead = BC003T29_A508WFTaskDead[0] ;
            A526WFTaskSbmCal = BC003T29_A526WFTaskSbmCal[0] ;
            A491WFTaskCalId = BC003T29_A491WFTaskCalId[0] ;
            n491WFTaskCalId = BC003T29_n491WFTaskCalId[0] ;
            A512WFTaskTimUnt = BC003T29_A512WFTaskTimUnt[0] ;
            A511WFTaskWrn = BC003T29_A511WFTaskWrn[0] ;
            A510WFTaskDln = BC003T29_A510WFTaskDln[0] ;
            A524WFTaskDlnData = BC003T29_A524WFTaskDlnData[0] ;
            n524WFTaskDlnData = BC003T29_n524WFTaskDlnData[0] ;
            A525WFTaskDlnIdData = BC003T29_A525WFTaskDlnIdData[0] ;
            n525WFTaskDlnIdData = BC003T29_n525WFTaskDlnIdData[0] ;
            A776WFTaskIncPty = BC003T29_A776WFTaskIncPty[0] ;
            n776WFTaskIncPty = BC003T29_n776WFTaskIncPty[0] ;
            A379WFTaskConAftDln = BC003T29_A379WFTaskConAftDln[0] ;
            A509WFTaskAutRsgn = BC003T29_A509WFTaskAutRsgn[0] ;
            A518WFTaskSndEml = BC003T29_A518WFTaskSndEml[0] ;
            A830WFTaskRolUp = BC003T29_A830WFTaskRolUp[0] ;
            A507WFTaskLoc = BC003T29_A507WFTaskLoc[0] ;
            n507WFTaskLoc = BC003T29_n507WFTaskLoc[0] ;
            A363WFTaskPrcDefURN = BC003T29_A363WFTaskPrcDefURN[0] ;
            A364WFTaskStartTask = BC003T29_A364WFTaskStartTask[0] ;
            n364WFTaskStartTask = BC003T29_n364WFTaskStartTask[0] ;
            A362WFTaskPrcNested = BC003T29_A362WFTaskPrcNested[0] ;
            n362WFTaskPrcNested = BC003T29_n362WFTaskPrcNested[0] ;
            A513WFTaskAAPO = BC003T29_A513WFTaskAAPO[0] ;
            n513WFTaskAAPO = BC003T29_n513WFTaskAAPO[0] ;
            A517WFTaskAAPUsr = BC003T29_A517WFTaskAAPUsr[0] ;
            n517WFTaskAAPUsr = BC003T29_n517WFTaskAAPUsr[0] ;
            A519WFTaskAAP = BC003T29_A519WFTaskAAP[0] ;
            n519WFTaskAAP = BC003T29_n519WFTaskAAP[0] ;
            A520WFTaskAAPTaskCod = BC003T29_A520WFTaskAAPTaskCod[0] ;
            n520WFTaskAAPTaskCod = BC003T29_n520WFTaskAAPTaskCod[0] ;
            A521WFTaskAAULW = BC003T29_A521WFTaskAAULW[0] ;
            n521WFTaskAAULW = BC003T29_n521WFTaskAAULW[0] ;
            A522WFTaskAAA = BC003T29_A522WFTaskAAA[0] ;
            n522WFTaskAAA = BC003T29_n522WFTaskAAA[0] ;
            A523WFTaskAAAttId = BC003T29_A523WFTaskAAAttId[0] ;
            n523WFTaskAAAttId = BC003T29_n523WFTaskAAAttId[0] ;
            A514WFTaskLevAsd = BC003T29_A514WFTaskLevAsd[0] ;
            A380WFTaskPCApp = BC003T29_A380WFTaskPCApp[0] ;
            n380WFTaskPCApp = BC003T29_n380WFTaskPCApp[0] ;
            A545WFTaskPCMsg = BC003T29_A545WFTaskPCMsg[0] ;
            n545WFTaskPCMsg = BC003T29_n545WFTaskPCMsg[0] ;
            A820WFTaskMasOp = BC003T29_A820WFTaskMasOp[0] ;
            n820WFTaskMasOp = BC003T29_n820WFTaskMasOp[0] ;
            A365WFTaskAloClb = BC003T29_A365WFTaskAloClb[0] ;
            A516WFTaskAAOne = BC003T29_A516WFTaskAAOne[0] ;
            n516WFTaskAAOne = BC003T29_n516WFTaskAAOne[0] ;
            A577WFTaskWait = BC003T29_A577WFTaskWait[0] ;
            n577WFTaskWait = BC003T29_n577WFTaskWait[0] ;
            A630WFTaskVisible = BC003T29_A630WFTaskVisible[0] ;
            A640WFTaskVisType = BC003T29_A640WFTaskVisType[0] ;
            n640WFTaskVisType = BC003T29_n640WFTaskVisType[0] ;
            A541WFTaskAloDlg = BC003T29_A541WFTaskAloDlg[0] ;
            A638WFTaskDlgPRst = BC003T29_A638WFTaskDlgPRst[0] ;
            n638WFTaskDlgPRst = BC003T29_n638WFTaskDlgPRst[0] ;
            A641WFTaskDlgType = BC003T29_A641WFTaskDlgType[0] ;
            n641WFTaskDlgType = BC003T29_n641WFTaskDlgType[0] ;
            A831WFTaskEstDur = BC003T29_A831WFTaskEstDur[0] ;
            n831WFTaskEstDur = BC003T29_n831WFTaskEstDur[0] ;
            A381WFTaskAdHoc = BC003T29_A381WFTaskAdHoc[0] ;
            n381WFTaskAdHoc = BC003T29_n381WFTaskAdHoc[0] ;
            A562WFTaskAHSel = BC003T29_A562WFTaskAHSel[0] ;
            n562WFTaskAHSel = BC003T29_n562WFTaskAHSel[0] ;
            A546WFTaskAHApp = BC003T29_A546WFTaskAHApp[0] ;
            n546WFTaskAHApp = BC003T29_n546WFTaskAHApp[0] ;
            A875WFTaskAHHTMLApp = BC003T29_A875WFTaskAHHTMLApp[0] ;
            n875WFTaskAHHTMLApp = BC003T29_n875WFTaskAHHTMLApp[0] ;
            A547WFTaskAssApp = BC003T29_A547WFTaskAssApp[0] ;
            n547WFTaskAssApp = BC003T29_n547WFTaskAssApp[0] ;
            A876WFTaskAssHTMLApp = BC003T29_A876WFTaskAssHTMLApp[0] ;
            n876WFTaskAssHTMLApp = BC003T29_n876WFTaskAssHTMLApp[0] ;
            A331WFTaskMulChoice = BC003T29_A331WFTaskMulChoice[0] ;
            n331WFTaskMulChoice = BC003T29_n331WFTaskMulChoice[0] ;
            A642WFTaskClbType = BC003T29_A642WFTaskClbType[0] ;
            n642WFTaskClbType = BC003T29_n642WFTaskClbType[0] ;
            A639WFTaskClbPRst = BC003T29_A639WFTaskClbPRst[0] ;
            n639WFTaskClbPRst = BC003T29_n639WFTaskClbPRst[0] ;
            A548WFTaskClbApp = BC003T29_A548WFTaskClbApp[0] ;
            n548WFTaskClbApp = BC003T29_n548WFTaskClbApp[0] ;
            A877WFTaskClbHTMLApp = BC003T29_A877WFTaskClbHTMLApp[0] ;
            n877WFTaskClbHTMLApp = BC003T29_n877WFTaskClbHTMLApp[0] ;
            A549WFTaskDlgApp = BC003T29_A549WFTaskDlgApp[0] ;
            n549WFTaskDlgApp = BC003T29_n549WFTaskDlgApp[0] ;
            A878WFTaskDlgHTMLApp = BC003T29_A878WFTaskDlgHTMLApp[0] ;
            n878WFTaskDlgHTMLApp = BC003T29_n878WFTaskDlgHTMLApp[0] ;
            A550WFTaskDlgMax = BC003T29_A550WFTaskDlgMax[0] ;
            n550WFTaskDlgMax = BC003T29_n550WFTaskDlgMax[0] ;
            A355WFTaskDim = BC003T29_A355WFTaskDim[0] ;
            n355WFTaskDim = BC003T29_n355WFTaskDim[0] ;
            A367WFTaskCnt = BC003T29_A367WFTaskCnt[0] ;
            n367WFTaskCnt = BC003T29_n367WFTaskCnt[0] ;
            A368WFTaskCntData = BC003T29_A368WFTaskCntData[0] ;
            n368WFTaskCntData = BC003T29_n368WFTaskCntData[0] ;
            A373WFTaskBchAsync = BC003T29_A373WFTaskBchAsync[0] ;
            n373WFTaskBchAsync = BC003T29_n373WFTaskBchAsync[0] ;
            A988WFTaskAsyncMaxWait = BC003T29_A988WFTaskAsyncMaxWait[0] ;
            n988WFTaskAsyncMaxWait = BC003T29_n988WFTaskAsyncMaxWait[0] ;
            A382WFTaskCmpAsync = BC003T29_A382WFTaskCmpAsync[0] ;
            n382WFTaskCmpAsync = BC003T29_n382WFTaskCmpAsync[0] ;
            A492WFTaskCmpApp = BC003T29_A492WFTaskCmpApp[0] ;
            n492WFTaskCmpApp = BC003T29_n492WFTaskCmpApp[0] ;
            A563WFTaskUID = BC003T29_A563WFTaskUID[0] ;
            n563WFTaskUID = BC003T29_n563WFTaskUID[0] ;
            A323WFTaskEvnType = BC003T29_A323WFTaskEvnType[0] ;
            A398WFTaskEvnThr = BC003T29_A398WFTaskEvnThr[0] ;
            A394WFTaskParentId = BC003T29_A394WFTaskParentId[0] ;
            A395WFTaskLopType = BC003T29_A395WFTaskLopType[0] ;
            A407WFTaskLoopTestTime = BC003T29_A407WFTaskLoopTestTime[0] ;
            A396WFTaskLopApp = BC003T29_A396WFTaskLopApp[0] ;
            A397WFTaskLopMax = BC003T29_A397WFTaskLopMax[0] ;
            A400WFTaskHasAttEvn = BC003T29_A400WFTaskHasAttEvn[0] ;
            A405WFTaskEvnTarget = BC003T29_A405WFTaskEvnTarget[0] ;
            A494WFTaskEvnInt = BC003T29_A494WFTaskEvnInt[0] ;
            A403WFTaskEvnError = BC003T29_A403WFTaskEvnError[0] ;
            A408WFTaskGatType = BC003T29_A408WFTaskGatType[0] ;
            A409WFTaskGatExcType = BC003T29_A409WFTaskGatExcType[0] ;
            A410WFTaskIsForComp = BC003T29_A410WFTaskIsForComp[0] ;
            // This is the last column copied. The list and its order must match ScanKeyLoad3T150
            // field for field; a column added to one copy but not the other would be filled on the
            // first row and left stale on the rest, or the reverse.
            A413WFTaskIsSubTrn = BC003T29_A413WFTaskIsSubTrn[0] ;
         }
      }

      /// <summary>
      /// Advances the open scan by one row. It depends on ScanKeyStart3T150 having executed cursor
      /// 27 first, and it leaves the loading to ScanKeyLoad3T150.
      /// </summary>
      protected void ScanKeyNext3T150( )
      {
         // Moves cursor 27 forward, which updates both its status and the BC003T29_ buffers that
         // ScanKeyLoad3T150 reads right after.
         pr_default.readNext(27);
         // Reset before loading so that a scan that has run past its last row reports RcdFound150
         // as 0. Otherwise the 1 from the previous row would remain.
         RcdFound150 = 0;
         // The load is kept in a separate method so the status check and field copying run after
         // the cursor has moved.
         ScanKeyLoad3T150( ) ;
      }

      /// <summary>
      /// Copies the current cursor row into the attribute fields after a readNext. It repeats the
      /// field list of ScanKeyStart3T150 but wraps the copy in a temporary change of Gx_mode.
      /// </summary>
      protected void ScanKeyLoad3T150( )
      {
         // Saves the caller's mode in sMode150 so it can be put back at the end. sMode150 is an
         // instance field, so a nested call that also writes it would overwrite the saved value.
         sMode150 = Gx_mode ;
         // Switches the shared Gx_mode field to "DSP" for the duration of the copy. Anything
         // reading Gx_mode while the fields are being filled sees this value rather than the
         // caller's.
         Gx_mode = "DSP";
         // Uses the same status 101 test as ScanKeyStart3T150. On a miss the fields keep the
         // previous row's values and only RcdFound150, already 0, reports the end.
         if ( (pr_default.getStatus(27) != 101) )
         {
            // Signals to the caller that this step produced a row. For example, over two matching
            // rows the sequence Start, Next, Next yields flags 1, 1, 0.
            RcdFound150 = 1;
            A411WFTaskMIOrd = BC003T29_A411WFTaskMIOrd[0] ;
            A412WFTaskMIFlowCond = BC003T29_A412WFTaskMIFlowCond[0] ;
            A416WFTaskMICpxFlowCnd = BC003T29_A416WFTaskMICpxFlowCnd[0] ;
            A415WFTaskCpxIncCond = BC003T29_A415WFTaskCpxIncCond[0] ;
            A834WFTaskCpxOutCond = BC003T29_A834WFTaskCpxOutCond[0] ;
            A833WFTaskAHOrd = BC003T29_A833WFTaskAHOrd[0] ;
            A495WFTaskEvnTimType = BC003T29_A495WFTaskEvnTimType[0] ;
            A417WFTaskEvnCmpTarget = BC003T29_A417WFTaskEvnCmpTarget[0] ;
            // As in ScanKeyStart3T150, the key fields take the row's own values. Each loaded row
            // therefore leaves its own process id and task code in A243WFPrcId and A241WFTaskCod.
            A243WFPrcId = BC003T29_A243WFPrcId[0] ;
            A241WFTaskCod = BC003T29_A241WFTaskCod[0] ;
            A239WFPrcName = BC003T29_A239WFPrcName[0] ;
            A271WFTaskName = BC003T29_A271WFTaskName[0] ;
            n271WFTaskName = BC003T29_n271WFTaskName[0] ;
            A821WFTaskDsc = BC003T29_A821WFTaskDsc[0] ;
            n821WFTaskDsc = BC003T29_n821WFTaskDsc[0] ;
            A326WFTaskType = BC003T29_A326WFTaskType[0] ;
            A322WFTaskApp = BC003T29_A322WFTaskApp[0] ;
            n322WFTaskApp = BC003T29_n322WFTaskApp[0] ;
            A374WFTaskUndo = BC003T29_A374WFTaskUndo[0] ;
            n374WFTaskUndo = BC003T29_n374WFTaskUndo[0] ;
            A375WFTaskComTrn = BC003T29_A375WFTaskComTrn[0] ;
            n375WFTaskComTrn = BC003T29_n375WFTaskComTrn[0] ;
            A376WFTaskSkip = BC003T29_A376WFTaskSkip[0] ;
            n376WFTaskSkip = BC003T29_n376WFTaskSkip[0] ;
            A986WFTaskNRol = BC003T29_A986WFTaskNRol[0] ;
            n986WFTaskNRol = BC003T29_n986WFTaskNRol[0] ;
            A987WFTaskWhoNot = BC003T29_A987WFTaskWhoNot[0] ;
            n987WFTaskWhoNot = BC003T29_n987WFTaskWhoNot[0] ;
            A295WFTaskPreHTMLApp = BC003T29_A295WFTaskPreHTMLApp[0] ;
            n295WFTaskPreHTMLApp = BC003T29_n295WFTaskPreHTMLApp[0] ;
            A294WFTaskPreApp = BC003T29_A294WFTaskPreApp[0] ;
            n294WFTaskPreApp = BC003T29_n294WFTaskPreApp[0] ;
            A296WFTaskCnsHTMLApp = BC003T29_A296WFTaskCnsHTMLApp[0] ;
            n296WFTaskCnsHTMLApp = BC003T29_n296WFTaskCnsHTMLApp[0] ;
            A292WFTaskCnsApp = BC003T29_A292WFTaskCnsApp[0] ;
            n292WFTaskCnsApp = BC003T29_n292WFTaskCnsApp[0] ;
            A293WFTaskCns = BC003T29_A293WFTaskCns[0] ;
            A879WFTaskMsvApp = BC003T29_A879WFTaskMsvApp[0] ;
            n879WFTaskMsvApp = BC003T29_n879WFTaskMsvApp[0] ;
            A372WFTaskHTMLApp = BC003T29_A372WFTaskHTMLApp[0] ;
            n372WFTaskHTMLApp = BC003T29_n372WFTaskHTMLApp[0] ;
            A377WFTaskComm = BC003T29_A377WFTaskComm[0] ;
            A245WFTaskCls = BC003T29_A245WFTaskCls[0] ;
            A378WFTaskObj = BC003T29_A378WFTaskObj[0] ;
            A366WFTaskEMail = BC003T29_A366WFTaskEMail[0] ;
            A560WFTaskExeAuto = BC003T29_A560WFTaskExeAuto[0] ;
            A561WFTaskNxtAuto = BC003T29_A561WFTaskNxtAuto[0] ;
            A540WFTaskDesNxt = BC003T29_A540WFTaskDesNxt[0] ;
            A515WFTaskAmtRoles = BC003T29_A515WFTaskAmtRoles[0] ;
            A508WFTaskDead = BC003T29_A508WFTaskDead[0] ;
            A526WFTaskSbmCal = BC003T29_A526WFTaskSbmCal[0] ;
            A491WFTaskCalId = BC003T29_A491WFTaskCalId[0] ;
            n491WFTaskCalId = BC003T29_n491WFTaskCalId[0] ;
            A512WFTaskTimUnt = BC003T29_A512WFTaskTimUnt[0] ;
            A511WFTaskWrn = BC003T29_A511WFTaskWrn[0] ;
            A510WFTaskDln = BC003T29_A510WFTaskDln[0] ;
            A524WFTaskDlnData = BC003T29_A524WFTaskDlnData[0] ;
            n524WFTaskDlnData = BC003T29_n524WFTaskDlnData[0] ;
            A525WFTaskDlnIdData = BC003T29_A525WFTaskDlnIdData[0] ;
            n525WFTaskDlnIdData = BC003T29_n525WFTaskDlnIdData[0] ;
            A776WFTaskIncPty = BC003T29_A776WFTaskIncPty[0] ;
            n776WFTaskIncPty = BC003T29_n776WFTaskIncPty[0] ;
            A379WFTaskConAftDln = BC003T29_A379WFTaskConAftDln[0] ;
            A509WFTaskAutRsgn = BC003T29_A509WFTaskAutRsgn[0] ;
            A518WFTaskSndEml = BC003T29_A518WFTaskSndEml[0] ;
            A830WFTaskRolUp = BC003T29_A830WFTaskRolUp[0] ;
            A507WFTaskLoc = BC003T29_A507WFTaskLoc[0] ;
            n507WFTaskLoc = BC003T29_n507WFTaskLoc[0] ;
            A363WFTaskPrcDefURN = BC003T29_A363WFTaskPrcDefURN[0] ;
            A364WFTaskStartTask = BC003T29_A364WFTaskStartTask[0] ;
            n364WFTaskStartTask = BC003T29_n364WFTaskStartTask[0] ;
            A362WFTaskPrcNested = BC003T29_A362WFTaskPrcNested[0] ;
            n362WFTaskPrcNested = BC003T29_n362WFTaskPrcNested[0] ;
            A513WFTaskAAPO = BC003T29_A513WFTaskAAPO[0] ;
            n513WFTaskAAPO = BC003T29_n513WFTaskAAPO[0] ;
            A517WFTaskAAPUsr = BC003T29_A517WFTaskAAPUsr[0] ;
            n517WFTaskAAPUsr = BC003T29_n517WFTaskAAPUsr[0] ;
            A519WFTaskAAP = BC003T29_A519WFTaskAAP[0] ;
            n519WFTaskAAP = BC003T29_n519WFTaskAAP[0] ;
            A520WFTaskAAPTaskCod = BC003T29_A520WFTaskAAPTaskCod[0] ;
            n520WFTaskAAPTaskCod = BC003T29_n520WFTaskAAPTaskCod[0] ;
            A521WFTaskAAULW = BC003T29_A521WFTaskAAULW[0] ;
            n521WFTaskAAULW = BC003T29_n521WFTaskAAULW[0] ;
            A522WFTaskAAA = BC003T29_A522WFTaskAAA[0] ;
            n522WFTaskAAA = BC003T29_n522WFTaskAAA[0] ;
            A523WFTaskAAAttId = BC003T29_A523WFTaskAAAttId[0] ;
            n523WFTaskAAAttId = BC003T29_n523WFTaskAAAttId[0] ;
            A514WFTaskLevAsd = BC003T29_A514WFTaskLevAsd[0] ;
            A380WFTaskPCApp = BC003T29_A380WFTaskPCApp[0] ;
            n380WFTaskPCApp = BC003T29_n380WFTaskPCApp[0] ;
            A545WFTaskPCMsg = BC003T29_A545WFTaskPCMsg[0] ;
            n545WFTaskPCMsg = BC003T29_n545WFTaskPCMsg[0] ;
            A820WFTaskMasOp = BC003T29_A820WFTaskMasOp[0] ;
            n820WFTaskMasOp = BC003T29_n820WFTaskMasOp[0] ;
            A365WFTaskAloClb = BC003T29_A365WFTaskAloClb[0] ;
            A516WFTaskAAOne = BC003T29_A516WFTaskAAOne[0] ;
            n516WFTaskAAOne = BC003T29_n516WFTaskAAOne[0] ;
            A577WFTaskWait = BC003T29_A577WFTaskWait[0] ;
            n577WFTaskWait = BC003T29_n577WFTaskWait[0] ;
            A630WFTaskVisible = BC003T29_A630WFTaskVisible[0] ;
            A640WFTaskVisType = BC003T29_A640WFTaskVisType[0] ;
            n640WFTaskVisType = BC003T29_n640WFTaskVisType[0] ;
            A541WFTaskAloDlg = BC003T29_A541WFTaskAloDlg[0] ;
            A638WFTaskDlgPRst = BC003T29_A638WFTaskDlgPRst[0] ;
            n638WFTaskDlgPRst = BC003T29_n638WFTaskDlgPRst[0] ;
            A641WFTaskDlgType = BC003T29_A641WFTaskDlgType[0] ;
            n641WFTaskDlgType = BC003T29_n641WFTaskDlgType[0] ;
            A831WFTaskEstDur = BC003T29_A831WFTaskEstDur[0] ;
            n831WFTaskEstDur = BC003T29_n831WFTaskEstDur[0] ;
            A381WFTaskAdHoc = BC003T29_A381WFTaskAdHoc[0] ;
            n381WFTaskAdHoc = BC003T29_n381WFTaskAdHoc[0] ;
            A562WFTaskAHSel = BC003T29_A562WFTaskAHSel[0] ;
            n562WFTaskAHSel = BC003T29_n562WFTaskAHSel[0] ;
            A546WFTaskAHApp = BC003T29_A546WFTaskAHApp[0] ;
            n546WFTaskAHApp = BC003T29_n546WFTaskAHApp[0] ;
            A875WFTaskAHHTMLApp = BC003T29_A875WFTaskAHHTMLApp[0] ;
            n875WFTaskAHHTMLApp = BC003T29_n875WFTaskAHHTMLApp[0] ;
            A547WFTaskAssApp = BC003T29_A547WFTaskAssApp[0] ;
            n547WFTaskAssApp = BC003T29_n547WFTaskAssApp[0] ;
            A876WFTaskAssHTMLApp = BC003T29_A876WFTaskAssHTMLApp[0] ;
            n876WFTaskAssHTMLApp = BC003T29_n876WFTaskAssHTMLApp[0] ;
            A331WFTaskMulChoice = BC003T29_A331WFTaskMulChoice[0] ;
            n331WFTaskMulChoice = BC003T29_n331WFTaskMulChoice[0] ;
            A642WFTaskClbType = BC003T29_A642WFTaskClbType[0] ;
            n642WFTaskClbType = BC003T29_n642WFTaskClbType[0] ;
            A639WFTaskClbPRst = BC003T29_A639WFTaskClbPRst[0] ;
            n639WFTaskClbPRst = BC003T29_n639WFTaskClbPRst[0] ;
            A548WFTaskClbApp = BC003T29_A548WFTaskClbApp[0] ;
            n548WFTaskClbApp = BC003T29_n548WFTaskClbApp[0] ;
            A877WFTaskClbHTMLApp = BC003T29_A877WFTaskClbHTMLApp[0] ;
            n877WFTaskClbHTMLApp = BC003T29_n877WFTaskClbHTMLApp[0] ;
            A549WFTaskDlgApp = BC003T29_A549WFTaskDlgApp[0] ;
            n549WFTaskDlgApp = BC003T29_n549WFTaskDlgApp[0] ;
            A878WFTaskDlgHTMLApp = BC003T29_A878WFTaskDlgHTMLApp[0] ;
            n878WFTaskDlgHTMLApp = BC003T29_n878WFTaskDlgHTMLApp[0] ;
            A550WFTaskDlgMax = BC003T29_A550WFTaskDlgMax[0] ;
            n550WFTaskDlgMax = BC003T29_n550WFTaskDlgMax[0] ;
            A355WFTaskDim = BC003T29_A355WFTaskDim[0] ;
            n355WFTaskDim = BC003T29_n355WFTaskDim[0] ;
            A367WFTaskCnt = BC003T29_A367WFTaskCnt[0] ;
            n367WFTaskCnt = BC003T29_n367WFTaskCnt[0] ;
            A368WFTaskCntData = BC003T29_A368WFTaskCntData[0] ;
            n368WFTaskCntData = BC003T29_n368WFTaskCntData[0] ;
            A373WFTaskBchAsync = BC003T29_A373WFTaskBchAsync[0] ;
            n373WFTaskBchAsync = BC003T29_n373WFTaskBchAsync[0] ;
            A988WFTaskAsyncMaxWait = BC003T29_A988WFTaskAsyncMaxWait[0] ;
            n988WFTaskAsyncMaxWait = BC003T29_n988WFTaskAsyncMaxWait[0] ;
            A382WFTaskCmpAsync = BC003T29_A382WFTaskCmpAsync[0] ;
            n382WFTaskCmpAsync = BC003T29_n382WFTaskCmpAsync[0] ;
            A492WFTaskCmpApp = BC003T29_A492WFTaskCmpApp[0] ;
            n492WFTaskCmpApp = BC003T29_n492WFTaskCmpApp[0] ;
            A563WFTaskUID = BC003T29_A563WFTaskUID[0] ;
            n563WFTaskUID = BC003T29_n563WFTaskUID[0] ;
            A323WFTaskEvnType = BC003T29_A323WFTaskEvnType[0] ;
            A398WFTaskEvnThr = BC003T29_A398WFTaskEvnThr[0] ;
            A394WFTaskParentId = BC003T29_A394WFTaskParentId[0] ;
            A395WFTaskLopType = BC003T29_A395WFTaskLopType[0] ;
            A407WFTaskLoopTestTime = BC003T29_A407WFTaskLoopTestTime[0] ;
            A396WFTaskLopApp = BC003T29_A396WFTaskLopApp[0] ;
            A397WFTaskLopMax = BC003T29_A397WFTaskLopMax[0] ;
            A400WFTaskHasAttEvn = BC003T29_A400WFTaskHasAttEvn[0] ;
            A405WFTaskEvnTarget = BC003T29_A405WFTaskEvnTarget[0] ;
            A494WFTaskEvnInt = BC003T29_A494WFTaskEvnInt[0] ;
            A403WFTaskEvnError = BC003T29_A403WFTaskEvnError[0] ;
            A408WFTaskGatType = BC003T29_A408WFTaskGatType[0] ;
            A409WFTaskGatExcType = BC003T29_A409WFTaskGatExcType[0] ;
            A410WFTaskIsForComp = BC003T29_A410WFTaskIsForComp[0] ;
            A413WFTaskIsSubTrn = BC003T29_A413WFTaskIsSubTrn[0] ;
         }
         // Restores the saved mode on both branches, whether or not a row was found. Callers
         // therefore get back the Gx_mode they had before the call.
         Gx_mode = sMode150 ;
      }

      /// <summary>
      /// Ends the scan. It should follow the last ScanKeyNext3T150 call so that slot 27 is released
      /// before another scan reuses it.
      /// </summary>
      protected void ScanKeyEnd3T150( )
      {
         // Closes cursor 27. After this, a ScanKeyNext3T150 call has no open cursor to advance,
         // and a new scan must begin with ScanKeyStart3T150.
         pr_default.close(27);
      }

      /// <summary>
      /// Empty hook with no body, so calling it has no effect. Logic placed here runs at whatever
      /// point its callers invoke it.
      /// </summary>
      protected void AfterConfirm3T150( )
      {
      }

      /// <summary>
      /// Empty hook with no effect. Any check added here would run wherever callers invoke it on
      /// the insert path.
      /// </summary>
      protected void BeforeInsert3T150( )
      {
      }

      /// <summary>
      /// Empty hook with no effect. Code added here would affect every caller that runs it on the
      /// update path.
      /// </summary>
      protected void BeforeUpdate3T150( )
      {
      }

      /// <summary>
      /// Empty hook with no effect. Its callers on the delete path currently gain nothing from
      /// invoking it.
      /// </summary>
      protected void BeforeDelete3T150( )
      {
      }

      /// <summary>
      /// Empty hook with no effect. It is available for steps to run at the point its callers
      /// invoke it.
      /// </summary>
      protected void BeforeComplete3T150( )
      {
      }

      /// <summary>
      /// Empty hook with no effect. Validation added here would run wherever its callers invoke it.
      /// </summary>
      protected void BeforeValidate3T150( )
      {
      }

      /// <summary>
      /// Has no body, so no attribute is disabled when it is called.
      /// </summary>
      protected void DisableAttributes3T150( )
      {
      }

   }
}
