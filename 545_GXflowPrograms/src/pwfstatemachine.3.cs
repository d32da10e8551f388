using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Spawns one new work item per compensation task found for the current process and task,
      /// then completes each one through S181. The source item is first set to state "O" so it is
      /// no longer treated as active while its compensations run.
      /// </summary>
      protected void S2125( )
      {
         /* 'COMPENSATE_WORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Compensate Workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         GXt_int1 = AV105WFError;
         // The state change reports its result through GXt_int1, so any earlier value of
         // AV105WFError is replaced here, and a nonzero result is not checked before the cursor
         // runs.
         new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "O",  false, out GXt_int1) ;
         AV105WFError = GXt_int1;
         /* Using cursor P001L36 */
         pr_default.execute(34, new Object[] {AV119WFPrcId, AV127WFTaskCod});
         while ( (pr_default.getStatus(34) != 101) )
         {
            A323WFTaskEvnType = P001L36_A323WFTaskEvnType[0];
            A405WFTaskEvnTarget = P001L36_A405WFTaskEvnTarget[0];
            A245WFTaskCls = P001L36_A245WFTaskCls[0];
            A243WFPrcId = P001L36_A243WFPrcId[0];
            A241WFTaskCod = P001L36_A241WFTaskCod[0];
            // The current item id is passed as the origin of the new item. Inside the loop
            // AV109WFItemId is later overwritten, so from the second row on, the previous
            // compensation item becomes the origin, not the item being compensated.
            new pwfnewwrkitem(context ).execute(  A243WFPrcId,  A241WFTaskCod,  AV107WFInsPrcId,  AV127WFTaskCod,  "WFENGINE",  AV109WFItemId,  0, out AV75newWFItemId, out AV105WFError) ;
            // Any creation error aborts the whole compensation, and rows not yet read spawn
            // nothing. The cursor must be closed before returning because the loop exits early.
            if ( AV105WFError > 0 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               pr_default.close(34);
               returnInSub = true;
               return;
            }
            // A zero id means no item was created for this row, so there is nothing to complete
            // and the loop moves on.
            if ( AV75newWFItemId > 0 )
            {
               AV109WFItemId = AV75newWFItemId;
               AV104WFAction = "C";
               // S181 sees AV104WFAction "C" and the new item id, so the spawned item is completed
               // at once, not left pending.
               S181 ();
               if ( returnInSub )
               {
                  pr_default.close(34);
                  return;
               }
            }
            pr_default.readNext(34);
         }
         pr_default.close(34);
      }

      /// <summary>
      /// Sets AV101substitution to 1 only when the cursor yields a row for the item's user and the
      /// acting user, and records the item's user as the one substituted. With no row, the flag is
      /// reset to 0 and AV100substitutedUser keeps its earlier value.
      /// </summary>
      protected void S1712( )
      {
         /* 'GETSUBSTITUTEDUSER' Routine */
         returnInSub = false;
         AV195GXLvl1160 = 0;
         /* Using cursor P001L37 */
         pr_default.execute(35, new Object[] {AV116WFItemUsrCod, AV141WFUsrCod});
         while ( (pr_default.getStatus(35) != 101) )
         {
            A369WFUsrUSub = P001L37_A369WFUsrUSub[0];
            A393WFUsrSubAct = P001L37_A393WFUsrSubAct[0];
            A80WFUsrCod = P001L37_A80WFUsrCod[0];
            AV195GXLvl1160 = 1;
            AV101substitution = 1;
            AV100substitutedUser = AV116WFItemUsrCod;
            // Only the first match matters, so the loop reads at most one row.
            if (true) break;
         }
         pr_default.close(35);
         if ( AV195GXLvl1160 == 0 )
         {
            AV101substitution = 0;
         }
      }

      /// <summary>
      /// Skips a work item. It fails with 102 when the item is missing, with 150 when the task does
      /// not allow skipping, and with 200 when skipping is allowed but the item's AV258 status flag
      /// is zero. Afterwards it reloads the item and runs S241.
      /// </summary>
      protected void S221( )
      {
         /* 'SKIP_WORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Skip Workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         AV196GXLvl1179 = 0;
         /* Using cursor P001L38 */
         pr_default.execute(36, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(36) != 101) )
         {
            A243WFPrcId = P001L38_A243WFPrcId[0];
            A241WFTaskCod = P001L38_A241WFTaskCod[0];
            A81WFItemId = P001L38_A81WFItemId[0];
            A376WFTaskSkip = P001L38_A376WFTaskSkip[0];
            n376WFTaskSkip = P001L38_n376WFTaskSkip[0];
            A258WFItemStsAct = P001L38_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L38_n258WFItemStsAct[0];
            A376WFTaskSkip = P001L38_A376WFTaskSkip[0];
            n376WFTaskSkip = P001L38_n376WFTaskSkip[0];
            AV196GXLvl1179 = 1;
            // Any skip value other than exactly "Y", including an empty value, is treated as not
            // skippable.
            if ( StringUtil.StrCmp(A376WFTaskSkip, "Y") == 0 )
            {
               if ( A258WFItemStsAct == 0 )
               {
                  AV105WFError = 200;
                  S122 ();
                  if ( returnInSub )
                  {
                     pr_default.close(36);
                     return;
                  }
               }
            }
            else
            {
               AV105WFError = 150;
               S122 ();
               if ( returnInSub )
               {
                  pr_default.close(36);
                  return;
               }
            }
            // The cursor is keyed by the item id, so at most one row is used.
            if (true) break;
         }
         pr_default.close(36);
         // AV196GXLvl1179 stays 0 only when no row was read, meaning the item id does not exist.
         if ( AV196GXLvl1179 == 0 )
         {
            AV105WFError = 102;
            S122 ();
            if (returnInSub) return;
         }
         GXt_int1 = AV105WFError;
         // The state changes to "K" only after every validation has passed. The reload in S231
         // follows so that later steps see the new state.
         new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "K",  false, out GXt_int1) ;
         AV105WFError = GXt_int1;
         if ( AV105WFError > 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'LOAD_WORKITEM' */
         S231 ();
         if (returnInSub) return;
         S241 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Undoes a completed work item. Undo is allowed only when the task is flagged "Y", has a
      /// dimension other than 1, has a loop type other than "M", and has no parent task. It
      /// succeeds only if successor items can be aborted. The engine then moves back to the
      /// previous item and either completes that item's attached compensation events or calls the
      /// task's compensation transaction.
      /// </summary>
      protected void S251( )
      {
         /* 'UNDO_WORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Undo Workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         // Keeps the original id, because AV109WFItemId is switched to the previous item below.
         AV110WFItemIdOri = AV109WFItemId;
         AV197GXLvl1220 = 0;
         /* Using cursor P001L39 */
         pr_default.execute(37, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(37) != 101) )
         {
            A81WFItemId = P001L39_A81WFItemId[0];
            A394WFTaskParentId = P001L39_A394WFTaskParentId[0];
            A395WFTaskLopType = P001L39_A395WFTaskLopType[0];
            A355WFTaskDim = P001L39_A355WFTaskDim[0];
            n355WFTaskDim = P001L39_n355WFTaskDim[0];
            A374WFTaskUndo = P001L39_A374WFTaskUndo[0];
            n374WFTaskUndo = P001L39_n374WFTaskUndo[0];
            A251WFStsCod = P001L39_A251WFStsCod[0];
            n251WFStsCod = P001L39_n251WFStsCod[0];
            A243WFPrcId = P001L39_A243WFPrcId[0];
            A241WFTaskCod = P001L39_A241WFTaskCod[0];
            A242WFInsPrcId = P001L39_A242WFInsPrcId[0];
            A348WFItemPrvTask = P001L39_A348WFItemPrvTask[0];
            n348WFItemPrvTask = P001L39_n348WFItemPrvTask[0];
            A343WFItemPrvItem = P001L39_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L39_n343WFItemPrvItem[0];
            A375WFTaskComTrn = P001L39_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P001L39_n375WFTaskComTrn[0];
            A394WFTaskParentId = P001L39_A394WFTaskParentId[0];
            A395WFTaskLopType = P001L39_A395WFTaskLopType[0];
            A355WFTaskDim = P001L39_A355WFTaskDim[0];
            n355WFTaskDim = P001L39_n355WFTaskDim[0];
            A374WFTaskUndo = P001L39_A374WFTaskUndo[0];
            n374WFTaskUndo = P001L39_n374WFTaskUndo[0];
            A375WFTaskComTrn = P001L39_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P001L39_n375WFTaskComTrn[0];
            AV197GXLvl1220 = 1;
            if ( StringUtil.StrCmp(A374WFTaskUndo, "Y") == 0 && ((A355WFTaskDim != 1) && (StringUtil.StrCmp(A395WFTaskLopType, "M") != 0) && (A394WFTaskParentId == 0)) )
            {
               // Only items in status "C" can be undone. Any other status gives 200, and a failed
               // successor abort gives 150.
               if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
               {
                  if ( new pwfintabortsucworkitems(context).executeUdp(  A81WFItemId) )
                  {
                     AV119WFPrcId = A243WFPrcId;
                     AV127WFTaskCod = A241WFTaskCod;
                     AV107WFInsPrcId = A242WFInsPrcId;
                     AV129WFTaskCodPre = A348WFItemPrvTask;
                     // From here on, AV109WFItemId refers to the previous item, not the one being
                     // undone. The second cursor and the state change both act on it.
                     AV109WFItemId = A343WFItemPrvItem;
                     AV26WFTaskComTrn = A375WFTaskComTrn;
                  }
                  else
                  {
                     AV105WFError = 150;
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(37);
                        return;
                     }
                  }
               }
               else
               {
                  AV105WFError = 200;
                  S122 ();
                  if ( returnInSub )
                  {
                     pr_default.close(37);
                     return;
                  }
               }
            }
            else
            {
               AV105WFError = 150;
               S122 ();
               if ( returnInSub )
               {
                  pr_default.close(37);
                  return;
               }
            }
            if (true) break;
         }
         pr_default.close(37);
         // No matching row means the item id is unknown.
         if ( AV197GXLvl1220 == 0 )
         {
            AV105WFError = 102;
            S122 ();
            if (returnInSub) return;
         }
         // Each attached compensation event found for the previous item is completed in turn
         // through S181. AV109WFItemId is overwritten on each pass.
         AV198GXLvl1258 = 0;
         /* Using cursor P001L40 */
         pr_default.execute(38, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(38) != 101) )
         {
            A243WFPrcId = P001L40_A243WFPrcId[0];
            A241WFTaskCod = P001L40_A241WFTaskCod[0];
            A398WFTaskEvnThr = P001L40_A398WFTaskEvnThr[0];
            A323WFTaskEvnType = P001L40_A323WFTaskEvnType[0];
            A245WFTaskCls = P001L40_A245WFTaskCls[0];
            A401WFItemEvnTarget = P001L40_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L40_n401WFItemEvnTarget[0];
            A81WFItemId = P001L40_A81WFItemId[0];
            A398WFTaskEvnThr = P001L40_A398WFTaskEvnThr[0];
            A323WFTaskEvnType = P001L40_A323WFTaskEvnType[0];
            A245WFTaskCls = P001L40_A245WFTaskCls[0];
            AV198GXLvl1258 = 1;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete attached compensation event: " + StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
            AV109WFItemId = A81WFItemId;
            AV104WFAction = "C";
            S181 ();
            if ( returnInSub )
            {
               pr_default.close(38);
               return;
            }
            pr_default.readNext(38);
         }
         pr_default.close(38);
         // The compensation transaction runs only when no compensation event was attached. The two
         // paths are mutually exclusive.
         if ( AV198GXLvl1258 == 0 )
         {
            GXt_int1 = AV105WFError;
            // The item is set to state "O" before the transaction is called. The result of the
            // state change is not checked before S261 runs.
            new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "O",  false, out GXt_int1) ;
            AV105WFError = GXt_int1;
            S261 ();
            if (returnInSub) return;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Call compensation transaction: " + StringUtil.Trim( AV26WFTaskComTrn), "GXFLOW.STATE_MACHINE") ;
            // The arguments are passed by ref, so the called batch can change the task transaction
            // name, the process id, the instance id and the item id seen by S271.
            new pwfcallbch(context ).execute( ref  AV26WFTaskComTrn, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
         }
         S271 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies one work item's row into the AV fields that the rest of the state machine reads.
      /// When the id is not found, it reports error 102 and leaves all fields as they were.
      /// </summary>
      protected void S231( )
      {
         /* 'LOAD_WORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Load Workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         AV199GXLvl1289 = 0;
         /* Using cursor P001L41 */
         pr_default.execute(39, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(39) != 101) )
         {
            A81WFItemId = P001L41_A81WFItemId[0];
            A243WFPrcId = P001L41_A243WFPrcId[0];
            A241WFTaskCod = P001L41_A241WFTaskCod[0];
            A242WFInsPrcId = P001L41_A242WFInsPrcId[0];
            A326WFTaskType = P001L41_A326WFTaskType[0];
            A245WFTaskCls = P001L41_A245WFTaskCls[0];
            A251WFStsCod = P001L41_A251WFStsCod[0];
            n251WFStsCod = P001L41_n251WFStsCod[0];
            A378WFTaskObj = P001L41_A378WFTaskObj[0];
            A383WFItemClb = P001L41_A383WFItemClb[0];
            n383WFItemClb = P001L41_n383WFItemClb[0];
            A249WFItemUsrCod = P001L41_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L41_n249WFItemUsrCod[0];
            A380WFTaskPCApp = P001L41_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L41_n380WFTaskPCApp[0];
            A349WFItemPCFail = P001L41_A349WFItemPCFail[0];
            n349WFItemPCFail = P001L41_n349WFItemPCFail[0];
            A377WFTaskComm = P001L41_A377WFTaskComm[0];
            A355WFTaskDim = P001L41_A355WFTaskDim[0];
            n355WFTaskDim = P001L41_n355WFTaskDim[0];
            A345WFItemReturn = P001L41_A345WFItemReturn[0];
            n345WFItemReturn = P001L41_n345WFItemReturn[0];
            A381WFTaskAdHoc = P001L41_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L41_n381WFTaskAdHoc[0];
            A353WFInsPrcAdHoc = P001L41_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L41_n353WFInsPrcAdHoc[0];
            A399WFItemParentId = P001L41_A399WFItemParentId[0];
            n399WFItemParentId = P001L41_n399WFItemParentId[0];
            A395WFTaskLopType = P001L41_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L41_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L41_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L41_A397WFTaskLopMax[0];
            A342WFItemMIIndex = P001L41_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P001L41_n342WFItemMIIndex[0];
            A356WFItemMIGrpId = P001L41_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P001L41_n356WFItemMIGrpId[0];
            A418WFItemMIIsGrp = P001L41_A418WFItemMIIsGrp[0];
            n418WFItemMIIsGrp = P001L41_n418WFItemMIIsGrp[0];
            A401WFItemEvnTarget = P001L41_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L41_n401WFItemEvnTarget[0];
            A411WFTaskMIOrd = P001L41_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L41_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L41_A416WFTaskMICpxFlowCnd[0];
            A343WFItemPrvItem = P001L41_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L41_n343WFItemPrvItem[0];
            A271WFTaskName = P001L41_A271WFTaskName[0];
            n271WFTaskName = P001L41_n271WFTaskName[0];
            A326WFTaskType = P001L41_A326WFTaskType[0];
            A245WFTaskCls = P001L41_A245WFTaskCls[0];
            A378WFTaskObj = P001L41_A378WFTaskObj[0];
            A380WFTaskPCApp = P001L41_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L41_n380WFTaskPCApp[0];
            A377WFTaskComm = P001L41_A377WFTaskComm[0];
            A355WFTaskDim = P001L41_A355WFTaskDim[0];
            n355WFTaskDim = P001L41_n355WFTaskDim[0];
            A381WFTaskAdHoc = P001L41_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L41_n381WFTaskAdHoc[0];
            A395WFTaskLopType = P001L41_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L41_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L41_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L41_A397WFTaskLopMax[0];
            A411WFTaskMIOrd = P001L41_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L41_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L41_A416WFTaskMICpxFlowCnd[0];
            A271WFTaskName = P001L41_A271WFTaskName[0];
            n271WFTaskName = P001L41_n271WFTaskName[0];
            A353WFInsPrcAdHoc = P001L41_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L41_n353WFInsPrcAdHoc[0];
            // The previous loop type is saved before being overwritten, so later steps can compare
            // the old and new values.
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV199GXLvl1289 = 1;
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
            AV113WFItemPrvItem = A343WFItemPrvItem;
            AV39WFTaskName = A271WFTaskName;
            // Item ids are unique, so only the first row is loaded.
            if (true) break;
         }
         pr_default.close(39);
         if ( AV199GXLvl1289 == 0 )
         {
            AV105WFError = 102;
            S122 ();
            if (returnInSub) return;
         }
      }
   }

}
