/*
 * Routines of the workflow state machine that act on one work item at a time: compensating it,
 * checking for a substitute user, skipping it, undoing it, loading its data, and completing it.
 * They share instance fields rather than parameters. AV109WFItemId names the current work item,
 * AV105WFError carries the last error code, and returnInSub tells callers to unwind. Each routine
 * opens a numbered pr_default cursor and copies the row's columns into A fields and then into AV
 * fields. It acts on that data and closes the cursor before returning. On failure a routine sets
 * AV105WFError, calls S122, and returns early when returnInSub comes back set, closing any open
 * cursor first.
 */
namespace GXflow.Programs
{
   using System;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Core.genexus.common;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   public partial class pwfstatemachine : GXProcedure
   {

      /// <summary>
      /// Moves the current item to state "O". Then, for each row cursor 29 returns for AV119WFPrcId
      /// and AV127WFTaskCod, it creates a new work item as user "WFENGINE" and runs S181 on that
      /// item with action "C". AV109WFItemId is replaced by each new id, so every item created
      /// after the first is chained to the one made just before it.
      /// </summary>
      protected void S2121( )
      {
         /* 'COMPENSATE_WORKITEM' Routine */
         new SdtLog(context).debug("Compensate Workitem: " + StringUtil.Trim( StringUtil.Str( AV109WFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
         // The error value goes through GXt_int1 because the callee writes it through an out
         // parameter; AV105WFError ends up holding whatever the callee returns.
         GXt_int1 = AV105WFError;
         new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "O",  false, out  GXt_int1) ;
         AV105WFError = GXt_int1;
         /* Using cursor P001L31 */
         pr_default.execute(29, new Object[] {AV119WFPrcId, AV127WFTaskCod});
         // Processes every row, not only the first; the loop ends once the cursor's status becomes
         // 101 after a readNext.
         while ( (pr_default.getStatus(29) != 101) )
         {
            // Only A243WFPrcId and A241WFTaskCod feed the call below; the other columns are copied
            // but not read in this routine.
            A323WFTaskEvnType = P001L31_A323WFTaskEvnType[0];
            A405WFTaskEvnTarget = P001L31_A405WFTaskEvnTarget[0];
            A245WFTaskCls = P001L31_A245WFTaskCls[0];
            A243WFPrcId = P001L31_A243WFPrcId[0];
            A241WFTaskCod = P001L31_A241WFTaskCod[0];
            n241WFTaskCod = P001L31_n241WFTaskCod[0];
            // AV109WFItemId is passed as the previous item, and both the new id and AV105WFError
            // are overwritten by this call.
            new pwfnewwrkitem(context ).execute(  A243WFPrcId,  A241WFTaskCod,  AV107WFInsPrcId,  AV127WFTaskCod,  "WFENGINE",  AV109WFItemId,  0, out  AV75newWFItemId, out  AV105WFError) ;
            // Any positive error stops the whole routine; cursor 29 is closed first so it is not
            // left open, and returnInSub makes the caller unwind too.
            if ( AV105WFError > 0 )
            {
               pr_default.close(29);
               returnInSub = true;
               if (true) return;
            }
            // A new id of zero or less means no item was created, so no state change is attempted
            // for this row.
            if ( AV75newWFItemId > 0 )
            {
               // Example: compensating item 500 creates item 501, and AV109WFItemId becomes 501.
               // S181 then acts on 501, and the next row's pwfnewwrkitem call receives 501 as its
               // previous item.
               AV109WFItemId = AV75newWFItemId;
               AV104WFAction = "C";
               /* Execute user subroutine: 'CHANGE.STATE' */
               S181 ();
               // If S181 asked to unwind, the cursor is closed and the request is passed up by
               // leaving returnInSub set.
               if ( returnInSub )
               {
                  pr_default.close(29);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // Advances to the next event row; without it the loop would repeat on the same row.
            pr_default.readNext(29);
         }
         pr_default.close(29);
      }

      /// <summary>
      /// Looks for any row cursor 30 returns for the work item's user AV116WFItemUsrCod and the
      /// acting user AV141WFUsrCod. When one exists it sets AV101substitution to 1 and records the
      /// item's user in AV100substitutedUser; otherwise AV101substitution is 0. Only the existence
      /// of a row matters; the copied A fields are not read here.
      /// </summary>
      protected void S1712( )
      {
         /* 'SUBSTITUTION' Routine */
         AV175GXLvl1079 = 0;
         /* Using cursor P001L32 */
         pr_default.execute(30, new Object[] {AV116WFItemUsrCod, AV141WFUsrCod});
         // At most one pass runs, because the body ends in an unconditional break.
         while ( (pr_default.getStatus(30) != 101) )
         {
            A369WFUsrUSub = P001L32_A369WFUsrUSub[0];
            A393WFUsrSubAct = P001L32_A393WFUsrSubAct[0];
            A80WFUsrCod = P001L32_A80WFUsrCod[0];
            // Marks that a row was found, so the check after the loop does not reset
            // AV101substitution.
            AV175GXLvl1079 = 1;
            AV101substitution = 1;
            AV100substitutedUser = AV116WFItemUsrCod;
            // Stops after the first matching row; the readNext below is never reached.
            if (true) break;
            pr_default.readNext(30);
         }
         pr_default.close(30);
         // No row found: substitution is off, and AV100substitutedUser keeps whatever value it
         // held before this call.
         if ( AV175GXLvl1079 == 0 )
         {
            AV101substitution = 0;
         }
      }

      /// <summary>
      /// Skips the current work item if its task allows it. It reads the item through cursor 31 and
      /// rejects the request with code 102, 150 or 200. Otherwise it sets the item to state "K",
      /// reloads it with S231 and then runs S241.
      /// </summary>
      protected void S221( )
      {
         /* 'SKIP_WORKITEM' Routine */
         new SdtLog(context).debug("Skip Workitem: " + StringUtil.Trim( StringUtil.Str( AV109WFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
         // Found flag; it stays 0 only if cursor 31 returns no row for AV109WFItemId.
         AV176GXLvl1098 = 0;
         /* Using cursor P001L33 */
         pr_default.execute(31, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(31) != 101) )
         {
            A243WFPrcId = P001L33_A243WFPrcId[0];
            A241WFTaskCod = P001L33_A241WFTaskCod[0];
            n241WFTaskCod = P001L33_n241WFTaskCod[0];
            A81WFItemId = P001L33_A81WFItemId[0];
            A376WFTaskSkip = P001L33_A376WFTaskSkip[0];
            n376WFTaskSkip = P001L33_n376WFTaskSkip[0];
            A258WFItemStsAct = P001L33_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L33_n258WFItemStsAct[0];
            A376WFTaskSkip = P001L33_A376WFTaskSkip[0];
            n376WFTaskSkip = P001L33_n376WFTaskSkip[0];
            AV176GXLvl1098 = 1;
            // Task skip flag "Y" with A258WFItemStsAct nonzero passes. "Y" with A258WFItemStsAct
            // zero gives error 200, and any other skip value, null included, gives error 150.
            if ( StringUtil.StrCmp(A376WFTaskSkip, "Y") == 0 )
            {
               if ( A258WFItemStsAct == 0 )
               {
                  // Error 200 is only reached when the task allows skipping but A258WFItemStsAct
                  // is zero.
                  AV105WFError = 200;
                  S122 ();
                  if ( returnInSub )
                  {
                     pr_default.close(31);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               // Error 150 covers every skip flag other than "Y".
               AV105WFError = 150;
               S122 ();
               // If S122 returns without setting returnInSub, execution goes on to the state
               // change below, which overwrites AV105WFError with its own result.
               if ( returnInSub )
               {
                  pr_default.close(31);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // Only the first row of cursor 31 is examined.
            if (true) break;
            pr_default.readNext(31);
         }
         pr_default.close(31);
         // No row for AV109WFItemId gives error 102 before any state change is tried.
         if ( AV176GXLvl1098 == 0 )
         {
            AV105WFError = 102;
            S122 ();
            if (returnInSub) return;
         }
         // The item is moved to state "K" only after the checks above. The callee's result
         // replaces AV105WFError.
         GXt_int1 = AV105WFError;
         new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "K",  false, out  GXt_int1) ;
         AV105WFError = GXt_int1;
         // A failed state change is handed to S122, and the routine stops if that sets
         // returnInSub.
         if ( AV105WFError > 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         // S231 reloads the item's fields into the AV variables, so S241 sees the item as it is
         // after the state change.
         S231 ();
         if (returnInSub) return;
         S241 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Undoes the current work item and returns control to its previous item. The original id is
      /// kept in AV110WFItemIdOri. After the checks pass, AV109WFItemId is switched to the previous
      /// item. Cursor 33 then completes that item's attached compensation events through S181. If
      /// none exist, the previous item is set to state "O" and its compensation transaction is
      /// called through pwfcallbch. S271 runs at the end in either case.
      /// </summary>
      protected void S251( )
      {
         /* 'UNDO_WORKITEM' Routine */
         AV110WFItemIdOri = AV109WFItemId;
         new SdtLog(context).debug("Undo Workitem: " + StringUtil.Trim( StringUtil.Str( AV109WFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
         // Found flag for cursor 32; it stays 0 only if the item does not exist.
         AV177GXLvl1139 = 0;
         /* Using cursor P001L34 */
         pr_default.execute(32, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(32) != 101) )
         {
            A81WFItemId = P001L34_A81WFItemId[0];
            A394WFTaskParentId = P001L34_A394WFTaskParentId[0];
            A395WFTaskLopType = P001L34_A395WFTaskLopType[0];
            A355WFTaskDim = P001L34_A355WFTaskDim[0];
            n355WFTaskDim = P001L34_n355WFTaskDim[0];
            A374WFTaskUndo = P001L34_A374WFTaskUndo[0];
            n374WFTaskUndo = P001L34_n374WFTaskUndo[0];
            A251WFStsCod = P001L34_A251WFStsCod[0];
            n251WFStsCod = P001L34_n251WFStsCod[0];
            A243WFPrcId = P001L34_A243WFPrcId[0];
            A241WFTaskCod = P001L34_A241WFTaskCod[0];
            n241WFTaskCod = P001L34_n241WFTaskCod[0];
            A242WFInsPrcId = P001L34_A242WFInsPrcId[0];
            n242WFInsPrcId = P001L34_n242WFInsPrcId[0];
            A348WFItemPrvTask = P001L34_A348WFItemPrvTask[0];
            n348WFItemPrvTask = P001L34_n348WFItemPrvTask[0];
            A343WFItemPrvItem = P001L34_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L34_n343WFItemPrvItem[0];
            A375WFTaskComTrn = P001L34_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P001L34_n375WFTaskComTrn[0];
            A394WFTaskParentId = P001L34_A394WFTaskParentId[0];
            A395WFTaskLopType = P001L34_A395WFTaskLopType[0];
            A355WFTaskDim = P001L34_A355WFTaskDim[0];
            n355WFTaskDim = P001L34_n355WFTaskDim[0];
            A374WFTaskUndo = P001L34_A374WFTaskUndo[0];
            n374WFTaskUndo = P001L34_n374WFTaskUndo[0];
            A375WFTaskComTrn = P001L34_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P001L34_n375WFTaskComTrn[0];
            AV177GXLvl1139 = 1;
            // Undo is allowed only when the task's undo flag is "Y", its dimension is not 1, its
            // loop type is not "M", and it has no parent task (A394WFTaskParentId is 0). Otherwise
            // it is error 150.
            if ( ( StringUtil.StrCmp(A374WFTaskUndo, "Y") == 0 ) && ( ( A355WFTaskDim != 1 ) && ( StringUtil.StrCmp(A395WFTaskLopType, "M") != 0 ) && ( A394WFTaskParentId == 0 ) ) )
            {
               // The item must also be in status "C"; any other status, null included, gives error
               // 200.
               if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
               {
                  // The undo only goes ahead if pwfintabortsucworkitems reports success for this
                  // item; false gives error 150.
                  if ( new pwfintabortsucworkitems(context).executeUdp(  A81WFItemId) )
                  {
                     // Context is switched to the previous item. Example: undoing item 700 whose
                     // previous item is 650 leaves AV110WFItemIdOri at 700 and sets AV109WFItemId
                     // to 650, along with that task's process, instance and compensation
                     // transaction.
                     AV119WFPrcId = A243WFPrcId;
                     AV127WFTaskCod = A241WFTaskCod;
                     AV107WFInsPrcId = A242WFInsPrcId;
                     AV129WFTaskCodPre = A348WFItemPrvTask;
                     AV109WFItemId = A343WFItemPrvItem;
                     AV26WFTaskComTrn = A375WFTaskComTrn;
                  }
                  else
                  {
                     // Error 150 here means the succeeding-items step returned false, not that the
                     // task configuration was rejected.
                     AV105WFError = 150;
                     S122 ();
                     // If S122 returns without setting returnInSub, AV109WFItemId is still the
                     // original item and the second cursor below queries that item.
                     if ( returnInSub )
                     {
                        pr_default.close(32);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               else
               {
                  AV105WFError = 200;
                  S122 ();
                  if ( returnInSub )
                  {
                     pr_default.close(32);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               // Error 150 also covers the case where the undo configuration rules fail.
               AV105WFError = 150;
               S122 ();
               if ( returnInSub )
               {
                  pr_default.close(32);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // Only the first row of cursor 32 is examined.
            if (true) break;
            pr_default.readNext(32);
         }
         pr_default.close(32);
         // No row for the item gives error 102.
         if ( AV177GXLvl1139 == 0 )
         {
            AV105WFError = 102;
            S122 ();
            if (returnInSub) return;
         }
         // Found flag for cursor 33; it decides between completing attached events and calling the
         // compensation transaction.
         AV178GXLvl1177 = 0;
         /* Using cursor P001L35 */
         pr_default.execute(33, new Object[] {AV109WFItemId});
         // Runs for every row of cursor 33, keyed by AV109WFItemId, which after a successful check
         // is the previous item.
         while ( (pr_default.getStatus(33) != 101) )
         {
            A243WFPrcId = P001L35_A243WFPrcId[0];
            A241WFTaskCod = P001L35_A241WFTaskCod[0];
            n241WFTaskCod = P001L35_n241WFTaskCod[0];
            A398WFTaskEvnThr = P001L35_A398WFTaskEvnThr[0];
            A323WFTaskEvnType = P001L35_A323WFTaskEvnType[0];
            A245WFTaskCls = P001L35_A245WFTaskCls[0];
            A401WFItemEvnTarget = P001L35_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L35_n401WFItemEvnTarget[0];
            A81WFItemId = P001L35_A81WFItemId[0];
            A398WFTaskEvnThr = P001L35_A398WFTaskEvnThr[0];
            A323WFTaskEvnType = P001L35_A323WFTaskEvnType[0];
            A245WFTaskCls = P001L35_A245WFTaskCls[0];
            AV178GXLvl1177 = 1;
            new SdtLog(context).debug("Complete attached compensation event: " + StringUtil.Trim( StringUtil.Str( A81WFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
            // AV109WFItemId is overwritten by each event item, so after the loop it holds the last
            // event processed and S271 sees that id.
            AV109WFItemId = A81WFItemId;
            AV104WFAction = "C";
            /* Execute user subroutine: 'CHANGE.STATE' */
            S181 ();
            if ( returnInSub )
            {
               pr_default.close(33);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(33);
         }
         pr_default.close(33);
         // No attached compensation event, so the previous item itself is compensated instead.
         if ( AV178GXLvl1177 == 0 )
         {
            // AV109WFItemId still holds the previous item here, so that item is the one moved to
            // state "O".
            GXt_int1 = AV105WFError;
            new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "O",  false, out  GXt_int1) ;
            AV105WFError = GXt_int1;
            /* Execute user subroutine: 'DETERMINE_COMPENSATION_COMMAND_TRANSACTION' */
            S261 ();
            if (returnInSub) return;
            new SdtLog(context).debug("Call compensation transaction: " + StringUtil.Trim( AV26WFTaskComTrn), "GXFLOW.STATE_MACHINE");
            // All four arguments are passed by ref, so the callee may change the compensation
            // transaction, process, instance or item id before S271 runs.
            new pwfcallbch(context ).execute( ref  AV26WFTaskComTrn, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
         }
         // Runs whether events were completed or the compensation transaction was called.
         S271 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the work item named by AV109WFItemId into the shared AV fields used by the other
      /// routines, covering process, task, status, user, loop and multi-instance settings. A
      /// missing item gives error 102 and leaves the AV fields unchanged.
      /// </summary>
      protected void S231( )
      {
         new SdtLog(context).debug("Load Workitem: " + StringUtil.Trim( StringUtil.Str( AV109WFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
         // Found flag; it stays 0 only if cursor 34 returns no row.
         AV179GXLvl1208 = 0;
         /* Using cursor P001L36 */
         pr_default.execute(34, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(34) != 101) )
         {
            // Several columns are assigned twice from the same cursor column; the second copy does
            // not change the value.
            A81WFItemId = P001L36_A81WFItemId[0];
            A243WFPrcId = P001L36_A243WFPrcId[0];
            A241WFTaskCod = P001L36_A241WFTaskCod[0];
            n241WFTaskCod = P001L36_n241WFTaskCod[0];
            A242WFInsPrcId = P001L36_A242WFInsPrcId[0];
            n242WFInsPrcId = P001L36_n242WFInsPrcId[0];
            A326WFTaskType = P001L36_A326WFTaskType[0];
            A245WFTaskCls = P001L36_A245WFTaskCls[0];
            A251WFStsCod = P001L36_A251WFStsCod[0];
            n251WFStsCod = P001L36_n251WFStsCod[0];
            A378WFTaskObj = P001L36_A378WFTaskObj[0];
            A383WFItemClb = P001L36_A383WFItemClb[0];
            n383WFItemClb = P001L36_n383WFItemClb[0];
            A249WFItemUsrCod = P001L36_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L36_n249WFItemUsrCod[0];
            A380WFTaskPCApp = P001L36_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L36_n380WFTaskPCApp[0];
            A349WFItemPCFail = P001L36_A349WFItemPCFail[0];
            n349WFItemPCFail = P001L36_n349WFItemPCFail[0];
            A377WFTaskComm = P001L36_A377WFTaskComm[0];
            A355WFTaskDim = P001L36_A355WFTaskDim[0];
            n355WFTaskDim = P001L36_n355WFTaskDim[0];
            A345WFItemReturn = P001L36_A345WFItemReturn[0];
            n345WFItemReturn = P001L36_n345WFItemReturn[0];
            A381WFTaskAdHoc = P001L36_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L36_n381WFTaskAdHoc[0];
            A353WFInsPrcAdHoc = P001L36_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L36_n353WFInsPrcAdHoc[0];
            A399WFItemParentId = P001L36_A399WFItemParentId[0];
            n399WFItemParentId = P001L36_n399WFItemParentId[0];
            A395WFTaskLopType = P001L36_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L36_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L36_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L36_A397WFTaskLopMax[0];
            A342WFItemMIIndex = P001L36_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P001L36_n342WFItemMIIndex[0];
            A356WFItemMIGrpId = P001L36_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P001L36_n356WFItemMIGrpId[0];
            A418WFItemMIIsGrp = P001L36_A418WFItemMIIsGrp[0];
            n418WFItemMIIsGrp = P001L36_n418WFItemMIIsGrp[0];
            A401WFItemEvnTarget = P001L36_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L36_n401WFItemEvnTarget[0];
            A411WFTaskMIOrd = P001L36_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L36_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L36_A416WFTaskMICpxFlowCnd[0];
            A343WFItemPrvItem = P001L36_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L36_n343WFItemPrvItem[0];
            A271WFTaskName = P001L36_A271WFTaskName[0];
            n271WFTaskName = P001L36_n271WFTaskName[0];
            A326WFTaskType = P001L36_A326WFTaskType[0];
            A245WFTaskCls = P001L36_A245WFTaskCls[0];
            A378WFTaskObj = P001L36_A378WFTaskObj[0];
            A380WFTaskPCApp = P001L36_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L36_n380WFTaskPCApp[0];
            A377WFTaskComm = P001L36_A377WFTaskComm[0];
            A355WFTaskDim = P001L36_A355WFTaskDim[0];
            n355WFTaskDim = P001L36_n355WFTaskDim[0];
            A381WFTaskAdHoc = P001L36_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L36_n381WFTaskAdHoc[0];
            A395WFTaskLopType = P001L36_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L36_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L36_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L36_A397WFTaskLopMax[0];
            A411WFTaskMIOrd = P001L36_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L36_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L36_A416WFTaskMICpxFlowCnd[0];
            A271WFTaskName = P001L36_A271WFTaskName[0];
            n271WFTaskName = P001L36_n271WFTaskName[0];
            A353WFInsPrcAdHoc = P001L36_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L36_n353WFInsPrcAdHoc[0];
            // Keeps the loop type held before this load in OV136WFTaskLopType before
            // AV136WFTaskLopType is overwritten below.
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV179GXLvl1208 = 1;
            AV119WFPrcId = A243WFPrcId;
            AV127WFTaskCod = A241WFTaskCod;
            AV107WFInsPrcId = A242WFInsPrcId;
            // AV109WFItemId is set from the row, which matched it, so its value does not change.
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
            // AV132WFTaskDim is assigned twice from the same value.
            AV132WFTaskDim = A355WFTaskDim;
            AV38WFTaskMIOrd = A411WFTaskMIOrd;
            AV37WFTaskMIFlowCond = A412WFTaskMIFlowCond;
            AV36WFTaskMICpxFlowCnd = A416WFTaskMICpxFlowCnd;
            AV113WFItemPrvItem = A343WFItemPrvItem;
            AV39WFTaskName = A271WFTaskName;
            // Only the first row is loaded; the readNext below is never reached.
            if (true) break;
            pr_default.readNext(34);
         }
         pr_default.close(34);
         // The AV fields keep their old values when no row exists, so callers must check for a
         // positive AV105WFError before relying on them.
         if ( AV179GXLvl1208 == 0 )
         {
            AV105WFError = 102;
            S122 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Completes the current work item if its conditions allow it. It loads the same fields as
      /// S231, plus gateway type, complex incoming condition and async flag, and then runs S2933.
      /// S241 runs only when the item actually reached state "C" in this call.
      /// </summary>
      protected void S281( )
      {
         /* 'COMPLETE' Routine */
         AV51completed = false;
         new SdtLog(context).debug("Complete Workitem: " + StringUtil.Trim( StringUtil.Str( AV109WFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
         // Found flag; it stays 0 only if cursor 35 returns no row.
         AV180GXLvl1259 = 0;
         /* Using cursor P001L37 */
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
            A408WFTaskGatType = P001L37_A408WFTaskGatType[0];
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
            A415WFTaskCpxIncCond = P001L37_A415WFTaskCpxIncCond[0];
            A343WFItemPrvItem = P001L37_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L37_n343WFItemPrvItem[0];
            A271WFTaskName = P001L37_A271WFTaskName[0];
            n271WFTaskName = P001L37_n271WFTaskName[0];
            A382WFTaskCmpAsync = P001L37_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = P001L37_n382WFTaskCmpAsync[0];
            A326WFTaskType = P001L37_A326WFTaskType[0];
            A245WFTaskCls = P001L37_A245WFTaskCls[0];
            A408WFTaskGatType = P001L37_A408WFTaskGatType[0];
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
            A415WFTaskCpxIncCond = P001L37_A415WFTaskCpxIncCond[0];
            A271WFTaskName = P001L37_A271WFTaskName[0];
            n271WFTaskName = P001L37_n271WFTaskName[0];
            A382WFTaskCmpAsync = P001L37_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = P001L37_n382WFTaskCmpAsync[0];
            A353WFInsPrcAdHoc = P001L37_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L37_n353WFInsPrcAdHoc[0];
            // Keeps the loop type held before this load, as in S231.
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV180GXLvl1259 = 1;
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
            AV131WFTaskCpxIncCond = A415WFTaskCpxIncCond;
            AV113WFItemPrvItem = A343WFItemPrvItem;
            AV39WFTaskName = A271WFTaskName;
            // The task name comes from the row just copied, so the log reflects the item being
            // completed.
            new SdtLog(context).debug("Task Name: " + StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE");
            /* Execute user subroutine: 'CHECK_COMPLETE_CONDITIONS' */
            S2933 ();
            if ( returnInSub )
            {
               pr_default.close(35);
               returnInSub = true;
               if (true) return;
            }
            // When AV46canComplete is false, the item is left as it is and AV51completed stays
            // false.
            if ( AV46canComplete )
            {
               // Status "P" items complete now or asynchronously. Only status "Q" items finished
               // by user "WFENGINE" also complete, and any other status is left alone.
               if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
               {
                  // Async completion needs both the task's flag "Y" and boolean setting 1370.
                  // Example: flag "Y" with the setting false goes straight to state "C".
                  if ( StringUtil.StrCmp(A382WFTaskCmpAsync, "Y") == 0 )
                  {
                     GXt_boolean2 = AV45async;
                     new pwfgetsettingboolean(context ).execute( 1370, out  GXt_boolean2) ;
                     AV45async = GXt_boolean2;
                  }
                  else
                  {
                     AV45async = false;
                  }
                  // The async path only moves the item to "Q" and leaves AV51completed false, so
                  // S241 does not run for it.
                  if ( AV45async )
                  {
                     new SdtLog(context).debug("Async completion: " + StringUtil.Trim( StringUtil.Str( AV109WFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
                     GXt_int1 = AV105WFError;
                     // Uses A81WFItemId from the row, which equals AV109WFItemId because the
                     // cursor was keyed on it.
                     new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "Q",  false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                  }
                  else
                  {
                     GXt_int1 = AV105WFError;
                     new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "C",  false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                     // Marks the synchronous completion so S241 runs after the cursor is closed.
                     AV51completed = true;
                  }
               }
               else
               {
                  // Finishes an item that an earlier call queued in "Q"; the second condition
                  // restricts this to the engine user.
                  if ( ( StringUtil.StrCmp(A251WFStsCod, "Q") == 0 ) && ( StringUtil.StrCmp(AV141WFUsrCod, "WFENGINE") == 0 ) )
                  {
                     GXt_int1 = AV105WFError;
                     new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "C",  false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                     AV51completed = true;
                  }
               }
            }
            // Only the first row of cursor 35 is processed.
            if (true) break;
            pr_default.readNext(35);
         }
         pr_default.close(35);
         // No row for the item gives error 102, and S241 is not reached because AV51completed is
         // still false.
         if ( AV180GXLvl1259 == 0 )
         {
            AV105WFError = 102;
            S122 ();
            if (returnInSub) return;
         }
         // S241 runs after cursor 35 is closed, so it is never called while that cursor is open.
         if ( AV51completed )
         {
            S241 ();
            if (returnInSub) return;
         }
      }
   }

}
