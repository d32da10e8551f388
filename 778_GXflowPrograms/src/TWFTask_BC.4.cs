/*
 * Loads one workflow task row, keyed by process id and task code, into the transaction's
 * A-prefixed fields, and runs the confirmation step that inserts, updates and deletes share.
 * getEqualNoModal picks insert or update mode from RcdFound150 after GetKey3T150 runs, then calls
 * getByPrimaryKey to read the row again through cursor 10. During that read, Gx_mode is switched
 * to "DSP" while standaloneModal and Load3T150 run, and the caller's mode is restored afterward.
 * RcdFound150 and the Z-prefixed key copies are state that the other partial class files read
 * after these methods return.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Cryptography;
namespace GXflow.Programs {
   public partial class twftask_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Reads the row for the current A243WFPrcId and A241WFTaskCod and leaves RcdFound150 at 1 if
      /// a usable row was loaded or 0 if not. Either way, Gx_mode ends up as it was on entry.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC003T12 */
         pr_default.execute(10, new Object[] {A243WFPrcId, A241WFTaskCod});
         // Any status other than 101 counts as a found row. Status 101 goes to the not-found
         // branch below.
         if ( (pr_default.getStatus(10) != 101) )
         {
            ZM3T150( 25) ;
            RcdFound150 = 1 ;
            // Each value comes from element 0 of the cursor's result buffers, so only the first
            // returned row is used. Each n-prefixed value is copied right after the A field of the
            // same name, and the two must stay paired when columns are added or removed.
            A413WFTaskIsSubTrn = BC003T12_A413WFTaskIsSubTrn[0] ;
            A411WFTaskMIOrd = BC003T12_A411WFTaskMIOrd[0] ;
            A412WFTaskMIFlowCond = BC003T12_A412WFTaskMIFlowCond[0] ;
            A416WFTaskMICpxFlowCnd = BC003T12_A416WFTaskMICpxFlowCnd[0] ;
            A415WFTaskCpxIncCond = BC003T12_A415WFTaskCpxIncCond[0] ;
            A834WFTaskCpxOutCond = BC003T12_A834WFTaskCpxOutCond[0] ;
            A833WFTaskAHOrd = BC003T12_A833WFTaskAHOrd[0] ;
            A495WFTaskEvnTimType = BC003T12_A495WFTaskEvnTimType[0] ;
            A417WFTaskEvnCmpTarget = BC003T12_A417WFTaskEvnCmpTarget[0] ;
            // The key fields are overwritten with the values stored in the row, so after this the
            // A keys reflect the database rather than the caller's input.
            A243WFPrcId = BC003T12_A243WFPrcId[0] ;
            A241WFTaskCod = BC003T12_A241WFTaskCod[0] ;
            A271WFTaskName = BC003T12_A271WFTaskName[0] ;
            n271WFTaskName = BC003T12_n271WFTaskName[0] ;
            A821WFTaskDsc = BC003T12_A821WFTaskDsc[0] ;
            n821WFTaskDsc = BC003T12_n821WFTaskDsc[0] ;
            A326WFTaskType = BC003T12_A326WFTaskType[0] ;
            A322WFTaskApp = BC003T12_A322WFTaskApp[0] ;
            n322WFTaskApp = BC003T12_n322WFTaskApp[0] ;
            A374WFTaskUndo = BC003T12_A374WFTaskUndo[0] ;
            n374WFTaskUndo = BC003T12_n374WFTaskUndo[0] ;
            A375WFTaskComTrn = BC003T12_A375WFTaskComTrn[0] ;
            n375WFTaskComTrn = BC003T12_n375WFTaskComTrn[0] ;
            A376WFTaskSkip = BC003T12_A376WFTaskSkip[0] ;
            n376WFTaskSkip = BC003T12_n376WFTaskSkip[0] ;
            A986WFTaskNRol = BC003T12_A986WFTaskNRol[0] ;
            n986WFTaskNRol = BC003T12_n986WFTaskNRol[0] ;
            A987WFTaskWhoNot = BC003T12_A987WFTaskWhoNot[0] ;
            n987WFTaskWhoNot = BC003T12_n987WFTaskWhoNot[0] ;
            A295WFTaskPreHTMLApp = BC003T12_A295WFTaskPreHTMLApp[0] ;
            n295WFTaskPreHTMLApp = BC003T12_n295WFTaskPreHTMLApp[0] ;
            A294WFTaskPreApp = BC003T12_A294WFTaskPreApp[0] ;
            n294WFTaskPreApp = BC003T12_n294WFTaskPreApp[0] ;
            A296WFTaskCnsHTMLApp = BC003T12_A296WFTaskCnsHTMLApp[0] ;
            n296WFTaskCnsHTMLApp = BC003T12_n296WFTaskCnsHTMLApp[0] ;
            A292WFTaskCnsApp = BC003T12_A292WFTaskCnsApp[0] ;
            n292WFTaskCnsApp = BC003T12_n292WFTaskCnsApp[0] ;
            A293WFTaskCns = BC003T12_A293WFTaskCns[0] ;
            A879WFTaskMsvApp = BC003T12_A879WFTaskMsvApp[0] ;
            n879WFTaskMsvApp = BC003T12_n879WFTaskMsvApp[0] ;
            A372WFTaskHTMLApp = BC003T12_A372WFTaskHTMLApp[0] ;
            n372WFTaskHTMLApp = BC003T12_n372WFTaskHTMLApp[0] ;
            A377WFTaskComm = BC003T12_A377WFTaskComm[0] ;
            A245WFTaskCls = BC003T12_A245WFTaskCls[0] ;
            A378WFTaskObj = BC003T12_A378WFTaskObj[0] ;
            A366WFTaskEMail = BC003T12_A366WFTaskEMail[0] ;
            A560WFTaskExeAuto = BC003T12_A560WFTaskExeAuto[0] ;
            A561WFTaskNxtAuto = BC003T12_A561WFTaskNxtAuto[0] ;
            A540WFTaskDesNxt = BC003T12_A540WFTaskDesNxt[0] ;
            A515WFTaskAmtRoles = BC003T12_A515WFTaskAmtRoles[0] ;
            A508WFTaskDead = BC003T12_A508WFTaskDead[0] ;
            A526WFTaskSbmCal = BC003T12_A526WFTaskSbmCal[0] ;
            A491WFTaskCalId = BC003T12_A491WFTaskCalId[0] ;
            n491WFTaskCalId = BC003T12_n491WFTaskCalId[0] ;
            A512WFTaskTimUnt = BC003T12_A512WFTaskTimUnt[0] ;
            A511WFTaskWrn = BC003T12_A511WFTaskWrn[0] ;
            A510WFTaskDln = BC003T12_A510WFTaskDln[0] ;
            A524WFTaskDlnData = BC003T12_A524WFTaskDlnData[0] ;
            n524WFTaskDlnData = BC003T12_n524WFTaskDlnData[0] ;
            A525WFTaskDlnIdData = BC003T12_A525WFTaskDlnIdData[0] ;
            n525WFTaskDlnIdData = BC003T12_n525WFTaskDlnIdData[0] ;
            A776WFTaskIncPty = BC003T12_A776WFTaskIncPty[0] ;
            n776WFTaskIncPty = BC003T12_n776WFTaskIncPty[0] ;
            A379WFTaskConAftDln = BC003T12_A379WFTaskConAftDln[0] ;
            A509WFTaskAutRsgn = BC003T12_A509WFTaskAutRsgn[0] ;
            A518WFTaskSndEml = BC003T12_A518WFTaskSndEml[0] ;
            A830WFTaskRolUp = BC003T12_A830WFTaskRolUp[0] ;
            A507WFTaskLoc = BC003T12_A507WFTaskLoc[0] ;
            n507WFTaskLoc = BC003T12_n507WFTaskLoc[0] ;
            A363WFTaskPrcDefURN = BC003T12_A363WFTaskPrcDefURN[0] ;
            A1028WFTaskPrcDefUID = BC003T12_A1028WFTaskPrcDefUID[0] ;
            A364WFTaskStartTask = BC003T12_A364WFTaskStartTask[0] ;
            n364WFTaskStartTask = BC003T12_n364WFTaskStartTask[0] ;
            A362WFTaskPrcNested = BC003T12_A362WFTaskPrcNested[0] ;
            n362WFTaskPrcNested = BC003T12_n362WFTaskPrcNested[0] ;
            A513WFTaskAAPO = BC003T12_A513WFTaskAAPO[0] ;
            n513WFTaskAAPO = BC003T12_n513WFTaskAAPO[0] ;
            A517WFTaskAAPUsr = BC003T12_A517WFTaskAAPUsr[0] ;
            n517WFTaskAAPUsr = BC003T12_n517WFTaskAAPUsr[0] ;
            A519WFTaskAAP = BC003T12_A519WFTaskAAP[0] ;
            n519WFTaskAAP = BC003T12_n519WFTaskAAP[0] ;
            A520WFTaskAAPTaskCod = BC003T12_A520WFTaskAAPTaskCod[0] ;
            n520WFTaskAAPTaskCod = BC003T12_n520WFTaskAAPTaskCod[0] ;
            A521WFTaskAAULW = BC003T12_A521WFTaskAAULW[0] ;
            n521WFTaskAAULW = BC003T12_n521WFTaskAAULW[0] ;
            A522WFTaskAAA = BC003T12_A522WFTaskAAA[0] ;
            n522WFTaskAAA = BC003T12_n522WFTaskAAA[0] ;
            A523WFTaskAAAttId = BC003T12_A523WFTaskAAAttId[0] ;
            n523WFTaskAAAttId = BC003T12_n523WFTaskAAAttId[0] ;
            A514WFTaskLevAsd = BC003T12_A514WFTaskLevAsd[0] ;
            A380WFTaskPCApp = BC003T12_A380WFTaskPCApp[0] ;
            n380WFTaskPCApp = BC003T12_n380WFTaskPCApp[0] ;
            A545WFTaskPCMsg = BC003T12_A545WFTaskPCMsg[0] ;
            n545WFTaskPCMsg = BC003T12_n545WFTaskPCMsg[0] ;
            A820WFTaskMasOp = BC003T12_A820WFTaskMasOp[0] ;
            n820WFTaskMasOp = BC003T12_n820WFTaskMasOp[0] ;
            A365WFTaskAloClb = BC003T12_A365WFTaskAloClb[0] ;
            A516WFTaskAAOne = BC003T12_A516WFTaskAAOne[0] ;
            n516WFTaskAAOne = BC003T12_n516WFTaskAAOne[0] ;
            A577WFTaskWait = BC003T12_A577WFTaskWait[0] ;
            n577WFTaskWait = BC003T12_n577WFTaskWait[0] ;
            A630WFTaskVisible = BC003T12_A630WFTaskVisible[0] ;
            A640WFTaskVisType = BC003T12_A640WFTaskVisType[0] ;
            n640WFTaskVisType = BC003T12_n640WFTaskVisType[0] ;
            A541WFTaskAloDlg = BC003T12_A541WFTaskAloDlg[0] ;
            A638WFTaskDlgPRst = BC003T12_A638WFTaskDlgPRst[0] ;
            n638WFTaskDlgPRst = BC003T12_n638WFTaskDlgPRst[0] ;
            A641WFTaskDlgType = BC003T12_A641WFTaskDlgType[0] ;
            n641WFTaskDlgType = BC003T12_n641WFTaskDlgType[0] ;
            A831WFTaskEstDur = BC003T12_A831WFTaskEstDur[0] ;
            n831WFTaskEstDur = BC003T12_n831WFTaskEstDur[0] ;
            A381WFTaskAdHoc = BC003T12_A381WFTaskAdHoc[0] ;
            n381WFTaskAdHoc = BC003T12_n381WFTaskAdHoc[0] ;
            A562WFTaskAHSel = BC003T12_A562WFTaskAHSel[0] ;
            n562WFTaskAHSel = BC003T12_n562WFTaskAHSel[0] ;
            A546WFTaskAHApp = BC003T12_A546WFTaskAHApp[0] ;
            n546WFTaskAHApp = BC003T12_n546WFTaskAHApp[0] ;
            A875WFTaskAHHTMLApp = BC003T12_A875WFTaskAHHTMLApp[0] ;
            n875WFTaskAHHTMLApp = BC003T12_n875WFTaskAHHTMLApp[0] ;
            A547WFTaskAssApp = BC003T12_A547WFTaskAssApp[0] ;
            n547WFTaskAssApp = BC003T12_n547WFTaskAssApp[0] ;
            A876WFTaskAssHTMLApp = BC003T12_A876WFTaskAssHTMLApp[0] ;
            n876WFTaskAssHTMLApp = BC003T12_n876WFTaskAssHTMLApp[0] ;
            A331WFTaskMulChoice = BC003T12_A331WFTaskMulChoice[0] ;
            n331WFTaskMulChoice = BC003T12_n331WFTaskMulChoice[0] ;
            A642WFTaskClbType = BC003T12_A642WFTaskClbType[0] ;
            n642WFTaskClbType = BC003T12_n642WFTaskClbType[0] ;
            A639WFTaskClbPRst = BC003T12_A639WFTaskClbPRst[0] ;
            n639WFTaskClbPRst = BC003T12_n639WFTaskClbPRst[0] ;
            A548WFTaskClbApp = BC003T12_A548WFTaskClbApp[0] ;
            n548WFTaskClbApp = BC003T12_n548WFTaskClbApp[0] ;
            A877WFTaskClbHTMLApp = BC003T12_A877WFTaskClbHTMLApp[0] ;
            n877WFTaskClbHTMLApp = BC003T12_n877WFTaskClbHTMLApp[0] ;
            A549WFTaskDlgApp = BC003T12_A549WFTaskDlgApp[0] ;
            n549WFTaskDlgApp = BC003T12_n549WFTaskDlgApp[0] ;
            A878WFTaskDlgHTMLApp = BC003T12_A878WFTaskDlgHTMLApp[0] ;
            n878WFTaskDlgHTMLApp = BC003T12_n878WFTaskDlgHTMLApp[0] ;
            A550WFTaskDlgMax = BC003T12_A550WFTaskDlgMax[0] ;
            n550WFTaskDlgMax = BC003T12_n550WFTaskDlgMax[0] ;
            A355WFTaskDim = BC003T12_A355WFTaskDim[0] ;
            n355WFTaskDim = BC003T12_n355WFTaskDim[0] ;
            A367WFTaskCnt = BC003T12_A367WFTaskCnt[0] ;
            n367WFTaskCnt = BC003T12_n367WFTaskCnt[0] ;
            A368WFTaskCntData = BC003T12_A368WFTaskCntData[0] ;
            n368WFTaskCntData = BC003T12_n368WFTaskCntData[0] ;
            A373WFTaskBchAsync = BC003T12_A373WFTaskBchAsync[0] ;
            n373WFTaskBchAsync = BC003T12_n373WFTaskBchAsync[0] ;
            A988WFTaskAsyncMaxWait = BC003T12_A988WFTaskAsyncMaxWait[0] ;
            n988WFTaskAsyncMaxWait = BC003T12_n988WFTaskAsyncMaxWait[0] ;
            A382WFTaskCmpAsync = BC003T12_A382WFTaskCmpAsync[0] ;
            n382WFTaskCmpAsync = BC003T12_n382WFTaskCmpAsync[0] ;
            A492WFTaskCmpApp = BC003T12_A492WFTaskCmpApp[0] ;
            n492WFTaskCmpApp = BC003T12_n492WFTaskCmpApp[0] ;
            A563WFTaskUID = BC003T12_A563WFTaskUID[0] ;
            n563WFTaskUID = BC003T12_n563WFTaskUID[0] ;
            A323WFTaskEvnType = BC003T12_A323WFTaskEvnType[0] ;
            A398WFTaskEvnThr = BC003T12_A398WFTaskEvnThr[0] ;
            A394WFTaskParentId = BC003T12_A394WFTaskParentId[0] ;
            A395WFTaskLopType = BC003T12_A395WFTaskLopType[0] ;
            A407WFTaskLoopTestTime = BC003T12_A407WFTaskLoopTestTime[0] ;
            A396WFTaskLopApp = BC003T12_A396WFTaskLopApp[0] ;
            A397WFTaskLopMax = BC003T12_A397WFTaskLopMax[0] ;
            A400WFTaskHasAttEvn = BC003T12_A400WFTaskHasAttEvn[0] ;
            A405WFTaskEvnTarget = BC003T12_A405WFTaskEvnTarget[0] ;
            A494WFTaskEvnInt = BC003T12_A494WFTaskEvnInt[0] ;
            A403WFTaskEvnError = BC003T12_A403WFTaskEvnError[0] ;
            A408WFTaskGatType = BC003T12_A408WFTaskGatType[0] ;
            A409WFTaskGatExcType = BC003T12_A409WFTaskGatExcType[0] ;
            A410WFTaskIsForComp = BC003T12_A410WFTaskIsForComp[0] ;
            // The Z copies record the key as it was read. They are taken after the row overwrote
            // the A keys, so they match the stored row exactly.
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            // The caller's mode is saved so that standaloneModal and Load3T150 can run in "DSP"
            // mode. It is put back at the end of this branch, even when loading fails.
            sMode150 = Gx_mode ;
            Gx_mode = "DSP" ;
            standaloneModal( ) ;
            Load3T150( ) ;
            // If loading raised an error, the row is treated as not found: RcdFound150 drops back
            // to 0 and the non-key fields are reset. A half-loaded record is therefore never
            // reported as found.
            if ( AnyError == 1 )
            {
               RcdFound150 = 0 ;
               InitializeNonKey3T150( ) ;
            }
            Gx_mode = sMode150 ;
         }
         else
         {
            // When no row exists, the non-key fields are cleared rather than left over from an
            // earlier read. standaloneModal still runs under "DSP" mode so the modal defaults are
            // set the same way as for a found row.
            RcdFound150 = 0;
            InitializeNonKey3T150( ) ;
            sMode150 = Gx_mode ;
            Gx_mode = "DSP" ;
            standaloneModal( ) ;
            Gx_mode = sMode150 ;
         }
         // The cursor is closed after both branches, so the next call can execute cursor 10 again.
         pr_default.close(10);
      }

      /// <summary>
      /// Chooses the transaction mode from whether the key is already stored, then loads that key's
      /// data. For example, if RcdFound150 is 0 after GetKey3T150, the mode becomes "INS" and the
      /// later load leaves the non-key fields initialized.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3T150( ) ;
         // The choice reads RcdFound150 as GetKey3T150 left it. It must be made before
         // getByPrimaryKey, which resets that flag.
         if ( RcdFound150 == 0 )
         {
            Gx_mode = "INS" ;
         }
         else
         {
            Gx_mode = "UPD" ;
         }
         // getByPrimaryKey restores the mode chosen here when it finishes. So "INS" or "UPD" is
         // still in effect afterward, and RcdFound150 now reflects the full load, including any
         // load error.
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Runs the confirmation step for a pending write. Whatever CONFIRM_3T0 leaves in IsConfirmed
      /// is then cleared to 0, so a later call starts from the unconfirmed state.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_3T0( ) ;
         // The reset happens after CONFIRM_3T0 returns. Moving it before that call would let
         // CONFIRM_3T0 overwrite the cleared value.
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         // Updates go through the same confirmation as inserts. Any change to insert_Check also
         // changes the checks applied before an update.
         insert_Check();
      }

      protected void delete_Check( )
      {
         // Deletes also reuse insert_Check, so all three write paths run CONFIRM_3T0 and end with
         // IsConfirmed at 0.
         insert_Check();
      }

   }

}
