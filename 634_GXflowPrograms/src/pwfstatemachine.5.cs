/*
 * Implements two steps of the work-item state machine: checking whether the current item may be
 * completed, and the follow-up work after completion. S2933 looks at the item's status, task class
 * and task settings, then runs several database cursors and helper procedures. It sets
 * AV46canComplete, or hands an error code to S122 through AV105WFError. S241 decides whether
 * successor items should be created, calling S301 for multi-instance group completion and then
 * S311 or S321. All routines share the class fields: item id, task settings, user codes, and the
 * returnInSub flag, which each caller checks right after every subroutine call so that an early
 * exit stops the whole chain.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Objects;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      protected void S2933( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check complete", "GXFLOW.STATE_MACHINE") ;
         // Starts false and becomes true only on success paths, so every error branch and every
         // early return leaves it false.
         AV46canComplete = false;
         // Because && binds tighter than ||, this reads as status "P", or status "Q" when the
         // current user code is "WFENGINE".
         if ( StringUtil.StrCmp(AV23WFStsCod, "P") == 0 || ( StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) && ( StringUtil.StrCmp(AV141WFUsrCod, "WFENGINE") == 0 ) )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Class: "+AV126WFTaskCls, "GXFLOW.STATE_MACHINE") ;
            if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
            {
               // A single item of a vector task, or of an "M" loop task, whose MI index is 0 skips
               // all the checks below and completes at once.
               if ( ( ( AV132WFTaskDim == 1 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) ) && ( AV20WFItemMIIndex == 0 ) )
               {
                  AV46canComplete = true;
               }
               else
               {
                  // For a collaboration item, every row cursor 36 returns for this item raises
                  // error 904. The loop goes on to the next row only if S122 leaves returnInSub
                  // unset.
                  if ( AV16WFItemClb == 1 )
                  {
                     /* Using cursor P001L38 */
                     pr_default.execute(36, new Object[] {AV109WFItemId});
                     // Status 101 from the data provider marks the end of the result set; the same
                     // test ends every cursor loop here.
                     while ( (pr_default.getStatus(36) != 101) )
                     {
                        A390WFWrkClbSts = P001L38_A390WFWrkClbSts[0];
                        A388WFWrkClbItemId = P001L38_A388WFWrkClbItemId[0];
                        A389WFWrkClbPItemid = P001L38_A389WFWrkClbPItemid[0];
                        AV105WFError = 904;
                        S122( ) ;
                        if ( returnInSub )
                        {
                           pr_default.close(36);
                           // The flag is set again before returning, so the caller's returnInSub
                           // check also exits.
                           returnInSub = true;
                           return;
                        }
                        pr_default.readNext(36);
                     }
                     pr_default.close(36);
                  }
                  if ( StringUtil.StrCmp(AV40WFTaskObj, "Y") == 0 )
                  {
                     // The out value goes through the temporary GXt_int1 and is then copied into
                     // AV97result; the same pattern with GXt_boolean2 is used for the boolean
                     // procedures below.
                     GXt_int1 = AV97result;
                     new pwfinternalpendingdocumentactions(context ).execute(  AV109WFItemId,  0,  0, out GXt_int1) ;
                     AV97result = GXt_int1;
                     // A result of 1 from the pending-document check blocks completion with error
                     // 1100.
                     if ( AV97result == 1 )
                     {
                        AV105WFError = 1100;
                        S122( ) ;
                        if (returnInSub) return;
                     }
                     /* Using cursor P001L39 */
                     pr_default.execute(37, new Object[] {AV109WFItemId});
                     // Any row returned for this item by cursor 37 raises error 1101, handled the
                     // same way as the collaboration loop above.
                     while ( (pr_default.getStatus(37) != 101) )
                     {
                        A325CAConDel = P001L39_A325CAConDel[0];
                        n325CAConDel = P001L39_n325CAConDel[0];
                        A324CAConChkOut = P001L39_A324CAConChkOut[0];
                        n324CAConChkOut = P001L39_n324CAConChkOut[0];
                        A81WFItemId = P001L39_A81WFItemId[0];
                        A329WFInsDocVer = P001L39_A329WFInsDocVer[0];
                        A337WFInsDocLng = P001L39_A337WFInsDocLng[0];
                        A327WFInsDocId = P001L39_A327WFInsDocId[0];
                        A325CAConDel = P001L39_A325CAConDel[0];
                        n325CAConDel = P001L39_n325CAConDel[0];
                        A324CAConChkOut = P001L39_A324CAConChkOut[0];
                        n324CAConChkOut = P001L39_n324CAConChkOut[0];
                        AV105WFError = 1101;
                        S122( ) ;
                        if ( returnInSub )
                        {
                           pr_default.close(37);
                           returnInSub = true;
                           return;
                        }
                        pr_default.readNext(37);
                     }
                     pr_default.close(37);
                  }
                  // When a condition procedure name is set, a nonzero code from pwfcallcndprc
                  // gives error 142. With no name, the stored flag AV112WFItemPCFail decides the
                  // same error instead.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139WFTaskPCApp)) )
                  {
                     new pwfcallcndprc(context ).execute(  AV139WFTaskPCApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                     if ( AV49code != 0 )
                     {
                        AV105WFError = 142;
                        S122( ) ;
                        if (returnInSub) return;
                     }
                  }
                  else
                  {
                     if ( AV112WFItemPCFail == 1 )
                     {
                        AV105WFError = 142;
                        S122( ) ;
                        if (returnInSub) return;
                     }
                  }
                  if ( StringUtil.StrCmp(AV130WFTaskComm, "Y") == 0 )
                  {
                     // Existence test: the level flag turns 1 on the first row and the loop breaks
                     // at once. If it stays 0, no row exists and error 1102 is raised.
                     AV183GXLvl1441 = 0;
                     /* Using cursor P001L40 */
                     pr_default.execute(38, new Object[] {AV109WFItemId});
                     while ( (pr_default.getStatus(38) != 101) )
                     {
                        A387WFCommId = P001L40_A387WFCommId[0];
                        AV183GXLvl1441 = 1;
                        if (true) break;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     }
                     pr_default.close(38);
                     if ( AV183GXLvl1441 == 0 )
                     {
                        AV105WFError = 1102;
                        S122( ) ;
                        if (returnInSub) return;
                     }
                  }
                  // Ad hoc at task or process-instance level skips the optional-successor lookup.
                  // Otherwise pwfinthassucoptionals sets AV78optionals for this process and task
                  // code.
                  if ( ( StringUtil.StrCmp(AV25WFTaskAdHoc, "Y") == 0 ) || ( StringUtil.StrCmp(AV11WFInsPrcAdHoc, "Y") == 0 ) )
                  {
                     AV44adhoc = true;
                  }
                  else
                  {
                     AV44adhoc = false;
                     GXt_boolean2 = AV78optionals;
                     new pwfinthassucoptionals(context ).execute(  AV119WFPrcId,  AV127WFTaskCod, out  GXt_boolean2) ;
                     AV78optionals = GXt_boolean2;
                  }
                  if ( AV44adhoc || AV78optionals )
                  {
                     // The successor-selection check below runs only when AV22WFItemReturn is 0.
                     if ( AV22WFItemReturn == 0 )
                     {
                        // Precedence makes this dimension 1, or an "M" loop with flow condition
                        // "A". Only then must pwfmicompleted report the instances completed before
                        // successors are checked; in every other case the check proceeds directly.
                        if ( ( AV132WFTaskDim == 1 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "A") == 0 ) )
                        {
                           GXt_boolean2 = AV56continue;
                           new pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_boolean2) ;
                           AV56continue = GXt_boolean2;
                        }
                        else
                        {
                           AV56continue = true;
                        }
                        if ( AV56continue )
                        {
                           // Checks whether cursor 39 returns any selected next task for this
                           // item, using the same first-row-then-break pattern as above.
                           AV184GXLvl1475 = 0;
                           /* Using cursor P001L41 */
                           pr_default.execute(39, new Object[] {AV109WFItemId});
                           while ( (pr_default.getStatus(39) != 101) )
                           {
                              A370WFOptNetItemId = P001L41_A370WFOptNetItemId[0];
                              A371WFOptNSTaskCod = P001L41_A371WFOptNSTaskCod[0];
                              AV184GXLvl1475 = 1;
                              if (true) break;
                              /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           }
                           pr_default.close(39);
                           // With no selection, error 1103 is raised for ad hoc and 1104 for
                           // optionals. If S122 does not stop the flow, returnInSub is still set,
                           // so completion is refused and the caller exits too.
                           if ( AV184GXLvl1475 == 0 )
                           {
                              if ( AV44adhoc )
                              {
                                 AV105WFError = 1103;
                                 S122( ) ;
                                 if (returnInSub) return;
                              }
                              if ( AV78optionals )
                              {
                                 AV105WFError = 1104;
                                 S122( ) ;
                                 if (returnInSub) return;
                              }
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                     }
                  }
                  // Reached only when no check above returned early.
                  AV46canComplete = true;
               }
            }
            else
            {
               // Task classes other than "N" need none of the checks and complete directly.
               AV46canComplete = true;
            }
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "R") == 0 )
         {
            AV105WFError = 201;
            S122( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "A") == 0 )
         {
            AV105WFError = 204;
            S122( ) ;
            if (returnInSub) return;
         }
         else if ( ( StringUtil.StrCmp(AV23WFStsCod, "C") == 0 || StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) && ( StringUtil.StrCmp(AV116WFItemUsrCod, AV141WFUsrCod) == 0 ) )
         {
            if ( StringUtil.StrCmp(AV126WFTaskCls, "G") == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Gateway already completed", "GXFLOW.STATE_MACHINE") ;
            }
            else
            {
               AV105WFError = 202;
               S122( ) ;
               if (returnInSub) return;
            }
         }
         else if ( ( StringUtil.StrCmp(AV23WFStsCod, "C") == 0 || StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) && ( StringUtil.StrCmp(AV116WFItemUsrCod, AV141WFUsrCod) != 0 ) )
         {
            AV105WFError = 209;
            S122( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "L") == 0 )
         {
            AV105WFError = 208;
            S122( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "E") == 0 )
         {
            AV105WFError = 206;
            S122( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "S") == 0 )
         {
            AV105WFError = 210;
            S122( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "B") == 0 )
         {
            AV105WFError = 211;
            S122( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "T") == 0 )
         {
            AV105WFError = 212;
            S122( ) ;
            if (returnInSub) return;
         }
         else
         {
            AV105WFError = 200;
            S122( ) ;
            if (returnInSub) return;
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check complete: "+StringUtil.BoolToStr( AV46canComplete), "GXFLOW.STATE_MACHINE") ;
      }

      protected void S241( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Post Complete", "GXFLOW.STATE_MACHINE") ;
         // Successors are created by default. Each check below can only turn this off, never back
         // on.
         AV58createSuccessives = true;
         AV9created = false;
         // An item that cursor 40 finds as part of a collaboration creates no successors. The loop
         // reads every row, but one row is enough to set the flag.
         if ( AV16WFItemClb == 1 )
         {
            AV91partOfCollaboration = false;
            /* Using cursor P001L42 */
            pr_default.execute(40, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(40) != 101) )
            {
               A389WFWrkClbPItemid = P001L42_A389WFWrkClbPItemid[0];
               A388WFWrkClbItemId = P001L42_A388WFWrkClbItemId[0];
               AV91partOfCollaboration = true;
               pr_default.readNext(40);
            }
            pr_default.close(40);
            if ( AV91partOfCollaboration )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Collaboration member: True", "GXFLOW.STATE_MACHINE") ;
               AV58createSuccessives = false;
            }
         }
         // Precedence makes this dimension 1, or an "M" loop with order "P" on an item that is not
         // a group. These are instances whose successors depend on their siblings.
         if ( ( AV132WFTaskDim == 1 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "P") == 0 ) && ( AV21WFItemMIIsGrp == 0 ) )
         {
            AV56continue = false;
            if ( AV132WFTaskDim == 1 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Dimension: Vector", "GXFLOW.STATE_MACHINE") ;
               GXt_boolean2 = AV56continue;
               new pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_boolean2) ;
               AV56continue = GXt_boolean2;
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop Type: MultiInstance", "GXFLOW.STATE_MACHINE") ;
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Flow Condition: "+AV37WFTaskMIFlowCond, "GXFLOW.STATE_MACHINE") ;
               // Flow condition "N" continues at once. "O" continues only if pwfinthassucworkitems
               // finds no successor work items for the MI group. "A" waits until pwfmicompleted
               // reports the instances completed. "C" runs the complex condition procedure.
               if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "N") == 0 )
               {
                  AV56continue = true;
               }
               else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "O") == 0 )
               {
                  if ( ! new pwfinthassucworkitems(context).executeUdp(  AV19WFItemMIGrpId) )
                  {
                     AV56continue = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "A") == 0 )
               {
                  GXt_boolean2 = AV56continue;
                  new pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_boolean2) ;
                  AV56continue = GXt_boolean2;
               }
               else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "C") == 0 )
               {
                  new pwfcallcndprc(context ).execute(  AV36WFTaskMICpxFlowCnd,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                  // Only a code greater than 0 lets the flow continue here. Zero or a negative
                  // code keeps AV56continue false and blocks successors.
                  if ( AV49code > 0 )
                  {
                     AV56continue = true;
                  }
               }
            }
            if ( AV56continue )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied: True", "GXFLOW.STATE_MACHINE") ;
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied: False", "GXFLOW.STATE_MACHINE") ;
               AV58createSuccessives = false;
            }
            // The group-completion check runs whether or not the condition was met, so the group
            // can still complete while this instance creates no successors.
            S301( ) ;
            if (returnInSub) return;
         }
         // For a parallel multi-instance group item, any row cursor 41 returns for it suppresses
         // successor creation; the loop breaks on the first row.
         if ( ( AV21WFItemMIIsGrp == 1 ) && ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "P") == 0 ) )
         {
            /* Using cursor P001L43 */
            pr_default.execute(41, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(41) != 101) )
            {
               A251WFStsCod = P001L43_A251WFStsCod[0];
               n251WFStsCod = P001L43_n251WFStsCod[0];
               A356WFItemMIGrpId = P001L43_A356WFItemMIGrpId[0];
               n356WFItemMIGrpId = P001L43_n356WFItemMIGrpId[0];
               A81WFItemId = P001L43_A81WFItemId[0];
               AV58createSuccessives = false;
               if (true) break;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
            }
            pr_default.close(41);
         }
         if ( AV58createSuccessives )
         {
            S311( ) ;
            if (returnInSub) return;
         }
         // AV9created was reset at the start of this routine, so S321 runs unless something since
         // then set it.
         if ( ! AV9created )
         {
            S321( ) ;
            if (returnInSub) return;
         }
      }

      protected void S301( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check Group Completion", "GXFLOW.STATE_MACHINE") ;
         // Runs only when pwfmicompleted reports that all instances for this item are completed.
         if ( new pwfmicompleted(context).executeUdp(  AV109WFItemId) )
         {
            // The current item id is saved, and the group id is put in its place, so S181 acts on
            // the MI group with action "C".
            AV110WFItemIdOri = AV109WFItemId;
            AV109WFItemId = AV19WFItemMIGrpId;
            AV104WFAction = "C";
            S181( ) ;
            if (returnInSub) return;
            // The original item id is restored only after S181 returns normally. On the early exit
            // above, AV109WFItemId keeps the group id.
            AV109WFItemId = AV110WFItemIdOri;
         }
      }

   }

}
