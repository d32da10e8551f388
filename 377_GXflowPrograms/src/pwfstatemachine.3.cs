/*
 * Drives work items through workflow steps. Each protected subroutine opens a pr_default cursor by
 * number, copies the current row from the P001L buffers into A fields and often into AV fields,
 * and then calls other procedures or subroutines. The subroutines share state through class
 * fields, chiefly AV109WFItemId (the current item), AV105WFError and returnInSub. A subroutine
 * that must stop sets returnInSub and returns. Each caller checks the flag right after the call,
 * closes its own open cursor, sets the flag again and returns, so the early exit climbs the whole
 * call chain.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Creates the work items that follow the current task. Cursor 30 is keyed by AV119WFPrcId
      /// and AV127WFTaskCod, so those and AV107WFInsPrcId must already be loaded, for example by
      /// S221. Each returned row yields one new item through pwfnewwrkitem, which is then run
      /// through S171 as action "C".
      /// </summary>
      protected void S2021( )
      {
         // The current item's state is changed with code "O" once, before any successor is
         // created. A failure later in the loop does not undo this call.
         new pwfintchgwrkstate(context ).execute(  AV109WFItemId,  "O") ;
         pr_default.execute(30, new Object[] {AV119WFPrcId, AV127WFTaskCod});
         // The loop runs until the cursor status becomes 101; readNext at the bottom advances it.
         while ( (pr_default.getStatus(30) != 101) )
         {
            A323WFTaskEvnType = P001L32_A323WFTaskEvnType[0];
            A405WFTaskEvnTarget = P001L32_A405WFTaskEvnTarget[0];
            A245WFTaskCls = P001L32_A245WFTaskCls[0];
            A243WFPrcId = P001L32_A243WFPrcId[0];
            A241WFTaskCod = P001L32_A241WFTaskCod[0];
            n241WFTaskCod = P001L32_n241WFTaskCod[0];
            // Besides the row's process and task, the call gets the current instance, the current
            // task code, the user "WFENGINE" and the current item id. It returns the new item's id
            // and an error value.
            new pwfnewwrkitem(context ).execute(  A243WFPrcId,  A241WFTaskCod,  AV107WFInsPrcId,  AV127WFTaskCod,  "WFENGINE",  AV109WFItemId,  0, out AV75newWFItemId, out AV105WFError) ;
            // Any positive error ends the subroutine at once. The cursor is closed first so it is
            // not left open, and rows not yet read get no item.
            if ( AV105WFError > 0 )
            {
               pr_default.close(30);
               returnInSub = true;
               if (true) return;
            }
            // An id of zero or less with no error is passed over silently, and the loop moves on
            // to the next row.
            if ( AV75newWFItemId > 0 )
            {
               // The new id replaces the current item before S171 runs, so S171 acts on the new
               // item. On the next row, the call above receives this overwritten id as well.
               AV109WFItemId = AV75newWFItemId;
               AV104WFAction = "C";
               /* Execute user subroutine: S171 */
               S171 ();
               if ( returnInSub )
               {
                  pr_default.close(30);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // When S171 did not request an exit, the loop advances the cursor and processes the
            // next row.
            pr_default.readNext(30);
         }
         pr_default.close(30);
      }

      /// <summary>
      /// Sets AV101substitution to 1 when cursor 31 finds at least one row for the pair (item user
      /// AV116WFItemUsrCod, acting user AV141WFUsrCod), and to 0 otherwise.
      /// </summary>
      protected void S1612( )
      {
         // This flag records whether any row was read, because the loop alone cannot tell an empty
         // result from a found one.
         AV173GXLvl1098 = 0;
         pr_default.execute(31, new Object[] {AV116WFItemUsrCod, AV141WFUsrCod});
         while ( (pr_default.getStatus(31) != 101) )
         {
            A369WFUsrUSub = P001L33_A369WFUsrUSub[0];
            A393WFUsrSubAct = P001L33_A393WFUsrSubAct[0];
            A80WFUsrCod = P001L33_A80WFUsrCod[0];
            // Only the existence of a row matters; the copied columns are not examined here.
            AV173GXLvl1098 = 1;
            AV101substitution = 1;
            // On a match the item's assigned user is recorded as the substituted user. With no
            // match this field keeps whatever value it had before.
            AV100substitutedUser = AV116WFItemUsrCod;
            // The loop stops after the first row, so several matching rows give the same result as
            // one.
            if (true) break;
         }
         pr_default.close(31);
         if ( AV173GXLvl1098 == 0 )
         {
            AV101substitution = 0;
         }
      }

      /// <summary>
      /// Checks whether the current item may be skipped, and if so marks it and reloads its
      /// context. Cursor 32 reads the item's row. A skip flag of "Y" with a nonzero
      /// A258WFItemStsAct passes. For example, skip "Y" with status value 0 sets error 200, skip
      /// "N" sets error 150, and no row sets error 102.
      /// </summary>
      protected void S211( )
      {
         AV174GXLvl1115 = 0;
         pr_default.execute(32, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(32) != 101) )
         {
            A243WFPrcId = P001L34_A243WFPrcId[0];
            A241WFTaskCod = P001L34_A241WFTaskCod[0];
            n241WFTaskCod = P001L34_n241WFTaskCod[0];
            A81WFItemId = P001L34_A81WFItemId[0];
            A376WFTaskSkip = P001L34_A376WFTaskSkip[0];
            n376WFTaskSkip = P001L34_n376WFTaskSkip[0];
            A258WFItemStsAct = P001L34_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L34_n258WFItemStsAct[0];
            // The skip flag and its null indicator are assigned twice from the same buffer, so the
            // second pair leaves them unchanged.
            A376WFTaskSkip = P001L34_A376WFTaskSkip[0];
            n376WFTaskSkip = P001L34_n376WFTaskSkip[0];
            AV174GXLvl1115 = 1;
            if ( StringUtil.StrCmp(A376WFTaskSkip, "Y") == 0 )
            {
               // A skippable task is still refused while this item value is zero.
               if ( A258WFItemStsAct == 0 )
               {
                  AV105WFError = 200;
                  pr_default.close(32);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // Every skip value other than exactly "Y" is refused, including an empty one.
               AV105WFError = 150;
               pr_default.close(32);
               returnInSub = true;
               if (true) return;
            }
            // Only the first row is checked.
            if (true) break;
         }
         pr_default.close(32);
         // The found-row flag is tested only after the cursor is closed, so the no-row error
         // leaves no open cursor behind.
         if ( AV174GXLvl1115 == 0 )
         {
            AV105WFError = 102;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // On success the item's state changes with code "K". S221 then reloads all item and
            // task fields, and S231 runs on them, in that order, so S231 sees fresh values.
            new pwfintchgwrkstate(context ).execute(  AV109WFItemId,  "K") ;
            /* Execute user subroutine: S221 */
            S221 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: S231 */
            S231 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Undoes the current item and steps back to its previous item. The undo is allowed only when
      /// the task's undo flag is "Y", its dimension is not 1, its loop type is not "M", it has no
      /// parent task, its status is "C", and aborting the following items reports success 1.
      /// Afterwards the working fields point at the previous item, whose rows from cursor 34 are
      /// run through S171, and S251 always runs last.
      /// </summary>
      protected void S241( )
      {
         // The original id is kept because AV109WFItemId is overwritten below with the previous
         // item's id.
         AV110WFItemIdOri = AV109WFItemId;
         AV175GXLvl1160 = 0;
         pr_default.execute(33, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(33) != 101) )
         {
            A81WFItemId = P001L35_A81WFItemId[0];
            A394WFTaskParentId = P001L35_A394WFTaskParentId[0];
            A395WFTaskLopType = P001L35_A395WFTaskLopType[0];
            A355WFTaskDim = P001L35_A355WFTaskDim[0];
            n355WFTaskDim = P001L35_n355WFTaskDim[0];
            A374WFTaskUndo = P001L35_A374WFTaskUndo[0];
            n374WFTaskUndo = P001L35_n374WFTaskUndo[0];
            A251WFStsCod = P001L35_A251WFStsCod[0];
            n251WFStsCod = P001L35_n251WFStsCod[0];
            A243WFPrcId = P001L35_A243WFPrcId[0];
            A241WFTaskCod = P001L35_A241WFTaskCod[0];
            n241WFTaskCod = P001L35_n241WFTaskCod[0];
            A242WFInsPrcId = P001L35_A242WFInsPrcId[0];
            n242WFInsPrcId = P001L35_n242WFInsPrcId[0];
            A348WFItemPrvTask = P001L35_A348WFItemPrvTask[0];
            n348WFItemPrvTask = P001L35_n348WFItemPrvTask[0];
            A343WFItemPrvItem = P001L35_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L35_n343WFItemPrvItem[0];
            A375WFTaskComTrn = P001L35_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P001L35_n375WFTaskComTrn[0];
            A394WFTaskParentId = P001L35_A394WFTaskParentId[0];
            A395WFTaskLopType = P001L35_A395WFTaskLopType[0];
            A355WFTaskDim = P001L35_A355WFTaskDim[0];
            n355WFTaskDim = P001L35_n355WFTaskDim[0];
            A374WFTaskUndo = P001L35_A374WFTaskUndo[0];
            n374WFTaskUndo = P001L35_n374WFTaskUndo[0];
            A375WFTaskComTrn = P001L35_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P001L35_n375WFTaskComTrn[0];
            AV175GXLvl1160 = 1;
            // Example: undo "Y", dimension 2, loop type "S", parent 0 passes this test. The same
            // row with dimension 1, or with loop type "M", fails it and sets error 150.
            if ( StringUtil.StrCmp(A374WFTaskUndo, "Y") == 0 && ( A355WFTaskDim != 1 && StringUtil.StrCmp(A395WFTaskLopType, "M") != 0 && A394WFTaskParentId == 0 ) )
            {
               // Only a task with status "C" can be undone; any other status, such as "P", gives
               // error 200.
               if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
               {
                  new pwfintabortsucworkitems(context ).execute(  A81WFItemId, out  AV102success) ;
                  // Error 200 is also set when the abort of the following work items does not
                  // report exactly 1.
                  if ( AV102success == 1 )
                  {
                     // These copies move the context to the previous item. From here on, process,
                     // task, instance and AV109WFItemId refer to the item recorded as this one's
                     // predecessor.
                     AV119WFPrcId = A243WFPrcId;
                     AV127WFTaskCod = A241WFTaskCod;
                     AV107WFInsPrcId = A242WFInsPrcId;
                     AV129WFTaskCodPre = A348WFItemPrvTask;
                     AV109WFItemId = A343WFItemPrvItem;
                     AV26WFTaskComTrn = A375WFTaskComTrn;
                  }
                  else
                  {
                     AV105WFError = 200;
                     pr_default.close(33);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  AV105WFError = 200;
                  pr_default.close(33);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV105WFError = 150;
               pr_default.close(33);
               returnInSub = true;
               if (true) return;
            }
            // Only the first row is considered.
            if (true) break;
         }
         pr_default.close(33);
         if ( AV175GXLvl1160 == 0 )
         {
            AV105WFError = 102;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // This flag records whether cursor 34 returned any row for the previous item.
            AV176GXLvl1221 = 0;
            pr_default.execute(34, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(34) != 101) )
            {
               A243WFPrcId = P001L36_A243WFPrcId[0];
               A241WFTaskCod = P001L36_A241WFTaskCod[0];
               n241WFTaskCod = P001L36_n241WFTaskCod[0];
               A398WFTaskEvnThr = P001L36_A398WFTaskEvnThr[0];
               A323WFTaskEvnType = P001L36_A323WFTaskEvnType[0];
               A245WFTaskCls = P001L36_A245WFTaskCls[0];
               A401WFItemEvnTarget = P001L36_A401WFItemEvnTarget[0];
               n401WFItemEvnTarget = P001L36_n401WFItemEvnTarget[0];
               A81WFItemId = P001L36_A81WFItemId[0];
               A398WFTaskEvnThr = P001L36_A398WFTaskEvnThr[0];
               A323WFTaskEvnType = P001L36_A323WFTaskEvnType[0];
               A245WFTaskCls = P001L36_A245WFTaskCls[0];
               AV176GXLvl1221 = 1;
               // AV109WFItemId is overwritten per row before S171 runs. After the loop it holds
               // the last row's id, and it holds that value only if at least one row was read.
               AV109WFItemId = A81WFItemId;
               AV104WFAction = "C";
               /* Execute user subroutine: S171 */
               S171 ();
               if ( returnInSub )
               {
                  pr_default.close(34);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(34);
            }
            pr_default.close(34);
            // This branch runs only when cursor 34 returned nothing. AV109WFItemId is then still
            // the previous item loaded from cursor 33, and that item gets state code "O".
            if ( AV176GXLvl1221 == 0 )
            {
               new pwfintchgwrkstate(context ).execute(  AV109WFItemId,  "O") ;
               // The arguments are passed by ref, so any values pwfcallbch writes back are the
               // ones S251 then works with.
               new pwfcallbch(context ).execute( ref  AV26WFTaskComTrn, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
            }
            // S251 runs whether or not cursor 34 returned rows. It is skipped only when an S171
            // call above requested an exit.
            S251( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Loads the current item's row from cursor 35 into the AV working fields used by the other
      /// subroutines. It covers process, task, instance, task type and class, status, user, loop,
      /// multi-instance and event settings. If no row exists, it sets error 102 and requests an
      /// exit. Unlike S261, it does not load the gateway type or the complex incoming condition.
      /// </summary>
      protected void S221( )
      {
         AV177GXLvl1247 = 0;
         pr_default.execute(35, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(35) != 101) )
         {
            A81WFItemId = P001L37_A81WFItemId[0];
            A243WFPrcId = P001L37_A243WFPrcId[0];
            A241WFTaskCod = P001L37_A241WFTaskCod[0];
            n241WFTaskCod = P001L37_n241WFTaskCod[0];
            A242WFInsPrcId = P001L37_A242WFInsPrcId[0];
            n242WFInsPrcId = P001L37_n242WFInsPrcId[0];
            A326WFTaskType = P001L37_A326WFTaskType[0];
            A245WFTaskCls = P001L37_A245WFTaskCls[0];
            A251WFStsCod = P001L37_A251WFStsCod[0];
            n251WFStsCod = P001L37_n251WFStsCod[0];
            A378WFTaskObj = P001L37_A378WFTaskObj[0];
            A383WFItemClb = P001L37_A383WFItemClb[0];
            n383WFItemClb = P001L37_n383WFItemClb[0];
            A249WFItemUsrCod = P001L37_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L37_n249WFItemUsrCod[0];
            A380WFTaskPCApp = P001L37_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L37_n380WFTaskPCApp[0];
            A349WFItemPCFail = P001L37_A349WFItemPCFail[0];
            n349WFItemPCFail = P001L37_n349WFItemPCFail[0];
            A377WFTaskComm = P001L37_A377WFTaskComm[0];
            A355WFTaskDim = P001L37_A355WFTaskDim[0];
            n355WFTaskDim = P001L37_n355WFTaskDim[0];
            A345WFItemReturn = P001L37_A345WFItemReturn[0];
            n345WFItemReturn = P001L37_n345WFItemReturn[0];
            A381WFTaskAdHoc = P001L37_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L37_n381WFTaskAdHoc[0];
            A353WFInsPrcAdHoc = P001L37_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L37_n353WFInsPrcAdHoc[0];
            A399WFItemParentId = P001L37_A399WFItemParentId[0];
            n399WFItemParentId = P001L37_n399WFItemParentId[0];
            A395WFTaskLopType = P001L37_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L37_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L37_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L37_A397WFTaskLopMax[0];
            A342WFItemMIIndex = P001L37_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P001L37_n342WFItemMIIndex[0];
            A356WFItemMIGrpId = P001L37_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P001L37_n356WFItemMIGrpId[0];
            A418WFItemMIIsGrp = P001L37_A418WFItemMIIsGrp[0];
            n418WFItemMIIsGrp = P001L37_n418WFItemMIIsGrp[0];
            A401WFItemEvnTarget = P001L37_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L37_n401WFItemEvnTarget[0];
            A411WFTaskMIOrd = P001L37_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L37_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L37_A416WFTaskMICpxFlowCnd[0];
            A326WFTaskType = P001L37_A326WFTaskType[0];
            A245WFTaskCls = P001L37_A245WFTaskCls[0];
            A378WFTaskObj = P001L37_A378WFTaskObj[0];
            A380WFTaskPCApp = P001L37_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L37_n380WFTaskPCApp[0];
            A377WFTaskComm = P001L37_A377WFTaskComm[0];
            A355WFTaskDim = P001L37_A355WFTaskDim[0];
            n355WFTaskDim = P001L37_n355WFTaskDim[0];
            A381WFTaskAdHoc = P001L37_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L37_n381WFTaskAdHoc[0];
            A395WFTaskLopType = P001L37_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L37_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L37_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L37_A397WFTaskLopMax[0];
            A411WFTaskMIOrd = P001L37_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L37_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L37_A416WFTaskMICpxFlowCnd[0];
            A353WFInsPrcAdHoc = P001L37_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L37_n353WFInsPrcAdHoc[0];
            // The loop type from before this load is saved in OV136WFTaskLopType, so it stays
            // available after the assignment below.
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV177GXLvl1247 = 1;
            // Besides copying data, these assignments rebind the current process, task, instance
            // and item to the row just read.
            AV119WFPrcId = A243WFPrcId;
            AV127WFTaskCod = A241WFTaskCod;
            AV107WFInsPrcId = A242WFInsPrcId;
            AV109WFItemId = A81WFItemId;
            AV140WFTaskType = A326WFTaskType;
            AV126WFTaskCls = A245WFTaskCls;
            AV23WFStsCod = A251WFStsCod;
            AV40WFTaskObj = A378WFTaskObj;
            AV16WFItemClb = A383WFItemClb;
            AV116WFItemUsrCod = A249WFItemUsrCod;
            AV139WFTaskPCApp = A380WFTaskPCApp;
            AV112WFItemPCFail = A349WFItemPCFail;
            AV130WFTaskComm = A377WFTaskComm;
            AV132WFTaskDim = A355WFTaskDim;
            AV22WFItemReturn = A345WFItemReturn;
            AV25WFTaskAdHoc = A381WFTaskAdHoc;
            AV11WFInsPrcAdHoc = A353WFInsPrcAdHoc;
            AV111WFItemParentId = A399WFItemParentId;
            AV136WFTaskLopType = A395WFTaskLopType;
            AV135WFTaskLopTestTime = A407WFTaskLoopTestTime;
            AV34WFTaskLopApp = A396WFTaskLopApp;
            AV35WFTaskLopMax = A397WFTaskLopMax;
            AV20WFItemMIIndex = A342WFItemMIIndex;
            AV19WFItemMIGrpId = A356WFItemMIGrpId;
            AV21WFItemMIIsGrp = A418WFItemMIIsGrp;
            AV18WFItemEvnTarget = A401WFItemEvnTarget;
            AV132WFTaskDim = A355WFTaskDim;
            AV38WFTaskMIOrd = A411WFTaskMIOrd;
            AV37WFTaskMIFlowCond = A412WFTaskMIFlowCond;
            AV36WFTaskMICpxFlowCnd = A416WFTaskMICpxFlowCnd;
            // Only the first row is loaded.
            if (true) break;
         }
         pr_default.close(35);
         if ( AV177GXLvl1247 == 0 )
         {
            AV105WFError = 102;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Loads the current item like S221, plus the gateway type and complex incoming condition,
      /// then asks S2733 whether the item can complete. If AV46canComplete is 1, a status of "P"
      /// leads to state "Q" or "C", and a status of "Q" leads to "C" only when the acting user is
      /// "WFENGINE". S231 runs only when a "C" change was made.
      /// </summary>
      protected void S261( )
      {
         // Reset on every call so a completion from an earlier call cannot trigger S231.
         AV51completed = 0;
         AV178GXLvl1299 = 0;
         pr_default.execute(36, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(36) != 101) )
         {
            A81WFItemId = P001L38_A81WFItemId[0];
            A243WFPrcId = P001L38_A243WFPrcId[0];
            A241WFTaskCod = P001L38_A241WFTaskCod[0];
            n241WFTaskCod = P001L38_n241WFTaskCod[0];
            A242WFInsPrcId = P001L38_A242WFInsPrcId[0];
            n242WFInsPrcId = P001L38_n242WFInsPrcId[0];
            A326WFTaskType = P001L38_A326WFTaskType[0];
            A245WFTaskCls = P001L38_A245WFTaskCls[0];
            A408WFTaskGatType = P001L38_A408WFTaskGatType[0];
            A251WFStsCod = P001L38_A251WFStsCod[0];
            n251WFStsCod = P001L38_n251WFStsCod[0];
            A378WFTaskObj = P001L38_A378WFTaskObj[0];
            A383WFItemClb = P001L38_A383WFItemClb[0];
            n383WFItemClb = P001L38_n383WFItemClb[0];
            A249WFItemUsrCod = P001L38_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L38_n249WFItemUsrCod[0];
            A380WFTaskPCApp = P001L38_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L38_n380WFTaskPCApp[0];
            A349WFItemPCFail = P001L38_A349WFItemPCFail[0];
            n349WFItemPCFail = P001L38_n349WFItemPCFail[0];
            A377WFTaskComm = P001L38_A377WFTaskComm[0];
            A355WFTaskDim = P001L38_A355WFTaskDim[0];
            n355WFTaskDim = P001L38_n355WFTaskDim[0];
            A345WFItemReturn = P001L38_A345WFItemReturn[0];
            n345WFItemReturn = P001L38_n345WFItemReturn[0];
            A381WFTaskAdHoc = P001L38_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L38_n381WFTaskAdHoc[0];
            A353WFInsPrcAdHoc = P001L38_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L38_n353WFInsPrcAdHoc[0];
            A399WFItemParentId = P001L38_A399WFItemParentId[0];
            n399WFItemParentId = P001L38_n399WFItemParentId[0];
            A395WFTaskLopType = P001L38_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L38_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L38_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L38_A397WFTaskLopMax[0];
            A342WFItemMIIndex = P001L38_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P001L38_n342WFItemMIIndex[0];
            A356WFItemMIGrpId = P001L38_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P001L38_n356WFItemMIGrpId[0];
            A418WFItemMIIsGrp = P001L38_A418WFItemMIIsGrp[0];
            n418WFItemMIIsGrp = P001L38_n418WFItemMIIsGrp[0];
            A401WFItemEvnTarget = P001L38_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L38_n401WFItemEvnTarget[0];
            A411WFTaskMIOrd = P001L38_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L38_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L38_A416WFTaskMICpxFlowCnd[0];
            A415WFTaskCpxIncCond = P001L38_A415WFTaskCpxIncCond[0];
            A382WFTaskCmpAsync = P001L38_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = P001L38_n382WFTaskCmpAsync[0];
            A326WFTaskType = P001L38_A326WFTaskType[0];
            A245WFTaskCls = P001L38_A245WFTaskCls[0];
            A408WFTaskGatType = P001L38_A408WFTaskGatType[0];
            A378WFTaskObj = P001L38_A378WFTaskObj[0];
            A380WFTaskPCApp = P001L38_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L38_n380WFTaskPCApp[0];
            A377WFTaskComm = P001L38_A377WFTaskComm[0];
            A355WFTaskDim = P001L38_A355WFTaskDim[0];
            n355WFTaskDim = P001L38_n355WFTaskDim[0];
            A381WFTaskAdHoc = P001L38_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L38_n381WFTaskAdHoc[0];
            A395WFTaskLopType = P001L38_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L38_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L38_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L38_A397WFTaskLopMax[0];
            A411WFTaskMIOrd = P001L38_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L38_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L38_A416WFTaskMICpxFlowCnd[0];
            A415WFTaskCpxIncCond = P001L38_A415WFTaskCpxIncCond[0];
            A382WFTaskCmpAsync = P001L38_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = P001L38_n382WFTaskCmpAsync[0];
            A353WFInsPrcAdHoc = P001L38_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L38_n353WFInsPrcAdHoc[0];
            // The previous loop type is saved before the assignment below overwrites it.
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV178GXLvl1299 = 1;
            AV119WFPrcId = A243WFPrcId;
            AV127WFTaskCod = A241WFTaskCod;
            AV107WFInsPrcId = A242WFInsPrcId;
            AV109WFItemId = A81WFItemId;
            AV140WFTaskType = A326WFTaskType;
            AV126WFTaskCls = A245WFTaskCls;
            AV32WFTaskGatType = A408WFTaskGatType;
            AV23WFStsCod = A251WFStsCod;
            AV40WFTaskObj = A378WFTaskObj;
            AV16WFItemClb = A383WFItemClb;
            AV116WFItemUsrCod = A249WFItemUsrCod;
            AV139WFTaskPCApp = A380WFTaskPCApp;
            AV112WFItemPCFail = A349WFItemPCFail;
            AV130WFTaskComm = A377WFTaskComm;
            AV132WFTaskDim = A355WFTaskDim;
            AV22WFItemReturn = A345WFItemReturn;
            AV25WFTaskAdHoc = A381WFTaskAdHoc;
            AV11WFInsPrcAdHoc = A353WFInsPrcAdHoc;
            AV111WFItemParentId = A399WFItemParentId;
            AV136WFTaskLopType = A395WFTaskLopType;
            AV135WFTaskLopTestTime = A407WFTaskLoopTestTime;
            AV34WFTaskLopApp = A396WFTaskLopApp;
            AV35WFTaskLopMax = A397WFTaskLopMax;
            AV20WFItemMIIndex = A342WFItemMIIndex;
            AV19WFItemMIGrpId = A356WFItemMIGrpId;
            AV21WFItemMIIsGrp = A418WFItemMIIsGrp;
            AV18WFItemEvnTarget = A401WFItemEvnTarget;
            AV132WFTaskDim = A355WFTaskDim;
            AV38WFTaskMIOrd = A411WFTaskMIOrd;
            AV37WFTaskMIFlowCond = A412WFTaskMIFlowCond;
            AV36WFTaskMICpxFlowCnd = A416WFTaskMICpxFlowCnd;
            // The complex incoming condition is loaded only here, not in S221.
            AV131WFTaskCpxIncCond = A415WFTaskCpxIncCond;
            /* Execute user subroutine: S2733 */
            S2733 ();
            if ( returnInSub )
            {
               pr_default.close(36);
               returnInSub = true;
               if (true) return;
            }
            // The test reads AV46canComplete after S2733 has run.
            if ( AV46canComplete == 1 )
            {
               if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
               {
                  // The server preference is read only for tasks marked to complete
                  // asynchronously; all other tasks are handled synchronously.
                  if ( StringUtil.StrCmp(A382WFTaskCmpAsync, "Y") == 0 )
                  {
                     new pwfgetserverpreference(context ).execute(  "",  1370, out  AV93prefValue) ;
                     // The preference text is parsed with "." as decimal separator and cast to
                     // short. Only the exact value 1 selects asynchronous handling, so "1" gives
                     // 1, while "0" or an empty string does not.
                     AV45async = (short)(NumberUtil.Val( AV93prefValue, "."));
                  }
                  else
                  {
                     AV45async = 0;
                  }
                  if ( AV45async == 1 )
                  {
                     // An asynchronous item gets state code "Q" and is not counted as completed,
                     // so S231 is not called for it here.
                     new pwfintchgwrkstate(context ).execute(  A81WFItemId,  "Q") ;
                  }
                  else
                  {
                     // Example: status "P" with the async flag "N", or with the preference not
                     // equal to 1, gives state "C", completed becomes 1, and S231 runs below.
                     new pwfintchgwrkstate(context ).execute(  A81WFItemId,  "C") ;
                     AV51completed = 1;
                  }
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "Q") == 0 && StringUtil.StrCmp(AV141WFUsrCod, "WFENGINE") == 0 )
               {
                  // A queued item is finished only when the engine itself is the acting user; for
                  // other users the call has no effect.
                  new pwfintchgwrkstate(context ).execute(  A81WFItemId,  "C") ;
                  AV51completed = 1;
               }
            }
            // Only the first row is processed.
            if (true) break;
         }
         pr_default.close(36);
         // The no-row check comes after the cursor is closed, so error 102 leaves no open cursor.
         if ( AV178GXLvl1299 == 0 )
         {
            AV105WFError = 102;
            returnInSub = true;
            if (true) return;
         }
         else if ( AV51completed == 1 )
         {
            /* Execute user subroutine: S231 */
            S231 ();
            // An exit requested by S231 is passed on to the caller.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

   }
}
