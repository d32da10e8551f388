/*
 * Decides which work items follow a finished one in a process run, and creates them, inside the
 * partial state machine procedure. S311 takes exactly one of five paths: return the item, close an
 * event-gateway parent and follow its events, create ad hoc selected tasks, advance a loop or
 * multi-instance group, or evaluate each outgoing sequence flow by its type and condition. Each
 * successor is created by S271. Before each call, AV127WFTaskCod, AV119WFPrcId, AV109WFItemId and
 * AV129WFTaskCodPre are set, and afterwards they are put back so that later rows and the rest of
 * the routine still see the source item. Cursors on pr_default are closed before any early return,
 * and returnInSub tells the caller to stop.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Program;
using System;
namespace GXflow.Programs {
public partial class pwfstatemachine: GXProcedure
{
   /// <summary>
   /// Creates the successors of the current work item. The flags AV53conditions and
   /// AV54condNonSatisfied are cleared on each run and are set again only in the flow-evaluation
   /// path.
   /// </summary>
   protected void S311( )
   {
      /* 'CREATE SUCCESSIVE TASKS' Routine */
      returnInSub = false;
      new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Create Successive Tasks", "GXFLOW.STATE_MACHINE") ;
      // Keeps the starting item id, because the branches below overwrite AV109WFItemId before
      // calling S271 and must restore it afterwards.
      AV110WFItemIdOri = AV109WFItemId;
      AV53conditions = false;
      AV54condNonSatisfied = false;
      // Only items with a parent look up the parent's task class. AV137WFTaskParentCls is not
      // reset here, so if no row matches it keeps its earlier value, and the event-gateway test
      // below reads that value.
      if ( ( AV111WFItemParentId > 0 ) )
      {
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Has Parent: True", "GXFLOW.STATE_MACHINE") ;
         /* Using cursor P001L48 */
         pr_default.execute(46, new Object[] {AV111WFItemParentId});
         // Takes only the first row and breaks out; the cursor is closed after the loop in either
         // case.
         while ( (pr_default.getStatus(46) != 101) )
         {
            A243WFPrcId = P001L48_A243WFPrcId[0];
            A241WFTaskCod = P001L48_A241WFTaskCod[0];
            A81WFItemId = P001L48_A81WFItemId[0];
            A245WFTaskCls = P001L48_A245WFTaskCls[0];
            A245WFTaskCls = P001L48_A245WFTaskCls[0];
            AV137WFTaskParentCls = A245WFTaskCls;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(46);
      }
      // The branches form one if/else chain, so exactly one of them runs. When AV22WFItemReturn is
      // 1, the item is handed to pwfreturnworkitem and no successors are created here.
      if ( ( AV22WFItemReturn == 1 ) )
      {
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Return Workitem: True", "GXFLOW.STATE_MACHINE") ;
         new pwfreturnworkitem(context ).execute(  AV109WFItemId, out  AV105WFError) ;
         // A positive error code sets returnInSub so that the caller stops too.
         if ( ( AV105WFError > 0 ) )
         {
            returnInSub = true;
            if (true) return;
         }
      }
      else if ( ( AV111WFItemParentId > 0 ) && ( StringUtil.StrCmp(AV137WFTaskParentCls, "G") == 0 ) )
      {
         // Reached when the item has a parent whose task class is "G". Each item that cursor 47
         // returns for that parent is moved to state "T", then the parent itself is moved to "C",
         // and only then are the current task's successors created. Each state change overwrites
         // AV105WFError.
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Parent Is Event Gateway", "GXFLOW.STATE_MACHINE") ;
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Terminate the other gateway events", "GXFLOW.STATE_MACHINE") ;
         /* Using cursor P001L49 */
         pr_default.execute(47, new Object[] {AV111WFItemParentId});
         while ( (pr_default.getStatus(47) != 101) )
         {
            A258WFItemStsAct = P001L49_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L49_n258WFItemStsAct[0];
            A399WFItemParentId = P001L49_A399WFItemParentId[0];
            n399WFItemParentId = P001L49_n399WFItemParentId[0];
            A81WFItemId = P001L49_A81WFItemId[0];
            GXt_int1 = AV105WFError;
            new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "T", false, out  GXt_int1) ;
            AV105WFError = GXt_int1;
            pr_default.readNext(47);
         }
         pr_default.close(47);
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Complete the gateway", "GXFLOW.STATE_MACHINE") ;
         GXt_int1 = AV105WFError;
         new pwfinternalchangeworkitemstate(context ).execute(  AV111WFItemParentId,  "C", false, out  GXt_int1) ;
         AV105WFError = GXt_int1;
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Create event sucessors", "GXFLOW.STATE_MACHINE") ;
         /* Using cursor P001L50 */
         pr_default.execute(48, new Object[] {AV119WFPrcId, AV127WFTaskCod});
         // For each successor row of the current process and task, the source task code goes into
         // AV129WFTaskCodPre and the target task and process are loaded before S271 runs.
         while ( (pr_default.getStatus(48) != 101) )
         {
            A334WFNSPty = P001L50_A334WFNSPty[0];
            A333WFNetTaskCod = P001L50_A333WFNetTaskCod[0];
            A332WFNetPrcId = P001L50_A332WFNetPrcId[0];
            A336WFNSTaskCod = P001L50_A336WFNSTaskCod[0];
            A335WFNSPrcId = P001L50_A335WFNSPrcId[0];
            AV129WFTaskCodPre = A333WFNetTaskCod;
            AV127WFTaskCod = A336WFNSTaskCod;
            AV119WFPrcId = A335WFNSPrcId;
            /* Execute user subroutine: 'CREATE NEXT TASK' */
            S271 ();
            // Cursor 48 is closed before returning, so no cursor is left open when a nested
            // routine asks to stop.
            if ( returnInSub )
            {
               pr_default.close(48);
               returnInSub = true;
               if (true) return;
            }
            // Restores the source task, process and item, so that the next row and the code after
            // the loop see the original context.
            AV127WFTaskCod = A333WFNetTaskCod;
            AV119WFPrcId = A332WFNetPrcId;
            AV109WFItemId = AV110WFItemIdOri;
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Add Event Gateway Outgoing Sequence Flow", "GXFLOW.STATE_MACHINE") ;
            // Inserts an outgoing row linking the gateway parent to the item that S271 left in
            // AV75newWFItemId, and marks WFOutgoings as updated in the smart cache. A status of 1
            // sets Gx_err to 1 with the GXM_noupdate message; otherwise both are cleared. The loop
            // continues in either case.
            A81WFItemId = AV111WFItemParentId;
            A414WFOutItemId = AV75newWFItemId;
            pr_default.execute(49, new Object[] {A81WFItemId, A414WFOutItemId});
            pr_default.close(49);
            pr_default.SmartCacheProvider.SetUpdated("WFOutgoings");
            if ( (pr_default.getStatus(49) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(48);
         }
         // Cursor 48 is closed once all successor rows are processed, and control then goes to the
         // final restore of the item id.
         pr_default.close(48);
      }
      else if ( ( StringUtil.StrCmp(AV25WFTaskAdHoc, "Y") == 0 ) || ( ( StringUtil.StrCmp(AV11WFInsPrcAdHoc, "Y") == 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 ) ) )
      {
         // Taken when the task is ad hoc ("Y"), or when the process instance is ad hoc and the
         // task class is "N". Each row that cursor 50 returns for the current item names one task
         // to create.
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Adhoc", "GXFLOW.STATE_MACHINE") ;
         /* Using cursor P001L52 */
         pr_default.execute(50, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(50) != 101) )
         {
            A371WFOptNSTaskCod = P001L52_A371WFOptNSTaskCod[0];
            A370WFOptNetItemId = P001L52_A370WFOptNetItemId[0];
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Create seleted task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A371WFOptNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE") ;
            // The task code is swapped in only for the S271 call and restored afterwards, so every
            // row is created from the same predecessor AV127WFTaskCod.
            AV129WFTaskCodPre = AV127WFTaskCod;
            AV127WFTaskCod = A371WFOptNSTaskCod;
            /* Execute user subroutine: 'CREATE NEXT TASK' */
            S271 ();
            if ( returnInSub )
            {
               pr_default.close(50);
               returnInSub = true;
               if (true) return;
            }
            AV127WFTaskCod = AV129WFTaskCodPre;
            pr_default.readNext(50);
         }
         pr_default.close(50);
      }
      else if ( ( AV21WFItemMIIsGrp == 0 ) && ( ( StringUtil.StrCmp(AV136WFTaskLopType, "S") == 0 ) || ( ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "S") == 0 ) ) ) )
      {
         // Taken for items outside a group (AV21WFItemMIIsGrp is 0) whose loop type is "S", or "M"
         // with AV38WFTaskMIOrd equal to "S". AV72loopFinished starts true and is cleared only
         // when another iteration is due.
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Loop", "GXFLOW.STATE_MACHINE") ;
         new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Loop Type: "+AV136WFTaskLopType, "GXFLOW.STATE_MACHINE") ;
         AV72loopFinished = true;
         if ( ( StringUtil.StrCmp(AV136WFTaskLopType, "S") == 0 ) )
         {
            // A zero AV35WFTaskLopMax means there is no cap. Example: with a maximum of 3 and
            // index 2, AV34WFTaskLopApp is evaluated and the loop goes on if it returns a positive
            // code. With index 3 the call is skipped and the loop finishes.
            if ( ( (0==AV35WFTaskLopMax) ) || ( ( AV20WFItemMIIndex < AV35WFTaskLopMax ) ) )
            {
               new pwfcallcndprc(context ).execute(  AV34WFTaskLopApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
               if ( ( AV49code > 0 ) )
               {
                  AV72loopFinished = false;
               }
            }
         }
         else
         {
            // The instance count is passed through the short temporary GXt_int4 and back. Example:
            // with 4 instances and index 2, another item is created; with index 4, the loop
            // finishes.
            GXt_int4 = (short)(AV77numInstances);
            new pwfcallnumexpression(context ).execute(  AV34WFTaskLopApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  GXt_int4) ;
            AV77numInstances = (short)(GXt_int4);
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Number of Instances: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV77numInstances), 10, 0)), "GXFLOW.STATE_MACHINE") ;
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Current: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20WFItemMIIndex), 10, 0)), "GXFLOW.STATE_MACHINE") ;
            if ( ( AV20WFItemMIIndex < AV77numInstances ) )
            {
               AV72loopFinished = false;
            }
         }
         if ( AV72loopFinished )
         {
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Loop finished: True", "GXFLOW.STATE_MACHINE") ;
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Complete the loop parent workitem", "GXFLOW.STATE_MACHINE") ;
            // Completion is applied through S181 with action "C" to the group item
            // AV19WFItemMIGrpId, not to the current iteration.
            AV109WFItemId = AV19WFItemMIGrpId;
            AV104WFAction = "C";
            /* Execute user subroutine: 'CHANGE WFITEMSTATE' */
            S181 ();
            if (returnInSub) return;
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Loop finished: False", "GXFLOW.STATE_MACHINE") ;
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Create next loop item", "GXFLOW.STATE_MACHINE") ;
            // S151 builds the next iteration from the group item, with the index raised by one;
            // for example, index 2 becomes 3.
            AV109WFItemId = AV19WFItemMIGrpId;
            AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
            /* Execute user subroutine: 'CREATE NEXT LOOP WORKITEM' */
            S151 ();
            if (returnInSub) return;
         }
      }
      else
      {
         // Default path. New items hang off the group item when AV19WFItemMIGrpId is positive, and
         // off the current item otherwise. The condition-program name and the selected count are
         // reset for this evaluation.
         AV113WFItemPrvItem = (AV19WFItemMIGrpId>0 ? AV19WFItemMIGrpId : AV109WFItemId);
         AV48cndPrg = "";
         AV144countConditionalSelected = 0;
         /* Using cursor P001L53 */
         pr_default.execute(51, new Object[] {AV119WFPrcId, AV127WFTaskCod});
         // Evaluates each outgoing flow of the current process and task in cursor order. Only the
         // flow types "C", "O", "F" and "A" can lead to a created task; any other type creates
         // nothing.
         while ( (pr_default.getStatus(51) != 101) )
         {
            A336WFNSTaskCod = P001L53_A336WFNSTaskCod[0];
            A334WFNSPty = P001L53_A334WFNSPty[0];
            A333WFNetTaskCod = P001L53_A333WFNetTaskCod[0];
            A332WFNetPrcId = P001L53_A332WFNetPrcId[0];
            A406WFNSDefault = P001L53_A406WFNSDefault[0];
            A419WFNetTaskGatType = P001L53_A419WFNetTaskGatType[0];
            A404WFNetTaskCls = P001L53_A404WFNetTaskCls[0];
            A335WFNSPrcId = P001L53_A335WFNSPrcId[0];
            A361WFNSCndCode = P001L53_A361WFNSCndCode[0];
            n361WFNSCndCode = P001L53_n361WFNSCndCode[0];
            A360WFNSCndPrg = P001L53_A360WFNSCndPrg[0];
            n360WFNSCndPrg = P001L53_n360WFNSCndPrg[0];
            A419WFNetTaskGatType = P001L53_A419WFNetTaskGatType[0];
            A404WFNetTaskCls = P001L53_A404WFNetTaskCls[0];
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Evaluate outgoing sequence flow", "GXFLOW.STATE_MACHINE") ;
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE") ;
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Flow Type: "+A334WFNSPty, "GXFLOW.STATE_MACHINE") ;
            // Every conditional flow sets AV53conditions, default ones included. Flows whose
            // A406WFNSDefault is nonzero are never evaluated here; they are left for the default
            // search after the loop.
            if ( ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 ) )
            {
               AV53conditions = true;
               AV52conditionalSelected = false;
               if ( ( A406WFNSDefault == 0 ) )
               {
                  // When the source has class "G" and gateway type "X", the remaining conditional
                  // flows are skipped once one has been selected, so the first match in cursor
                  // order wins. Example: if two flows both match code 1, only the first is
                  // created.
                  if ( ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 ) && ( StringUtil.StrCmp(A419WFNetTaskGatType, "X") == 0 ) && ( AV144countConditionalSelected > 0 ) )
                  {
                     new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Exclusive gateway already satisfied", "GXFLOW.STATE_MACHINE") ;
                  }
                  else
                  {
                     // The condition program runs only when its name differs from the previous
                     // flow's, so consecutive flows that share a program reuse AV49code. Only one
                     // name is remembered, so programs ordered P, Q, P run P twice.
                     if ( ( StringUtil.StrCmp(A360WFNSCndPrg, AV48cndPrg) != 0 ) )
                     {
                        AV48cndPrg = A360WFNSCndPrg;
                        new pwfcallcndprc(context ).execute(  A360WFNSCndPrg,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                     }
                     new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Flow Condition Code: "+StringUtil.Trim( StringUtil.Str( (decimal)(A361WFNSCndCode), 10, 0)), "GXFLOW.STATE_MACHINE") ;
                     new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Condition satisfied: "+((A361WFNSCndCode==AV49code) ? "True" : "False"), "GXFLOW.STATE_MACHINE") ;
                     // A match inserts a WFConditionals row for this item and target task, with
                     // the same status handling as the outgoing inserts.
                     if ( ( A361WFNSCndCode == AV49code ) )
                     {
                        AV52conditionalSelected = true;
                        A339WFCndNetItemId = AV109WFItemId;
                        A340WFCndNSTaskCod = A336WFNSTaskCod;
                        pr_default.execute(52, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                        pr_default.close(52);
                        pr_default.SmartCacheProvider.SetUpdated("WFConditionals");
                        if ( (pr_default.getStatus(52) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                     }
                     else
                     {
                        /* Using cursor P001L55 */
                        pr_default.execute(53, new Object[] {AV109WFItemId, A336WFNSTaskCod});
                        // When the code does not match, a row already recorded for this item and
                        // target task, found through cursor 53, still counts as selected.
                        while ( (pr_default.getStatus(53) != 101) )
                        {
                           A340WFCndNSTaskCod = P001L55_A340WFCndNSTaskCod[0];
                           A339WFCndNetItemId = P001L55_A339WFCndNetItemId[0];
                           AV52conditionalSelected = true;
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           if (true) break;
                        }
                        pr_default.close(53);
                     }
                     // The count feeds both the exclusive-gateway check above and the default-flow
                     // search after the loop.
                     if ( AV52conditionalSelected )
                     {
                        AV144countConditionalSelected = (long)(AV144countConditionalSelected+1);
                     }
                  }
               }
            }
            else if ( ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 ) )
            {
               // AV214GXLvl2022 records whether cursor 54 returned any row for this item and
               // target task; an optional flow is selected only when such a row exists.
               AV214GXLvl2022 = 0;
               /* Using cursor P001L56 */
               pr_default.execute(54, new Object[] {AV109WFItemId, A336WFNSTaskCod});
               while ( (pr_default.getStatus(54) != 101) )
               {
                  A371WFOptNSTaskCod = P001L56_A371WFOptNSTaskCod[0];
                  A370WFOptNetItemId = P001L56_A370WFOptNetItemId[0];
                  AV214GXLvl2022 = 1;
                  new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Optional selected: True", "GXFLOW.STATE_MACHINE") ;
                  AV79optionalSelected = true;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(54);
               if ( AV214GXLvl2022 == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Optional selected: False", "GXFLOW.STATE_MACHINE") ;
                  AV79optionalSelected = false;
               }
            }
            // Creation rule: "F" always creates, "C" and "O" create only when selected, and "A"
            // creates only when the source task class is "E".
            if ( ( ( StringUtil.StrCmp(A334WFNSPty, "F") == 0 ) || ( ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 ) && AV52conditionalSelected ) || ( ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 ) && AV79optionalSelected ) || ( ( StringUtil.StrCmp(A334WFNSPty, "A") == 0 ) && ( StringUtil.StrCmp(A404WFNetTaskCls, "E") == 0 ) ) ) )
            {
               new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Create outgoing task : "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE") ;
               // The target is created from AV113WFItemPrvItem, and the source values are restored
               // right after S271 so that the next flow row starts from the same context.
               AV129WFTaskCodPre = A333WFNetTaskCod;
               AV127WFTaskCod = A336WFNSTaskCod;
               AV119WFPrcId = A335WFNSPrcId;
               AV109WFItemId = AV113WFItemPrvItem;
               /* Execute user subroutine: 'CREATE NEXT TASK' */
               S271 ();
               if ( returnInSub )
               {
                  pr_default.close(51);
                  returnInSub = true;
                  if (true) return;
               }
               AV127WFTaskCod = A333WFNetTaskCod;
               AV119WFPrcId = A332WFNetPrcId;
               AV109WFItemId = AV110WFItemIdOri;
               // When the source has class "G", the new item in AV75newWFItemId is recorded as an
               // outgoing of the group item or, if there is none, of the current item.
               if ( ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 ) )
               {
                  new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Register gateway outgoing workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75newWFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
                  A81WFItemId = (AV19WFItemMIGrpId>0 ? AV19WFItemMIGrpId : AV109WFItemId);
                  A414WFOutItemId = AV75newWFItemId;
                  pr_default.execute(55, new Object[] {A81WFItemId, A414WFOutItemId});
                  pr_default.close(55);
                  pr_default.SmartCacheProvider.SetUpdated("WFOutgoings");
                  if ( (pr_default.getStatus(55) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            pr_default.readNext(51);
         }
         pr_default.close(51);
         // Runs only when conditional flows existed and none was selected. Each row that cursor 56
         // returns for the same process and task is created like a normal flow and recorded in
         // WFConditionals. The count is set to 1, so the check below is skipped when at least one
         // row comes back.
         if ( AV53conditions && ( AV144countConditionalSelected == 0 ) )
         {
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "No satisfied condition flows", "GXFLOW.STATE_MACHINE") ;
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Search for default flow", "GXFLOW.STATE_MACHINE") ;
            /* Using cursor P001L58 */
            pr_default.execute(56, new Object[] {AV119WFPrcId, AV127WFTaskCod});
            while ( (pr_default.getStatus(56) != 101) )
            {
               A336WFNSTaskCod = P001L58_A336WFNSTaskCod[0];
               A406WFNSDefault = P001L58_A406WFNSDefault[0];
               A334WFNSPty = P001L58_A334WFNSPty[0];
               A333WFNetTaskCod = P001L58_A333WFNetTaskCod[0];
               A332WFNetPrcId = P001L58_A332WFNetPrcId[0];
               A335WFNSPrcId = P001L58_A335WFNSPrcId[0];
               A404WFNetTaskCls = P001L58_A404WFNetTaskCls[0];
               A361WFNSCndCode = P001L58_A361WFNSCndCode[0];
               n361WFNSCndCode = P001L58_n361WFNSCndCode[0];
               A360WFNSCndPrg = P001L58_A360WFNSCndPrg[0];
               n360WFNSCndPrg = P001L58_n360WFNSCndPrg[0];
               A404WFNetTaskCls = P001L58_A404WFNetTaskCls[0];
               // The log prints AV127WFTaskCod before it is replaced, so it shows the source task
               // rather than the default target.
               new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Create default Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE") ;
               AV129WFTaskCodPre = A333WFNetTaskCod;
               AV127WFTaskCod = A336WFNSTaskCod;
               AV119WFPrcId = A335WFNSPrcId;
               AV109WFItemId = AV113WFItemPrvItem;
               /* Execute user subroutine: 'CREATE NEXT TASK' */
               S271 ();
               if ( returnInSub )
               {
                  pr_default.close(56);
                  returnInSub = true;
                  if (true) return;
               }
               AV127WFTaskCod = A333WFNetTaskCod;
               AV119WFPrcId = A332WFNetPrcId;
               AV109WFItemId = AV110WFItemIdOri;
               if ( ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 ) )
               {
                  new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Register gateway outgoing workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75newWFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
                  A81WFItemId = (AV19WFItemMIGrpId>0 ? AV19WFItemMIGrpId : AV109WFItemId);
                  A414WFOutItemId = AV75newWFItemId;
                  pr_default.execute(57, new Object[] {A81WFItemId, A414WFOutItemId});
                  pr_default.close(57);
                  pr_default.SmartCacheProvider.SetUpdated("WFOutgoings");
                  if ( (pr_default.getStatus(57) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV144countConditionalSelected = 1;
               new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Register gateway outgoing task: "+StringUtil.Trim( StringUtil.Str( (decimal)(A336WFNSTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE") ;
               // The conditional row uses the original item, restored just above, and not the
               // predecessor passed to S271.
               A339WFCndNetItemId = AV109WFItemId;
               A340WFCndNSTaskCod = A336WFNSTaskCod;
               pr_default.execute(58, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
               pr_default.close(58);
               pr_default.SmartCacheProvider.SetUpdated("WFConditionals");
               if ( (pr_default.getStatus(58) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               pr_default.readNext(56);
            }
            pr_default.close(56);
         }
         // A count that is still zero means neither a condition nor a default flow matched. For a
         // task whose class is not "E" and whose type is "L" or "B", a WFConditionals row with
         // task code 9999 is stored. Otherwise AV54condNonSatisfied is set and
         // pwffireunsatcondition is called for the item.
         if ( AV53conditions && ( AV144countConditionalSelected == 0 ) )
         {
            new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Conditions not satisfied", "GXFLOW.STATE_MACHINE") ;
            if ( ( StringUtil.StrCmp(AV126WFTaskCls, "E") != 0 ) && ( ( StringUtil.StrCmp(AV140WFTaskType, "L") == 0 ) || ( StringUtil.StrCmp(AV140WFTaskType, "B") == 0 ) ) )
            {
               A339WFCndNetItemId = AV109WFItemId;
               A340WFCndNSTaskCod = 9999;
               pr_default.execute(59, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
               pr_default.close(59);
               pr_default.SmartCacheProvider.SetUpdated("WFConditionals");
               if ( (pr_default.getStatus(59) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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
               new pwffireunsatcondition(context ).execute(  AV109WFItemId) ;
            }
         }
      }
      // Restores the starting item, because the loop branch leaves AV109WFItemId pointing at the
      // group item.
      AV109WFItemId = AV110WFItemIdOri;
   }

}
}
