/*
 * Works out and creates the work items that follow a finished work item in a workflow process
 * instance. It takes exactly one of five paths: returning the item, resolving an event gateway,
 * following ad hoc selections, continuing a loop, or evaluating the outgoing sequence flows of the
 * task. The item, task and process fields (AV109WFItemId, AV127WFTaskCod, AV119WFPrcId) are
 * pointed at each successor before the work-item creation routine S271 runs, and are put back
 * afterwards. AV75newWFItemId, read after S271, is the item registered in WFOutgoing. On failure
 * the routine sets returnInSub and returns at once, closing any open cursor first, so every caller
 * has to check that flag.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Reads the parent id, return flag, ad hoc flags, loop settings and task class and type
      /// without setting them, so these fields must already describe the finished item when this
      /// subroutine is called.
      /// </summary>
      protected void S311( )
      {
         /* 'CREATE SUCCESSIVE TASKS' Routine */
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create Successive Tasks", "GXFLOW.STATE_MACHINE");
         // Keeps the original item id so it can be restored after each successor creation repoints
         // AV109WFItemId, and once more at the end.
         AV110WFItemIdOri = AV109WFItemId;
         // AV53conditions becomes true once any conditional flow is seen; AV54condNonSatisfied is
         // set only when neither a condition nor a default flow applies.
         AV53conditions = false;
         AV54condNonSatisfied = false;
         // Looks up the parent's task class only for items with a parent; the gateway branch also
         // tests the parent id, so a stale AV137WFTaskParentCls cannot select it.
         if ( AV111WFItemParentId > 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Has Parent: True", "GXFLOW.STATE_MACHINE");
            /* Using cursor P001L44 */
            pr_default.execute(42, new Object[] {AV111WFItemParentId});
            // A status of 101 means the cursor is exhausted; the break keeps only the first row,
            // which is all that is needed to read the parent's task class.
            while ( (pr_default.getStatus(42) != 101) )
            {
               A243WFPrcId = P001L44_A243WFPrcId[0];
               A241WFTaskCod = P001L44_A241WFTaskCod[0];
               n241WFTaskCod = P001L44_n241WFTaskCod[0];
               A81WFItemId = P001L44_A81WFItemId[0];
               A245WFTaskCls = P001L44_A245WFTaskCls[0];
               A245WFTaskCls = P001L44_A245WFTaskCls[0];
               AV137WFTaskParentCls = A245WFTaskCls;
               break;
            }
            pr_default.close(42);
         }
         // Returning the item takes priority over every other path; an error code above zero stops
         // the routine with returnInSub set.
         if ( AV22WFItemReturn == 1 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Return Workitem: True", "GXFLOW.STATE_MACHINE");
            new pwfreturnworkitem(context ).execute(  AV109WFItemId, out  AV105WFError) ;
            if ( AV105WFError > 0 )
            {
               returnInSub = true;
               // Leaves the subroutine; the caller sees returnInSub and stops in turn.
               if (true) return;
            }
         }
         else if ( ( AV111WFItemParentId > 0 ) && ( StringUtil.StrCmp(AV137WFTaskParentCls, "G") == 0 ) )
         {
            // A parent of class "G" means this item was one event of an event gateway: the other
            // gateway children are terminated, the gateway item is completed, and only then are
            // this task's successors created.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Parent Is Event Gateway", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate the other gateway events", "GXFLOW.STATE_MACHINE");
            /* Using cursor P001L45 */
            pr_default.execute(43, new Object[] {AV111WFItemParentId});
            // Each child of the gateway parent is moved to state "T". AV105WFError is overwritten
            // by every call, so only the last code is kept and no error stops the loop.
            while ( (pr_default.getStatus(43) != 101) )
            {
               A258WFItemStsAct = P001L45_A258WFItemStsAct[0];
               n258WFItemStsAct = P001L45_n258WFItemStsAct[0];
               A399WFItemParentId = P001L45_A399WFItemParentId[0];
               n399WFItemParentId = P001L45_n399WFItemParentId[0];
               A81WFItemId = P001L45_A81WFItemId[0];
               // GXt_int1 carries the out parameter, which is then copied back into AV105WFError.
               GXt_int1 = AV105WFError;
               new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "T",  false, out  GXt_int1) ;
               AV105WFError = GXt_int1;
               pr_default.readNext(43);
            }
            pr_default.close(43);
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the gateway", "GXFLOW.STATE_MACHINE");
            GXt_int1 = AV105WFError;
            new pwfinternalchangeworkitemstate(context ).execute(  AV111WFItemParentId,  "C",  false, out  GXt_int1) ;
            AV105WFError = GXt_int1;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create event sucessors", "GXFLOW.STATE_MACHINE");
            /* Using cursor P001L46 */
            pr_default.execute(44, new Object[] {AV119WFPrcId, AV127WFTaskCod});
            // Walks the model successors of the current task. For each, the task and process are
            // switched to the successor before S271 and set back to the origin (A333/A332)
            // afterwards, and the item id is restored to the original.
            while ( (pr_default.getStatus(44) != 101) )
            {
               A334WFNSPty = P001L46_A334WFNSPty[0];
               A333WFNetTaskCod = P001L46_A333WFNetTaskCod[0];
               A332WFNetPrcId = P001L46_A332WFNetPrcId[0];
               A336WFNSTaskCod = P001L46_A336WFNSTaskCod[0];
               A335WFNSPrcId = P001L46_A335WFNSPrcId[0];
               AV129WFTaskCodPre = A333WFNetTaskCod;
               AV127WFTaskCod = A336WFNSTaskCod;
               AV119WFPrcId = A335WFNSPrcId;
               /* Execute user subroutine: 'CREATE.WORKITEM' */
               S271 ();
               if ( returnInSub )
               {
                  pr_default.close(44);
                  // Closes cursor 44 before leaving so it is not left open while the error
                  // propagates.
                  returnInSub = true;
                  if (true) return;
               }
               AV127WFTaskCod = A333WFNetTaskCod;
               AV119WFPrcId = A332WFNetPrcId;
               AV109WFItemId = AV110WFItemIdOri;
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Add Event Gateway Outgoing Sequence Flow", "GXFLOW.STATE_MACHINE");
               /*
                  INSERT RECORD ON TABLE WFOutgoing

               */
               A81WFItemId = AV111WFItemParentId;
               // The outgoing record is keyed by the gateway parent rather than by the event item
               // that just finished.
               A414WFOutItemId = AV75newWFItemId;
               /* Using cursor P001L47 */
               pr_default.execute(45, new Object[] {A81WFItemId, A414WFOutItemId});
               pr_default.close(45);
               // Marks WFOutgoings as changed for the smart cache; this runs whether or not the
               // insert succeeded.
               dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
               // A status of 1 after the insert becomes error 1 with the GXM_noupdate message; any
               // other status clears the error. Either way processing goes on.
               if ( (pr_default.getStatus(45) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               pr_default.readNext(44);
            }
            pr_default.close(44);
         }
         else if ( ( StringUtil.StrCmp(AV25WFTaskAdHoc, "Y") == 0 ) || ( ( StringUtil.StrCmp(AV11WFInsPrcAdHoc, "Y") == 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 ) ) )
         {
            // Ad hoc path, taken when the task is ad hoc, or when the process instance is ad hoc
            // and the task class is "N". The successors are the rows selected for this item id,
            // not the model's flows.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Adhoc", "GXFLOW.STATE_MACHINE");
            /* Using cursor P001L48 */
            pr_default.execute(46, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(46) != 101) )
            {
               A371WFOptNSTaskCod = P001L48_A371WFOptNSTaskCod[0];
               A370WFOptNetItemId = P001L48_A370WFOptNetItemId[0];
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create seleted task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A371WFOptNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
               // AV129WFTaskCodPre keeps the current task as predecessor while AV127WFTaskCod is
               // switched, and is used to restore it afterwards. The item and process ids are left
               // unchanged, so S271 runs with the finished item and the current process.
               AV129WFTaskCodPre = AV127WFTaskCod;
               AV127WFTaskCod = A371WFOptNSTaskCod;
               /* Execute user subroutine: 'CREATE.WORKITEM' */
               S271 ();
               if ( returnInSub )
               {
                  pr_default.close(46);
                  returnInSub = true;
                  if (true) return;
               }
               AV127WFTaskCod = AV129WFTaskCodPre;
               pr_default.readNext(46);
            }
            pr_default.close(46);
         }
         else if ( ( AV21WFItemMIIsGrp == 0 ) && ( ( StringUtil.StrCmp(AV136WFTaskLopType, "S") == 0 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "S") == 0 ) ) )
         {
            // Loop path for items that are not a multi-instance group themselves: a standard loop
            // ("S"), or a multi-instance ("M") whose instance ordering is "S".
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop Type: "+AV136WFTaskLopType, "GXFLOW.STATE_MACHINE");
            // Starts by assuming the loop is finished; the tests below can only clear this flag.
            AV72loopFinished = true;
            if ( StringUtil.StrCmp(AV136WFTaskLopType, "S") == 0 )
            {
               // A maximum of zero means no limit. With a maximum of 3, index 3 skips the
               // condition program and ends the loop; index 2 runs it, and a code above zero keeps
               // looping.
               if ( ( AV35WFTaskLopMax == 0 ) || ( AV20WFItemMIIndex < AV35WFTaskLopMax ) )
               {
                  new pwfcallcndprc(context ).execute(  AV34WFTaskLopApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                  if ( AV49code > 0 )
                  {
                     AV72loopFinished = false;
                  }
               }
            }
            else
            {
               GXt_int3 = AV77numInstances;
               // The instance count comes from an expression evaluated on each pass.
               // Convert.ToInt16 narrows the result to short and throws if the value does not fit.
               new pwfcallnumexpression(context ).execute( ref  AV34WFTaskLopApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId, ref  GXt_int3) ;
               AV77numInstances = Convert.ToInt16(GXt_int3);
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Number of Instances: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV77numInstances), 10, 0)), "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Current: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20WFItemMIIndex), 10, 0)), "GXFLOW.STATE_MACHINE");
               // With 4 instances and index 2 the loop is not finished, so the index is raised to
               // 3 and another item is created; at index 4 the loop is finished.
               if ( AV20WFItemMIIndex < AV77numInstances )
               {
                  AV72loopFinished = false;
               }
            }
            if ( AV72loopFinished )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop finished: True", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the loop parent workitem", "GXFLOW.STATE_MACHINE");
               // Both outcomes act on the group item: completion with action "C" through S181
               // here, or creation of the next loop item under it below.
               AV109WFItemId = AV19WFItemMIGrpId;
               AV104WFAction = "C";
               /* Execute user subroutine: 'CHANGE.WORKITEM.STATE' */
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
               AV109WFItemId = AV19WFItemMIGrpId;
               // The index is raised before S151 runs, so the new loop item gets the next
               // position.
               AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
               /* Execute user subroutine: 'CREATE.LOOP.ITEM' */
               S151 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         else
         {
            // The predecessor used for new successors is the multi-instance group when there is
            // one, otherwise the item itself. For example, group 500 and item 510 give 500; no
            // group and item 510 give 510.
            AV113WFItemPrvItem = (long)(((AV19WFItemMIGrpId>0) ? AV19WFItemMIGrpId : AV109WFItemId));
            // AV48cndPrg remembers the last condition program run, so a program repeated on
            // consecutive flows runs once and AV49code is reused; AV144countConditionalSelected
            // counts the conditional flows chosen in this pass.
            AV48cndPrg = "";
            AV144countConditionalSelected = 0;
            /* Using cursor P001L49 */
            pr_default.execute(47, new Object[] {AV119WFPrcId, AV127WFTaskCod});
            // Evaluates each outgoing flow of the current task; the flow type in A334WFNSPty
            // decides how the flow is tested.
            while ( (pr_default.getStatus(47) != 101) )
            {
               A336WFNSTaskCod = P001L49_A336WFNSTaskCod[0];
               A334WFNSPty = P001L49_A334WFNSPty[0];
               A333WFNetTaskCod = P001L49_A333WFNetTaskCod[0];
               A332WFNetPrcId = P001L49_A332WFNetPrcId[0];
               A406WFNSDefault = P001L49_A406WFNSDefault[0];
               A419WFNetTaskGatType = P001L49_A419WFNetTaskGatType[0];
               n419WFNetTaskGatType = P001L49_n419WFNetTaskGatType[0];
               A404WFNetTaskCls = P001L49_A404WFNetTaskCls[0];
               n404WFNetTaskCls = P001L49_n404WFNetTaskCls[0];
               A335WFNSPrcId = P001L49_A335WFNSPrcId[0];
               A361WFNSCndCode = P001L49_A361WFNSCndCode[0];
               n361WFNSCndCode = P001L49_n361WFNSCndCode[0];
               A360WFNSCndPrg = P001L49_A360WFNSCndPrg[0];
               n360WFNSCndPrg = P001L49_n360WFNSCndPrg[0];
               A419WFNetTaskGatType = P001L49_A419WFNetTaskGatType[0];
               n419WFNetTaskGatType = P001L49_n419WFNetTaskGatType[0];
               A404WFNetTaskCls = P001L49_A404WFNetTaskCls[0];
               n404WFNetTaskCls = P001L49_n404WFNetTaskCls[0];
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Evaluate outgoing sequence flow", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Flow Type: "+A334WFNSPty, "GXFLOW.STATE_MACHINE");
               // Conditional flow. Default flows (A406WFNSDefault nonzero) are not evaluated here;
               // they are used only when no conditional flow is chosen.
               if ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 )
               {
                  AV53conditions = true;
                  AV52conditionalSelected = false;
                  if ( A406WFNSDefault == 0 )
                  {
                     // On an exclusive gateway (class "G", type "X"), once one conditional flow is
                     // chosen the later ones are skipped, so at most one branch is chosen in this
                     // pass and the cursor's row order decides which.
                     if ( ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 ) && ( StringUtil.StrCmp(A419WFNetTaskGatType, "X") == 0 ) && ( AV144countConditionalSelected > 0 ) )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Exclusive gateway already satisfied", "GXFLOW.STATE_MACHINE");
                     }
                     else
                     {
                        // Runs the condition program only when it differs from the previous
                        // flow's. For example, if two adjacent flows share program P with codes 1
                        // and 2, P runs once, and a result of 2 selects only the second flow.
                        if ( StringUtil.StrCmp(A360WFNSCndPrg, AV48cndPrg) != 0 )
                        {
                           AV48cndPrg = A360WFNSCndPrg;
                           new pwfcallcndprc(context ).execute(  A360WFNSCndPrg,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                        }
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Flow Condition Code: "+StringUtil.Trim( StringUtil.Str( (decimal)(A361WFNSCndCode), 10, 0)), "GXFLOW.STATE_MACHINE");
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied: "+((A361WFNSCndCode==AV49code) ? "True" : "False"), "GXFLOW.STATE_MACHINE");
                        // A matching code records the chosen flow in WFConditional for the
                        // original item.
                        if ( A361WFNSCndCode == AV49code )
                        {
                           AV52conditionalSelected = true;
                           /*
                              INSERT RECORD ON TABLE WFConditional

                           */
                           A339WFCndNetItemId = AV109WFItemId;
                           A340WFCndNSTaskCod = A336WFNSTaskCod;
                           /* Using cursor P001L50 */
                           pr_default.execute(48, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                           pr_default.close(48);
                           dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
                           if ( (pr_default.getStatus(48) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                        }
                        else
                        {
                           /* Using cursor P001L51 */
                           pr_default.execute(49, new Object[] {AV109WFItemId, A336WFNSTaskCod});
                           // Without a match, an existing WFConditional row for this item and flow
                           // still counts as chosen; the break only checks that such a row exists.
                           while ( (pr_default.getStatus(49) != 101) )
                           {
                              A340WFCndNSTaskCod = P001L51_A340WFCndNSTaskCod[0];
                              A339WFCndNetItemId = P001L51_A339WFCndNetItemId[0];
                              AV52conditionalSelected = true;
                              break;
                           }
                           pr_default.close(49);
                        }
                        if ( AV52conditionalSelected )
                        {
                           AV144countConditionalSelected = (long)(AV144countConditionalSelected+1);
                        }
                     }
                  }
               }
               else if ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 )
               {
                  // AV193GXLvl1940 records whether a selection row was found, because the loop
                  // breaks on the first row.
                  AV193GXLvl1940 = 0;
                  /* Using cursor P001L52 */
                  pr_default.execute(50, new Object[] {AV109WFItemId, A336WFNSTaskCod});
                  while ( (pr_default.getStatus(50) != 101) )
                  {
                     A371WFOptNSTaskCod = P001L52_A371WFOptNSTaskCod[0];
                     A370WFOptNetItemId = P001L52_A370WFOptNetItemId[0];
                     AV193GXLvl1940 = 1;
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Optional selected: True", "GXFLOW.STATE_MACHINE");
                     AV79optionalSelected = true;
                     break;
                  }
                  pr_default.close(50);
                  if ( AV193GXLvl1940 == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Optional selected: False", "GXFLOW.STATE_MACHINE");
                     AV79optionalSelected = false;
                  }
               }
               // Follows the flow when it is type "F", a chosen conditional flow, a selected
               // optional flow, or type "A" leaving a task of class "E". Each selection flag is
               // tested together with its own flow type, since it is updated only for that type.
               if ( ( ( StringUtil.StrCmp(A334WFNSPty, "F") == 0 ) || ( ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 ) && AV52conditionalSelected ) || ( ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 ) && AV79optionalSelected ) || ( ( StringUtil.StrCmp(A334WFNSPty, "A") == 0 ) && ( StringUtil.StrCmp(A404WFNetTaskCls, "E") == 0 ) ) ) )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create outgoing task : "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
                  AV129WFTaskCodPre = A333WFNetTaskCod;
                  AV127WFTaskCod = A336WFNSTaskCod;
                  AV119WFPrcId = A335WFNSPrcId;
                  // Creates the successor under the group-or-item predecessor worked out above.
                  // Task, process and item are restored afterwards so the next flow row is
                  // evaluated from the original task.
                  AV109WFItemId = AV113WFItemPrvItem;
                  /* Execute user subroutine: 'CREATE.WORKITEM' */
                  S271 ();
                  if ( returnInSub )
                  {
                     pr_default.close(47);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV127WFTaskCod = A333WFNetTaskCod;
                  AV119WFPrcId = A332WFNetPrcId;
                  AV109WFItemId = AV110WFItemIdOri;
                  // When the current task is a gateway, the new item is recorded as an outgoing
                  // item of the group-or-item.
                  if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Register gateway outgoing workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75newWFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     /*
                        INSERT RECORD ON TABLE WFOutgoing

                     */
                     A81WFItemId = (long)(((AV19WFItemMIGrpId>0) ? AV19WFItemMIGrpId : AV109WFItemId));
                     A414WFOutItemId = AV75newWFItemId;
                     /* Using cursor P001L53 */
                     pr_default.execute(51, new Object[] {A81WFItemId, A414WFOutItemId});
                     pr_default.close(51);
                     dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
                     if ( (pr_default.getStatus(51) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
               // Moves to the next outgoing flow; the loop goes on after a successor is created.
               pr_default.readNext(47);
            }
            pr_default.close(47);
            // No conditional flow was chosen, so the task's default flow is looked up instead.
            if ( AV53conditions && ( AV144countConditionalSelected == 0 ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No satisfied condition flows", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Search for default flow", "GXFLOW.STATE_MACHINE");
               /* Using cursor P001L54 */
               pr_default.execute(52, new Object[] {AV119WFPrcId, AV127WFTaskCod});
               while ( (pr_default.getStatus(52) != 101) )
               {
                  A336WFNSTaskCod = P001L54_A336WFNSTaskCod[0];
                  A406WFNSDefault = P001L54_A406WFNSDefault[0];
                  A334WFNSPty = P001L54_A334WFNSPty[0];
                  A333WFNetTaskCod = P001L54_A333WFNetTaskCod[0];
                  A332WFNetPrcId = P001L54_A332WFNetPrcId[0];
                  A335WFNSPrcId = P001L54_A335WFNSPrcId[0];
                  A404WFNetTaskCls = P001L54_A404WFNetTaskCls[0];
                  n404WFNetTaskCls = P001L54_n404WFNetTaskCls[0];
                  A361WFNSCndCode = P001L54_A361WFNSCndCode[0];
                  n361WFNSCndCode = P001L54_n361WFNSCndCode[0];
                  A360WFNSCndPrg = P001L54_A360WFNSCndPrg[0];
                  n360WFNSCndPrg = P001L54_n360WFNSCndPrg[0];
                  A404WFNetTaskCls = P001L54_A404WFNetTaskCls[0];
                  n404WFNetTaskCls = P001L54_n404WFNetTaskCls[0];
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create default Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
                  // Uses the same switch, create and restore sequence as the main flow loop.
                  AV129WFTaskCodPre = A333WFNetTaskCod;
                  AV127WFTaskCod = A336WFNSTaskCod;
                  AV119WFPrcId = A335WFNSPrcId;
                  AV109WFItemId = AV113WFItemPrvItem;
                  /* Execute user subroutine: 'CREATE.WORKITEM' */
                  S271 ();
                  if ( returnInSub )
                  {
                     pr_default.close(52);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV127WFTaskCod = A333WFNetTaskCod;
                  AV119WFPrcId = A332WFNetPrcId;
                  AV109WFItemId = AV110WFItemIdOri;
                  if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Register gateway outgoing workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75newWFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     /*
                        INSERT RECORD ON TABLE WFOutgoing

                     */
                     A81WFItemId = (long)(((AV19WFItemMIGrpId>0) ? AV19WFItemMIGrpId : AV109WFItemId));
                     A414WFOutItemId = AV75newWFItemId;
                     /* Using cursor P001L55 */
                     pr_default.execute(53, new Object[] {A81WFItemId, A414WFOutItemId});
                     pr_default.close(53);
                     dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
                     if ( (pr_default.getStatus(53) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  // Setting the count to 1 prevents the unsatisfied-condition handling below; the
                  // default flow is then recorded in WFConditional like a matched one.
                  AV144countConditionalSelected = 1;
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Register gateway outgoing task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
                  /*
                     INSERT RECORD ON TABLE WFConditional

                  */
                  A339WFCndNetItemId = AV109WFItemId;
                  A340WFCndNSTaskCod = A336WFNSTaskCod;
                  /* Using cursor P001L56 */
                  pr_default.execute(54, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                  pr_default.close(54);
                  dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
                  if ( (pr_default.getStatus(54) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  pr_default.readNext(52);
               }
               pr_default.close(52);
            }
            // A count that is still zero means that no condition matched and no default flow was
            // found.
            if ( AV53conditions && ( AV144countConditionalSelected == 0 ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Conditions not satisfied", "GXFLOW.STATE_MACHINE");
               // For tasks not of class "E" whose type is "L" or "B", a WFConditional row with
               // task code 9999 is written instead of firing the unsatisfied-condition handler.
               if ( ( StringUtil.StrCmp(AV126WFTaskCls, "E") != 0 ) && ( ( StringUtil.StrCmp(AV140WFTaskType, "L") == 0 ) || ( StringUtil.StrCmp(AV140WFTaskType, "B") == 0 ) ) )
               {
                  /*
                     INSERT RECORD ON TABLE WFConditional

                  */
                  A339WFCndNetItemId = AV109WFItemId;
                  A340WFCndNSTaskCod = 9999;
                  /* Using cursor P001L57 */
                  pr_default.execute(55, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                  pr_default.close(55);
                  dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
                  if ( (pr_default.getStatus(55) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               else
               {
                  // Otherwise the flag is set and the unsatisfied-condition procedure runs for the
                  // item.
                  AV54condNonSatisfied = true;
                  new pwffireunsatcondition(context ).execute(  AV109WFItemId) ;
               }
            }
         }
         // Puts back the original item id, which the loop and flow branches may have changed; the
         // early returns on error skip this step.
         AV109WFItemId = AV110WFItemIdOri;
      }

   }

}
