/*
 * These routines belong to a workflow state machine procedure and act on the workitem whose id is
 * held in the shared field AV109WFItemId. Each routine clears returnInSub, reads rows through a
 * numbered pr_default cursor, copies column values into shared AV fields and then calls other
 * procedures or routines. When a called routine leaves returnInSub set, the caller closes its open
 * cursor and returns at once, so the stop passes up the chain. Failures are recorded as numeric
 * codes in AV105WFError before S122 is called. S221 changes the item's state and then reloads it
 * through S231 before calling S241, and S251 moves the shared ids to the previous workitem before
 * compensating.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Compensation routine: it moves the current workitem to state "O", then creates one new
      /// workitem for each row that cursor 33 returns for the current process id and task code.
      /// Each new item is run through S181 with action "C". The first creation error stops the loop
      /// and sets returnInSub.
      /// </summary>
      protected void S2125( )
      {
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Compensate Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         // The out argument goes through GXt_int1 and back into AV105WFError, so the code returned
         // by the state change replaces any earlier error code.
         GXt_int1 = AV105WFError;
         new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "O",  false, out  GXt_int1) ;
         AV105WFError = GXt_int1;
         /* Using cursor P001L35 */
         pr_default.execute(33, new Object[] {AV119WFPrcId, AV127WFTaskCod});
         // Status 101 marks that the cursor has no more rows, so the loop visits every matching
         // row until then.
         while ( (pr_default.getStatus(33) != 101) )
         {
            A323WFTaskEvnType = P001L35_A323WFTaskEvnType[0];
            A405WFTaskEvnTarget = P001L35_A405WFTaskEvnTarget[0];
            A245WFTaskCls = P001L35_A245WFTaskCls[0];
            A243WFPrcId = P001L35_A243WFPrcId[0];
            A241WFTaskCod = P001L35_A241WFTaskCod[0];
            // The new item is created for the current instance, with the current task and
            // AV109WFItemId passed as its predecessor. Its id and any error code come back through
            // the two out arguments.
            new pwfnewworkitem(context ).execute(  A243WFPrcId,  A241WFTaskCod,  AV107WFInsPrcId,  AV127WFTaskCod,  "WFENGINE",  AV109WFItemId,  0, out  AV75newWFItemId, out  AV105WFError) ;
            // A positive error code ends the routine at once, with the cursor closed and
            // returnInSub set so callers stop too.
            if ( AV105WFError > 0 )
            {
               pr_default.close(33);
               returnInSub = true;
               if (true) return;
            }
            // A zero id means no workitem was created for this row, and the loop moves on without
            // running S181.
            if ( AV75newWFItemId > 0 )
            {
               // The new item becomes the current one, so the next row's creation call passes it
               // on. For example, if row 1 creates item 57, row 2 is created with 57 as its
               // predecessor.
               AV109WFItemId = AV75newWFItemId;
               AV104WFAction = "C";
               S181( ) ;
               if (returnInSub) returnInSub = true;
               if ( returnInSub )
               {
                  pr_default.close(33);
                  if (true) return;
               }
            }
            /* After do Statement */
            pr_default.readNext(33);
         }
         pr_default.close(33);
      }

      /// <summary>
      /// 'SUBSTITUTIONUSER' checks whether cursor 34 has any row for the item's assigned user
      /// together with AV141WFUsrCod. Only the first row matters: it sets the substitution flag and
      /// records the item's user as the substituted user.
      /// </summary>
      protected void S1712( )
      {
         /* 'SUBSTITUTIONUSER' Routine */
         returnInSub = false;
         // This field records whether the cursor returned at least one row, and it decides the
         // result after the loop.
         AV196GXLvl1159 = 0;
         /* Using cursor P001L36 */
         pr_default.execute(34, new Object[] {AV116WFItemUsrCod, AV141WFUsrCod});
         while ( (pr_default.getStatus(34) != 101) )
         {
            A369WFUsrUSub = P001L36_A369WFUsrUSub[0];
            A393WFUsrSubAct = P001L36_A393WFUsrSubAct[0];
            A80WFUsrCod = P001L36_A80WFUsrCod[0];
            AV196GXLvl1159 = 1;
            AV101substitution = true;
            // The substituted user comes from the workitem's user code, not from the columns read
            // off the cursor row.
            AV100substitutedUser = AV116WFItemUsrCod;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* After do Statement */
            pr_default.readNext(34);
         }
         pr_default.close(34);
         // If no row matched, the flag is cleared, and AV100substitutedUser keeps whatever value
         // it held before.
         if ( AV196GXLvl1159 == 0 )
         {
            AV101substitution = false;
         }
      }

      /// <summary>
      /// 'SKIPWORKITEM' checks the current workitem against its task before moving it to state "K".
      /// If the task allows skipping but the item's status field is 0, error 200 is set. If the
      /// task does not allow skipping, error 150 is set, and error 102 is set when no row exists.
      /// After each error S122 runs, and the routine returns only if returnInSub is set afterwards.
      /// </summary>
      protected void S221( )
      {
         /* 'SKIPWORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Skip Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         // This field is set to 1 once a row is read, and it tells the check after the loop
         // whether the item exists.
         AV197GXLvl1178 = 0;
         /* Using cursor P001L37 */
         pr_default.execute(35, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(35) != 101) )
         {
            A243WFPrcId = P001L37_A243WFPrcId[0];
            A241WFTaskCod = P001L37_A241WFTaskCod[0];
            A81WFItemId = P001L37_A81WFItemId[0];
            A376WFTaskSkip = P001L37_A376WFTaskSkip[0];
            n376WFTaskSkip = P001L37_n376WFTaskSkip[0];
            A258WFItemStsAct = P001L37_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L37_n258WFItemStsAct[0];
            A376WFTaskSkip = P001L37_A376WFTaskSkip[0];
            n376WFTaskSkip = P001L37_n376WFTaskSkip[0];
            AV197GXLvl1178 = 1;
            // A skip flag of "Y" with a nonzero A258WFItemStsAct raises no error. Any other skip
            // value gives 150, and "Y" with 0 gives 200.
            if ( StringUtil.StrCmp(A376WFTaskSkip, "Y") == 0 )
            {
               if ( A258WFItemStsAct == 0 )
               {
                  AV105WFError = 200;
                  S122( ) ;
                  if (returnInSub) returnInSub = true;
                  if ( returnInSub )
                  {
                     pr_default.close(35);
                     if (true) return;
                  }
               }
            }
            else
            {
               AV105WFError = 150;
               S122( ) ;
               if (returnInSub) returnInSub = true;
               if ( returnInSub )
               {
                  pr_default.close(35);
                  if (true) return;
               }
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* After do Statement */
            pr_default.readNext(35);
         }
         pr_default.close(35);
         if ( AV197GXLvl1178 == 0 )
         {
            // Code 102 is used when cursor 35 finds no row for the item id.
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) returnInSub = true;
            if ( returnInSub ) return;
         }
         GXt_int1 = AV105WFError;
         // The state change runs whenever S122 did not set returnInSub, and its out error replaces
         // AV105WFError.
         new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "K",  false, out  GXt_int1) ;
         AV105WFError = GXt_int1;
         if ( AV105WFError > 0 )
         {
            S122( ) ;
            if (returnInSub) returnInSub = true;
            if ( returnInSub ) return;
         }
         // The item is reloaded after the state change so that the shared fields hold fresh data
         // before S241 runs.
         S231( ) ;
         if (returnInSub) returnInSub = true;
         if ( returnInSub ) return;
         S241( ) ;
         if (returnInSub) returnInSub = true;
      }

      /// <summary>
      /// 'UNDOWORKITEM' first checks that the current item's task can be undone. The task must have
      /// undo set to "Y", a dimension other than 1, a loop type other than "M" and parent id 0, and
      /// the item's status must be "C". Its successor workitems must also be aborted successfully.
      /// On success the shared ids move to the previous workitem. Then either its attached
      /// compensation events are run through S181, or it is reopened and its compensation
      /// transaction is called. S271 runs in both cases.
      /// </summary>
      protected void S251( )
      {
         /* 'UNDOWORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Undo Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         // The original item id is kept here, because the success branch below replaces
         // AV109WFItemId with the previous item's id.
         AV110WFItemIdOri = AV109WFItemId;
         AV198GXLvl1219 = 0;
         /* Using cursor P001L38 */
         pr_default.execute(36, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(36) != 101) )
         {
            A81WFItemId = P001L38_A81WFItemId[0];
            A394WFTaskParentId = P001L38_A394WFTaskParentId[0];
            A395WFTaskLopType = P001L38_A395WFTaskLopType[0];
            A355WFTaskDim = P001L38_A355WFTaskDim[0];
            n355WFTaskDim = P001L38_n355WFTaskDim[0];
            A374WFTaskUndo = P001L38_A374WFTaskUndo[0];
            n374WFTaskUndo = P001L38_n374WFTaskUndo[0];
            A251WFStsCod = P001L38_A251WFStsCod[0];
            n251WFStsCod = P001L38_n251WFStsCod[0];
            A243WFPrcId = P001L38_A243WFPrcId[0];
            A241WFTaskCod = P001L38_A241WFTaskCod[0];
            A242WFInsPrcId = P001L38_A242WFInsPrcId[0];
            A348WFItemPrvTask = P001L38_A348WFItemPrvTask[0];
            n348WFItemPrvTask = P001L38_n348WFItemPrvTask[0];
            A343WFItemPrvItem = P001L38_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L38_n343WFItemPrvItem[0];
            A375WFTaskComTrn = P001L38_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P001L38_n375WFTaskComTrn[0];
            A394WFTaskParentId = P001L38_A394WFTaskParentId[0];
            A395WFTaskLopType = P001L38_A395WFTaskLopType[0];
            A355WFTaskDim = P001L38_A355WFTaskDim[0];
            n355WFTaskDim = P001L38_n355WFTaskDim[0];
            A374WFTaskUndo = P001L38_A374WFTaskUndo[0];
            n374WFTaskUndo = P001L38_n374WFTaskUndo[0];
            A375WFTaskComTrn = P001L38_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P001L38_n375WFTaskComTrn[0];
            AV198GXLvl1219 = 1;
            // Failing any of the four task conditions gives error 150. A status other than "C"
            // gives 200, and an abort that returns false gives 150.
            if ( ( StringUtil.StrCmp(A374WFTaskUndo, "Y") == 0 ) && ! ( A355WFTaskDim == 1 ) && ! ( StringUtil.StrCmp(A395WFTaskLopType, "M") == 0 ) && ( A394WFTaskParentId == 0 ) )
            {
               if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
               {
                  // The boolean from executeUdp decides whether the undo goes ahead. Only a true
                  // result copies the previous item's ids into the shared fields.
                  if ( new pwfintabortsucworkitems(context).executeUdp(  A81WFItemId) )
                  {
                     AV119WFPrcId = A243WFPrcId;
                     AV127WFTaskCod = A241WFTaskCod;
                     AV107WFInsPrcId = A242WFInsPrcId;
                     AV129WFTaskCodPre = A348WFItemPrvTask;
                     // From here on AV109WFItemId names the previous workitem, so cursor 37, the
                     // state change and the compensation call all act on it.
                     AV109WFItemId = A343WFItemPrvItem;
                     // The compensation transaction name is kept for the pwfcallbch call further
                     // down.
                     AV26WFTaskComTrn = A375WFTaskComTrn;
                  }
                  else
                  {
                     AV105WFError = 150;
                     S122( ) ;
                     if (returnInSub) returnInSub = true;
                     if ( returnInSub )
                     {
                        pr_default.close(36);
                        if (true) return;
                     }
                  }
               }
               else
               {
                  AV105WFError = 200;
                  S122( ) ;
                  if (returnInSub) returnInSub = true;
                  if ( returnInSub )
                  {
                     pr_default.close(36);
                     if (true) return;
                  }
               }
            }
            else
            {
               AV105WFError = 150;
               S122( ) ;
               if (returnInSub) returnInSub = true;
               if ( returnInSub )
               {
                  pr_default.close(36);
                  if (true) return;
               }
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* After do Statement */
            pr_default.readNext(36);
         }
         pr_default.close(36);
         if ( AV198GXLvl1219 == 0 )
         {
            // Code 102 is set when cursor 36 finds no row for the item id.
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) returnInSub = true;
            if ( returnInSub ) return;
         }
         AV199GXLvl1257 = 0;
         /* Using cursor P001L39 */
         pr_default.execute(37, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(37) != 101) )
         {
            A243WFPrcId = P001L39_A243WFPrcId[0];
            A241WFTaskCod = P001L39_A241WFTaskCod[0];
            A398WFTaskEvnThr = P001L39_A398WFTaskEvnThr[0];
            A323WFTaskEvnType = P001L39_A323WFTaskEvnType[0];
            A245WFTaskCls = P001L39_A245WFTaskCls[0];
            A401WFItemEvnTarget = P001L39_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L39_n401WFItemEvnTarget[0];
            A81WFItemId = P001L39_A81WFItemId[0];
            A398WFTaskEvnThr = P001L39_A398WFTaskEvnThr[0];
            A323WFTaskEvnType = P001L39_A323WFTaskEvnType[0];
            A245WFTaskCls = P001L39_A245WFTaskCls[0];
            AV199GXLvl1257 = 1;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete attached compensation event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
            // Each row in turn becomes the current item before S181 runs with action "C". After
            // the loop AV109WFItemId holds the last row's id, and S271 then sees that id.
            AV109WFItemId = A81WFItemId;
            AV104WFAction = "C";
            S181( ) ;
            if (returnInSub) returnInSub = true;
            if ( returnInSub )
            {
               pr_default.close(37);
               if (true) return;
            }
            /* After do Statement */
            pr_default.readNext(37);
         }
         pr_default.close(37);
         // The reopen-and-compensate branch runs only when the second query returned no rows.
         if ( AV199GXLvl1257 == 0 )
         {
            GXt_int1 = AV105WFError;
            // The previous workitem is set to state "O" before S261 and the compensation call.
            new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "O",  false, out  GXt_int1) ;
            AV105WFError = GXt_int1;
            S261( ) ;
            if (returnInSub) returnInSub = true;
            if ( returnInSub ) return;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Call compensation transaction: "+StringUtil.Trim( AV26WFTaskComTrn), "GXFLOW.STATE_MACHINE") ;
            // The batch call receives the compensation transaction name together with the process
            // id, instance id and workitem id held in the shared fields.
            new pwfcallbch(context ).execute(  AV26WFTaskComTrn,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId) ;
         }
         S271( ) ;
         if (returnInSub) returnInSub = true;
      }

      /// <summary>
      /// 'LOADWORKITEM' reads the first row of cursor 38 for AV109WFItemId and copies its item and
      /// task columns into the shared AV fields that other routines read. If no row exists, error
      /// 102 is set and S122 is called.
      /// </summary>
      protected void S231( )
      {
         /* 'LOADWORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Load Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         // This field shows whether a row was found, and it is checked after the loop.
         AV200GXLvl1288 = 0;
         /* Using cursor P001L40 */
         pr_default.execute(38, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(38) != 101) )
         {
            A81WFItemId = P001L40_A81WFItemId[0];
            A243WFPrcId = P001L40_A243WFPrcId[0];
            A241WFTaskCod = P001L40_A241WFTaskCod[0];
            A242WFInsPrcId = P001L40_A242WFInsPrcId[0];
            A326WFTaskType = P001L40_A326WFTaskType[0];
            A245WFTaskCls = P001L40_A245WFTaskCls[0];
            A251WFStsCod = P001L40_A251WFStsCod[0];
            n251WFStsCod = P001L40_n251WFStsCod[0];
            A378WFTaskObj = P001L40_A378WFTaskObj[0];
            A383WFItemClb = P001L40_A383WFItemClb[0];
            n383WFItemClb = P001L40_n383WFItemClb[0];
            A249WFItemUsrCod = P001L40_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L40_n249WFItemUsrCod[0];
            A380WFTaskPCApp = P001L40_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L40_n380WFTaskPCApp[0];
            A349WFItemPCFail = P001L40_A349WFItemPCFail[0];
            n349WFItemPCFail = P001L40_n349WFItemPCFail[0];
            A377WFTaskComm = P001L40_A377WFTaskComm[0];
            A355WFTaskDim = P001L40_A355WFTaskDim[0];
            n355WFTaskDim = P001L40_n355WFTaskDim[0];
            A345WFItemReturn = P001L40_A345WFItemReturn[0];
            n345WFItemReturn = P001L40_n345WFItemReturn[0];
            A381WFTaskAdHoc = P001L40_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L40_n381WFTaskAdHoc[0];
            A353WFInsPrcAdHoc = P001L40_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L40_n353WFInsPrcAdHoc[0];
            A399WFItemParentId = P001L40_A399WFItemParentId[0];
            n399WFItemParentId = P001L40_n399WFItemParentId[0];
            A395WFTaskLopType = P001L40_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L40_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L40_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L40_A397WFTaskLopMax[0];
            A342WFItemMIIndex = P001L40_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P001L40_n342WFItemMIIndex[0];
            A356WFItemMIGrpId = P001L40_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P001L40_n356WFItemMIGrpId[0];
            A418WFItemMIIsGrp = P001L40_A418WFItemMIIsGrp[0];
            n418WFItemMIIsGrp = P001L40_n418WFItemMIIsGrp[0];
            A401WFItemEvnTarget = P001L40_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L40_n401WFItemEvnTarget[0];
            A411WFTaskMIOrd = P001L40_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L40_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L40_A416WFTaskMICpxFlowCnd[0];
            A343WFItemPrvItem = P001L40_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L40_n343WFItemPrvItem[0];
            A271WFTaskName = P001L40_A271WFTaskName[0];
            n271WFTaskName = P001L40_n271WFTaskName[0];
            A326WFTaskType = P001L40_A326WFTaskType[0];
            A245WFTaskCls = P001L40_A245WFTaskCls[0];
            A378WFTaskObj = P001L40_A378WFTaskObj[0];
            A380WFTaskPCApp = P001L40_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L40_n380WFTaskPCApp[0];
            A377WFTaskComm = P001L40_A377WFTaskComm[0];
            A355WFTaskDim = P001L40_A355WFTaskDim[0];
            n355WFTaskDim = P001L40_n355WFTaskDim[0];
            A381WFTaskAdHoc = P001L40_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L40_n381WFTaskAdHoc[0];
            A395WFTaskLopType = P001L40_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L40_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L40_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L40_A397WFTaskLopMax[0];
            A411WFTaskMIOrd = P001L40_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L40_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L40_A416WFTaskMICpxFlowCnd[0];
            A271WFTaskName = P001L40_A271WFTaskName[0];
            n271WFTaskName = P001L40_n271WFTaskName[0];
            A353WFInsPrcAdHoc = P001L40_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L40_n353WFInsPrcAdHoc[0];
            // The loop type from before this load is saved in OV136WFTaskLopType before
            // AV136WFTaskLopType is overwritten by the new row.
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV200GXLvl1288 = 1;
            AV119WFPrcId = A243WFPrcId;
            AV127WFTaskCod = A241WFTaskCod;
            AV107WFInsPrcId = A242WFInsPrcId;
            // The id is copied back from the row that cursor 38 found for this same id.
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
            // The task dimension is copied here and again a few lines below, with the same column
            // value both times.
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
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* After do Statement */
            pr_default.readNext(38);
         }
         pr_default.close(38);
         // With no row found, the AV fields keep their earlier values and only the error code is
         // set.
         if ( AV200GXLvl1288 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) returnInSub = true;
            if ( returnInSub ) return;
         }
      }

   }

}
