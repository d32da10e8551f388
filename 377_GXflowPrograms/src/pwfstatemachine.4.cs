/*
 * Part of the pwfstatemachine procedure: it decides whether a work item may be completed and then
 * does the completion bookkeeping. S2733 checks the item status, the task class and several
 * pending conditions. It leaves AV46canComplete at 1 or 0, or stores a code in AV105WFError and
 * stops. S231 decides whether successor items should be created, using collaboration rows and
 * multi-instance settings, then calls S281, S291 and S301 as needed. All routines share the
 * class's AV and A fields and signal an early stop through returnInSub, which callers test after
 * each nested call.
 */
namespace GXflow.Programs {
   using GeneXus;
   using System;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using GeneXus.Utils;
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Starts pessimistic: canComplete is cleared first, so any path that returns early or
      /// matches no rule leaves it at 0. The cursor loops below are existence checks that stop at
      /// the first row; status 101 ends them when no row exists.
      /// </summary>
      protected void S2733( )
      {
         /* 'COMPLETEVERIFICATION' Routine */
         this.AV46canComplete = 0;
         // Because && binds tighter than ||, status "P" passes whatever the user is, while "Q"
         // passes only when AV141WFUsrCod is "WFENGINE".
         if ( ( StringUtil.StrCmp(AV23WFStsCod, "P") == 0 ) || ( StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) && ( StringUtil.StrCmp(AV141WFUsrCod, "WFENGINE") == 0 ) )
         {
            if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
            {
               // Because of the parentheses, a dimension-1 or loop-type "M" task completes at once
               // only when AV20WFItemMIIndex is 0; otherwise the full checks below run.
               if ( ( ( AV132WFTaskDim == 1 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) ) && AV20WFItemMIIndex == 0 )
               {
                  this.AV46canComplete = 1;
               }
               else
               {
                  // For collaboration items, any row returned by cursor 37 for this item blocks
                  // completion with error 904.
                  if ( AV16WFItemClb == 1 )
                  {
                     /* Using cursor P001L39 */
                     pr_default.execute(37, new Object[] {AV109WFItemId});
                     while ( (pr_default.getStatus(37) != 101) )
                     {
                        A390WFWrkClbSts = P001L39_A390WFWrkClbSts[0];
                        A388WFWrkClbItemId = P001L39_A388WFWrkClbItemId[0];
                        A389WFWrkClbPItemid = P001L39_A389WFWrkClbPItemid[0];
                        this.AV105WFError = 904;
                        // The cursor is closed before leaving, because the return skips the close
                        // that follows the loop.
                        pr_default.close(37);
                        // Setting returnInSub lets a caller that tests the flag after its call to
                        // this routine stop too.
                        returnInSub = true;
                        if (true) return;
                     }
                     pr_default.close(37);
                  }
                  if ( StringUtil.StrCmp(AV40WFTaskObj, "Y") == 0 )
                  {
                     // GXt_int1 is a scratch variable for the out parameter; the value loaded into
                     // it beforehand is overwritten by the call.
                     GXt_int1 = AV97result;
                     new GXflow.Programs.pwfinternalpendingdocumentactions(context ).execute(  AV109WFItemId,  0,  0, out  GXt_int1) ;
                     AV97result = GXt_int1;
                     // A result of 1 from pwfinternalpendingdocumentactions blocks completion with
                     // error 1100, before the document cursor is even opened.
                     if ( AV97result == 1 )
                     {
                        this.AV105WFError = 1100;
                        returnInSub = true;
                        if (true) return;
                     }
                     /* Using cursor P001L40 */
                     pr_default.execute(38, new Object[] {AV109WFItemId});
                     // Any row from cursor 38 for this item sets error 1101; the fields are copied
                     // but not used again in this routine.
                     while ( (pr_default.getStatus(38) != 101) )
                     {
                        A325CAConDel = P001L40_A325CAConDel[0];
                        n325CAConDel = P001L40_n325CAConDel[0];
                        A324CAConChkOut = P001L40_A324CAConChkOut[0];
                        n324CAConChkOut = P001L40_n324CAConChkOut[0];
                        A81WFItemId = P001L40_A81WFItemId[0];
                        A329WFInsDocVer = P001L40_A329WFInsDocVer[0];
                        A337WFInsDocLng = P001L40_A337WFInsDocLng[0];
                        A327WFInsDocId = P001L40_A327WFInsDocId[0];
                        A325CAConDel = P001L40_A325CAConDel[0];
                        n325CAConDel = P001L40_n325CAConDel[0];
                        A324CAConChkOut = P001L40_A324CAConChkOut[0];
                        n324CAConChkOut = P001L40_n324CAConChkOut[0];
                        this.AV105WFError = 1101;
                        pr_default.close(38);
                        returnInSub = true;
                        if (true) return;
                     }
                     pr_default.close(38);
                  }
                  // A name made only of spaces counts as empty after RTrim, so the else branch
                  // handles it.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139WFTaskPCApp)) )
                  {
                     new GXflow.Programs.pwfcallcndprc(context ).execute(  AV139WFTaskPCApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                     // Any nonzero code from the condition procedure is a failure here, giving
                     // error 142.
                     if ( AV49code != 0 )
                     {
                        this.AV105WFError = 142;
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // With no condition procedure named, a set AV112WFItemPCFail flag still gives
                     // error 142.
                     if ( AV112WFItemPCFail == 1 )
                     {
                        this.AV105WFError = 142;
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  if ( StringUtil.StrCmp(AV130WFTaskComm, "Y") == 0 )
                  {
                     // AV181GXLvl1473 records whether cursor 39 found at least one row; the loop
                     // breaks after the first.
                     AV181GXLvl1473 = 0;
                     /* Using cursor P001L41 */
                     pr_default.execute(39, new Object[] {AV109WFItemId});
                     while ( (pr_default.getStatus(39) != 101) )
                     {
                        A387WFCommId = P001L41_A387WFCommId[0];
                        AV181GXLvl1473 = 1;
                        /* Exit For each command. */
                        if (true) break;
                     }
                     pr_default.close(39);
                     // No row from cursor 39 while AV130WFTaskComm is "Y" gives error 1102.
                     if ( AV181GXLvl1473 == 0 )
                     {
                        this.AV105WFError = 1102;
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  if ( ( StringUtil.StrCmp(AV25WFTaskAdHoc, "Y") == 0 ) || ( StringUtil.StrCmp(AV11WFInsPrcAdHoc, "Y") == 0 ) )
                  {
                     this.AV44adhoc = 1;
                  }
                  else
                  {
                     // AV78optionals is refreshed only on this branch; when adhoc is 1 it keeps
                     // whatever value it already held.
                     this.AV44adhoc = 0;
                     GXt_int1 = AV78optionals;
                     new GXflow.Programs.pwfinthassucoptionals(context ).execute(  AV119WFPrcId,  AV127WFTaskCod, out  GXt_int1) ;
                     AV78optionals = GXt_int1;
                  }
                  if ( AV44adhoc == 1 || AV78optionals == 1 )
                  {
                     // The successor check runs only when AV22WFItemReturn is 0.
                     if ( AV22WFItemReturn == 0 )
                     {
                        // Parsed as dimension 1, or loop type "M" with flow condition "A"; only
                        // those cases ask pwfmicompleted, and every other case continues with 1.
                        if ( ( AV132WFTaskDim == 1 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "A") == 0 ) )
                        {
                           GXt_int1 = AV56continue;
                           new GXflow.Programs.pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_int1) ;
                           AV56continue = GXt_int1;
                        }
                        else
                        {
                           AV56continue = 1;
                        }
                        if ( AV56continue == 1 )
                        {
                           // AV182GXLvl1507 records whether cursor 40 returned any row for this
                           // item.
                           AV182GXLvl1507 = 0;
                           /* Using cursor P001L42 */
                           pr_default.execute(40, new Object[] {AV109WFItemId});
                           while ( (pr_default.getStatus(40) != 101) )
                           {
                              A370WFOptNetItemId = P001L42_A370WFOptNetItemId[0];
                              A371WFOptNSTaskCod = P001L42_A371WFOptNSTaskCod[0];
                              AV182GXLvl1507 = 1;
                              /* Exit For each command. */
                              if (true) break;
                           }
                           pr_default.close(40);
                           // With no row found, adhoc gives 1103 and optionals gives 1104; when
                           // both flags are 1, 1104 wins because it is assigned last.
                           if ( AV182GXLvl1507 == 0 )
                           {
                              if ( AV44adhoc == 1 )
                              {
                                 this.AV105WFError = 1103;
                              }
                              if ( AV78optionals == 1 )
                              {
                                 this.AV105WFError = 1104;
                              }
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                     }
                  }
                  // Reached only when no earlier check returned.
                  this.AV46canComplete = 1;
               }
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "G") == 0 )
            {
               // Gateways with a single incoming path complete at once; with several, the gateway
               // type decides.
               GXt_int1 = AV74multipleIncomings;
               new GXflow.Programs.pwfinthasmulincomings(context ).execute(  AV119WFPrcId,  AV127WFTaskCod, out  GXt_int1) ;
               AV74multipleIncomings = GXt_int1;
               if ( AV74multipleIncomings == 1 )
               {
                  if ( StringUtil.StrCmp(AV32WFTaskGatType, "X") == 0 )
                  {
                     // Type "X" completes at once, while "P" and "I" take the 0 or 1 returned by
                     // their merge procedures.
                     this.AV46canComplete = 1;
                  }
                  else if ( StringUtil.StrCmp(AV32WFTaskGatType, "P") == 0 )
                  {
                     GXt_int1 = AV46canComplete;
                     new GXflow.Programs.pwfcheckparallelgatewaymerged(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV109WFItemId, out  GXt_int1) ;
                     AV46canComplete = GXt_int1;
                  }
                  else if ( StringUtil.StrCmp(AV32WFTaskGatType, "I") == 0 )
                  {
                     GXt_int1 = AV46canComplete;
                     new GXflow.Programs.pwfcheckinclusivegatewaymerged(context ).execute(  AV109WFItemId,  AV113WFItemPrvItem, out  GXt_int1) ;
                     AV46canComplete = GXt_int1;
                  }
                  else if ( StringUtil.StrCmp(AV32WFTaskGatType, "C") == 0 )
                  {
                     new GXflow.Programs.pwfcallcndprc(context ).execute(  AV131WFTaskCpxIncCond,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                     // For type "C", only a code above 0 allows completion; 0 or a negative code
                     // leaves canComplete at 0 without setting an error. Any gateway type not
                     // listed also leaves it at 0 without an error.
                     if ( AV49code > 0 )
                     {
                        this.AV46canComplete = 1;
                     }
                  }
               }
               else
               {
                  this.AV46canComplete = 1;
               }
            }
            else
            {
               // Task classes other than "N" and "G" complete at once.
               this.AV46canComplete = 1;
            }
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "R") == 0 )
         {
            // Each status outside the first branch maps to its own error code, and canComplete
            // stays 0.
            this.AV105WFError = 201;
            returnInSub = true;
            if (true) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "A") == 0 )
         {
            this.AV105WFError = 204;
            returnInSub = true;
            if (true) return;
         }
         else if ( ( ( StringUtil.StrCmp(AV23WFStsCod, "C") == 0 ) || ( StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) ) && ( StringUtil.StrCmp(AV116WFItemUsrCod, AV141WFUsrCod) == 0 ) )
         {
            // A "Q" item only gets this far when AV141WFUsrCod is not "WFENGINE". The 202 or 209
            // choice then depends on whether the item's user equals AV141WFUsrCod.
            this.AV105WFError = 202;
            returnInSub = true;
            if (true) return;
         }
         else if ( ( ( StringUtil.StrCmp(AV23WFStsCod, "C") == 0 ) || ( StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) ) && ( StringUtil.StrCmp(AV116WFItemUsrCod, AV141WFUsrCod) != 0 ) )
         {
            this.AV105WFError = 209;
            returnInSub = true;
            if (true) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "L") == 0 )
         {
            this.AV105WFError = 208;
            returnInSub = true;
            if (true) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "E") == 0 )
         {
            this.AV105WFError = 206;
            returnInSub = true;
            if (true) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "S") == 0 )
         {
            this.AV105WFError = 210;
            returnInSub = true;
            if (true) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "B") == 0 )
         {
            this.AV105WFError = 211;
            returnInSub = true;
            if (true) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "T") == 0 )
         {
            this.AV105WFError = 212;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // Any status code not listed above gives error 200.
            this.AV105WFError = 200;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Successor creation is on by default and is switched off by the checks below. AV9created is
      /// cleared so that the removal step at the end can test it.
      /// </summary>
      protected void S231( )
      {
         /* 'COMPLETE' Routine */
         AV58createSuccessives = 1;
         AV9created = 0;
         if ( AV16WFItemClb == 1 )
         {
            // The loop walks every row of cursor 41 with readNext, but only records that at least
            // one exists; a single row is enough to stop successor creation.
            AV91partOfCollaboration = 0;
            /* Using cursor P001L43 */
            pr_default.execute(41, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(41) != 101) )
            {
               A389WFWrkClbPItemid = P001L43_A389WFWrkClbPItemid[0];
               A388WFWrkClbItemId = P001L43_A388WFWrkClbItemId[0];
               AV91partOfCollaboration = 1;
               pr_default.readNext(41);
            }
            pr_default.close(41);
            if ( AV91partOfCollaboration == 1 )
            {
               AV58createSuccessives = 0;
            }
         }
         // Parsed as dimension 1, or loop type "M" with order "P" on a non-group item. For
         // example, dimension 1 with AV21WFItemMIIsGrp 1 still enters.
         if ( ( AV132WFTaskDim == 1 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "P") == 0 ) && ( AV21WFItemMIIsGrp == 0 ) )
         {
            AV56continue = 0;
            // Dimension-1 tasks always use pwfmicompleted; other tasks choose by flow condition.
            if ( AV132WFTaskDim == 1 )
            {
               GXt_int1 = AV56continue;
               new GXflow.Programs.pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_int1) ;
               AV56continue = GXt_int1;
            }
            else
            {
               // Flow condition "N" continues unconditionally.
               if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "N") == 0 )
               {
                  AV56continue = 1;
               }
               else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "O") == 0 )
               {
                  GXt_int1 = AV67hasSuccessives;
                  new GXflow.Programs.pwfinthassucworkitems(context ).execute(  AV19WFItemMIGrpId, out  GXt_int1) ;
                  AV67hasSuccessives = GXt_int1;
                  // For "O", AV19WFItemMIGrpId is passed to pwfinthassucworkitems, and only a
                  // result of 0 lets the flow continue.
                  if ( AV67hasSuccessives == 0 )
                  {
                     AV56continue = 1;
                  }
               }
               else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "A") == 0 )
               {
                  GXt_int1 = AV56continue;
                  new GXflow.Programs.pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_int1) ;
                  AV56continue = GXt_int1;
               }
               else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "C") == 0 )
               {
                  new GXflow.Programs.pwfcallcndprc(context ).execute(  AV36WFTaskMICpxFlowCnd,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                  // For "C", only a code above 0 continues. Any unlisted flow condition leaves
                  // continue at 0.
                  if ( AV49code > 0 )
                  {
                     AV56continue = 1;
                  }
               }
            }
            if ( AV56continue == 0 )
            {
               AV58createSuccessives = 0;
            }
            /* Execute user subroutine: 'UPDATEMIGROUP' */
            S281 ();
            if (returnInSub) return;
         }
         // For a group item with loop type "M" and order "P", any row from cursor 42 for this item
         // stops successor creation; the loop breaks after the first row.
         if ( ( AV21WFItemMIIsGrp == 1 ) && ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "P") == 0 ) )
         {
            /* Using cursor P001L44 */
            pr_default.execute(42, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(42) != 101) )
            {
               A251WFStsCod = P001L44_A251WFStsCod[0];
               n251WFStsCod = P001L44_n251WFStsCod[0];
               A356WFItemMIGrpId = P001L44_A356WFItemMIGrpId[0];
               n356WFItemMIGrpId = P001L44_n356WFItemMIGrpId[0];
               A81WFItemId = P001L44_A81WFItemId[0];
               AV58createSuccessives = 0;
               /* Exit For each command. */
               if (true) break;
            }
            pr_default.close(42);
         }
         if ( AV58createSuccessives == 1 )
         {
            /* Execute user subroutine: 'CREATESUCCESSIVES' */
            S291 ();
            if (returnInSub) return;
         }
         // AV9created is read here after S291 may have run; the schedule is removed whenever it is
         // still 0.
         if ( AV9created == 0 )
         {
            /* Execute user subroutine: 'REMOVESCHEDULE' */
            S301 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Completes the group item when pwfmicompleted returns 1 for the current item.
      /// </summary>
      protected void S281( )
      {
         /* 'UPDATEMIGROUP' Routine */
         GXt_int1 = AV51completed;
         new GXflow.Programs.pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_int1) ;
         AV51completed = GXt_int1;
         if ( AV51completed == 1 )
         {
            // S171 works on AV109WFItemId, so the item id is swapped for the group id and the
            // original is saved in AV110WFItemIdOri.
            AV110WFItemIdOri = AV109WFItemId;
            AV109WFItemId = AV19WFItemMIGrpId;
            // AV104WFAction is set to "C" before S171 runs and is not restored afterwards.
            AV104WFAction = "C";
            /* Execute user subroutine: 'INTWFACTIONCOMPLETE' */
            S171 ();
            if (returnInSub) return;
            // This restore runs only when S171 left returnInSub false; after an early stop,
            // AV109WFItemId still holds the group id.
            AV109WFItemId = AV110WFItemIdOri;
         }
      }

   }

}
