/*
 * Reads task rows and a role row for a workflow task business component, moving database cursor
 * results into the component's attribute fields. ScanKeyStart3T150 opens cursor 28 with the
 * current process id and task code. ScanKeyNext3T150 advances it through ScanKeyLoad3T150, and
 * ScanKeyEnd3T150 closes it, so a scan must be started before it is advanced and ended after the
 * last read. Each read copies slot 0 of the BC003T30 result buffers into the A fields, with paired
 * n fields recording which nullable columns came back null. Load3T151 fetches a role description
 * through cursor 29 and then refreshes the Z snapshot through ZM3T151. RcdFound150 and RcdFound151
 * are the flags that tell whether the last read produced a row.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Cryptography;
namespace GXflow.Programs {
   public partial class twftask_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Opens the scan over task rows and loads the first row, if any, into the A fields. The
      /// cursor parameters are taken from A243WFPrcId and A241WFTaskCod as they stand, so these
      /// must hold the wanted keys before the call. Unlike ScanKeyLoad3T150, it does not switch
      /// Gx_mode while copying. The cursor is left open for ScanKeyNext3T150, and ScanKeyEnd3T150
      /// must be called to close it.
      /// </summary>
      public void ScanKeyStart3T150( )
      {
         /* Using cursor BC003T30 */
         pr_default.execute(28, new Object[] {A243WFPrcId, A241WFTaskCod});
         // Cleared first so that a call that finds no row reports 0 even if an earlier scan had
         // set it to 1.
         RcdFound150 = 0;
         // A status of 101 from the data provider is treated as no row available; any other status
         // is taken to mean a row is in the buffers.
         if ( (pr_default.getStatus(28) != 101) )
         {
            // This flag is the only signal that the fields below were refreshed; when no row is
            // found, the A fields keep whatever they held before the call.
            RcdFound150 = 1;
            // Every value is taken from index 0 of its buffer array, the slot holding the current
            // row. The same column list is repeated in ScanKeyLoad3T150, so a column added to or
            // removed from cursor 28 must be handled in both places.
            A410WFTaskIsForComp = BC003T30_A410WFTaskIsForComp[0];
            A413WFTaskIsSubTrn = BC003T30_A413WFTaskIsSubTrn[0];
            A411WFTaskMIOrd = BC003T30_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = BC003T30_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = BC003T30_A416WFTaskMICpxFlowCnd[0];
            A415WFTaskCpxIncCond = BC003T30_A415WFTaskCpxIncCond[0];
            A834WFTaskCpxOutCond = BC003T30_A834WFTaskCpxOutCond[0];
            A833WFTaskAHOrd = BC003T30_A833WFTaskAHOrd[0];
            A495WFTaskEvnTimType = BC003T30_A495WFTaskEvnTimType[0];
            A417WFTaskEvnCmpTarget = BC003T30_A417WFTaskEvnCmpTarget[0];
            A1035WFTaskEvnTimDef = BC003T30_A1035WFTaskEvnTimDef[0];
            // The key fields are overwritten with the row's own values, so later uses of
            // A243WFPrcId and A241WFTaskCod see the keys of the row just read rather than the
            // values passed to the cursor.
            A243WFPrcId = BC003T30_A243WFPrcId[0];
            A241WFTaskCod = BC003T30_A241WFTaskCod[0];
            A239WFPrcName = BC003T30_A239WFPrcName[0];
            A271WFTaskName = BC003T30_A271WFTaskName[0];
            // Each n field is the null indicator for the A field assigned just before it. The A
            // field still receives whatever the buffer held, so code reading a nullable column
            // should test its n flag rather than the value.
            n271WFTaskName = BC003T30_n271WFTaskName[0];
            A821WFTaskDsc = BC003T30_A821WFTaskDsc[0];
            n821WFTaskDsc = BC003T30_n821WFTaskDsc[0];
            A326WFTaskType = BC003T30_A326WFTaskType[0];
            A322WFTaskApp = BC003T30_A322WFTaskApp[0];
            n322WFTaskApp = BC003T30_n322WFTaskApp[0];
            A374WFTaskUndo = BC003T30_A374WFTaskUndo[0];
            n374WFTaskUndo = BC003T30_n374WFTaskUndo[0];
            A375WFTaskComTrn = BC003T30_A375WFTaskComTrn[0];
            n375WFTaskComTrn = BC003T30_n375WFTaskComTrn[0];
            A376WFTaskSkip = BC003T30_A376WFTaskSkip[0];
            n376WFTaskSkip = BC003T30_n376WFTaskSkip[0];
            A986WFTaskNRol = BC003T30_A986WFTaskNRol[0];
            n986WFTaskNRol = BC003T30_n986WFTaskNRol[0];
            A987WFTaskWhoNot = BC003T30_A987WFTaskWhoNot[0];
            n987WFTaskWhoNot = BC003T30_n987WFTaskWhoNot[0];
            A295WFTaskPreHTMLApp = BC003T30_A295WFTaskPreHTMLApp[0];
            n295WFTaskPreHTMLApp = BC003T30_n295WFTaskPreHTMLApp[0];
            A294WFTaskPreApp = BC003T30_A294WFTaskPreApp[0];
            n294WFTaskPreApp = BC003T30_n294WFTaskPreApp[0];
            A296WFTaskCnsHTMLApp = BC003T30_A296WFTaskCnsHTMLApp[0];
            n296WFTaskCnsHTMLApp = BC003T30_n296WFTaskCnsHTMLApp[0];
            A292WFTaskCnsApp = BC003T30_A292WFTaskCnsApp[0];
            n292WFTaskCnsApp = BC003T30_n292WFTaskCnsApp[0];
            // A293WFTaskCns has no n partner, like the other columns copied on their own, so no
            // null state is recorded for it.
            A293WFTaskCns = BC003T30_A293WFTaskCns[0];
            A879WFTaskMsvApp = BC003T30_A879WFTaskMsvApp[0];
            n879WFTaskMsvApp = BC003T30_n879WFTaskMsvApp[0];
            A372WFTaskHTMLApp = BC003T30_A372WFTaskHTMLApp[0];
            n372WFTaskHTMLApp = BC003T30_n372WFTaskHTMLApp[0];
            A377WFTaskComm = BC003T30_A377WFTaskComm[0];
            A245WFTaskCls = BC003T30_A245WFTaskCls[0];
            A378WFTaskObj = BC003T30_A378WFTaskObj[0];
            A366WFTaskEMail = BC003T30_A366WFTaskEMail[0];
            A560WFTaskExeAuto = BC003T30_A560WFTaskExeAuto[0];
            A561WFTaskNxtAuto = BC003T30_A561WFTaskNxtAuto[0];
            A540WFTaskDesNxt = BC003T30_A540WFTaskDesNxt[0];
            A515WFTaskAmtRoles = BC003T30_A515WFTaskAmtRoles[0];
            A508WFTaskDead = BC003T30_A508WFTaskDead[0];
            A526WFTaskSbmCal = BC003T30_A526WFTaskSbmCal[0];
            A491WFTaskCalId = BC003T30_A491WFTaskCalId[0];
            n491WFTaskCalId = BC003T30_n491WFTaskCalId[0];
            A512WFTaskTimUnt = BC003T30_A512WFTaskTimUnt[0];
            A511WFTaskWrn = BC003T30_A511WFTaskWrn[0];
            A510WFTaskDln = BC003T30_A510WFTaskDln[0];
            A524WFTaskDlnData = BC003T30_A524WFTaskDlnData[0];
            n524WFTaskDlnData = BC003T30_n524WFTaskDlnData[0];
            A525WFTaskDlnIdData = BC003T30_A525WFTaskDlnIdData[0];
            n525WFTaskDlnIdData = BC003T30_n525WFTaskDlnIdData[0];
            A776WFTaskIncPty = BC003T30_A776WFTaskIncPty[0];
            n776WFTaskIncPty = BC003T30_n776WFTaskIncPty[0];
            A379WFTaskConAftDln = BC003T30_A379WFTaskConAftDln[0];
            A509WFTaskAutRsgn = BC003T30_A509WFTaskAutRsgn[0];
            A518WFTaskSndEml = BC003T30_A518WFTaskSndEml[0];
            A830WFTaskRolUp = BC003T30_A830WFTaskRolUp[0];
            A507WFTaskLoc = BC003T30_A507WFTaskLoc[0];
            n507WFTaskLoc = BC003T30_n507WFTaskLoc[0];
            A363WFTaskPrcDefURN = BC003T30_A363WFTaskPrcDefURN[0];
            A1028WFTaskPrcDefUID = BC003T30_A1028WFTaskPrcDefUID[0];
            A364WFTaskStartTask = BC003T30_A364WFTaskStartTask[0];
            n364WFTaskStartTask = BC003T30_n364WFTaskStartTask[0];
            A362WFTaskPrcNested = BC003T30_A362WFTaskPrcNested[0];
            n362WFTaskPrcNested = BC003T30_n362WFTaskPrcNested[0];
            A513WFTaskAAPO = BC003T30_A513WFTaskAAPO[0];
            n513WFTaskAAPO = BC003T30_n513WFTaskAAPO[0];
            A517WFTaskAAPUsr = BC003T30_A517WFTaskAAPUsr[0];
            n517WFTaskAAPUsr = BC003T30_n517WFTaskAAPUsr[0];
            A519WFTaskAAP = BC003T30_A519WFTaskAAP[0];
            n519WFTaskAAP = BC003T30_n519WFTaskAAP[0];
            A520WFTaskAAPTaskCod = BC003T30_A520WFTaskAAPTaskCod[0];
            n520WFTaskAAPTaskCod = BC003T30_n520WFTaskAAPTaskCod[0];
            A521WFTaskAAULW = BC003T30_A521WFTaskAAULW[0];
            n521WFTaskAAULW = BC003T30_n521WFTaskAAULW[0];
            A522WFTaskAAA = BC003T30_A522WFTaskAAA[0];
            n522WFTaskAAA = BC003T30_n522WFTaskAAA[0];
            A523WFTaskAAAttId = BC003T30_A523WFTaskAAAttId[0];
            n523WFTaskAAAttId = BC003T30_n523WFTaskAAAttId[0];
            A514WFTaskLevAsd = BC003T30_A514WFTaskLevAsd[0];
            A380WFTaskPCApp = BC003T30_A380WFTaskPCApp[0];
            n380WFTaskPCApp = BC003T30_n380WFTaskPCApp[0];
            A545WFTaskPCMsg = BC003T30_A545WFTaskPCMsg[0];
            n545WFTaskPCMsg = BC003T30_n545WFTaskPCMsg[0];
            A820WFTaskMasOp = BC003T30_A820WFTaskMasOp[0];
            n820WFTaskMasOp = BC003T30_n820WFTaskMasOp[0];
            A365WFTaskAloClb = BC003T30_A365WFTaskAloClb[0];
            A516WFTaskAAOne = BC003T30_A516WFTaskAAOne[0];
            n516WFTaskAAOne = BC003T30_n516WFTaskAAOne[0];
            A577WFTaskWait = BC003T30_A577WFTaskWait[0];
            n577WFTaskWait = BC003T30_n577WFTaskWait[0];
            A630WFTaskVisible = BC003T30_A630WFTaskVisible[0];
            A640WFTaskVisType = BC003T30_A640WFTaskVisType[0];
            n640WFTaskVisType = BC003T30_n640WFTaskVisType[0];
            A541WFTaskAloDlg = BC003T30_A541WFTaskAloDlg[0];
            A638WFTaskDlgPRst = BC003T30_A638WFTaskDlgPRst[0];
            n638WFTaskDlgPRst = BC003T30_n638WFTaskDlgPRst[0];
            A641WFTaskDlgType = BC003T30_A641WFTaskDlgType[0];
            n641WFTaskDlgType = BC003T30_n641WFTaskDlgType[0];
            A831WFTaskEstDur = BC003T30_A831WFTaskEstDur[0];
            n831WFTaskEstDur = BC003T30_n831WFTaskEstDur[0];
            A381WFTaskAdHoc = BC003T30_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = BC003T30_n381WFTaskAdHoc[0];
            A562WFTaskAHSel = BC003T30_A562WFTaskAHSel[0];
            n562WFTaskAHSel = BC003T30_n562WFTaskAHSel[0];
            A546WFTaskAHApp = BC003T30_A546WFTaskAHApp[0];
            n546WFTaskAHApp = BC003T30_n546WFTaskAHApp[0];
            A875WFTaskAHHTMLApp = BC003T30_A875WFTaskAHHTMLApp[0];
            n875WFTaskAHHTMLApp = BC003T30_n875WFTaskAHHTMLApp[0];
            A547WFTaskAssApp = BC003T30_A547WFTaskAssApp[0];
            n547WFTaskAssApp = BC003T30_n547WFTaskAssApp[0];
            A876WFTaskAssHTMLApp = BC003T30_A876WFTaskAssHTMLApp[0];
            n876WFTaskAssHTMLApp = BC003T30_n876WFTaskAssHTMLApp[0];
            A331WFTaskMulChoice = BC003T30_A331WFTaskMulChoice[0];
            n331WFTaskMulChoice = BC003T30_n331WFTaskMulChoice[0];
            A642WFTaskClbType = BC003T30_A642WFTaskClbType[0];
            n642WFTaskClbType = BC003T30_n642WFTaskClbType[0];
            A639WFTaskClbPRst = BC003T30_A639WFTaskClbPRst[0];
            n639WFTaskClbPRst = BC003T30_n639WFTaskClbPRst[0];
            A548WFTaskClbApp = BC003T30_A548WFTaskClbApp[0];
            n548WFTaskClbApp = BC003T30_n548WFTaskClbApp[0];
            A877WFTaskClbHTMLApp = BC003T30_A877WFTaskClbHTMLApp[0];
            n877WFTaskClbHTMLApp = BC003T30_n877WFTaskClbHTMLApp[0];
            A549WFTaskDlgApp = BC003T30_A549WFTaskDlgApp[0];
            n549WFTaskDlgApp = BC003T30_n549WFTaskDlgApp[0];
            A878WFTaskDlgHTMLApp = BC003T30_A878WFTaskDlgHTMLApp[0];
            n878WFTaskDlgHTMLApp = BC003T30_n878WFTaskDlgHTMLApp[0];
            A550WFTaskDlgMax = BC003T30_A550WFTaskDlgMax[0];
            n550WFTaskDlgMax = BC003T30_n550WFTaskDlgMax[0];
            A355WFTaskDim = BC003T30_A355WFTaskDim[0];
            n355WFTaskDim = BC003T30_n355WFTaskDim[0];
            A367WFTaskCnt = BC003T30_A367WFTaskCnt[0];
            n367WFTaskCnt = BC003T30_n367WFTaskCnt[0];
            A368WFTaskCntData = BC003T30_A368WFTaskCntData[0];
            n368WFTaskCntData = BC003T30_n368WFTaskCntData[0];
            A373WFTaskBchAsync = BC003T30_A373WFTaskBchAsync[0];
            n373WFTaskBchAsync = BC003T30_n373WFTaskBchAsync[0];
            A988WFTaskAsyncMaxWait = BC003T30_A988WFTaskAsyncMaxWait[0];
            n988WFTaskAsyncMaxWait = BC003T30_n988WFTaskAsyncMaxWait[0];
            A382WFTaskCmpAsync = BC003T30_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = BC003T30_n382WFTaskCmpAsync[0];
            A492WFTaskCmpApp = BC003T30_A492WFTaskCmpApp[0];
            n492WFTaskCmpApp = BC003T30_n492WFTaskCmpApp[0];
            A563WFTaskUID = BC003T30_A563WFTaskUID[0];
            n563WFTaskUID = BC003T30_n563WFTaskUID[0];
            A323WFTaskEvnType = BC003T30_A323WFTaskEvnType[0];
            A398WFTaskEvnThr = BC003T30_A398WFTaskEvnThr[0];
            A394WFTaskParentId = BC003T30_A394WFTaskParentId[0];
            A395WFTaskLopType = BC003T30_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = BC003T30_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = BC003T30_A396WFTaskLopApp[0];
            A397WFTaskLopMax = BC003T30_A397WFTaskLopMax[0];
            A400WFTaskHasAttEvn = BC003T30_A400WFTaskHasAttEvn[0];
            A405WFTaskEvnTarget = BC003T30_A405WFTaskEvnTarget[0];
            A494WFTaskEvnInt = BC003T30_A494WFTaskEvnInt[0];
            A403WFTaskEvnError = BC003T30_A403WFTaskEvnError[0];
            A408WFTaskGatType = BC003T30_A408WFTaskGatType[0];
            A1040WFTaskGatDir = BC003T30_A1040WFTaskGatDir[0];
            A409WFTaskGatExcType = BC003T30_A409WFTaskGatExcType[0];
         }
      }

      /// <summary>
      /// Advances the open scan by one row and reloads the fields; it relies on ScanKeyStart3T150
      /// having already executed cursor 28.
      /// </summary>
      protected void ScanKeyNext3T150( )
      {
         // Fetches the next row into the BC003T30 buffers; the A fields do not change until
         // ScanKeyLoad3T150 copies from index 0.
         pr_default.readNext(28);
         // Reset before loading so that running past the last row leaves the flag at 0, which is
         // how a loop over the scan knows to stop. For example, with two matching rows, Start sets
         // 1, the first Next sets 1 again, and the second Next leaves 0.
         RcdFound150 = 0;
         ScanKeyLoad3T150( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 28 into the A fields using the same column list as
      /// ScanKeyStart3T150, with Gx_mode set to "DSP" only for the length of the copy.
      /// </summary>
      protected void ScanKeyLoad3T150( )
      {
         // The caller's mode is saved so it can be put back at the end; without the restore, the
         // component would stay in "DSP" mode after every advance.
         sMode150 = Gx_mode;
         Gx_mode = "DSP";
         // Same end-of-data test as in ScanKeyStart3T150. When called from ScanKeyNext3T150 and no
         // row is present, RcdFound150 stays at the 0 that method set.
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound150 = 1;
            // Any change to this assignment list must be mirrored in ScanKeyStart3T150, or a first
            // row and later rows would fill different fields.
            A410WFTaskIsForComp = BC003T30_A410WFTaskIsForComp[0];
            A413WFTaskIsSubTrn = BC003T30_A413WFTaskIsSubTrn[0];
            A411WFTaskMIOrd = BC003T30_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = BC003T30_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = BC003T30_A416WFTaskMICpxFlowCnd[0];
            A415WFTaskCpxIncCond = BC003T30_A415WFTaskCpxIncCond[0];
            A834WFTaskCpxOutCond = BC003T30_A834WFTaskCpxOutCond[0];
            A833WFTaskAHOrd = BC003T30_A833WFTaskAHOrd[0];
            A495WFTaskEvnTimType = BC003T30_A495WFTaskEvnTimType[0];
            A417WFTaskEvnCmpTarget = BC003T30_A417WFTaskEvnCmpTarget[0];
            A1035WFTaskEvnTimDef = BC003T30_A1035WFTaskEvnTimDef[0];
            A243WFPrcId = BC003T30_A243WFPrcId[0];
            A241WFTaskCod = BC003T30_A241WFTaskCod[0];
            A239WFPrcName = BC003T30_A239WFPrcName[0];
            A271WFTaskName = BC003T30_A271WFTaskName[0];
            n271WFTaskName = BC003T30_n271WFTaskName[0];
            A821WFTaskDsc = BC003T30_A821WFTaskDsc[0];
            n821WFTaskDsc = BC003T30_n821WFTaskDsc[0];
            A326WFTaskType = BC003T30_A326WFTaskType[0];
            A322WFTaskApp = BC003T30_A322WFTaskApp[0];
            n322WFTaskApp = BC003T30_n322WFTaskApp[0];
            A374WFTaskUndo = BC003T30_A374WFTaskUndo[0];
            n374WFTaskUndo = BC003T30_n374WFTaskUndo[0];
            A375WFTaskComTrn = BC003T30_A375WFTaskComTrn[0];
            n375WFTaskComTrn = BC003T30_n375WFTaskComTrn[0];
            A376WFTaskSkip = BC003T30_A376WFTaskSkip[0];
            n376WFTaskSkip = BC003T30_n376WFTaskSkip[0];
            A986WFTaskNRol = BC003T30_A986WFTaskNRol[0];
            n986WFTaskNRol = BC003T30_n986WFTaskNRol[0];
            A987WFTaskWhoNot = BC003T30_A987WFTaskWhoNot[0];
            n987WFTaskWhoNot = BC003T30_n987WFTaskWhoNot[0];
            A295WFTaskPreHTMLApp = BC003T30_A295WFTaskPreHTMLApp[0];
            n295WFTaskPreHTMLApp = BC003T30_n295WFTaskPreHTMLApp[0];
            A294WFTaskPreApp = BC003T30_A294WFTaskPreApp[0];
            n294WFTaskPreApp = BC003T30_n294WFTaskPreApp[0];
            A296WFTaskCnsHTMLApp = BC003T30_A296WFTaskCnsHTMLApp[0];
            n296WFTaskCnsHTMLApp = BC003T30_n296WFTaskCnsHTMLApp[0];
            A292WFTaskCnsApp = BC003T30_A292WFTaskCnsApp[0];
            n292WFTaskCnsApp = BC003T30_n292WFTaskCnsApp[0];
            A293WFTaskCns = BC003T30_A293WFTaskCns[0];
            A879WFTaskMsvApp = BC003T30_A879WFTaskMsvApp[0];
            n879WFTaskMsvApp = BC003T30_n879WFTaskMsvApp[0];
            A372WFTaskHTMLApp = BC003T30_A372WFTaskHTMLApp[0];
            n372WFTaskHTMLApp = BC003T30_n372WFTaskHTMLApp[0];
            A377WFTaskComm = BC003T30_A377WFTaskComm[0];
            A245WFTaskCls = BC003T30_A245WFTaskCls[0];
            A378WFTaskObj = BC003T30_A378WFTaskObj[0];
            A366WFTaskEMail = BC003T30_A366WFTaskEMail[0];
            A560WFTaskExeAuto = BC003T30_A560WFTaskExeAuto[0];
            A561WFTaskNxtAuto = BC003T30_A561WFTaskNxtAuto[0];
            A540WFTaskDesNxt = BC003T30_A540WFTaskDesNxt[0];
            A515WFTaskAmtRoles = BC003T30_A515WFTaskAmtRoles[0];
            A508WFTaskDead = BC003T30_A508WFTaskDead[0];
            A526WFTaskSbmCal = BC003T30_A526WFTaskSbmCal[0];
            A491WFTaskCalId = BC003T30_A491WFTaskCalId[0];
            n491WFTaskCalId = BC003T30_n491WFTaskCalId[0];
            A512WFTaskTimUnt = BC003T30_A512WFTaskTimUnt[0];
            A511WFTaskWrn = BC003T30_A511WFTaskWrn[0];
            A510WFTaskDln = BC003T30_A510WFTaskDln[0];
            A524WFTaskDlnData = BC003T30_A524WFTaskDlnData[0];
            n524WFTaskDlnData = BC003T30_n524WFTaskDlnData[0];
            A525WFTaskDlnIdData = BC003T30_A525WFTaskDlnIdData[0];
            n525WFTaskDlnIdData = BC003T30_n525WFTaskDlnIdData[0];
            A776WFTaskIncPty = BC003T30_A776WFTaskIncPty[0];
            n776WFTaskIncPty = BC003T30_n776WFTaskIncPty[0];
            A379WFTaskConAftDln = BC003T30_A379WFTaskConAftDln[0];
            A509WFTaskAutRsgn = BC003T30_A509WFTaskAutRsgn[0];
            A518WFTaskSndEml = BC003T30_A518WFTaskSndEml[0];
            A830WFTaskRolUp = BC003T30_A830WFTaskRolUp[0];
            A507WFTaskLoc = BC003T30_A507WFTaskLoc[0];
            n507WFTaskLoc = BC003T30_n507WFTaskLoc[0];
            A363WFTaskPrcDefURN = BC003T30_A363WFTaskPrcDefURN[0];
            A1028WFTaskPrcDefUID = BC003T30_A1028WFTaskPrcDefUID[0];
            A364WFTaskStartTask = BC003T30_A364WFTaskStartTask[0];
            n364WFTaskStartTask = BC003T30_n364WFTaskStartTask[0];
            A362WFTaskPrcNested = BC003T30_A362WFTaskPrcNested[0];
            n362WFTaskPrcNested = BC003T30_n362WFTaskPrcNested[0];
            A513WFTaskAAPO = BC003T30_A513WFTaskAAPO[0];
            n513WFTaskAAPO = BC003T30_n513WFTaskAAPO[0];
            A517WFTaskAAPUsr = BC003T30_A517WFTaskAAPUsr[0];
            n517WFTaskAAPUsr = BC003T30_n517WFTaskAAPUsr[0];
            A519WFTaskAAP = BC003T30_A519WFTaskAAP[0];
            n519WFTaskAAP = BC003T30_n519WFTaskAAP[0];
            A520WFTaskAAPTaskCod = BC003T30_A520WFTaskAAPTaskCod[0];
            n520WFTaskAAPTaskCod = BC003T30_n520WFTaskAAPTaskCod[0];
            A521WFTaskAAULW = BC003T30_A521WFTaskAAULW[0];
            n521WFTaskAAULW = BC003T30_n521WFTaskAAULW[0];
            A522WFTaskAAA = BC003T30_A522WFTaskAAA[0];
            n522WFTaskAAA = BC003T30_n522WFTaskAAA[0];
            A523WFTaskAAAttId = BC003T30_A523WFTaskAAAttId[0];
            n523WFTaskAAAttId = BC003T30_n523WFTaskAAAttId[0];
            A514WFTaskLevAsd = BC003T30_A514WFTaskLevAsd[0];
            A380WFTaskPCApp = BC003T30_A380WFTaskPCApp[0];
            n380WFTaskPCApp = BC003T30_n380WFTaskPCApp[0];
            A545WFTaskPCMsg = BC003T30_A545WFTaskPCMsg[0];
            n545WFTaskPCMsg = BC003T30_n545WFTaskPCMsg[0];
            A820WFTaskMasOp = BC003T30_A820WFTaskMasOp[0];
            n820WFTaskMasOp = BC003T30_n820WFTaskMasOp[0];
            A365WFTaskAloClb = BC003T30_A365WFTaskAloClb[0];
            A516WFTaskAAOne = BC003T30_A516WFTaskAAOne[0];
            n516WFTaskAAOne = BC003T30_n516WFTaskAAOne[0];
            A577WFTaskWait = BC003T30_A577WFTaskWait[0];
            n577WFTaskWait = BC003T30_n577WFTaskWait[0];
            A630WFTaskVisible = BC003T30_A630WFTaskVisible[0];
            A640WFTaskVisType = BC003T30_A640WFTaskVisType[0];
            n640WFTaskVisType = BC003T30_n640WFTaskVisType[0];
            A541WFTaskAloDlg = BC003T30_A541WFTaskAloDlg[0];
            A638WFTaskDlgPRst = BC003T30_A638WFTaskDlgPRst[0];
            n638WFTaskDlgPRst = BC003T30_n638WFTaskDlgPRst[0];
            A641WFTaskDlgType = BC003T30_A641WFTaskDlgType[0];
            n641WFTaskDlgType = BC003T30_n641WFTaskDlgType[0];
            A831WFTaskEstDur = BC003T30_A831WFTaskEstDur[0];
            n831WFTaskEstDur = BC003T30_n831WFTaskEstDur[0];
            A381WFTaskAdHoc = BC003T30_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = BC003T30_n381WFTaskAdHoc[0];
            A562WFTaskAHSel = BC003T30_A562WFTaskAHSel[0];
            n562WFTaskAHSel = BC003T30_n562WFTaskAHSel[0];
            A546WFTaskAHApp = BC003T30_A546WFTaskAHApp[0];
            n546WFTaskAHApp = BC003T30_n546WFTaskAHApp[0];
            A875WFTaskAHHTMLApp = BC003T30_A875WFTaskAHHTMLApp[0];
            n875WFTaskAHHTMLApp = BC003T30_n875WFTaskAHHTMLApp[0];
            A547WFTaskAssApp = BC003T30_A547WFTaskAssApp[0];
            n547WFTaskAssApp = BC003T30_n547WFTaskAssApp[0];
            A876WFTaskAssHTMLApp = BC003T30_A876WFTaskAssHTMLApp[0];
            n876WFTaskAssHTMLApp = BC003T30_n876WFTaskAssHTMLApp[0];
            A331WFTaskMulChoice = BC003T30_A331WFTaskMulChoice[0];
            n331WFTaskMulChoice = BC003T30_n331WFTaskMulChoice[0];
            A642WFTaskClbType = BC003T30_A642WFTaskClbType[0];
            n642WFTaskClbType = BC003T30_n642WFTaskClbType[0];
            A639WFTaskClbPRst = BC003T30_A639WFTaskClbPRst[0];
            n639WFTaskClbPRst = BC003T30_n639WFTaskClbPRst[0];
            A548WFTaskClbApp = BC003T30_A548WFTaskClbApp[0];
            n548WFTaskClbApp = BC003T30_n548WFTaskClbApp[0];
            A877WFTaskClbHTMLApp = BC003T30_A877WFTaskClbHTMLApp[0];
            n877WFTaskClbHTMLApp = BC003T30_n877WFTaskClbHTMLApp[0];
            A549WFTaskDlgApp = BC003T30_A549WFTaskDlgApp[0];
            n549WFTaskDlgApp = BC003T30_n549WFTaskDlgApp[0];
            A878WFTaskDlgHTMLApp = BC003T30_A878WFTaskDlgHTMLApp[0];
            n878WFTaskDlgHTMLApp = BC003T30_n878WFTaskDlgHTMLApp[0];
            A550WFTaskDlgMax = BC003T30_A550WFTaskDlgMax[0];
            n550WFTaskDlgMax = BC003T30_n550WFTaskDlgMax[0];
            A355WFTaskDim = BC003T30_A355WFTaskDim[0];
            n355WFTaskDim = BC003T30_n355WFTaskDim[0];
            A367WFTaskCnt = BC003T30_A367WFTaskCnt[0];
            n367WFTaskCnt = BC003T30_n367WFTaskCnt[0];
            A368WFTaskCntData = BC003T30_A368WFTaskCntData[0];
            n368WFTaskCntData = BC003T30_n368WFTaskCntData[0];
            A373WFTaskBchAsync = BC003T30_A373WFTaskBchAsync[0];
            n373WFTaskBchAsync = BC003T30_n373WFTaskBchAsync[0];
            A988WFTaskAsyncMaxWait = BC003T30_A988WFTaskAsyncMaxWait[0];
            n988WFTaskAsyncMaxWait = BC003T30_n988WFTaskAsyncMaxWait[0];
            A382WFTaskCmpAsync = BC003T30_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = BC003T30_n382WFTaskCmpAsync[0];
            A492WFTaskCmpApp = BC003T30_A492WFTaskCmpApp[0];
            n492WFTaskCmpApp = BC003T30_n492WFTaskCmpApp[0];
            A563WFTaskUID = BC003T30_A563WFTaskUID[0];
            n563WFTaskUID = BC003T30_n563WFTaskUID[0];
            A323WFTaskEvnType = BC003T30_A323WFTaskEvnType[0];
            A398WFTaskEvnThr = BC003T30_A398WFTaskEvnThr[0];
            A394WFTaskParentId = BC003T30_A394WFTaskParentId[0];
            A395WFTaskLopType = BC003T30_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = BC003T30_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = BC003T30_A396WFTaskLopApp[0];
            A397WFTaskLopMax = BC003T30_A397WFTaskLopMax[0];
            A400WFTaskHasAttEvn = BC003T30_A400WFTaskHasAttEvn[0];
            A405WFTaskEvnTarget = BC003T30_A405WFTaskEvnTarget[0];
            A494WFTaskEvnInt = BC003T30_A494WFTaskEvnInt[0];
            A403WFTaskEvnError = BC003T30_A403WFTaskEvnError[0];
            A408WFTaskGatType = BC003T30_A408WFTaskGatType[0];
            A1040WFTaskGatDir = BC003T30_A1040WFTaskGatDir[0];
            A409WFTaskGatExcType = BC003T30_A409WFTaskGatExcType[0];
         }
         // The assignment sits outside the if, so the mode is restored whether or not a row was
         // found.
         Gx_mode = sMode150;
      }

      /// <summary>
      /// Releases cursor 28. After this, ScanKeyNext3T150 must not be called until a new
      /// ScanKeyStart3T150 opens the cursor again.
      /// </summary>
      protected void ScanKeyEnd3T150( )
      {
         pr_default.close(28);
      }

      /// <summary>
      /// These hook methods, named for the confirm, insert, update, delete, complete and validate
      /// steps of the task level, contain no statements, so those steps get no extra work from
      /// them.
      /// </summary>
      protected void AfterConfirm3T150( )
      {
      }

      protected void BeforeInsert3T150( )
      {
      }

      protected void BeforeUpdate3T150( )
      {
      }

      protected void BeforeDelete3T150( )
      {
      }

      protected void BeforeComplete3T150( )
      {
      }

      protected void BeforeValidate3T150( )
      {
      }

      /// <summary>
      /// Empty, so no attributes are disabled for this level.
      /// </summary>
      protected void DisableAttributes3T150( )
      {
      }

      /// <summary>
      /// Copies current A values into the Z fields, which serve as a snapshot of them, and GX_JID
      /// chooses which fields are copied. For example, -31 matches only the third test and copies
      /// the three keys and the role description. A value of 32 copies only the description. A
      /// value of 0 passes both of the first two tests but still copies only the description, since
      /// the first branch is empty.
      /// </summary>
      protected void ZM3T151( short GX_JID )
      {
         // The branch for 31 or 0 has no statements, so these codes copy nothing here.
         if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
         {
         }
         // Copies only the role description and leaves the key snapshot as it was.
         if ( ( GX_JID == 32 ) || ( GX_JID == 0 ) )
         {
            Z244WFRolDsc = A244WFRolDsc;
         }
         // Load3T151 passes -31 right after a role row is fetched, so this branch makes the whole
         // snapshot match what the cursor returned.
         if ( GX_JID == -31 )
         {
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z86WFRolCod = A86WFRolCod;
            Z244WFRolDsc = A244WFRolDsc;
         }
      }

      /// <summary>
      /// Both standalone methods for the role level are empty, so they set nothing before a role
      /// row is handled.
      /// </summary>
      protected void standaloneNotModal3T151( )
      {
      }

      protected void standaloneModal3T151( )
      {
      }

      /// <summary>
      /// Reads the role description for the current process id, task code and role code through
      /// cursor 29, which is opened and closed within this one call. All three A key fields must be
      /// set before calling.
      /// </summary>
      protected void Load3T151( )
      {
         /* Using cursor BC003T31 */
         pr_default.execute(29, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
         // On status 101 no row matched. The method does not set RcdFound151 to 0 itself, so on a
         // miss the flag and A244WFRolDsc keep whatever they held before.
         if ( (pr_default.getStatus(29) != 101) )
         {
            // Marks the role row as found for the caller; the description copied next is the only
            // column this cursor supplies.
            RcdFound151 = 1;
            A244WFRolDsc = BC003T31_A244WFRolDsc[0];
            // The negative code selects the full-snapshot branch of ZM3T151, which copies the keys
            // and the description into the Z fields.
            ZM3T151( -31) ;
         }
         // Closed unconditionally so cursor 29 is free for the next call, whether or not a row
         // came back.
         pr_default.close(29);
         // Called on both the found and not-found paths; the method it calls has no statements.
         OnLoadActions3T151( ) ;
      }

      /// <summary>
      /// Empty, so loading a role row triggers no follow-up work.
      /// </summary>
      protected void OnLoadActions3T151( )
      {
      }
   }
}
