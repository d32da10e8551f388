/*
 * Decides which workitems follow a finished workitem in a GXflow process and creates them. It
 * takes one of five paths: returning the workitem, settling an event-gateway parent, creating
 * ad-hoc selected tasks, advancing a loop or sequential multi-instance group, or evaluating the
 * task's outgoing sequence flows. It reads the process network through numbered cursors on
 * pr_default and writes WFConditionals and WFOutgoings rows. Each successor is created by S271,
 * which reads the shared fields AV127WFTaskCod, AV119WFPrcId, AV129WFTaskCodPre and AV109WFItemId,
 * so S311 sets them before each call and restores them afterwards. A set returnInSub flag makes
 * S311 close any open cursor and return at once.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Properties;

using GXflow.Programs;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Creates the successors of workitem AV109WFItemId, whose task is AV127WFTaskCod in process
      /// AV119WFPrcId. It reads many fields of the partial class that are set elsewhere, such as
      /// the parent, group, loop and ad-hoc settings. Before returning normally it puts
      /// AV109WFItemId back to its entry value.
      /// </summary>
      protected void S311( )
      {
         // Cleared first so that a flag left set by an earlier subroutine does not end this one
         // before it starts.
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create Successive Tasks", "GXFLOW.STATE_MACHINE");
         // Keeps the entry item id. Successor creation overwrites AV109WFItemId, so each path
         // restores it from here.
         AV110WFItemIdOri = AV109WFItemId;
         AV53conditions = false;
         AV54condNonSatisfied = false;
         // The parent's task class is looked up only when a parent exists. The gateway branch
         // below also tests the parent id, so a class left in AV137WFTaskParentCls by an earlier
         // call is never used when there is no parent.
         if ( AV111WFItemParentId > 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Has Parent: True", "GXFLOW.STATE_MACHINE");
            /* Using cursor P001L49 */
            pr_default.execute(47, new Object[] {AV111WFItemParentId});
            // Only the first row matters. The break leaves the loop after copying the task class,
            // so no readNext is needed.
            while ( (pr_default.getStatus(47) != 101) )
            {
               A243WFPrcId = P001L49_A243WFPrcId[0];
               A241WFTaskCod = P001L49_A241WFTaskCod[0];
               A81WFItemId = P001L49_A81WFItemId[0];
               A245WFTaskCls = P001L49_A245WFTaskCls[0];
               A245WFTaskCls = P001L49_A245WFTaskCls[0];
               AV137WFTaskParentCls = A245WFTaskCls;
               break;
            }
            pr_default.close(47);
         }
         // The return request is tested first, so it takes priority over the gateway, ad-hoc, loop
         // and flow paths.
         if ( AV22WFItemReturn == 1 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Return Workitem: True", "GXFLOW.STATE_MACHINE");
            // When pwfreturnworkitem reports an error code above zero, S311 stops with returnInSub
            // set so that its caller stops too. A zero code falls through to the final restore.
            new GXflow.Programs.pwfreturnworkitem(context ).execute(  AV109WFItemId, out  AV105WFError) ;
            if ( AV105WFError > 0 )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( ( AV111WFItemParentId > 0 ) && StringUtil.StrCmp(AV137WFTaskParentCls, "G") == 0 )
         {
            // Reached when the parent's class is "G", which the log calls an event gateway. The
            // other events are terminated, the gateway is completed, and then the successors of
            // the triggered event are created.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Parent Is Event Gateway", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate the other gateway events", "GXFLOW.STATE_MACHINE");
            /* Using cursor P001L50 */
            pr_default.execute(48, new Object[] {AV111WFItemParentId});
            // Sets every workitem that cursor 48 returns for this parent to state "T".
            // AV105WFError is overwritten on each row, so only the last call's code survives, and
            // it is not checked here.
            while ( (pr_default.getStatus(48) != 101) )
            {
               A258WFItemStsAct = P001L50_A258WFItemStsAct[0];
               n258WFItemStsAct = P001L50_n258WFItemStsAct[0];
               A399WFItemParentId = P001L50_A399WFItemParentId[0];
               n399WFItemParentId = P001L50_n399WFItemParentId[0];
               A81WFItemId = P001L50_A81WFItemId[0];
               GXt_int1 = AV105WFError;
               new GXflow.Programs.pwfinternalchangeworkitemstate(context).execute( A81WFItemId, "T", false, out  GXt_int1) ;
               AV105WFError = GXt_int1;
               pr_default.readNext(48);
            }
            pr_default.close(48);
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the gateway", "GXFLOW.STATE_MACHINE");
            GXt_int1 = AV105WFError;
            // The gateway parent itself moves to state "C" once its events have been handled.
            new GXflow.Programs.pwfinternalchangeworkitemstate(context).execute( AV111WFItemParentId, "C", false, out  GXt_int1) ;
            AV105WFError = GXt_int1;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create event sucessors", "GXFLOW.STATE_MACHINE");
            /* Using cursor P001L51 */
            pr_default.execute(49, new Object[] {AV119WFPrcId, AV127WFTaskCod});
            // For each successor row of the current task, points the shared fields at the target
            // task and calls S271. It then restores the shared fields and records a WFOutgoings
            // row from the gateway parent to AV75newWFItemId as it stands after S271.
            while ( (pr_default.getStatus(49) != 101) )
            {
               A334WFNSPty = P001L51_A334WFNSPty[0];
               A333WFNetTaskCod = P001L51_A333WFNetTaskCod[0];
               A332WFNetPrcId = P001L51_A332WFNetPrcId[0];
               A336WFNSTaskCod = P001L51_A336WFNSTaskCod[0];
               A335WFNSPrcId = P001L51_A335WFNSPrcId[0];
               AV129WFTaskCodPre = A333WFNetTaskCod;
               AV127WFTaskCod = A336WFNSTaskCod;
               AV119WFPrcId = A335WFNSPrcId;
               S271( ) ;
               if ( returnInSub )
               {
                  pr_default.close(49);
                  returnInSub = true;
                  if (true) return;
               }
               // Restores the task, process and item fields that S271 read, so the next cursor row
               // and the later code see the current task again.
               AV127WFTaskCod = A333WFNetTaskCod;
               AV119WFPrcId = A332WFNetPrcId;
               AV109WFItemId = AV110WFItemIdOri;
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Add Event Gateway Outgoing Sequence Flow", "GXFLOW.STATE_MACHINE");
               A81WFItemId = AV111WFItemParentId;
               A414WFOutItemId = AV75newWFItemId;
               /* Using cursor P001L52 */
               pr_default.execute(50, new Object[] {A81WFItemId, A414WFOutItemId});
               pr_default.close(50);
               // Marks the WFOutgoings table as changed in the smart cache, so cached reads of it
               // are refreshed after the insert.
               dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings");
               // Status 1 sets Gx_err to 1 with the GXM_noupdate message, and any other status
               // clears both. The loop goes on to the next successor in either case.
               if ( pr_default.getStatus(50) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               pr_default.readNext(49);
            }
            pr_default.close(49);
         }
         else if ( ( StringUtil.StrCmp(AV25WFTaskAdHoc, "Y") == 0 ) || ( StringUtil.StrCmp(AV11WFInsPrcAdHoc, "Y") == 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 ) )
         {
            // The condition above groups as: AV25WFTaskAdHoc is "Y", or both AV11WFInsPrcAdHoc is
            // "Y" and AV126WFTaskCls is "N", because && binds tighter than ||. An ad-hoc task
            // therefore takes this path whatever its class.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Adhoc", "GXFLOW.STATE_MACHINE");
            /* Using cursor P001L53 */
            pr_default.execute(51, new Object[] {AV109WFItemId});
            // Each row of cursor 51 for this item gives a selected task code. That task is created
            // as a successor with the current task as its predecessor. Only the task code is
            // restored after each S271 call, and the process and item fields are not changed.
            while ( (pr_default.getStatus(51) != 101) )
            {
               A371WFOptNSTaskCod = P001L53_A371WFOptNSTaskCod[0];
               A370WFOptNetItemId = P001L53_A370WFOptNetItemId[0];
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create seleted task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A371WFOptNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
               AV129WFTaskCodPre = AV127WFTaskCod;
               AV127WFTaskCod = A371WFOptNSTaskCod;
               S271( ) ;
               if ( returnInSub )
               {
                  pr_default.close(51);
                  returnInSub = true;
                  if (true) return;
               }
               AV127WFTaskCod = AV129WFTaskCodPre;
               pr_default.readNext(51);
            }
            pr_default.close(51);
         }
         else if ( ( AV21WFItemMIIsGrp == 0 ) && ( ( StringUtil.StrCmp(AV136WFTaskLopType, "S") == 0 ) || ( ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "S") == 0 ) ) ) )
         {
            // Taken when the item is not itself a group (AV21WFItemMIIsGrp is 0) and the loop type
            // is "S", or the loop type is "M" with AV38WFTaskMIOrd "S". Parallel multi-instance
            // items therefore fall through to the flow evaluation below.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop Type: "+AV136WFTaskLopType, "GXFLOW.STATE_MACHINE");
            // Starts as finished. Only a passing loop test below clears it.
            AV72loopFinished = true;
            if ( StringUtil.StrCmp(AV136WFTaskLopType, "S") == 0 )
            {
               // A maximum of 0 means no limit. Otherwise the condition program runs only while
               // the index is below the maximum. For example, with a maximum of 3 and an index of
               // 3 the program is not called and the loop ends. A code above zero from
               // AV34WFTaskLopApp keeps the loop going.
               if ( ( AV35WFTaskLopMax == 0 ) || ( AV20WFItemMIIndex < AV35WFTaskLopMax ) )
               {
                  /* Execute user subroutine: 'PWFCALLCNDPRC' */
                  new GXflow.Programs.pwfcallcndprc(context ).execute(  AV34WFTaskLopApp, AV119WFPrcId, AV107WFInsPrcId, AV109WFItemId, out  AV49code) ;
                  if ( AV49code > 0 )
                  {
                     AV72loopFinished = false;
                  }
               }
            }
            else
            {
               /* Execute user subroutine: 'PWFCALLNUMEXPRESSION' */
               GXt_int4 = AV77numInstances;
               // The count comes back through the long GXt_int4 and is narrowed to short. With 4
               // instances, an index of 2 keeps the loop open and an index of 4 ends it.
               new GXflow.Programs.pwfcallnumexpression(context ).execute(  AV34WFTaskLopApp, AV119WFPrcId, AV107WFInsPrcId, AV109WFItemId, out  GXt_int4) ;
               AV77numInstances = (short)(GXt_int4);
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Number of Instances: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV77numInstances), 10, 0)), "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Current: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20WFItemMIIndex), 10, 0)), "GXFLOW.STATE_MACHINE");
               if ( AV20WFItemMIIndex < AV77numInstances )
               {
                  AV72loopFinished = false;
               }
            }
            if ( AV72loopFinished )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop finished: True", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the loop parent workitem", "GXFLOW.STATE_MACHINE");
               // Finishing completes the group's parent item through S181 with action "C". If S181
               // sets returnInSub, S311 returns while AV109WFItemId still holds the group id.
               AV109WFItemId = AV19WFItemMIGrpId;
               AV104WFAction = "C";
               /* Execute user subroutine: 'CONTROLWFITEM' */
               S181 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop finished: False", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create next loop item", "GXFLOW.STATE_MACHINE");
               // The next iteration is created by S151 on the group item, with the index already
               // advanced by one.
               AV109WFItemId = AV19WFItemMIGrpId;
               AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
               S151( ) ;
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         else
         {
            // Successors hang off the group item when this item belongs to a multi-instance group,
            // and off the item itself otherwise.
            AV113WFItemPrvItem = AV109WFItemId;
            if ( AV19WFItemMIGrpId > 0 )
            {
               AV113WFItemPrvItem = AV19WFItemMIGrpId;
            }
            // AV48cndPrg remembers the last condition program called. Clearing it means the first
            // conditional flow always calls its program.
            AV48cndPrg = "";
            // Counts conditional flows taken in this pass. The default-flow fallback and the
            // unsatisfied-condition handling below test it for zero.
            AV144countConditionalSelected = 0;
            /* Using cursor P001L54 */
            pr_default.execute(52, new Object[] {AV119WFPrcId, AV127WFTaskCod});
            // Visits each outgoing flow of the current task. The flow type in A334WFNSPty decides
            // whether a successor is created.
            while ( (pr_default.getStatus(52) != 101) )
            {
               A336WFNSTaskCod = P001L54_A336WFNSTaskCod[0];
               A334WFNSPty = P001L54_A334WFNSPty[0];
               A333WFNetTaskCod = P001L54_A333WFNetTaskCod[0];
               A332WFNetPrcId = P001L54_A332WFNetPrcId[0];
               A406WFNSDefault = P001L54_A406WFNSDefault[0];
               A419WFNetTaskGatType = P001L54_A419WFNetTaskGatType[0];
               A404WFNetTaskCls = P001L54_A404WFNetTaskCls[0];
               A335WFNSPrcId = P001L54_A335WFNSPrcId[0];
               A361WFNSCndCode = P001L54_A361WFNSCndCode[0];
               n361WFNSCndCode = P001L54_n361WFNSCndCode[0];
               A360WFNSCndPrg = P001L54_A360WFNSCndPrg[0];
               n360WFNSCndPrg = P001L54_n360WFNSCndPrg[0];
               A419WFNetTaskGatType = P001L54_A419WFNetTaskGatType[0];
               A404WFNetTaskCls = P001L54_A404WFNetTaskCls[0];
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Evaluate outgoing sequence flow", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Flow Type: "+A334WFNSPty, "GXFLOW.STATE_MACHINE");
               // Conditional flow. AV52conditionalSelected is reset for each such flow. A flow
               // with A406WFNSDefault not zero is skipped here and can only be taken by the
               // default search below.
               if ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 )
               {
                  AV53conditions = true;
                  AV52conditionalSelected = false;
                  if ( A406WFNSDefault == 0 )
                  {
                     // Once one conditional flow is taken from a "G" source of gateway type "X",
                     // the later ones are not evaluated. This means at most one conditional branch
                     // leaves such a gateway.
                     if ( ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 ) && ( StringUtil.StrCmp(A419WFNetTaskGatType, "X") == 0 ) && ( AV144countConditionalSelected > 0 ) )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Exclusive gateway already satisfied", "GXFLOW.STATE_MACHINE");
                     }
                     else
                     {
                        // The program is called only when its name differs from the previous one,
                        // so consecutive flows that share a program reuse AV49code. For flows with
                        // programs P, P, Q, the programs are called twice.
                        if ( StringUtil.StrCmp(A360WFNSCndPrg, AV48cndPrg) != 0 )
                        {
                           AV48cndPrg = A360WFNSCndPrg;
                           new GXflow.Programs.pwfcallcndprc(context ).execute(  A360WFNSCndPrg, AV119WFPrcId, AV107WFInsPrcId, AV109WFItemId, out  AV49code) ;
                        }
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Flow Condition Code: "+StringUtil.Trim( StringUtil.Str( (decimal)(A361WFNSCndCode), 10, 0)), "GXFLOW.STATE_MACHINE");
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied: "+((A361WFNSCndCode==AV49code) ? "True" : "False"), "GXFLOW.STATE_MACHINE");
                        // A match records the chosen branch in WFConditionals, keyed by this item
                        // and the target task.
                        if ( A361WFNSCndCode == AV49code )
                        {
                           AV52conditionalSelected = true;
                           A339WFCndNetItemId = AV109WFItemId;
                           A340WFCndNSTaskCod = A336WFNSTaskCod;
                           /* Using cursor P001L55 */
                           pr_default.execute(53, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                           pr_default.close(53);
                           dsDefault.SmartCacheProvider.SetUpdated("WFConditionals");
                           if ( pr_default.getStatus(53) == 1 )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                        }
                        else
                        {
                           /* Using cursor P001L56 */
                           pr_default.execute(54, new Object[] {AV109WFItemId, A336WFNSTaskCod});
                           while ( (pr_default.getStatus(54) != 101) )
                           {
                              A340WFCndNSTaskCod = P001L56_A340WFCndNSTaskCod[0];
                              A339WFCndNetItemId = P001L56_A339WFCndNetItemId[0];
                              AV52conditionalSelected = true;
                              break;
                           }
                           pr_default.close(54);
                        }
                        if ( AV52conditionalSelected )
                        {
                           // Counted only for selected flows, so the exclusive-gateway check above
                           // and the fallback below both see the number taken.
                           AV144countConditionalSelected = (long)(AV144countConditionalSelected+1);
                        }
                     }
                  }
               }
               else if ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 )
               {
                  // Optional flow. AV213GXLvl2047 notes whether cursor 55 found a selection row
                  // for this item and target task. Finding one selects the flow.
                  AV213GXLvl2047 = 0;
                  /* Using cursor P001L57 */
                  pr_default.execute(55, new Object[] {AV109WFItemId, A336WFNSTaskCod});
                  while ( (pr_default.getStatus(55) != 101) )
                  {
                     A371WFOptNSTaskCod = P001L57_A371WFOptNSTaskCod[0];
                     A370WFOptNetItemId = P001L57_A370WFOptNetItemId[0];
                     AV213GXLvl2047 = 1;
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Optional selected: True", "GXFLOW.STATE_MACHINE");
                     AV79optionalSelected = true;
                     break;
                  }
                  pr_default.close(55);
                  if ( AV213GXLvl2047 == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Optional selected: False", "GXFLOW.STATE_MACHINE");
                     AV79optionalSelected = false;
                  }
               }
               // A successor is created for type "F" flows, for selected "C" and "O" flows, and
               // for "A" flows whose source class is "E". No other case creates one.
               if ( ( StringUtil.StrCmp(A334WFNSPty, "F") == 0 ) || ( ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 ) && AV52conditionalSelected ) || ( ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 ) && AV79optionalSelected ) || ( ( StringUtil.StrCmp(A334WFNSPty, "A") == 0 ) && ( StringUtil.StrCmp(A404WFNetTaskCls, "E") == 0 ) ) )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create outgoing task : "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
                  // Points the shared fields at the target. The predecessor is the source task,
                  // and the item is the one chosen above (the group item or the item itself).
                  AV129WFTaskCodPre = A333WFNetTaskCod;
                  AV127WFTaskCod = A336WFNSTaskCod;
                  AV119WFPrcId = A335WFNSPrcId;
                  AV109WFItemId = AV113WFItemPrvItem;
                  S271( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(52);
                     returnInSub = true;
                     if (true) return;
                  }
                  // Restores the source task, process and entry item before the next flow row is
                  // read.
                  AV127WFTaskCod = A333WFNetTaskCod;
                  AV119WFPrcId = A332WFNetPrcId;
                  AV109WFItemId = AV110WFItemIdOri;
                  // When the source is a gateway, the new workitem is linked as its outgoing item,
                  // from the group id or, if there is no group, from the entry item.
                  if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Register gateway outgoing workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75newWFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     A81WFItemId = AV19WFItemMIGrpId;
                     if ( AV19WFItemMIGrpId == 0 )
                     {
                        A81WFItemId = AV109WFItemId;
                     }
                     A414WFOutItemId = AV75newWFItemId;
                     /* Using cursor P001L58 */
                     pr_default.execute(56, new Object[] {A81WFItemId, A414WFOutItemId});
                     pr_default.close(56);
                     dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings");
                     if ( pr_default.getStatus(56) == 1 )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
               pr_default.readNext(52);
            }
            pr_default.close(52);
            // Conditional flows existed but none was taken. Every row of cursor 57 for this task
            // becomes a successor, because the fallback applies no further test to the rows.
            if ( AV53conditions && ( AV144countConditionalSelected == 0 ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No satisfied condition flows", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Search for default flow", "GXFLOW.STATE_MACHINE");
               /* Using cursor P001L59 */
               pr_default.execute(57, new Object[] {AV119WFPrcId, AV127WFTaskCod});
               while ( (pr_default.getStatus(57) != 101) )
               {
                  A336WFNSTaskCod = P001L59_A336WFNSTaskCod[0];
                  A406WFNSDefault = P001L59_A406WFNSDefault[0];
                  A334WFNSPty = P001L59_A334WFNSPty[0];
                  A333WFNetTaskCod = P001L59_A333WFNetTaskCod[0];
                  A332WFNetPrcId = P001L59_A332WFNetPrcId[0];
                  A335WFNSPrcId = P001L59_A335WFNSPrcId[0];
                  A404WFNetTaskCls = P001L59_A404WFNetTaskCls[0];
                  A361WFNSCndCode = P001L59_A361WFNSCndCode[0];
                  n361WFNSCndCode = P001L59_n361WFNSCndCode[0];
                  A360WFNSCndPrg = P001L59_A360WFNSCndPrg[0];
                  n360WFNSCndPrg = P001L59_n360WFNSCndPrg[0];
                  A404WFNetTaskCls = P001L59_A404WFNetTaskCls[0];
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create default Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
                  AV129WFTaskCodPre = A333WFNetTaskCod;
                  AV127WFTaskCod = A336WFNSTaskCod;
                  AV119WFPrcId = A335WFNSPrcId;
                  AV109WFItemId = AV113WFItemPrvItem;
                  S271( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(57);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV127WFTaskCod = A333WFNetTaskCod;
                  AV119WFPrcId = A332WFNetPrcId;
                  AV109WFItemId = AV110WFItemIdOri;
                  if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Register gateway outgoing workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75newWFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     A81WFItemId = AV19WFItemMIGrpId;
                     if ( AV19WFItemMIGrpId == 0 )
                     {
                        A81WFItemId = AV109WFItemId;
                     }
                     A414WFOutItemId = AV75newWFItemId;
                     /* Using cursor P001L60 */
                     pr_default.execute(58, new Object[] {A81WFItemId, A414WFOutItemId});
                     pr_default.close(58);
                     dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings");
                     if ( pr_default.getStatus(58) == 1 )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  // Setting the count to 1 stops the unsatisfied-condition handling below once any
                  // fallback row was created.
                  AV144countConditionalSelected = 1;
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Register gateway outgoing task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
                  // The fallback branch is also recorded in WFConditionals, just as a satisfied
                  // condition is.
                  A339WFCndNetItemId = AV109WFItemId;
                  A340WFCndNSTaskCod = A336WFNSTaskCod;
                  /* Using cursor P001L61 */
                  pr_default.execute(59, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                  pr_default.close(59);
                  dsDefault.SmartCacheProvider.SetUpdated("WFConditionals");
                  if ( pr_default.getStatus(59) == 1 )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  pr_default.readNext(57);
               }
               pr_default.close(57);
            }
            // Still zero, so neither a condition nor a fallback row applied.
            if ( AV53conditions && ( AV144countConditionalSelected == 0 ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Conditions not satisfied", "GXFLOW.STATE_MACHINE");
               // A task whose class is not "E" and whose type is "L" or "B" gets a WFConditionals
               // row with the fixed task code 9999. Every other task sets AV54condNonSatisfied and
               // calls pwffireunsatcondition for the item.
               if ( ( StringUtil.StrCmp(AV126WFTaskCls, "E") != 0 ) && ( ( StringUtil.StrCmp(AV140WFTaskType, "L") == 0 ) || ( StringUtil.StrCmp(AV140WFTaskType, "B") == 0 ) ) )
               {
                  A339WFCndNetItemId = AV109WFItemId;
                  A340WFCndNSTaskCod = 9999;
                  /* Using cursor P001L62 */
                  pr_default.execute(60, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                  pr_default.close(60);
                  dsDefault.SmartCacheProvider.SetUpdated("WFConditionals");
                  if ( pr_default.getStatus(60) == 1 )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               else
               {
                  AV54condNonSatisfied = true;
                  new GXflow.Programs.pwffireunsatcondition(context ).execute(  AV109WFItemId) ;
               }
            }
         }
         // Hands the entry item id back to the caller, whatever the chosen path changed it to.
         AV109WFItemId = AV110WFItemIdOri;
      }

      /// <summary>
      /// Error code from called procedures. Only the return path checks it (above zero means
      /// failure).
      /// </summary>
      private short AV105WFError ;
      private short AV127WFTaskCod ;
      private short A241WFTaskCod ;
      private short AV20WFItemMIIndex ;
      private short AV129WFTaskCodPre ;
      private short A258WFItemStsAct ;
      /// <summary>
      /// Result code of the last condition program. It is kept between flows while AV48cndPrg names
      /// the same program.
      /// </summary>
      private short AV49code ;
      private short AV22WFItemReturn ;
      private short AV35WFTaskLopMax ;
      private short AV21WFItemMIIsGrp ;
      private short A371WFOptNSTaskCod ;
      private short A333WFNetTaskCod ;
      private short A336WFNSTaskCod ;
      private short AV77numInstances ;
      private short A406WFNSDefault ;
      private short A361WFNSCndCode ;
      private short A340WFCndNSTaskCod ;
      private short AV213GXLvl2047 ;
      private int AV119WFPrcId ;
      private int A243WFPrcId ;
      private int A332WFNetPrcId ;
      private int A335WFNSPrcId ;
      /// <summary>
      /// Current workitem id. S311 and S271 both read it, so it is saved and restored around each
      /// successor.
      /// </summary>
      private long AV109WFItemId ;
      private long AV107WFInsPrcId ;
      /// <summary>
      /// Id of the most recently created successor. It is read after S271 to record gateway
      /// outgoing links.
      /// </summary>
      private long AV75newWFItemId ;
      private long A81WFItemId ;
      private long A399WFItemParentId ;
      private long AV111WFItemParentId ;
      private long AV113WFItemPrvItem ;
      private long AV110WFItemIdOri ;
      private long AV19WFItemMIGrpId ;
      private long A370WFOptNetItemId ;
      private long A414WFOutItemId ;
      /// <summary>
      /// Number of conditional flows taken in the current flow pass.
      /// </summary>
      private long AV144countConditionalSelected ;
      private long A339WFCndNetItemId ;
      /// <summary>
      /// Long holder for the out parameter of pwfcallnumexpression. It is narrowed to short into
      /// AV77numInstances.
      /// </summary>
      private long GXt_int4 ;
      /// <summary>
      /// Short holder for the error out parameter of pwfinternalchangeworkitemstate. It is copied
      /// back into AV105WFError after each call.
      /// </summary>
      private short GXt_int1 ;
      private string AV104WFAction ;
      private string AV136WFTaskLopType ;
      private string A245WFTaskCls ;
      private string AV126WFTaskCls ;
      private string AV140WFTaskType ;
      private string AV25WFTaskAdHoc ;
      private string AV11WFInsPrcAdHoc ;
      private string AV34WFTaskLopApp ;
      private string AV38WFTaskMIOrd ;
      private string AV137WFTaskParentCls ;
      private string A334WFNSPty ;
      private string Gx_emsg ;
      /// <summary>
      /// Name of the last condition program called, used to skip repeat calls.
      /// </summary>
      private string AV48cndPrg ;
      private string A419WFNetTaskGatType ;
      private string A404WFNetTaskCls ;
      private string A360WFNSCndPrg ;
      /// <summary>
      /// Set by a subroutine to end every caller in the chain. Each call site closes its open
      /// cursor before returning.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators filled next to nullable columns. They are copied from the cursor but not
      /// tested in S311.
      /// </summary>
      private bool n258WFItemStsAct ;
      private bool n399WFItemParentId ;
      private bool AV53conditions ;
      private bool AV54condNonSatisfied ;
      private bool AV72loopFinished ;
      private bool n361WFNSCndCode ;
      private bool n360WFNSCndPrg ;
      private bool AV52conditionalSelected ;
      private bool AV79optionalSelected ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider of the numbered cursors. execute, readNext, getStatus and close all take the
      /// cursor number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 49. After execute or readNext, element 0 holds the current row's
      /// columns. The other P001L arrays work the same way for their cursors.
      /// </summary>
      private int[] P001L49_A243WFPrcId ;
      private short[] P001L49_A241WFTaskCod ;
      private long[] P001L49_A81WFItemId ;
      private string[] P001L49_A245WFTaskCls ;
      private short[] P001L50_A258WFItemStsAct ;
      private bool[] P001L50_n258WFItemStsAct ;
      private long[] P001L50_A399WFItemParentId ;
      private bool[] P001L50_n399WFItemParentId ;
      private long[] P001L50_A81WFItemId ;
      private string[] P001L51_A334WFNSPty ;
      private short[] P001L51_A333WFNetTaskCod ;
      private int[] P001L51_A332WFNetPrcId ;
      private short[] P001L51_A336WFNSTaskCod ;
      private int[] P001L51_A335WFNSPrcId ;
      private short[] P001L53_A371WFOptNSTaskCod ;
      private long[] P001L53_A370WFOptNetItemId ;
      private short[] P001L54_A336WFNSTaskCod ;
      private string[] P001L54_A334WFNSPty ;
      private short[] P001L54_A333WFNetTaskCod ;
      private int[] P001L54_A332WFNetPrcId ;
      private short[] P001L54_A406WFNSDefault ;
      private string[] P001L54_A419WFNetTaskGatType ;
      private string[] P001L54_A404WFNetTaskCls ;
      private int[] P001L54_A335WFNSPrcId ;
      private short[] P001L54_A361WFNSCndCode ;
      private bool[] P001L54_n361WFNSCndCode ;
      private string[] P001L54_A360WFNSCndPrg ;
      private bool[] P001L54_n360WFNSCndPrg ;
      private short[] P001L56_A340WFCndNSTaskCod ;
      private long[] P001L56_A339WFCndNetItemId ;
      private short[] P001L57_A371WFOptNSTaskCod ;
      private long[] P001L57_A370WFOptNetItemId ;
      private short[] P001L59_A336WFNSTaskCod ;
      private short[] P001L59_A406WFNSDefault ;
      private string[] P001L59_A334WFNSPty ;
      private short[] P001L59_A333WFNetTaskCod ;
      private int[] P001L59_A332WFNetPrcId ;
      private int[] P001L59_A335WFNSPrcId ;
      private string[] P001L59_A404WFNetTaskCls ;
      private short[] P001L59_A361WFNSCndCode ;
      private bool[] P001L59_n361WFNSCndCode ;
      private string[] P001L59_A360WFNSCndPrg ;
      private bool[] P001L59_n360WFNSCndPrg ;
   }

}
