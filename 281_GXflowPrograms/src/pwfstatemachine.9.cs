/*
 * Keeps the workflow state machine's pending actions and its error handling. Actions wait in a
 * first-in first-out queue (AV94queue, with AV59empty marking it empty). S181 and S3361 copy the
 * current action variables into an entry at the tail or the head, and S441 takes the head entry
 * and copies its values back. S122 logs an error code, fires an error event and sets returnInSub
 * so each caller closes its cursor and returns at once. S421 moves a process instance to the
 * active version of its definition, and S201 walks an error up through embedded subprocesses,
 * queueing completion of the error event that catches it.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfstatemachine : GXProcedure
	{
      /// <summary>
      /// Moves the process instance in AV107WFInsPrcId to the active version of its process
      /// definition. It reads the instance row and rejects it with error 150 when A261WFInsPrcOSta
      /// is 0. It then looks up the active definition by the process UID, rejects the move with
      /// error 2100 when the instance is not compatible, and otherwise rewrites the work items and
      /// the instance row. Only the first matching row is handled because the loop breaks after one
      /// pass. If no row matches, nothing changes.
      /// </summary>
      protected void S421( )
      {
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change Process Instance Version: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
         /* Using cursor P001L90 */
         pr_default.execute(88, new Object[] {AV107WFInsPrcId});
         while ( (pr_default.getStatus(88) != 101) )
         {
            A242WFInsPrcId = P001L90_A242WFInsPrcId[0];
            A261WFInsPrcOSta = P001L90_A261WFInsPrcOSta[0];
            A559WFPrcUID = P001L90_A559WFPrcUID[0];
            n559WFPrcUID = P001L90_n559WFPrcUID[0];
            A243WFPrcId = P001L90_A243WFPrcId[0];
            A256WFPrcVerId = P001L90_A256WFPrcVerId[0];
            A559WFPrcUID = P001L90_A559WFPrcUID[0];
            n559WFPrcUID = P001L90_n559WFPrcUID[0];
            // S122 always sets returnInSub, so reaching this error closes the cursor and ends the
            // routine, and the caller sees returnInSub true.
            if ( A261WFInsPrcOSta == 0 )
            {
               AV105WFError = 150;
               S122 ();
               if ( returnInSub )
               {
                  pr_default.close(88);
                  returnInSub = true;
                  return;
               }
            }
            // Returns the active process id and its version for the instance's process UID, and
            // both become the target values written below.
            new pwfgetprcdefveractive(context ).execute(  A559WFPrcUID, out  AV10processVersion, out  AV43activeProcess) ;
            // GXt_int1 carries the out value of the compatibility check, where zero means not
            // compatible.
            GXt_int1 = AV8compatible;
            new pwfcheckprocessinstanceversioncompatibility(context ).execute(  AV107WFInsPrcId,  AV43activeProcess, out  GXt_int1) ;
            AV8compatible = GXt_int1;
            if ( AV8compatible == 0 )
            {
               AV105WFError = 2100;
               S122 ();
               if ( returnInSub )
               {
                  pr_default.close(88);
                  returnInSub = true;
                  return;
               }
            }
            /* Using cursor P001L91 */
            pr_default.execute(89, new Object[] {AV43activeProcess, A242WFInsPrcId});
            pr_default.close(89);
            // The cursor executed just above writes the work items with the active process id.
            // Marking WFWrkItems as updated keeps the smart cache from serving their old rows.
            pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
            // The new process id and version go into the row attributes so that cursor 90 stores
            // them on the instance identified by A242WFInsPrcId.
            A243WFPrcId = AV43activeProcess;
            A256WFPrcVerId = AV10processVersion;
            /* Using cursor P001L92 */
            pr_default.execute(90, new Object[] {A243WFPrcId, A256WFPrcVerId, A242WFInsPrcId});
            pr_default.close(90);
            pr_default.SmartCacheProvider.SetUpdated("WFInstPrc") ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* End For */
         }
         pr_default.close(88);
      }

      /// <summary>
      /// Propagates the error recorded on work item AV109WFItemId upward until an attached error
      /// event catches it. Inside an embedded subprocess, the parent's active work items are
      /// terminated and any error event attached to the parent with the same error code is queued
      /// for completion. With no match, the parent becomes the current item for the next pass. At
      /// top level, the process instance is closed as terminated and the item it returns is checked
      /// the same way.
      /// </summary>
      protected void S201( )
      {
         /* 'SCALEUPERROR' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Scale Up Error", "GXFLOW.STATE_MACHINE");
         AV47catched = false;
         AV63exit = false;
         /* Using cursor P001L93 */
         pr_default.execute(91, new Object[] {AV109WFItemId});
         // Only the first row is read. Its error code, AV17WFItemError, is the key for matching
         // error events at every level, and with no row it keeps its previous value.
         while ( (pr_default.getStatus(91) != 101) )
         {
            A81WFItemId = P001L93_A81WFItemId[0];
            A402WFItemError = P001L93_A402WFItemError[0];
            AV17WFItemError = A402WFItemError;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* End For */
         }
         pr_default.close(91);
         // The loop ends when an event has caught the error or when there is nowhere left to
         // climb: the item is not found, or closing the instance fails or returns no item.
         while ( ! AV47catched && ! AV63exit )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
            AV239GXLvl3018 = 0;
            /* Using cursor P001L94 */
            pr_default.execute(92, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(92) != 101) )
            {
               A81WFItemId = P001L94_A81WFItemId[0];
               A399WFItemParentId = P001L94_A399WFItemParentId[0];
               n399WFItemParentId = P001L94_n399WFItemParentId[0];
               A242WFInsPrcId = P001L94_A242WFInsPrcId[0];
               AV239GXLvl3018 = 1;
               AV111WFItemParentId = A399WFItemParentId;
               AV107WFInsPrcId = A242WFInsPrcId;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
               /* End For */
            }
            pr_default.close(92);
            // A missing item sets the exit flag, but the rest of this pass still runs with the
            // parent and instance ids left from earlier.
            if ( AV239GXLvl3018 == 0 )
            {
               AV63exit = true;
            }
            // A parent id above zero means the item lives in an embedded subprocess, and zero
            // means it sits at the top level of the process instance.
            if ( AV111WFItemParentId > 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem belongs to an embedded subprocess: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate the embedded subprocess active workitems", "GXFLOW.STATE_MACHINE");
               /* Using cursor P001L95 */
               pr_default.execute(93, new Object[] {AV111WFItemParentId});
               while ( (pr_default.getStatus(93) != 101) )
               {
                  A258WFItemStsAct = P001L95_A258WFItemStsAct[0];
                  n258WFItemStsAct = P001L95_n258WFItemStsAct[0];
                  A399WFItemParentId = P001L95_A399WFItemParentId[0];
                  n399WFItemParentId = P001L95_n399WFItemParentId[0];
                  A81WFItemId = P001L95_A81WFItemId[0];
                  // Each active work item of the parent moves to state "T", and AV105WFError keeps
                  // only the result of the last call.
                  GXt_int1 = AV105WFError;
                  new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "T",  true, out  GXt_int1) ;
                  AV105WFError = GXt_int1;
                  pr_default.readNext(93);
               }
               pr_default.close(93);
               AV241GXLvl3050 = 0;
               /* Using cursor P001L96 */
               pr_default.execute(94, new Object[] {AV111WFItemParentId, AV17WFItemError});
               while ( (pr_default.getStatus(94) != 101) )
               {
                  A243WFPrcId = P001L96_A243WFPrcId[0];
                  A241WFTaskCod = P001L96_A241WFTaskCod[0];
                  A403WFTaskEvnError = P001L96_A403WFTaskEvnError[0];
                  A323WFTaskEvnType = P001L96_A323WFTaskEvnType[0];
                  A401WFItemEvnTarget = P001L96_A401WFItemEvnTarget[0];
                  n401WFItemEvnTarget = P001L96_n401WFItemEvnTarget[0];
                  A257WFItemInit = P001L96_A257WFItemInit[0];
                  A81WFItemId = P001L96_A81WFItemId[0];
                  A403WFTaskEvnError = P001L96_A403WFTaskEvnError[0];
                  A323WFTaskEvnType = P001L96_A323WFTaskEvnType[0];
                  // Every matching error event is handled, not only the first, so one pass can
                  // queue several "C" actions. Each event item's start time is set to now and
                  // saved by cursor 95 after it is queued.
                  AV241GXLvl3050 = 1;
                  A257WFItemInit = DateTimeUtil.Now( context);
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the attached error event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                  AV104WFAction = "C";
                  AV109WFItemId = A81WFItemId;
                  // S181 reads AV104WFAction and AV109WFItemId, so both must be set before this
                  // call. From here on, AV109WFItemId points at the event item rather than the
                  // failing one.
                  S181 ();
                  if ( returnInSub )
                  {
                     pr_default.close(94);
                     returnInSub = true;
                     return;
                  }
                  AV47catched = true;
                  /* Using cursor P001L97 */
                  pr_default.execute(95, new Object[] {A257WFItemInit, A81WFItemId});
                  pr_default.close(95);
                  pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                  pr_default.readNext(94);
               }
               pr_default.close(94);
               // No event caught the error at this level, so the search climbs. For example, an
               // item with parent 57 starts the next pass as item 57.
               if ( AV241GXLvl3050 == 0 )
               {
                  AV109WFItemId = AV111WFItemParentId;
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate Process Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
               GXt_int1 = AV105WFError;
               // Closing the instance as terminated returns an error code and, in AV109WFItemId, a
               // work item to inspect next; zero means there is none.
               new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  "T",  true, out  AV109WFItemId, out  GXt_int1) ;
               AV105WFError = GXt_int1;
               if ( AV105WFError == 0 && AV109WFItemId > 0 )
               {
                  AV242GXLvl3086 = 0;
                  /* Using cursor P001L98 */
                  pr_default.execute(96, new Object[] {AV109WFItemId, AV17WFItemError});
                  while ( (pr_default.getStatus(96) != 101) )
                  {
                     A243WFPrcId = P001L98_A243WFPrcId[0];
                     A241WFTaskCod = P001L98_A241WFTaskCod[0];
                     A403WFTaskEvnError = P001L98_A403WFTaskEvnError[0];
                     A323WFTaskEvnType = P001L98_A323WFTaskEvnType[0];
                     A401WFItemEvnTarget = P001L98_A401WFItemEvnTarget[0];
                     n401WFItemEvnTarget = P001L98_n401WFItemEvnTarget[0];
                     A81WFItemId = P001L98_A81WFItemId[0];
                     A403WFTaskEvnError = P001L98_A403WFTaskEvnError[0];
                     A323WFTaskEvnType = P001L98_A323WFTaskEvnType[0];
                     AV242GXLvl3086 = 1;
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the attached error event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     AV109WFItemId = A81WFItemId;
                     AV104WFAction = "C";
                     S181 ();
                     if ( returnInSub )
                     {
                        pr_default.close(96);
                        returnInSub = true;
                        return;
                     }
                     // Only the first matching event is queued here because the loop breaks after
                     // one row. If none matches, the pass ends with AV109WFItemId holding the item
                     // returned by the close, so the next pass starts from that item.
                     AV47catched = true;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                     /* End For */
                  }
                  pr_default.close(96);
                  if ( AV242GXLvl3086 == 0 )
                  {
                  }
               }
               else
               {
                  AV63exit = true;
               }
            }
         }
      }

      /// <summary>
      /// Logs AV105WFError and fires the workflow error event for it with user AV141WFUsrCod. It
      /// always sets returnInSub, so each caller closes its open cursor and returns.
      /// </summary>
      protected void S122( )
      {
         /* 'THROWERROR' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV105WFError), 10, 0)), "GXFLOW.STATE_MACHINE");
         new pwffireerrorevent(context ).execute(  "Workflow State Machine",  1,  AV105WFError,  AV141WFUsrCod) ;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Calls S122 only when AV105WFError is positive; zero or negative codes leave returnInSub
      /// false.
      /// </summary>
      protected void S261( )
      {
         /* 'THROWERRORIF' Routine */
         returnInSub = false;
         if ( AV105WFError > 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Resets the pending-action queue to a new empty collection and sets AV59empty to 1. S181
      /// and S441 work on this queue afterwards, so it has to run before them.
      /// </summary>
      protected void S431( )
      {
         /* 'STATEMACHINEQUEUESTART' Routine */
         returnInSub = false;
         AV94queue = new GXBaseCollection<SdtWFSDTStateMachine>( context, "WFSDTStateMachine", "GXflow_Stable");
         AV59empty = 1;
      }

      /// <summary>
      /// Appends a queue entry built from the current action, and AV104WFAction decides which
      /// variables are copied. "S" takes the instance and task, "I" the instance and state, "H" the
      /// item and state, and "CW" the item, instance, task and process. Any other code takes only
      /// the item.
      /// </summary>
      protected void S181( )
      {
         /* 'STATEMACHINEQUEUEENQUEUE' Routine */
         returnInSub = false;
         AV95queueItem = new SdtWFSDTStateMachine(context);
         AV95queueItem.gxTpr_Action = AV104WFAction;
         if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
         {
            AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
            AV95queueItem.gxTpr_Wftaskcod = AV127WFTaskCod;
         }
         else if ( StringUtil.StrCmp(AV104WFAction, "I") == 0 )
         {
            AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
            AV95queueItem.gxTpr_State = AV122WFState;
         }
         else if ( StringUtil.StrCmp(AV104WFAction, "H") == 0 )
         {
            AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
            AV95queueItem.gxTpr_State = AV122WFState;
         }
         else if ( StringUtil.StrCmp(AV104WFAction, "CW") == 0 )
         {
            AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
            AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
            AV95queueItem.gxTpr_Wftaskcod = AV127WFTaskCod;
            AV95queueItem.gxTpr_Wfprcid = AV119WFPrcId;
         }
         else
         {
            AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
         }
         // This second branch copies values again. For every action except "S" the item id is set,
         // so an "I" entry also carries AV109WFItemId.
         if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
         {
            AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
            AV95queueItem.gxTpr_Wftaskcod = AV127WFTaskCod;
         }
         else
         {
            AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue.insert: "+AV95queueItem.ToJSonString(false, true), "GXFLOW.STATE_MACHINE");
         // Position Count+1 puts the entry at the tail, which together with S441 gives first-in
         // first-out order.
         AV94queue.Add(AV95queueItem, AV94queue.Count+1);
         AV59empty = 0;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue: "+AV94queue.ToJSonString(false), "GXFLOW.STATE_MACHINE");
      }

      /// <summary>
      /// Puts the entry at the head instead. S181 appends it at the tail, then the same entry is
      /// inserted at position 1 and the last one is removed, which leaves it only at the head. For
      /// example, queue [A,B] becomes [A,B,X], then [X,A,B,X], then [X,A,B].
      /// </summary>
      protected void S3361( )
      {
         /* 'STATEMACHINEQUEUEENQUEUEFIRST' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue.insertFirst", "GXFLOW.STATE_MACHINE");
         S181 ();
         if (returnInSub) return;
         AV94queue.Add(AV95queueItem, 1);
         AV94queue.RemoveItem(AV94queue.Count);
      }

      /// <summary>
      /// Takes the head entry, removes it and restores the shared variables that S181 stored for
      /// its action, so the caller can process it. On an empty queue nothing changes, and
      /// AV104WFAction keeps its previous value.
      /// </summary>
      protected void S441( )
      {
         /* 'STATEMACHINEQUEUEDEQUEUE' Routine */
         returnInSub = false;
         if ( AV94queue.Count > 0 )
         {
            AV95queueItem = ((SdtWFSDTStateMachine)AV94queue.Item(1));
            AV94queue.RemoveItem(1);
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue.first: "+AV95queueItem.ToJSonString(false, true), "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue: "+AV94queue.ToJSonString(false), "GXFLOW.STATE_MACHINE");
            // AV59empty becomes 1 only when the last entry leaves, and S181 sets it back to 0.
            if ( AV94queue.Count == 0 )
            {
               AV59empty = 1;
            }
            AV104WFAction = AV95queueItem.gxTpr_Action;
            if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
            {
               AV107WFInsPrcId = AV95queueItem.gxTpr_Wfinsprcid;
               AV127WFTaskCod = AV95queueItem.gxTpr_Wftaskcod;
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "I") == 0 )
            {
               AV107WFInsPrcId = AV95queueItem.gxTpr_Wfinsprcid;
               AV122WFState = AV95queueItem.gxTpr_State;
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "H") == 0 )
            {
               AV109WFItemId = AV95queueItem.gxTpr_Wfitemid;
               AV122WFState = AV95queueItem.gxTpr_State;
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "CW") == 0 )
            {
               AV109WFItemId = AV95queueItem.gxTpr_Wfitemid;
               AV107WFInsPrcId = AV95queueItem.gxTpr_Wfinsprcid;
               AV127WFTaskCod = AV95queueItem.gxTpr_Wftaskcod;
               AV119WFPrcId = AV95queueItem.gxTpr_Wfprcid;
            }
            else
            {
               AV109WFItemId = AV95queueItem.gxTpr_Wfitemid;
            }
         }
      }

      /// <summary>
      /// Closes this procedure's cursors before exiting the application. Database connections are
      /// closed only when this procedure runs as the main program.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

   }

}
