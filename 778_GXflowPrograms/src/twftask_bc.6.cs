/*
 * Reads rows through two database cursors held in pr_default and copies each row's columns into
 * the class's A-prefixed fields, along with n-prefixed companions where a column has one.
 * ScanKeyStart3T150 opens cursor 27 for the current A243WFPrcId and A241WFTaskCod and loads the
 * first row. ScanKeyNext3T150 advances that cursor and reloads the fields through
 * ScanKeyLoad3T150, and ScanKeyEnd3T150 closes it, so the cursor stays open from Start to End.
 * After each step, RcdFound150 tells the caller whether a row arrived. Load3T151 does a single
 * lookup through cursor 28, fills A244WFRolDsc, snapshots values into Z-prefixed fields through
 * ZM3T151 and closes the cursor before its load hook runs.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Storage;
using GeneXus.Cryptography;
using GeneXus.Xml;
namespace GXflow.Programs
{
   public partial class twftask_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Opens cursor 27 filtered by the current A243WFPrcId and A241WFTaskCod and, when a row
      /// comes back, copies it into the fields. The cursor is left open for ScanKeyNext3T150 and
      /// has to be released with ScanKeyEnd3T150. Unlike ScanKeyLoad3T150, this method leaves
      /// Gx_mode untouched.
      /// </summary>
      public void ScanKeyStart3T150( )
      {
         /* Using cursor BC003T29 */
         pr_default.execute(27, new Object[] {A243WFPrcId, A241WFTaskCod});
         // Reset before the test so that a query returning nothing reports RcdFound150 as 0. In
         // that case none of the A or n fields are written, so they keep whatever values they held
         // before the call.
         RcdFound150 = 0;
         // The code treats status 101 as meaning no row. Any other status counts as a row
         // available at index 0 of the BC003T29 result arrays.
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound150 = 1;
            // This field list must match the one in ScanKeyLoad3T150 column for column, because
            // this method fills the first row and that one fills every later row. A column added
            // to only one of them would hold a value left over from an earlier row on some reads.
            A413WFTaskIsSubTrn = BC003T29_A413WFTaskIsSubTrn[0];
            A411WFTaskMIOrd = BC003T29_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = BC003T29_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = BC003T29_A416WFTaskMICpxFlowCnd[0];
            A415WFTaskCpxIncCond = BC003T29_A415WFTaskCpxIncCond[0];
            A834WFTaskCpxOutCond = BC003T29_A834WFTaskCpxOutCond[0];
            A833WFTaskAHOrd = BC003T29_A833WFTaskAHOrd[0];
            A495WFTaskEvnTimType = BC003T29_A495WFTaskEvnTimType[0];
            A417WFTaskEvnCmpTarget = BC003T29_A417WFTaskEvnCmpTarget[0];
            // The two key fields that were passed as query parameters are overwritten here with
            // the row's own values, so after the call they describe the row actually read.
            A243WFPrcId = BC003T29_A243WFPrcId[0];
            A241WFTaskCod = BC003T29_A241WFTaskCod[0];
            A239WFPrcName = BC003T29_A239WFPrcName[0];
            A271WFTaskName = BC003T29_A271WFTaskName[0];
            // Each n-prefixed flag is taken from its own BC003T29_n array right after its value,
            // so the pair always comes from the same row. Columns with no companion, such as
            // A239WFPrcName just above, are copied alone.
            n271WFTaskName = BC003T29_n271WFTaskName[0];
            A821WFTaskDsc = BC003T29_A821WFTaskDsc[0];
            n821WFTaskDsc = BC003T29_n821WFTaskDsc[0];
            A326WFTaskType = BC003T29_A326WFTaskType[0];
            A322WFTaskApp = BC003T29_A322WFTaskApp[0];
            n322WFTaskApp = BC003T29_n322WFTaskApp[0];
            A374WFTaskUndo = BC003T29_A374WFTaskUndo[0];
            n374WFTaskUndo = BC003T29_n374WFTaskUndo[0];
            A375WFTaskComTrn = BC003T29_A375WFTaskComTrn[0];
            n375WFTaskComTrn = BC003T29_n375WFTaskComTrn[0];
            A376WFTaskSkip = BC003T29_A376WFTaskSkip[0];
            n376WFTaskSkip = BC003T29_n376WFTaskSkip[0];
            A986WFTaskNRol = BC003T29_A986WFTaskNRol[0];
            n986WFTaskNRol = BC003T29_n986WFTaskNRol[0];
            A987WFTaskWhoNot = BC003T29_A987WFTaskWhoNot[0];
            n987WFTaskWhoNot = BC003T29_n987WFTaskWhoNot[0];
            A295WFTaskPreHTMLApp = BC003T29_A295WFTaskPreHTMLApp[0];
            n295WFTaskPreHTMLApp = BC003T29_n295WFTaskPreHTMLApp[0];
            A294WFTaskPreApp = BC003T29_A294WFTaskPreApp[0];
            n294WFTaskPreApp = BC003T29_n294WFTaskPreApp[0];
            A296WFTaskCnsHTMLApp = BC003T29_A296WFTaskCnsHTMLApp[0];
            n296WFTaskCnsHTMLApp = BC003T29_n296WFTaskCnsHTMLApp[0];
            A292WFTaskCnsApp = BC003T29_A292WFTaskCnsApp[0];
            n292WFTaskCnsApp = BC003T29_n292WFTaskCnsApp[0];
            A293WFTaskCns = BC003T29_A293WFTaskCns[0];
            A879WFTaskMsvApp = BC003T29_A879WFTaskMsvApp[0];
            n879WFTaskMsvApp = BC003T29_n879WFTaskMsvApp[0];
            A372WFTaskHTMLApp = BC003T29_A372WFTaskHTMLApp[0];
            n372WFTaskHTMLApp = BC003T29_n372WFTaskHTMLApp[0];
            A377WFTaskComm = BC003T29_A377WFTaskComm[0];
            A245WFTaskCls = BC003T29_A245WFTaskCls[0];
            A378WFTaskObj = BC003T29_A378WFTaskObj[0];
            A366WFTaskEMail = BC003T29_A366WFTaskEMail[0];
            A560WFTaskExeAuto = BC003T29_A560WFTaskExeAuto[0];
            A561WFTaskNxtAuto = BC003T29_A561WFTaskNxtAuto[0];
            A540WFTaskDesNxt = BC003T29_A540WFTaskDesNxt[0];
            A515WFTaskAmtRoles = BC003T29_A515WFTaskAmtRoles[0];
            A508WFTaskDead = BC003T29_A508WFTaskDead[0];
            A526WFTaskSbmCal = BC003T29_A526WFTaskSbmCal[0];
            A491WFTaskCalId = BC003T29_A491WFTaskCalId[0];
            n491WFTaskCalId = BC003T29_n491WFTaskCalId[0];
            A512WFTaskTimUnt = BC003T29_A512WFTaskTimUnt[0];
            A511WFTaskWrn = BC003T29_A511WFTaskWrn[0];
            A510WFTaskDln = BC003T29_A510WFTaskDln[0];
            A524WFTaskDlnData = BC003T29_A524WFTaskDlnData[0];
            n524WFTaskDlnData = BC003T29_n524WFTaskDlnData[0];
            A525WFTaskDlnIdData = BC003T29_A525WFTaskDlnIdData[0];
            n525WFTaskDlnIdData = BC003T29_n525WFTaskDlnIdData[0];
            A776WFTaskIncPty = BC003T29_A776WFTaskIncPty[0];
            n776WFTaskIncPty = BC003T29_n776WFTaskIncPty[0];
            A379WFTaskConAftDln = BC003T29_A379WFTaskConAftDln[0];
            A509WFTaskAutRsgn = BC003T29_A509WFTaskAutRsgn[0];
            A518WFTaskSndEml = BC003T29_A518WFTaskSndEml[0];
            A830WFTaskRolUp = BC003T29_A830WFTaskRolUp[0];
            A507WFTaskLoc = BC003T29_A507WFTaskLoc[0];
            n507WFTaskLoc = BC003T29_n507WFTaskLoc[0];
            A363WFTaskPrcDefURN = BC003T29_A363WFTaskPrcDefURN[0];
            A1028WFTaskPrcDefUID = BC003T29_A1028WFTaskPrcDefUID[0];
            A364WFTaskStartTask = BC003T29_A364WFTaskStartTask[0];
            n364WFTaskStartTask = BC003T29_n364WFTaskStartTask[0];
            A362WFTaskPrcNested = BC003T29_A362WFTaskPrcNested[0];
            n362WFTaskPrcNested = BC003T29_n362WFTaskPrcNested[0];
            A513WFTaskAAPO = BC003T29_A513WFTaskAAPO[0];
            n513WFTaskAAPO = BC003T29_n513WFTaskAAPO[0];
            A517WFTaskAAPUsr = BC003T29_A517WFTaskAAPUsr[0];
            n517WFTaskAAPUsr = BC003T29_n517WFTaskAAPUsr[0];
            A519WFTaskAAP = BC003T29_A519WFTaskAAP[0];
            n519WFTaskAAP = BC003T29_n519WFTaskAAP[0];
            A520WFTaskAAPTaskCod = BC003T29_A520WFTaskAAPTaskCod[0];
            n520WFTaskAAPTaskCod = BC003T29_n520WFTaskAAPTaskCod[0];
            A521WFTaskAAULW = BC003T29_A521WFTaskAAULW[0];
            n521WFTaskAAULW = BC003T29_n521WFTaskAAULW[0];
            A522WFTaskAAA = BC003T29_A522WFTaskAAA[0];
            n522WFTaskAAA = BC003T29_n522WFTaskAAA[0];
            A523WFTaskAAAttId = BC003T29_A523WFTaskAAAttId[0];
            n523WFTaskAAAttId = BC003T29_n523WFTaskAAAttId[0];
            A514WFTaskLevAsd = BC003T29_A514WFTaskLevAsd[0];
            A380WFTaskPCApp = BC003T29_A380WFTaskPCApp[0];
            n380WFTaskPCApp = BC003T29_n380WFTaskPCApp[0];
            A545WFTaskPCMsg = BC003T29_A545WFTaskPCMsg[0];
            n545WFTaskPCMsg = BC003T29_n545WFTaskPCMsg[0];
            A820WFTaskMasOp = BC003T29_A820WFTaskMasOp[0];
            n820WFTaskMasOp = BC003T29_n820WFTaskMasOp[0];
            A365WFTaskAloClb = BC003T29_A365WFTaskAloClb[0];
            A516WFTaskAAOne = BC003T29_A516WFTaskAAOne[0];
            n516WFTaskAAOne = BC003T29_n516WFTaskAAOne[0];
            A577WFTaskWait = BC003T29_A577WFTaskWait[0];
            n577WFTaskWait = BC003T29_n577WFTaskWait[0];
            A630WFTaskVisible = BC003T29_A630WFTaskVisible[0];
            A640WFTaskVisType = BC003T29_A640WFTaskVisType[0];
            n640WFTaskVisType = BC003T29_n640WFTaskVisType[0];
            A541WFTaskAloDlg = BC003T29_A541WFTaskAloDlg[0];
            A638WFTaskDlgPRst = BC003T29_A638WFTaskDlgPRst[0];
            n638WFTaskDlgPRst = BC003T29_n638WFTaskDlgPRst[0];
            A641WFTaskDlgType = BC003T29_A641WFTaskDlgType[0];
            n641WFTaskDlgType = BC003T29_n641WFTaskDlgType[0];
            A831WFTaskEstDur = BC003T29_A831WFTaskEstDur[0];
            n831WFTaskEstDur = BC003T29_n831WFTaskEstDur[0];
            A381WFTaskAdHoc = BC003T29_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = BC003T29_n381WFTaskAdHoc[0];
            A562WFTaskAHSel = BC003T29_A562WFTaskAHSel[0];
            n562WFTaskAHSel = BC003T29_n562WFTaskAHSel[0];
            A546WFTaskAHApp = BC003T29_A546WFTaskAHApp[0];
            n546WFTaskAHApp = BC003T29_n546WFTaskAHApp[0];
            A875WFTaskAHHTMLApp = BC003T29_A875WFTaskAHHTMLApp[0];
            n875WFTaskAHHTMLApp = BC003T29_n875WFTaskAHHTMLApp[0];
            A547WFTaskAssApp = BC003T29_A547WFTaskAssApp[0];
            n547WFTaskAssApp = BC003T29_n547WFTaskAssApp[0];
            A876WFTaskAssHTMLApp = BC003T29_A876WFTaskAssHTMLApp[0];
            n876WFTaskAssHTMLApp = BC003T29_n876WFTaskAssHTMLApp[0];
            A331WFTaskMulChoice = BC003T29_A331WFTaskMulChoice[0];
            n331WFTaskMulChoice = BC003T29_n331WFTaskMulChoice[0];
            A642WFTaskClbType = BC003T29_A642WFTaskClbType[0];
            n642WFTaskClbType = BC003T29_n642WFTaskClbType[0];
            A639WFTaskClbPRst = BC003T29_A639WFTaskClbPRst[0];
            n639WFTaskClbPRst = BC003T29_n639WFTaskClbPRst[0];
            A548WFTaskClbApp = BC003T29_A548WFTaskClbApp[0];
            n548WFTaskClbApp = BC003T29_n548WFTaskClbApp[0];
            A877WFTaskClbHTMLApp = BC003T29_A877WFTaskClbHTMLApp[0];
            n877WFTaskClbHTMLApp = BC003T29_n877WFTaskClbHTMLApp[0];
            A549WFTaskDlgApp = BC003T29_A549WFTaskDlgApp[0];
            n549WFTaskDlgApp = BC003T29_n549WFTaskDlgApp[0];
            A878WFTaskDlgHTMLApp = BC003T29_A878WFTaskDlgHTMLApp[0];
            n878WFTaskDlgHTMLApp = BC003T29_n878WFTaskDlgHTMLApp[0];
            A550WFTaskDlgMax = BC003T29_A550WFTaskDlgMax[0];
            n550WFTaskDlgMax = BC003T29_n550WFTaskDlgMax[0];
            A355WFTaskDim = BC003T29_A355WFTaskDim[0];
            n355WFTaskDim = BC003T29_n355WFTaskDim[0];
            A367WFTaskCnt = BC003T29_A367WFTaskCnt[0];
            n367WFTaskCnt = BC003T29_n367WFTaskCnt[0];
            A368WFTaskCntData = BC003T29_A368WFTaskCntData[0];
            n368WFTaskCntData = BC003T29_n368WFTaskCntData[0];
            A373WFTaskBchAsync = BC003T29_A373WFTaskBchAsync[0];
            n373WFTaskBchAsync = BC003T29_n373WFTaskBchAsync[0];
            A988WFTaskAsyncMaxWait = BC003T29_A988WFTaskAsyncMaxWait[0];
            n988WFTaskAsyncMaxWait = BC003T29_n988WFTaskAsyncMaxWait[0];
            A382WFTaskCmpAsync = BC003T29_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = BC003T29_n382WFTaskCmpAsync[0];
            A492WFTaskCmpApp = BC003T29_A492WFTaskCmpApp[0];
            n492WFTaskCmpApp = BC003T29_n492WFTaskCmpApp[0];
            A563WFTaskUID = BC003T29_A563WFTaskUID[0];
            n563WFTaskUID = BC003T29_n563WFTaskUID[0];
            // From A323WFTaskEvnType to the end of the block, every column is copied without an
            // n-prefixed companion, both here and in ScanKeyLoad3T150.
            A323WFTaskEvnType = BC003T29_A323WFTaskEvnType[0];
            A398WFTaskEvnThr = BC003T29_A398WFTaskEvnThr[0];
            A394WFTaskParentId = BC003T29_A394WFTaskParentId[0];
            A395WFTaskLopType = BC003T29_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = BC003T29_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = BC003T29_A396WFTaskLopApp[0];
            A397WFTaskLopMax = BC003T29_A397WFTaskLopMax[0];
            A400WFTaskHasAttEvn = BC003T29_A400WFTaskHasAttEvn[0];
            A405WFTaskEvnTarget = BC003T29_A405WFTaskEvnTarget[0];
            A494WFTaskEvnInt = BC003T29_A494WFTaskEvnInt[0];
            A403WFTaskEvnError = BC003T29_A403WFTaskEvnError[0];
            A408WFTaskGatType = BC003T29_A408WFTaskGatType[0];
            A409WFTaskGatExcType = BC003T29_A409WFTaskGatExcType[0];
            A410WFTaskIsForComp = BC003T29_A410WFTaskIsForComp[0];
         }
      }

      /// <summary>
      /// Moves the open cursor 27 to its next row and refreshes the fields from it. It relies on
      /// ScanKeyStart3T150 having opened the cursor and ScanKeyEnd3T150 not yet having closed it.
      /// </summary>
      protected void ScanKeyNext3T150( )
      {
         pr_default.readNext(27);
         // Cleared before the load so that running past the last row reports 0 instead of the 1
         // left over from the previous row. For example, with three matching rows, Start gives 1,
         // two Next calls give 1 each, and the third Next finds status 101 and leaves 0.
         RcdFound150 = 0;
         // ScanKeyLoad3T150 checks the status of cursor 27 after readNext and sets RcdFound150
         // back to 1 only when a row is present.
         ScanKeyLoad3T150( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 27 into the same fields as ScanKeyStart3T150, with
      /// Gx_mode switched to "DSP" while the copy runs.
      /// </summary>
      protected void ScanKeyLoad3T150( )
      {
         // The caller's mode is saved in sMode150 and put back at the end, so the switch to "DSP"
         // lasts only for the duration of this method.
         sMode150 = Gx_mode;
         Gx_mode = "DSP";
         // This method does not reset RcdFound150 itself. ScanKeyNext3T150 clears it before
         // calling, so a row sets it to 1 and a status of 101 leaves it at 0.
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound150 = 1;
            A413WFTaskIsSubTrn = BC003T29_A413WFTaskIsSubTrn[0];
            A411WFTaskMIOrd = BC003T29_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = BC003T29_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = BC003T29_A416WFTaskMICpxFlowCnd[0];
            A415WFTaskCpxIncCond = BC003T29_A415WFTaskCpxIncCond[0];
            A834WFTaskCpxOutCond = BC003T29_A834WFTaskCpxOutCond[0];
            A833WFTaskAHOrd = BC003T29_A833WFTaskAHOrd[0];
            A495WFTaskEvnTimType = BC003T29_A495WFTaskEvnTimType[0];
            A417WFTaskEvnCmpTarget = BC003T29_A417WFTaskEvnCmpTarget[0];
            A243WFPrcId = BC003T29_A243WFPrcId[0];
            A241WFTaskCod = BC003T29_A241WFTaskCod[0];
            A239WFPrcName = BC003T29_A239WFPrcName[0];
            A271WFTaskName = BC003T29_A271WFTaskName[0];
            n271WFTaskName = BC003T29_n271WFTaskName[0];
            A821WFTaskDsc = BC003T29_A821WFTaskDsc[0];
            n821WFTaskDsc = BC003T29_n821WFTaskDsc[0];
            A326WFTaskType = BC003T29_A326WFTaskType[0];
            A322WFTaskApp = BC003T29_A322WFTaskApp[0];
            n322WFTaskApp = BC003T29_n322WFTaskApp[0];
            A374WFTaskUndo = BC003T29_A374WFTaskUndo[0];
            n374WFTaskUndo = BC003T29_n374WFTaskUndo[0];
            A375WFTaskComTrn = BC003T29_A375WFTaskComTrn[0];
            n375WFTaskComTrn = BC003T29_n375WFTaskComTrn[0];
            A376WFTaskSkip = BC003T29_A376WFTaskSkip[0];
            n376WFTaskSkip = BC003T29_n376WFTaskSkip[0];
            A986WFTaskNRol = BC003T29_A986WFTaskNRol[0];
            n986WFTaskNRol = BC003T29_n986WFTaskNRol[0];
            A987WFTaskWhoNot = BC003T29_A987WFTaskWhoNot[0];
            n987WFTaskWhoNot = BC003T29_n987WFTaskWhoNot[0];
            A295WFTaskPreHTMLApp = BC003T29_A295WFTaskPreHTMLApp[0];
            n295WFTaskPreHTMLApp = BC003T29_n295WFTaskPreHTMLApp[0];
            A294WFTaskPreApp = BC003T29_A294WFTaskPreApp[0];
            n294WFTaskPreApp = BC003T29_n294WFTaskPreApp[0];
            A296WFTaskCnsHTMLApp = BC003T29_A296WFTaskCnsHTMLApp[0];
            n296WFTaskCnsHTMLApp = BC003T29_n296WFTaskCnsHTMLApp[0];
            A292WFTaskCnsApp = BC003T29_A292WFTaskCnsApp[0];
            n292WFTaskCnsApp = BC003T29_n292WFTaskCnsApp[0];
            A293WFTaskCns = BC003T29_A293WFTaskCns[0];
            A879WFTaskMsvApp = BC003T29_A879WFTaskMsvApp[0];
            n879WFTaskMsvApp = BC003T29_n879WFTaskMsvApp[0];
            A372WFTaskHTMLApp = BC003T29_A372WFTaskHTMLApp[0];
            n372WFTaskHTMLApp = BC003T29_n372WFTaskHTMLApp[0];
            A377WFTaskComm = BC003T29_A377WFTaskComm[0];
            A245WFTaskCls = BC003T29_A245WFTaskCls[0];
            A378WFTaskObj = BC003T29_A378WFTaskObj[0];
            A366WFTaskEMail = BC003T29_A366WFTaskEMail[0];
            A560WFTaskExeAuto = BC003T29_A560WFTaskExeAuto[0];
            A561WFTaskNxtAuto = BC003T29_A561WFTaskNxtAuto[0];
            A540WFTaskDesNxt = BC003T29_A540WFTaskDesNxt[0];
            A515WFTaskAmtRoles = BC003T29_A515WFTaskAmtRoles[0];
            A508WFTaskDead = BC003T29_A508WFTaskDead[0];
            A526WFTaskSbmCal = BC003T29_A526WFTaskSbmCal[0];
            A491WFTaskCalId = BC003T29_A491WFTaskCalId[0];
            n491WFTaskCalId = BC003T29_n491WFTaskCalId[0];
            A512WFTaskTimUnt = BC003T29_A512WFTaskTimUnt[0];
            A511WFTaskWrn = BC003T29_A511WFTaskWrn[0];
            A510WFTaskDln = BC003T29_A510WFTaskDln[0];
            A524WFTaskDlnData = BC003T29_A524WFTaskDlnData[0];
            n524WFTaskDlnData = BC003T29_n524WFTaskDlnData[0];
            A525WFTaskDlnIdData = BC003T29_A525WFTaskDlnIdData[0];
            n525WFTaskDlnIdData = BC003T29_n525WFTaskDlnIdData[0];
            A776WFTaskIncPty = BC003T29_A776WFTaskIncPty[0];
            n776WFTaskIncPty = BC003T29_n776WFTaskIncPty[0];
            A379WFTaskConAftDln = BC003T29_A379WFTaskConAftDln[0];
            A509WFTaskAutRsgn = BC003T29_A509WFTaskAutRsgn[0];
            A518WFTaskSndEml = BC003T29_A518WFTaskSndEml[0];
            A830WFTaskRolUp = BC003T29_A830WFTaskRolUp[0];
            A507WFTaskLoc = BC003T29_A507WFTaskLoc[0];
            n507WFTaskLoc = BC003T29_n507WFTaskLoc[0];
            A363WFTaskPrcDefURN = BC003T29_A363WFTaskPrcDefURN[0];
            A1028WFTaskPrcDefUID = BC003T29_A1028WFTaskPrcDefUID[0];
            A364WFTaskStartTask = BC003T29_A364WFTaskStartTask[0];
            n364WFTaskStartTask = BC003T29_n364WFTaskStartTask[0];
            A362WFTaskPrcNested = BC003T29_A362WFTaskPrcNested[0];
            n362WFTaskPrcNested = BC003T29_n362WFTaskPrcNested[0];
            A513WFTaskAAPO = BC003T29_A513WFTaskAAPO[0];
            n513WFTaskAAPO = BC003T29_n513WFTaskAAPO[0];
            A517WFTaskAAPUsr = BC003T29_A517WFTaskAAPUsr[0];
            n517WFTaskAAPUsr = BC003T29_n517WFTaskAAPUsr[0];
            A519WFTaskAAP = BC003T29_A519WFTaskAAP[0];
            n519WFTaskAAP = BC003T29_n519WFTaskAAP[0];
            A520WFTaskAAPTaskCod = BC003T29_A520WFTaskAAPTaskCod[0];
            n520WFTaskAAPTaskCod = BC003T29_n520WFTaskAAPTaskCod[0];
            A521WFTaskAAULW = BC003T29_A521WFTaskAAULW[0];
            n521WFTaskAAULW = BC003T29_n521WFTaskAAULW[0];
            A522WFTaskAAA = BC003T29_A522WFTaskAAA[0];
            n522WFTaskAAA = BC003T29_n522WFTaskAAA[0];
            A523WFTaskAAAttId = BC003T29_A523WFTaskAAAttId[0];
            n523WFTaskAAAttId = BC003T29_n523WFTaskAAAttId[0];
            A514WFTaskLevAsd = BC003T29_A514WFTaskLevAsd[0];
            A380WFTaskPCApp = BC003T29_A380WFTaskPCApp[0];
            n380WFTaskPCApp = BC003T29_n380WFTaskPCApp[0];
            A545WFTaskPCMsg = BC003T29_A545WFTaskPCMsg[0];
            n545WFTaskPCMsg = BC003T29_n545WFTaskPCMsg[0];
            A820WFTaskMasOp = BC003T29_A820WFTaskMasOp[0];
            n820WFTaskMasOp = BC003T29_n820WFTaskMasOp[0];
            A365WFTaskAloClb = BC003T29_A365WFTaskAloClb[0];
            A516WFTaskAAOne = BC003T29_A516WFTaskAAOne[0];
            n516WFTaskAAOne = BC003T29_n516WFTaskAAOne[0];
            A577WFTaskWait = BC003T29_A577WFTaskWait[0];
            n577WFTaskWait = BC003T29_n577WFTaskWait[0];
            A630WFTaskVisible = BC003T29_A630WFTaskVisible[0];
            A640WFTaskVisType = BC003T29_A640WFTaskVisType[0];
            n640WFTaskVisType = BC003T29_n640WFTaskVisType[0];
            A541WFTaskAloDlg = BC003T29_A541WFTaskAloDlg[0];
            A638WFTaskDlgPRst = BC003T29_A638WFTaskDlgPRst[0];
            n638WFTaskDlgPRst = BC003T29_n638WFTaskDlgPRst[0];
            A641WFTaskDlgType = BC003T29_A641WFTaskDlgType[0];
            n641WFTaskDlgType = BC003T29_n641WFTaskDlgType[0];
            A831WFTaskEstDur = BC003T29_A831WFTaskEstDur[0];
            n831WFTaskEstDur = BC003T29_n831WFTaskEstDur[0];
            A381WFTaskAdHoc = BC003T29_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = BC003T29_n381WFTaskAdHoc[0];
            A562WFTaskAHSel = BC003T29_A562WFTaskAHSel[0];
            n562WFTaskAHSel = BC003T29_n562WFTaskAHSel[0];
            A546WFTaskAHApp = BC003T29_A546WFTaskAHApp[0];
            n546WFTaskAHApp = BC003T29_n546WFTaskAHApp[0];
            A875WFTaskAHHTMLApp = BC003T29_A875WFTaskAHHTMLApp[0];
            n875WFTaskAHHTMLApp = BC003T29_n875WFTaskAHHTMLApp[0];
            A547WFTaskAssApp = BC003T29_A547WFTaskAssApp[0];
            n547WFTaskAssApp = BC003T29_n547WFTaskAssApp[0];
            A876WFTaskAssHTMLApp = BC003T29_A876WFTaskAssHTMLApp[0];
            n876WFTaskAssHTMLApp = BC003T29_n876WFTaskAssHTMLApp[0];
            A331WFTaskMulChoice = BC003T29_A331WFTaskMulChoice[0];
            n331WFTaskMulChoice = BC003T29_n331WFTaskMulChoice[0];
            A642WFTaskClbType = BC003T29_A642WFTaskClbType[0];
            n642WFTaskClbType = BC003T29_n642WFTaskClbType[0];
            A639WFTaskClbPRst = BC003T29_A639WFTaskClbPRst[0];
            n639WFTaskClbPRst = BC003T29_n639WFTaskClbPRst[0];
            A548WFTaskClbApp = BC003T29_A548WFTaskClbApp[0];
            n548WFTaskClbApp = BC003T29_n548WFTaskClbApp[0];
            A877WFTaskClbHTMLApp = BC003T29_A877WFTaskClbHTMLApp[0];
            n877WFTaskClbHTMLApp = BC003T29_n877WFTaskClbHTMLApp[0];
            A549WFTaskDlgApp = BC003T29_A549WFTaskDlgApp[0];
            n549WFTaskDlgApp = BC003T29_n549WFTaskDlgApp[0];
            A878WFTaskDlgHTMLApp = BC003T29_A878WFTaskDlgHTMLApp[0];
            n878WFTaskDlgHTMLApp = BC003T29_n878WFTaskDlgHTMLApp[0];
            A550WFTaskDlgMax = BC003T29_A550WFTaskDlgMax[0];
            n550WFTaskDlgMax = BC003T29_n550WFTaskDlgMax[0];
            A355WFTaskDim = BC003T29_A355WFTaskDim[0];
            n355WFTaskDim = BC003T29_n355WFTaskDim[0];
            A367WFTaskCnt = BC003T29_A367WFTaskCnt[0];
            n367WFTaskCnt = BC003T29_n367WFTaskCnt[0];
            A368WFTaskCntData = BC003T29_A368WFTaskCntData[0];
            n368WFTaskCntData = BC003T29_n368WFTaskCntData[0];
            A373WFTaskBchAsync = BC003T29_A373WFTaskBchAsync[0];
            n373WFTaskBchAsync = BC003T29_n373WFTaskBchAsync[0];
            A988WFTaskAsyncMaxWait = BC003T29_A988WFTaskAsyncMaxWait[0];
            n988WFTaskAsyncMaxWait = BC003T29_n988WFTaskAsyncMaxWait[0];
            A382WFTaskCmpAsync = BC003T29_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = BC003T29_n382WFTaskCmpAsync[0];
            A492WFTaskCmpApp = BC003T29_A492WFTaskCmpApp[0];
            n492WFTaskCmpApp = BC003T29_n492WFTaskCmpApp[0];
            A563WFTaskUID = BC003T29_A563WFTaskUID[0];
            n563WFTaskUID = BC003T29_n563WFTaskUID[0];
            A323WFTaskEvnType = BC003T29_A323WFTaskEvnType[0];
            A398WFTaskEvnThr = BC003T29_A398WFTaskEvnThr[0];
            A394WFTaskParentId = BC003T29_A394WFTaskParentId[0];
            A395WFTaskLopType = BC003T29_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = BC003T29_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = BC003T29_A396WFTaskLopApp[0];
            A397WFTaskLopMax = BC003T29_A397WFTaskLopMax[0];
            A400WFTaskHasAttEvn = BC003T29_A400WFTaskHasAttEvn[0];
            A405WFTaskEvnTarget = BC003T29_A405WFTaskEvnTarget[0];
            A494WFTaskEvnInt = BC003T29_A494WFTaskEvnInt[0];
            A403WFTaskEvnError = BC003T29_A403WFTaskEvnError[0];
            A408WFTaskGatType = BC003T29_A408WFTaskGatType[0];
            A409WFTaskGatExcType = BC003T29_A409WFTaskGatExcType[0];
            A410WFTaskIsForComp = BC003T29_A410WFTaskIsForComp[0];
         }
         // The restore sits outside the if block, so the caller's mode comes back whether or not a
         // row was found.
         Gx_mode = sMode150;
      }

      protected void ScanKeyEnd3T150( )
      {
         // Releases cursor 27, which ScanKeyStart3T150 opened. A new scan has to begin again with
         // ScanKeyStart3T150.
         pr_default.close(27);
      }

      /// <summary>
      /// This hook and the BeforeInsert, BeforeUpdate, BeforeDelete, BeforeComplete, BeforeValidate
      /// and DisableAttributes hooks below have empty bodies, so calling any of them changes no
      /// state.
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

      protected void DisableAttributes3T150( )
      {
      }

      /// <summary>
      /// Copies current A values into Z-prefixed fields depending on GX_JID. With 27, nothing is
      /// copied because its block is empty. With 28, only Z244WFRolDsc is copied. With 0, both the
      /// 27 and 28 blocks run, so again only Z244WFRolDsc. With -27, all four are copied. Any other
      /// value copies nothing.
      /// </summary>
      protected void ZM3T151( short GX_JID )
      {
         if ( ( GX_JID == 27 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 28 ) || ( GX_JID == 0 ) )
         {
            Z244WFRolDsc = A244WFRolDsc;
         }
         // -27 is a separate case from 27 and from 0. Load3T151 passes it right after reading a
         // row, so the two keys, the role code and the description are all captured together.
         if ( GX_JID == -27 )
         {
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z86WFRolCod = A86WFRolCod;
            Z244WFRolDsc = A244WFRolDsc;
         }
      }

      /// <summary>
      /// Both standalone hooks for this level, this one and standaloneModal3T151, have empty
      /// bodies.
      /// </summary>
      protected void standaloneNotModal3T151( )
      {
      }

      protected void standaloneModal3T151( )
      {
      }

      /// <summary>
      /// Looks up one row by A243WFPrcId, A241WFTaskCod and A86WFRolCod through cursor 28. The
      /// cursor is opened, read once and closed within this call, unlike cursor 27, which stays
      /// open across the scan methods.
      /// </summary>
      protected void Load3T151( )
      {
         /* Using cursor BC003T30 */
         pr_default.execute(28, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
         // RcdFound151 is written only on a hit. When the status is 101 it keeps the value it had
         // before the call, and so does A244WFRolDsc, so a caller that needs a miss to read as 0
         // has to clear RcdFound151 beforehand.
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound151 = 1;
            A244WFRolDsc = BC003T30_A244WFRolDsc[0];
            // The snapshot runs after A244WFRolDsc is filled, so Z244WFRolDsc and the key Z fields
            // take the values of the row just read rather than earlier ones.
            ZM3T151( -27) ;
         }
         // Closed on both paths, found or not, before the load hook runs, so cursor 28 is never
         // left open after this method returns.
         pr_default.close(28);
         // Called whether or not a row was found. Its body is empty, so it adds no work to either
         // path.
         OnLoadActions3T151( ) ;
      }

      /// <summary>
      /// Load hook for this level, run at the end of Load3T151. It has an empty body.
      /// </summary>
      protected void OnLoadActions3T151( )
      {
      }
   }
}
