/*
 * Routing steps of the pwfstatemachine procedure, each a parameterless subroutine that reads and
 * writes the procedure's AV and A fields and signals early exit through the shared returnInSub
 * flag, which every caller tests after each call. S141 creates a work item through pwfnewwrkitem,
 * may run it at once through S3157 or S171, and then S3257 runs the rows that cursor 62 returns
 * for the new item whose event type is "CD". S301 and S331 ask pwfexiinsact about a process
 * instance and, on "N", close it through pwfclsprcinsstate and run S171 on the item it returns.
 * S341, S351 and S361 check the item in AV109WFItemId by cursor and, for an active item, insert an
 * optional or conditional routing row. For an inactive item they set a distinct AV105WFError from
 * its status code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;


namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Clears the user to assign unless the action is "G", then creates an item for AV119WFPrcId
      /// and AV127WFTaskCod. A positive AV105WFError makes it unwind with returnInSub set. A new id
      /// above 0 sets AV9created to 1 and reads the task row from cursor 61 to decide what runs
      /// next.
      /// </summary>
      protected void S141( )
      {
         // Only action "G" keeps AV142WFUsrCodToAssign; for any other action the item is created
         // with an empty user code.
         if ( StringUtil.StrCmp(AV104WFAction, "G") != 0 )
         {
            AV142WFUsrCodToAssign = "";
         }
         // AV109WFItemId and AV20WFItemMIIndex go in; the new id comes back in AV75newWFItemId and
         // any error code in AV105WFError.
         new GXflow.Programs.pwfnewwrkitem(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV107WFInsPrcId,  AV129WFTaskCodPre,  AV142WFUsrCodToAssign,  AV109WFItemId,  AV20WFItemMIIndex, out  AV75newWFItemId, out  AV105WFError) ;
         // No cursor is open yet, so this exit needs nothing closed; returnInSub tells the caller
         // to unwind as well.
         if ( AV105WFError > 0 )
         {
            returnInSub = true;
            if (true) return;
         }
         // A returned id of 0 or less with no error leaves AV9created untouched and runs no task.
         if ( AV75newWFItemId > 0 )
         {
            AV9created = 1;
            /* Using cursor P001L63 */
            pr_default.execute(61, new Object[] {AV119WFPrcId, AV127WFTaskCod});
            // The loop breaks after its first row, so this is a single-row lookup; if cursor 61
            // returns nothing, no task is run and no events are fired.
            while ( (pr_default.getStatus(61) != 101) )
            {
               A241WFTaskCod = P001L63_A241WFTaskCod[0];
               n241WFTaskCod = P001L63_n241WFTaskCod[0];
               A243WFPrcId = P001L63_A243WFPrcId[0];
               A245WFTaskCls = P001L63_A245WFTaskCls[0];
               A410WFTaskIsForComp = P001L63_A410WFTaskIsForComp[0];
               A400WFTaskHasAttEvn = P001L63_A400WFTaskHasAttEvn[0];
               // Tasks whose class is not "N" run right away. AV109WFItemId is switched to the new
               // item and the action to "E" for the callee, with the previous id kept in
               // AV110WFItemIdOri.
               if ( StringUtil.StrCmp(A245WFTaskCls, "N") != 0 )
               {
                  AV110WFItemIdOri = AV109WFItemId;
                  AV109WFItemId = AV75newWFItemId;
                  AV104WFAction = "E";
                  // A410WFTaskIsForComp equal to 1 chooses S3157, any other value S171; both are
                  // called with AV109WFItemId and AV104WFAction as just set.
                  if ( A410WFTaskIsForComp == 1 )
                  {
                     S3157 ();
                     if ( returnInSub )
                     {
                        // The cursor is closed before unwinding; returnInSub was set by the callee
                        // and is set again so the caller of S141 sees it.
                        pr_default.close(61);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     S171 ();
                     if ( returnInSub )
                     {
                        pr_default.close(61);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  // Restores the caller's item id; AV104WFAction is not restored here and stays
                  // "E".
                  AV109WFItemId = AV110WFItemIdOri;
               }
               // Attached events are handled only when AV20WFItemMIIndex is 0, whether or not the
               // task was run above.
               if ( ( A400WFTaskHasAttEvn == 1 ) && ( AV20WFItemMIIndex == 0 ) )
               {
                  S3257 ();
                  if ( returnInSub )
                  {
                     pr_default.close(61);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(61);
         }
      }

      /// <summary>
      /// Processes every row cursor 62 returns for AV75newWFItemId. Only rows whose
      /// A323WFTaskEvnType is "CD" do anything: S171 runs with AV109WFItemId set to that row's
      /// A81WFItemId and action "E". The original id is restored after each call, so each row
      /// starts from the same item.
      /// </summary>
      protected void S3257( )
      {
         /* Using cursor P001L64 */
         pr_default.execute(62, new Object[] {AV75newWFItemId});
         while ( (pr_default.getStatus(62) != 101) )
         {
            A243WFPrcId = P001L64_A243WFPrcId[0];
            A241WFTaskCod = P001L64_A241WFTaskCod[0];
            n241WFTaskCod = P001L64_n241WFTaskCod[0];
            A401WFItemEvnTarget = P001L64_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L64_n401WFItemEvnTarget[0];
            A323WFTaskEvnType = P001L64_A323WFTaskEvnType[0];
            A81WFItemId = P001L64_A81WFItemId[0];
            A323WFTaskEvnType = P001L64_A323WFTaskEvnType[0];
            if ( StringUtil.StrCmp(A323WFTaskEvnType, "CD") == 0 )
            {
               AV110WFItemIdOri = AV109WFItemId;
               AV109WFItemId = A81WFItemId;
               AV104WFAction = "E";
               // If S171 asks to unwind, the restore below is skipped and AV109WFItemId keeps the
               // event row's id.
               S171 ();
               if ( returnInSub )
               {
                  pr_default.close(62);
                  returnInSub = true;
                  if (true) return;
               }
               AV109WFItemId = AV110WFItemIdOri;
            }
            // Unlike the first-row lookups elsewhere in this file, this loop advances with
            // readNext, so all matching rows are handled.
            pr_default.readNext(62);
         }
         pr_default.close(62);
      }

      /// <summary>
      /// Does nothing unless AV54condNonSatisfied is 0. For an item with AV111WFItemParentId 0 it
      /// asks pwfexiinsact about AV107WFInsPrcId. On "N" it closes the instance with state "C" and
      /// runs S171 with action "C". For a child item it looks up the parent by cursor 63 instead.
      /// </summary>
      protected void S301( )
      {
         if ( AV54condNonSatisfied == 0 )
         {
            if ( AV111WFItemParentId == 0 )
            {
               // GXt_char3 is a temporary that receives the out value before it is copied into
               // AV61exist.
               GXt_char3 = AV61exist;
               new GXflow.Programs.pwfexiinsact(context ).execute(  AV107WFInsPrcId, out  GXt_char3) ;
               AV61exist = GXt_char3;
               if ( StringUtil.StrCmp(AV61exist, "N") == 0 )
               {
                  // The returned item id overwrites AV109WFItemId and is not restored; S171 runs
                  // only when there is no error and the id is positive.
                  new GXflow.Programs.pwfclsprcinsstate(context ).execute(  AV107WFInsPrcId,  "C", out  AV109WFItemId, out  AV105WFError) ;
                  if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
                  {
                     AV104WFAction = "C";
                     S171 ();
                     if (returnInSub) return;
                  }
               }
            }
            else
            {
               // The flag is reset before the lookup so it shows whether cursor 63 found any row
               // for this parent in this run.
               AV197GXLvl2285 = 0;
               /* Using cursor P001L65 */
               pr_default.execute(63, new Object[] {AV111WFItemParentId});
               while ( (pr_default.getStatus(63) != 101) )
               {
                  A258WFItemStsAct = P001L65_A258WFItemStsAct[0];
                  n258WFItemStsAct = P001L65_n258WFItemStsAct[0];
                  A399WFItemParentId = P001L65_A399WFItemParentId[0];
                  n399WFItemParentId = P001L65_n399WFItemParentId[0];
                  A81WFItemId = P001L65_A81WFItemId[0];
                  AV197GXLvl2285 = 1;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(63);
               // When cursor 63 found nothing, S171 runs on the parent item itself with action
               // "C", and the child's id is restored afterwards unless S171 asks to unwind.
               if ( AV197GXLvl2285 == 0 )
               {
                  AV110WFItemIdOri = AV109WFItemId;
                  AV109WFItemId = AV111WFItemParentId;
                  AV104WFAction = "C";
                  S171 ();
                  if (returnInSub) return;
                  AV109WFItemId = AV110WFItemIdOri;
               }
            }
         }
      }

      /// <summary>
      /// Takes the first row of cursor 64 for AV109WFItemId and copies its instance into
      /// AV107WFInsPrcId. A status A258WFItemStsAct of 0 ends with error 0. Otherwise it may change
      /// the work state to "E" and calls S251 for each row of cursor 65. It then asks pwfexiinsact
      /// about the instance and, on "N", closes it with state "T" and runs S171 with action "D".
      /// </summary>
      protected void S331( )
      {
         /* Using cursor P001L66 */
         pr_default.execute(64, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(64) != 101) )
         {
            A241WFTaskCod = P001L66_A241WFTaskCod[0];
            n241WFTaskCod = P001L66_n241WFTaskCod[0];
            A243WFPrcId = P001L66_A243WFPrcId[0];
            A81WFItemId = P001L66_A81WFItemId[0];
            A242WFInsPrcId = P001L66_A242WFInsPrcId[0];
            n242WFInsPrcId = P001L66_n242WFInsPrcId[0];
            A258WFItemStsAct = P001L66_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L66_n258WFItemStsAct[0];
            A379WFTaskConAftDln = P001L66_A379WFTaskConAftDln[0];
            A379WFTaskConAftDln = P001L66_A379WFTaskConAftDln[0];
            // Copied before the status check, so AV107WFInsPrcId is set even when the item is
            // inactive.
            AV107WFInsPrcId = (long)(A242WFInsPrcId);
            // Status 0 unwinds with AV105WFError cleared, so the caller stops without an error
            // code.
            if ( A258WFItemStsAct == 0 )
            {
               AV105WFError = 0;
               pr_default.close(64);
               returnInSub = true;
               if (true) return;
            }
            // pwfintchgwrkstate is called with "E" only when A379WFTaskConAftDln is not "Y"; the
            // successor walk below runs in both cases.
            if ( StringUtil.StrCmp(A379WFTaskConAftDln, "Y") != 0 )
            {
               new GXflow.Programs.pwfintchgwrkstate(context ).execute(  A81WFItemId,  "E") ;
            }
            /* Using cursor P001L67 */
            pr_default.execute(65, new Object[] {A243WFPrcId, n241WFTaskCod, A241WFTaskCod});
            while ( (pr_default.getStatus(65) != 101) )
            {
               A332WFNetPrcId = P001L67_A332WFNetPrcId[0];
               A333WFNetTaskCod = P001L67_A333WFNetTaskCod[0];
               A334WFNSPty = P001L67_A334WFNSPty[0];
               A336WFNSTaskCod = P001L67_A336WFNSTaskCod[0];
               A335WFNSPrcId = P001L67_A335WFNSPrcId[0];
               // Before S251, AV129WFTaskCodPre holds the row's current task and AV127WFTaskCod
               // and AV119WFPrcId the successor's. Afterwards they are set back to the current
               // task and process, so every row starts from the same values.
               AV129WFTaskCodPre = A333WFNetTaskCod;
               AV127WFTaskCod = (short)(A336WFNSTaskCod);
               AV119WFPrcId = (int)(A335WFNSPrcId);
               S251 ();
               if ( returnInSub )
               {
                  pr_default.close(65);
                  returnInSub = true;
                  if (true) return;
               }
               AV127WFTaskCod = A333WFNetTaskCod;
               AV119WFPrcId = (int)(A332WFNetPrcId);
               // readNext continues to the next row, so S251 is called once per row cursor 65
               // returns.
               pr_default.readNext(65);
            }
            pr_default.close(65);
            GXt_char3 = AV61exist;
            // Uses A242WFInsPrcId from the cursor 64 row, the same instance copied into
            // AV107WFInsPrcId above.
            new GXflow.Programs.pwfexiinsact(context ).execute(  A242WFInsPrcId, out  GXt_char3) ;
            AV61exist = GXt_char3;
            if ( StringUtil.StrCmp(AV61exist, "N") == 0 )
            {
               // Unlike S301, only the returned item id is tested before S171 runs; AV105WFError
               // from this call is left in place for the caller.
               new GXflow.Programs.pwfclsprcinsstate(context ).execute(  A242WFInsPrcId,  "T", out  AV109WFItemId, out  AV105WFError) ;
               if ( AV109WFItemId > 0 )
               {
                  AV104WFAction = "D";
                  S171 ();
                  if ( returnInSub )
                  {
                     pr_default.close(64);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(64);
      }

      /// <summary>
      /// Captures AV127WFTaskCod as AV80OptTsk and looks up AV109WFItemId by cursor 66. For an
      /// active item it checks cursor 67's option type, then, unless AV80OptTsk is 9999, a
      /// successor row from cursor 69. It then inserts an item and task row by cursor 70. Any other
      /// status yields an error from its status code, and no item row yields 102.
      /// </summary>
      protected void S341( )
      {
         // Must be captured before the loop, because AV127WFTaskCod is overwritten below with the
         // item's own task.
         AV80OptTsk = AV127WFTaskCod;
         // Set to 1 once cursor 66 returns a row; still 0 after the loop means the item was not
         // found.
         AV200GXLvl2356 = 0;
         /* Using cursor P001L68 */
         pr_default.execute(66, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(66) != 101) )
         {
            A81WFItemId = P001L68_A81WFItemId[0];
            A258WFItemStsAct = P001L68_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L68_n258WFItemStsAct[0];
            A243WFPrcId = P001L68_A243WFPrcId[0];
            A241WFTaskCod = P001L68_A241WFTaskCod[0];
            n241WFTaskCod = P001L68_n241WFTaskCod[0];
            A249WFItemUsrCod = P001L68_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L68_n249WFItemUsrCod[0];
            A251WFStsCod = P001L68_A251WFStsCod[0];
            n251WFStsCod = P001L68_n251WFStsCod[0];
            AV200GXLvl2356 = 1;
            if ( A258WFItemStsAct == 1 )
            {
               // Point AV119WFPrcId and AV127WFTaskCod at the item's own process and task, which
               // cursors 67 and 69 are executed with.
               AV119WFPrcId = (int)(A243WFPrcId);
               AV127WFTaskCod = (short)(A241WFTaskCod);
               /* Using cursor P001L69 */
               pr_default.execute(67, new Object[] {AV119WFPrcId, AV127WFTaskCod});
               while ( (pr_default.getStatus(67) != 101) )
               {
                  A333WFNetTaskCod = P001L69_A333WFNetTaskCod[0];
                  A332WFNetPrcId = P001L69_A332WFNetPrcId[0];
                  A359WFNetOptType = P001L69_A359WFNetOptType[0];
                  // For option type "B", any existing row from cursor 68 for this item stops with
                  // error 143 before anything is inserted; the first row found is enough.
                  if ( StringUtil.StrCmp(A359WFNetOptType, "B") == 0 )
                  {
                     /* Using cursor P001L70 */
                     pr_default.execute(68, new Object[] {A81WFItemId});
                     while ( (pr_default.getStatus(68) != 101) )
                     {
                        A370WFOptNetItemId = P001L70_A370WFOptNetItemId[0];
                        A371WFOptNSTaskCod = P001L70_A371WFOptNSTaskCod[0];
                        AV105WFError = 143;
                        pr_default.close(68);
                        returnInSub = true;
                        if (true) return;
                     }
                     pr_default.close(68);
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(67);
               // When AV80OptTsk is 9999 the successor check is skipped and the insert goes ahead
               // with 9999 as the task code.
               if ( !(AV80OptTsk == 9999) )
               {
                  AV203GXLvl2383 = 0;
                  /* Using cursor P001L71 */
                  pr_default.execute(69, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV80OptTsk});
                  while ( (pr_default.getStatus(69) != 101) )
                  {
                     A336WFNSTaskCod = P001L71_A336WFNSTaskCod[0];
                     A335WFNSPrcId = P001L71_A335WFNSPrcId[0];
                     A334WFNSPty = P001L71_A334WFNSPty[0];
                     A333WFNetTaskCod = P001L71_A333WFNetTaskCod[0];
                     A332WFNetPrcId = P001L71_A332WFNetPrcId[0];
                     AV203GXLvl2383 = 1;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(69);
                  // No row from cursor 69 for the item's process, task and AV80OptTsk ends with
                  // error 118 and no insert.
                  if ( AV203GXLvl2383 == 0 )
                  {
                     AV105WFError = 118;
                     pr_default.close(66);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               // The inserted row pairs the item id with the task captured in AV80OptTsk.
               A370WFOptNetItemId = (long)(A81WFItemId);
               A371WFOptNSTaskCod = (short)(AV80OptTsk);
               /* Using cursor P001L72 */
               pr_default.execute(70, new Object[] {A370WFOptNetItemId, A371WFOptNSTaskCod});
               // The cursor is closed right after executing and its status is read afterwards;
               // status 1 is handled as a failed insert, setting Gx_err to 1, the GXM_noupdate
               // message and error 119.
               pr_default.close(70);
               // The WFOptionals cache is marked as changed before the status check, so this
               // happens whether the insert succeeded or not.
               dsDefault.SmartCacheProvider.SetUpdated("WFOptionals");
               if ( (pr_default.getStatus(70) == 1) )
               {
                  context.Gx_err = (short)(1);
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  AV105WFError = 119;
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  context.Gx_err = (short)(0);
                  Gx_emsg = "";
               }
            }
            else
            {
               // For an item that is not active: status "C" gives 202 if its user equals
               // AV141WFUsrCod, else 209. "L" gives 208, "E" 206, "S" 210, "B" 211, "T" 212 and
               // any other code 200. Each branch closes cursor 66 and unwinds.
               if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
               {
                  if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                  {
                     AV105WFError = 202;
                     pr_default.close(66);
                     returnInSub = true;
                     if (true) return;
                  }
                  else
                  {
                     AV105WFError = 209;
                     pr_default.close(66);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
               {
                  AV105WFError = 208;
                  pr_default.close(66);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
               {
                  AV105WFError = 206;
                  pr_default.close(66);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
               {
                  AV105WFError = 210;
                  pr_default.close(66);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
               {
                  AV105WFError = 211;
                  pr_default.close(66);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
               {
                  AV105WFError = 212;
                  pr_default.close(66);
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  AV105WFError = 200;
                  pr_default.close(66);
                  returnInSub = true;
                  if (true) return;
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(66);
         // After a successful insert the flag is 1, so error 102 is set only when cursor 66
         // returned no row for AV109WFItemId.
         if ( AV200GXLvl2356 == 0 )
         {
            AV105WFError = 102;
            returnInSub = true;
         }
      }

      /// <summary>
      /// Same item check as S341, for a conditional route. AV55condTask keeps the requested task,
      /// and for an active item cursor 72 is executed with it. Its first row is turned into an
      /// insert by cursor 73, keyed by the item id and that row's A336WFNSTaskCod. No row gives
      /// 140, a failed insert 141, and inactive status codes map to the same errors as in S341.
      /// </summary>
      protected void S351( )
      {
         // Captured before the loop because AV127WFTaskCod is replaced by the item's own task when
         // the item is active.
         AV55condTask = AV127WFTaskCod;
         AV204GXLvl2457 = 0;
         /* Using cursor P001L73 */
         pr_default.execute(71, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(71) != 101) )
         {
            A81WFItemId = P001L73_A81WFItemId[0];
            A258WFItemStsAct = P001L73_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L73_n258WFItemStsAct[0];
            A243WFPrcId = P001L73_A243WFPrcId[0];
            A241WFTaskCod = P001L73_A241WFTaskCod[0];
            n241WFTaskCod = P001L73_n241WFTaskCod[0];
            A249WFItemUsrCod = P001L73_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L73_n249WFItemUsrCod[0];
            A251WFStsCod = P001L73_A251WFStsCod[0];
            n251WFStsCod = P001L73_n251WFStsCod[0];
            AV204GXLvl2457 = 1;
            if ( A258WFItemStsAct == 1 )
            {
               AV119WFPrcId = (int)(A243WFPrcId);
               AV127WFTaskCod = (short)(A241WFTaskCod);
               AV205GXLvl2467 = 0;
               /* Using cursor P001L74 */
               pr_default.execute(72, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV55condTask});
               while ( (pr_default.getStatus(72) != 101) )
               {
                  A336WFNSTaskCod = P001L74_A336WFNSTaskCod[0];
                  A335WFNSPrcId = P001L74_A335WFNSPrcId[0];
                  A334WFNSPty = P001L74_A334WFNSPty[0];
                  A333WFNetTaskCod = P001L74_A333WFNetTaskCod[0];
                  A332WFNetPrcId = P001L74_A332WFNetPrcId[0];
                  AV205GXLvl2467 = 1;
                  // The inserted task code comes from the cursor 72 row, not directly from
                  // AV55condTask.
                  A339WFCndNetItemId = (long)(A81WFItemId);
                  A340WFCndNSTaskCod = (short)(A336WFNSTaskCod);
                  /* Using cursor P001L75 */
                  pr_default.execute(73, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                  // As in S341, status 1 read after closing the cursor counts as a failed insert,
                  // here with error 141; the WFConditionals cache is marked changed either way.
                  pr_default.close(73);
                  dsDefault.SmartCacheProvider.SetUpdated("WFConditionals");
                  if ( (pr_default.getStatus(73) == 1) )
                  {
                     context.Gx_err = (short)(1);
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     AV105WFError = 141;
                     returnInSub = true;
                     if (true) return;
                  }
                  else
                  {
                     context.Gx_err = (short)(0);
                     Gx_emsg = "";
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(72);
               // The flag stays 0 only when cursor 72 returned no row; after a successful insert
               // it is 1 and the routine ends without an error.
               if ( AV205GXLvl2467 == 0 )
               {
                  AV105WFError = 140;
                  pr_default.close(71);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // Same status-to-error mapping as S341: "C" splits on AV141WFUsrCod into 202 or
               // 209, and any unlisted code gives 200.
               if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
               {
                  if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                  {
                     AV105WFError = 202;
                     pr_default.close(71);
                     returnInSub = true;
                     if (true) return;
                  }
                  else
                  {
                     AV105WFError = 209;
                     pr_default.close(71);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
               {
                  AV105WFError = 208;
                  pr_default.close(71);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
               {
                  AV105WFError = 206;
                  pr_default.close(71);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
               {
                  AV105WFError = 210;
                  pr_default.close(71);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
               {
                  AV105WFError = 211;
                  pr_default.close(71);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
               {
                  AV105WFError = 212;
                  pr_default.close(71);
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  AV105WFError = 200;
                  pr_default.close(71);
                  returnInSub = true;
                  if (true) return;
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(71);
         // Error 102 here means cursor 71 found no row for AV109WFItemId.
         if ( AV204GXLvl2457 == 0 )
         {
            AV105WFError = 102;
            returnInSub = true;
         }
      }

      /// <summary>
      /// Like S341 without the option type and successor lookups. For an active item whose
      /// A331WFTaskMulChoice is "N", an existing row from cursor 75 stops with 143. Otherwise the
      /// item id and AV80OptTsk are inserted by cursor 76, where status 1 gives 144. Inactive and
      /// missing items give the same errors as in S341.
      /// </summary>
      protected void S361( )
      {
         // Captured before the loop; unlike S341, AV127WFTaskCod is not overwritten here, but the
         // inserted task still comes from AV80OptTsk.
         AV80OptTsk = AV127WFTaskCod;
         AV206GXLvl2531 = 0;
         /* Using cursor P001L76 */
         pr_default.execute(74, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(74) != 101) )
         {
            A243WFPrcId = P001L76_A243WFPrcId[0];
            A241WFTaskCod = P001L76_A241WFTaskCod[0];
            n241WFTaskCod = P001L76_n241WFTaskCod[0];
            A81WFItemId = P001L76_A81WFItemId[0];
            A258WFItemStsAct = P001L76_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L76_n258WFItemStsAct[0];
            A331WFTaskMulChoice = P001L76_A331WFTaskMulChoice[0];
            n331WFTaskMulChoice = P001L76_n331WFTaskMulChoice[0];
            A249WFItemUsrCod = P001L76_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L76_n249WFItemUsrCod[0];
            A251WFStsCod = P001L76_A251WFStsCod[0];
            n251WFStsCod = P001L76_n251WFStsCod[0];
            A331WFTaskMulChoice = P001L76_A331WFTaskMulChoice[0];
            n331WFTaskMulChoice = P001L76_n331WFTaskMulChoice[0];
            AV206GXLvl2531 = 1;
            if ( A258WFItemStsAct == 1 )
            {
               // Only the value "N" makes an existing row from cursor 75 a conflict; for any other
               // value a further row is inserted for the same item.
               if ( StringUtil.StrCmp(A331WFTaskMulChoice, "N") == 0 )
               {
                  /* Using cursor P001L77 */
                  pr_default.execute(75, new Object[] {A81WFItemId});
                  while ( (pr_default.getStatus(75) != 101) )
                  {
                     A370WFOptNetItemId = P001L77_A370WFOptNetItemId[0];
                     A371WFOptNSTaskCod = P001L77_A371WFOptNSTaskCod[0];
                     AV105WFError = 143;
                     pr_default.close(75);
                     returnInSub = true;
                     if (true) return;
                  }
                  pr_default.close(75);
               }
               A370WFOptNetItemId = (long)(A81WFItemId);
               A371WFOptNSTaskCod = (short)(AV80OptTsk);
               /* Using cursor P001L78 */
               pr_default.execute(76, new Object[] {A370WFOptNetItemId, A371WFOptNSTaskCod});
               // Status is read after closing, as in S341; status 1 sets Gx_err to 1, the
               // GXM_noupdate message and error 144, and the WFOptionals cache is marked changed
               // in either case.
               pr_default.close(76);
               dsDefault.SmartCacheProvider.SetUpdated("WFOptionals");
               if ( (pr_default.getStatus(76) == 1) )
               {
                  context.Gx_err = (short)(1);
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  AV105WFError = 144;
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  context.Gx_err = (short)(0);
                  Gx_emsg = "";
               }
            }
            else
            {
               // Same status-to-error mapping as S341 and S351, each branch closing cursor 74
               // before unwinding.
               if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
               {
                  if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                  {
                     AV105WFError = 202;
                     pr_default.close(74);
                     returnInSub = true;
                     if (true) return;
                  }
                  else
                  {
                     AV105WFError = 209;
                     pr_default.close(74);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
               {
                  AV105WFError = 208;
                  pr_default.close(74);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
               {
                  AV105WFError = 206;
                  pr_default.close(74);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
               {
                  AV105WFError = 210;
                  pr_default.close(74);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
               {
                  AV105WFError = 211;
                  pr_default.close(74);
                  returnInSub = true;
                  if (true) return;
               }
               else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
               {
                  AV105WFError = 212;
                  pr_default.close(74);
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  AV105WFError = 200;
                  pr_default.close(74);
                  returnInSub = true;
                  if (true) return;
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(74);
         // Error 102 is set only when cursor 74 returned no row for AV109WFItemId.
         if ( AV206GXLvl2531 == 0 )
         {
            AV105WFError = 102;
            returnInSub = true;
         }
      }
   }

}
