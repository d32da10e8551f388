/*
 * Changes the status of one workflow work item to a requested state code, then carries that change
 * on to related items: collaborators, reusable and embedded subprocesses, multi-instance siblings
 * and the target of an attached event. execute copies the arguments into fields and calls
 * initialize, which binds one set of single-row buffers to each numbered cursor. ExecutePrivate
 * then reads the item's task data, rewrites its status row and works through the follow-up cases
 * in a fixed order. Dependent items are handled by new instances of this same class on the shared
 * context. Error codes travel in AV24WFError, and the S routines set returnInSub so the main flow
 * can stop early.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GXflow.Programs {
   /// <summary>
   /// Each instance runs one state change. Nested state changes create a fresh instance that reuses
   /// the caller's context, so all of them share the same connections.
   /// </summary>
   public class pwfinternalchangeworkitemstate : GXProcedure
   {
      /// <summary>
      /// Entry constructor for a top-level call. It builds its own context, loads the data stores
      /// and sets IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public pwfinternalchangeworkitemstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor used for nested calls, including every recursive call in this class. IsMain
      /// stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfinternalchangeworkitemstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// AV24WFError is reset to 0 before the run, so the out value is 0 unless some step stores a
      /// code. initialize must run before ExecutePrivate, because it creates the cursor buffers and
      /// the data store provider that ExecutePrivate reads.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           string aP1_state ,
                           bool aP2_recursive ,
                           out short aP3_WFError )
      {
         this.AV26WFItemId = aP0_WFItemId;
         this.AV23state = aP1_state;
         this.AV37recursive = aP2_recursive;
         this.AV24WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Function-style wrapper over execute. It uses the aP3_WFError field as the out target and
      /// returns the same code from AV24WFError.
      /// </summary>
      public short executeUdp( long aP0_WFItemId ,
                               string aP1_state ,
                               bool aP2_recursive )
      {
         this.execute(aP0_WFItemId, aP1_state, aP2_recursive, out aP3_WFError);
         return AV24WFError ;
      }

      /// <summary>
      /// Same argument setup as execute, but SubmitImpl runs the work instead of a direct
      /// initialize and ExecutePrivate call. The out value is whatever AV24WFError holds when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 string aP1_state ,
                                 bool aP2_recursive ,
                                 out short aP3_WFError )
      {
         this.AV26WFItemId = aP0_WFItemId;
         this.AV23state = aP1_state;
         this.AV37recursive = aP2_recursive;
         this.AV24WFError = 0 ;
         SubmitImpl();
         aP3_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Order of steps: read the task data, update the item's own status row, fail with 102 if
      /// there is no row, then handle the worklist, the state change event, a reusable subprocess,
      /// an embedded subprocess, a multi-instance group, attached events and event targets. Any
      /// step that reports an error through S141 ends the run.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Builds the entry log text, which is reused in the closing "End" messages. For item 42
         // and state "C" it reads "PWFInternalChangeWorkitemState(WFItemId: 42, state: C,
         // recursive: " followed by the BoolToStr text of the flag and ")".
         AV35PgmLog = AV40Pgmname + "(WFItemId: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV26WFItemId), 10, 0)) + ", state: " + AV23state + ", recursive: " + StringUtil.BoolToStr( AV37recursive) + ")" ;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV35PgmLog, "GXFLOW.STATE_MACHINE");
         /* Using cursor P00D42 */
         pr_default.execute(0, new Object[] {AV26WFItemId});
         // Cursor 0 returns its rows until the provider reports status 101, but the break at the
         // end keeps only the first row. If there is no row, the AV copies keep their initialize
         // defaults: an empty task class and loop type "N".
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00D42_A81WFItemId[0];
            A243WFPrcId = P00D42_A243WFPrcId[0];
            A241WFTaskCod = P00D42_A241WFTaskCod[0];
            A242WFInsPrcId = P00D42_A242WFInsPrcId[0];
            A400WFTaskHasAttEvn = P00D42_A400WFTaskHasAttEvn[0];
            A245WFTaskCls = P00D42_A245WFTaskCls[0];
            A401WFItemEvnTarget = P00D42_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P00D42_n401WFItemEvnTarget[0];
            A495WFTaskEvnTimType = P00D42_A495WFTaskEvnTimType[0];
            A323WFTaskEvnType = P00D42_A323WFTaskEvnType[0];
            A494WFTaskEvnInt = P00D42_A494WFTaskEvnInt[0];
            A362WFTaskPrcNested = P00D42_A362WFTaskPrcNested[0];
            n362WFTaskPrcNested = P00D42_n362WFTaskPrcNested[0];
            A347WFItemPrcURN = P00D42_A347WFItemPrcURN[0];
            n347WFItemPrcURN = P00D42_n347WFItemPrcURN[0];
            A460WFItemDlnTime = P00D42_A460WFItemDlnTime[0];
            n460WFItemDlnTime = P00D42_n460WFItemDlnTime[0];
            A399WFItemParentId = P00D42_A399WFItemParentId[0];
            n399WFItemParentId = P00D42_n399WFItemParentId[0];
            A491WFTaskCalId = P00D42_A491WFTaskCalId[0];
            n491WFTaskCalId = P00D42_n491WFTaskCalId[0];
            A395WFTaskLopType = P00D42_A395WFTaskLopType[0];
            A400WFTaskHasAttEvn = P00D42_A400WFTaskHasAttEvn[0];
            A245WFTaskCls = P00D42_A245WFTaskCls[0];
            A495WFTaskEvnTimType = P00D42_A495WFTaskEvnTimType[0];
            A323WFTaskEvnType = P00D42_A323WFTaskEvnType[0];
            A494WFTaskEvnInt = P00D42_A494WFTaskEvnInt[0];
            A362WFTaskPrcNested = P00D42_A362WFTaskPrcNested[0];
            n362WFTaskPrcNested = P00D42_n362WFTaskPrcNested[0];
            A491WFTaskCalId = P00D42_A491WFTaskCalId[0];
            n491WFTaskCalId = P00D42_n491WFTaskCalId[0];
            A395WFTaskLopType = P00D42_A395WFTaskLopType[0];
            // OV38WFTaskLopType keeps the loop type that was held before this row overwrote it.
            OV38WFTaskLopType = AV38WFTaskLopType;
            // The values are copied into AV fields because later cursors reuse the same A buffers.
            // For example, cursors 8 and 11 overwrite A243WFPrcId, and S111 and S121 still need
            // the process id read here.
            AV28WFPrcId = A243WFPrcId;
            AV29WFTaskCod = A241WFTaskCod;
            AV25WFInsPrcId = A242WFInsPrcId;
            AV15WFTaskHasAttEvn = A400WFTaskHasAttEvn;
            AV11WFTaskCls = A245WFTaskCls;
            AV8WFItemEvnTarget = A401WFItemEvnTarget;
            AV13WFTaskEvnTimType = A495WFTaskEvnTimType;
            AV14WFTaskEvnType = A323WFTaskEvnType;
            AV12WFTaskEvnInt = A494WFTaskEvnInt;
            AV16WFTaskPrcNested = A362WFTaskPrcNested;
            AV10WFItemPrcURN = A347WFItemPrcURN;
            AV31WFItemDlnTime = A460WFItemDlnTime;
            AV9WFItemParentId = A399WFItemParentId;
            AV33WFTaskCalId = A491WFTaskCalId;
            AV38WFTaskLopType = A395WFTaskLopType;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Found-row flag for cursor 1. It stays 0 if the item has no status row, and that leads
         // to error 102 after the loop.
         AV42GXLvl26 = 0;
         /* Using cursor P00D43 */
         pr_default.execute(1, new Object[] {AV26WFItemId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81WFItemId = P00D43_A81WFItemId[0];
            A251WFStsCod = P00D43_A251WFStsCod[0];
            A350WFItemPrvSta = P00D43_A350WFItemPrvSta[0];
            n350WFItemPrvSta = P00D43_n350WFItemPrvSta[0];
            A258WFItemStsAct = P00D43_A258WFItemStsAct[0];
            A246WFItemEnd = P00D43_A246WFItemEnd[0];
            n246WFItemEnd = P00D43_n246WFItemEnd[0];
            A257WFItemInit = P00D43_A257WFItemInit[0];
            A493WFItemDur = P00D43_A493WFItemDur[0];
            n493WFItemDur = P00D43_n493WFItemDur[0];
            A383WFItemClb = P00D43_A383WFItemClb[0];
            n383WFItemClb = P00D43_n383WFItemClb[0];
            A418WFItemMIIsGrp = P00D43_A418WFItemMIIsGrp[0];
            n418WFItemMIIsGrp = P00D43_n418WFItemMIIsGrp[0];
            AV42GXLvl26 = 1;
            // Suspend: the current status is saved as the previous one before it is overwritten,
            // so a later "U" can restore it. Example: status "P" becomes "S", and previous becomes
            // "P".
            if ( StringUtil.StrCmp(AV23state, "S") == 0 )
            {
               A350WFItemPrvSta = A251WFStsCod;
               n350WFItemPrvSta = false;
               A251WFStsCod = "S";
               A258WFItemStsAct = 0;
            }
            else if ( StringUtil.StrCmp(AV23state, "U") == 0 )
            {
               // Resume: the status comes back from the previous value, and previous becomes "S".
               // Continuing the example, "S" with previous "P" becomes "P" with previous "S" and
               // A258WFItemStsAct 1.
               A251WFStsCod = A350WFItemPrvSta;
               A350WFItemPrvSta = "S";
               n350WFItemPrvSta = false;
               A258WFItemStsAct = 1;
            }
            else
            {
               // Compensation runs only when an item in status "P" moves to "B". S111 runs before
               // the status fields change.
               if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(AV23state, "B") == 0 ) )
               {
                  S111( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
               }
               // For state "C", S121 runs the task's completion application before the item is
               // closed.
               if ( StringUtil.StrCmp(AV23state, "C") == 0 )
               {
                  S121( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
               }
               // Every state other than "O" closes the item. The old status becomes the previous
               // one, A258WFItemStsAct becomes 0, the end time is set to now and the duration is
               // recalculated.
               if ( StringUtil.StrCmp(AV23state, "O") != 0 )
               {
                  A350WFItemPrvSta = A251WFStsCod;
                  n350WFItemPrvSta = false;
                  A251WFStsCod = AV23state;
                  A258WFItemStsAct = 0;
                  AV22now = DateTimeUtil.Now( context);
                  A246WFItemEnd = AV22now;
                  n246WFItemEnd = false;
                  // A calendar id of 0 means the plain TDiff between the end and start times is
                  // used. Any other id lets pwfworktimebetweentimes measure the time between the
                  // same two times on that calendar. GXt_int1 is only the out buffer for that
                  // call.
                  if ( 0 == AV33WFTaskCalId )
                  {
                     A493WFItemDur = DateTimeUtil.TDiff(A246WFItemEnd, A257WFItemInit);
                     n493WFItemDur = false;
                  }
                  else
                  {
                     GXt_int1 = A493WFItemDur;
                     new pwfworktimebetweentimes(context ).execute(  AV33WFTaskCalId,  A257WFItemInit,  A246WFItemEnd, out  GXt_int1) ;
                     A493WFItemDur = GXt_int1;
                     n493WFItemDur = false;
                  }
                  // Collaboration handling applies only when A383WFItemClb is 1.
                  if ( A383WFItemClb == 1 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( context.GetMessage( "Collaboration: True", ""), "GXFLOW.WORKLIST_MANAGER");
                     /* Using cursor P00D44 */
                     pr_default.execute(2, new Object[] {A81WFItemId});
                     // Every collaboration row for this item gets status "F" when the new state is
                     // "C" or "Q", and "C" otherwise. Update cursor 3 writes the row, and the
                     // smart cache marks WFWrkClb as changed so cached reads of that table are
                     // refreshed.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A389WFWrkClbPItemid = P00D44_A389WFWrkClbPItemid[0];
                        A390WFWrkClbSts = P00D44_A390WFWrkClbSts[0];
                        A388WFWrkClbItemId = P00D44_A388WFWrkClbItemId[0];
                        if ( ( StringUtil.StrCmp(AV23state, "C") == 0 ) || ( StringUtil.StrCmp(AV23state, "Q") == 0 ) )
                        {
                           A390WFWrkClbSts = "F";
                        }
                        else
                        {
                           A390WFWrkClbSts = "C";
                        }
                        pr_default.execute(3, new Object[] {A390WFWrkClbSts, A388WFWrkClbItemId, A389WFWrkClbPItemid});
                        pr_default.close(3);
                        pr_default.SmartCacheProvider.SetUpdated("WFWrkClb") ;
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     // For states other than "C" and "Q", each collaborating item read by cursor 4
                     // receives the same state, with recursive set to false. S151 stops the loop,
                     // and the whole run, at the first nonzero error code.
                     if ( ( StringUtil.StrCmp(AV23state, "C") != 0 ) && ( StringUtil.StrCmp(AV23state, "Q") != 0 ) )
                     {
                        pr_default.execute(4, new Object[] {A81WFItemId});
                        while ( (pr_default.getStatus(4) != 101) )
                        {
                           A388WFWrkClbItemId = P00D48_A388WFWrkClbItemId[0];
                           A390WFWrkClbSts = P00D48_A390WFWrkClbSts[0];
                           A389WFWrkClbPItemid = P00D48_A389WFWrkClbPItemid[0];
                           GXt_int2 = AV24WFError;
                           new pwfinternalchangeworkitemstate(context ).execute(  A389WFWrkClbPItemid,  AV23state,  false, out  GXt_int2) ;
                           AV24WFError = GXt_int2;
                           S151( ) ;
                           if ( returnInSub )
                           {
                              pr_default.close(4);
                              cleanup();
                              if (true) return;
                           }
                           pr_default.readNext(4);
                        }
                        pr_default.close(4);
                     }
                  }
               }
               else
               {
                  // State "O" only records the previous status and sets the new one.
                  // A258WFItemStsAct, the end time and the duration stay as they were, and
                  // collaboration handling is skipped.
                  A350WFItemPrvSta = A251WFStsCod;
                  n350WFItemPrvSta = false;
                  A251WFStsCod = AV23state;
               }
            }
            // The previous status and the group flag are kept in AV fields for the state change
            // event and the multi-instance check that run after this loop.
            AV27WFItemPrvSta = A350WFItemPrvSta;
            AV39WFItemMIIsGrp = A418WFItemMIIsGrp;
            // Update cursor 5 writes the status, previous status, A258WFItemStsAct, end time and
            // duration in one statement, passing the null flags set above. The cache is then
            // marked as changed for WFWrkItems.
            pr_default.execute(5, new Object[] {A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, A258WFItemStsAct, n246WFItemEnd, A246WFItemEnd, n493WFItemDur, A493WFItemDur, A81WFItemId});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // If no status row exists, error 102 is stored and S141 reports it. S141 always sets
         // returnInSub, so the run cleans up and returns before any propagation.
         if ( AV42GXLvl26 == 0 )
         {
            AV24WFError = 102;
            S141( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Work items whose task class is "N" get their worklist entry refreshed after the status
         // change.
         if ( StringUtil.StrCmp(AV11WFTaskCls, "N") == 0 )
         {
            new pwfupdateworklistworkitem(context ).execute(  AV26WFItemId) ;
         }
         // The state change event fires for every task class except "E", "G" and "D". It receives
         // the item id, the previous status and the new state. Example: moving from "P" to "C"
         // fires (item, "P", "C").
         if ( ( StringUtil.StrCmp(AV11WFTaskCls, "E") != 0 ) && ( StringUtil.StrCmp(AV11WFTaskCls, "G") != 0 ) && ( StringUtil.StrCmp(AV11WFTaskCls, "D") != 0 ) )
         {
            new pwffireworkitemstatechangeevent(context ).execute(  AV26WFItemId,  AV27WFItemPrvSta,  AV23state) ;
         }
         // A positive A347WFItemPrcURN links the item to a subprocess instance. That instance is
         // closed only when recursive is true and pwfcheckprocessinstanceopen reports it as open;
         // otherwise only the "Recursion: false" line is logged.
         if ( AV10WFItemPrcURN > 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Reusable Subprocess Activity", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Instance: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFItemPrcURN), 10, 0)), "GXFLOW.STATE_MACHINE");
            if ( AV37recursive && new pwfcheckprocessinstanceopen(context).executeUdp(  AV10WFItemPrcURN) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Apply the state change recursively", "GXFLOW.STATE_MACHINE");
               // S131 turns the work item state into a process instance state ("E", "I" and "T"
               // all map to "T"). An unmapped state raises error 106 and ends the run before the
               // close call.
               S131( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               GXt_int2 = AV24WFError;
               // Closes the subprocess instance with the mapped state and passes the recursive
               // flag on. S151 then stops the run if the close reported an error.
               new pwfinternalcloseprocessinstance(context ).execute(  AV10WFItemPrcURN,  AV36prcInsState,  AV37recursive, out  AV17auxWFItemId, out  GXt_int2) ;
               AV24WFError = GXt_int2;
               S151( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Recursion: false", "GXFLOW.STATE_MACHINE");
            }
         }
         // Embedded subprocess: cursor 6 lists work items tied to this item through the parent id,
         // and each one gets the same state with the same recursive flag. S131 runs once per
         // child, so an unmapped state fails with 106 on the first child but raises no error when
         // there are no children.
         if ( StringUtil.StrCmp(AV11WFTaskCls, "D") == 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Embedded Subprocess Activity", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change Embedded Subprocess Workitems States", "GXFLOW.STATE_MACHINE");
            pr_default.execute(6, new Object[] {AV26WFItemId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A258WFItemStsAct = P00D410_A258WFItemStsAct[0];
               A399WFItemParentId = P00D410_A399WFItemParentId[0];
               n399WFItemParentId = P00D410_n399WFItemParentId[0];
               A81WFItemId = P00D410_A81WFItemId[0];
               S131( ) ;
               if ( returnInSub )
               {
                  pr_default.close(6);
                  cleanup();
                  if (true) return;
               }
               GXt_int2 = AV24WFError;
               new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV23state,  AV37recursive, out  GXt_int2) ;
               AV24WFError = GXt_int2;
               S151( ) ;
               if ( returnInSub )
               {
                  pr_default.close(6);
                  cleanup();
                  if (true) return;
               }
               pr_default.readNext(6);
            }
            pr_default.close(6);
         }
         // Multi-instance propagation needs loop type "M", a group flag of 1 and a state other
         // than "C". Each item read by cursor 7 gets the same state with recursive set to false.
         // If cursor 0 found no row, the default loop type "N" skips this block.
         if ( ( StringUtil.StrCmp(AV38WFTaskLopType, "M") == 0 ) && ( AV39WFItemMIIsGrp == 1 ) && ( StringUtil.StrCmp(AV23state, "C") != 0 ) )
         {
            pr_default.execute(7, new Object[] {AV26WFItemId});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A251WFStsCod = P00D413_A251WFStsCod[0];
               A258WFItemStsAct = P00D413_A258WFItemStsAct[0];
               A356WFItemMIGrpId = P00D413_A356WFItemMIGrpId[0];
               n356WFItemMIGrpId = P00D413_n356WFItemMIGrpId[0];
               A81WFItemId = P00D413_A81WFItemId[0];
               GXt_int2 = AV24WFError;
               new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV23state,  false, out  GXt_int2) ;
               AV24WFError = GXt_int2;
               S151( ) ;
               if ( returnInSub )
               {
                  pr_default.close(7);
                  cleanup();
                  if (true) return;
               }
               pr_default.readNext(7);
            }
            pr_default.close(7);
         }
         if ( AV15WFTaskHasAttEvn == 1 )
         {
            // Attached events on this item are ended. That call writes AV24WFError directly, so
            // its code replaces whatever an earlier step stored.
            new pwfterminateattachedevents(context ).execute(  AV26WFItemId, out  AV24WFError) ;
         }
         // Event task handling: a positive A401WFItemEvnTarget is the id of the work item the
         // event is attached to, and every change below is applied to that target.
         if ( StringUtil.StrCmp(AV11WFTaskCls, "E") == 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Event Task", "GXFLOW.STATE_MACHINE");
            if ( AV8WFItemEvnTarget > 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Is attached: True", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Event Type: " + AV14WFTaskEvnType, "GXFLOW.STATE_MACHINE");
               // Timer events: "W" updates the warning time and deadline, "D" updates the
               // deadline, and any other timer type only interrupts the target when
               // A494WFTaskEvnInt is 1.
               if ( StringUtil.StrCmp(AV14WFTaskEvnType, "TI") == 0 )
               {
                  if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "W") == 0 )
                  {
                     // The target's warning time takes this event item's deadline read by cursor
                     // 0. AV31WFItemDlnTime is then overwritten with the target's own deadline.
                     AV32WFItemWrnTime = AV31WFItemDlnTime;
                     AV47GXLvl202 = 0;
                     pr_default.execute(8, new Object[] {AV8WFItemEvnTarget});
                     // Cursor 8 reads the target's deadline. The loop has no break, so with
                     // several rows the last one read wins. If there is no row, the flag stays 0
                     // and the deadline falls back to DateTime.MinValue.
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A243WFPrcId = P00D415_A243WFPrcId[0];
                        A241WFTaskCod = P00D415_A241WFTaskCod[0];
                        A495WFTaskEvnTimType = P00D415_A495WFTaskEvnTimType[0];
                        A323WFTaskEvnType = P00D415_A323WFTaskEvnType[0];
                        A401WFItemEvnTarget = P00D415_A401WFItemEvnTarget[0];
                        n401WFItemEvnTarget = P00D415_n401WFItemEvnTarget[0];
                        A460WFItemDlnTime = P00D415_A460WFItemDlnTime[0];
                        n460WFItemDlnTime = P00D415_n460WFItemDlnTime[0];
                        A81WFItemId = P00D415_A81WFItemId[0];
                        A495WFTaskEvnTimType = P00D415_A495WFTaskEvnTimType[0];
                        A323WFTaskEvnType = P00D415_A323WFTaskEvnType[0];
                        AV47GXLvl202 = 1;
                        AV31WFItemDlnTime = A460WFItemDlnTime;
                        pr_default.readNext(8);
                     }
                     pr_default.close(8);
                     if ( AV47GXLvl202 == 0 )
                     {
                        AV31WFItemDlnTime = DateTime.MinValue;
                     }
                     n460WFItemDlnTime = false;
                     n459WFItemWrnTime = false;
                     n260WFItemWrn = false;
                     // Cursor 9 writes the deadline and the warning time onto the target with both
                     // null flags cleared, and then the warning event fires for the target.
                     pr_default.execute(9, new Object[] {n460WFItemDlnTime, AV31WFItemDlnTime, n459WFItemWrnTime, AV32WFItemWrnTime, AV8WFItemEvnTarget});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                     new pwffirewiwrnevent(context ).execute(  AV8WFItemEvnTarget) ;
                  }
                  else if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "D") == 0 )
                  {
                     // Cursor 10 copies this event item's deadline onto the target. An
                     // interrupting timer also moves the target to state "E". The deadline event
                     // fires for the target either way.
                     n460WFItemDlnTime = false;
                     n263WFItemDln = false;
                     pr_default.execute(10, new Object[] {n460WFItemDlnTime, AV31WFItemDlnTime, AV8WFItemEvnTarget});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                     if ( AV12WFTaskEvnInt == 1 )
                     {
                        GXt_int2 = AV24WFError;
                        new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "E",  AV37recursive, out  GXt_int2) ;
                        AV24WFError = GXt_int2;
                     }
                     new pwffirewidlnevent(context ).execute(  AV8WFItemEvnTarget) ;
                  }
                  else
                  {
                     if ( AV12WFTaskEvnInt == 1 )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Interrupt target workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8WFItemEvnTarget), 10, 0)), "GXFLOW.STATE_MACHINE");
                        GXt_int2 = AV24WFError;
                        new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "I",  AV37recursive, out  GXt_int2) ;
                        AV24WFError = GXt_int2;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "ER") == 0 )
               {
                  // Event type "ER" moves the target to "T", "CA" moves it to "X" and "CO" moves
                  // it to "O", each with this call's recursive flag. The returned code is kept in
                  // AV24WFError and returned to the caller.
                  GXt_int2 = AV24WFError;
                  new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "T",  AV37recursive, out  GXt_int2) ;
                  AV24WFError = GXt_int2;
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "CA") == 0 )
               {
                  GXt_int2 = AV24WFError;
                  new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "X",  AV37recursive, out  GXt_int2) ;
                  AV24WFError = GXt_int2;
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "CO") == 0 )
               {
                  GXt_int2 = AV24WFError;
                  new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "O",  AV37recursive, out  GXt_int2) ;
                  AV24WFError = GXt_int2;
               }
               else
               {
                  // Any other event type changes the target only when it is interrupting, and then
                  // moves it to "I".
                  if ( AV12WFTaskEvnInt == 1 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Interrupt target workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8WFItemEvnTarget), 10, 0)), "GXFLOW.STATE_MACHINE");
                     GXt_int2 = AV24WFError;
                     new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "I",  AV37recursive, out  GXt_int2) ;
                     AV24WFError = GXt_int2;
                  }
               }
            }
         }
         // Logs the end of a run that reached the last step.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "End " + AV35PgmLog, "GXFLOW.STATE_MACHINE");
         cleanup();
      }

      /// <summary>
      /// Looks up the task row for AV28WFPrcId and AV29WFTaskCod, keeping only the first row. If
      /// its compensation field is non-blank after RTrim, that name is run through pwcallbch
      /// together with the process, instance and item ids. Nothing here sets returnInSub to true,
      /// so the caller always continues.
      /// </summary>
      protected void S111( )
      {
         /* 'COMPENSATEWORKITEMS' Routine */
         returnInSub = false;
         pr_default.execute(11, new Object[] {AV28WFPrcId, AV29WFTaskCod});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A241WFTaskCod = P00D418_A241WFTaskCod[0];
            A243WFPrcId = P00D418_A243WFPrcId[0];
            A375WFTaskComTrn = P00D418_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P00D418_n375WFTaskComTrn[0];
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A375WFTaskComTrn)) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Call Compensation Transaction", "GXFLOW.STATE_MACHINE");
               new pwfcallbch(context ).execute(  A375WFTaskComTrn,  AV28WFPrcId,  AV25WFInsPrcId,  AV26WFItemId) ;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Same lookup as S111, but it runs the task's completion application field instead. A blank
      /// or null value makes no call. returnInSub is only reset here.
      /// </summary>
      protected void S121( )
      {
         /* 'COMPLETEAPPLICATION' Routine */
         returnInSub = false;
         pr_default.execute(12, new Object[] {AV28WFPrcId, AV29WFTaskCod});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A241WFTaskCod = P00D419_A241WFTaskCod[0];
            A243WFPrcId = P00D419_A243WFPrcId[0];
            A492WFTaskCmpApp = P00D419_A492WFTaskCmpApp[0];
            n492WFTaskCmpApp = P00D419_n492WFTaskCmpApp[0];
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A492WFTaskCmpApp)) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Call Complete App", "GXFLOW.STATE_MACHINE");
               new pwfcallbch(context ).execute(  A492WFTaskCmpApp,  AV28WFPrcId,  AV25WFInsPrcId,  AV26WFItemId) ;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Maps the work item state to a process instance state: "B" to "B", "X" to "X", "C" to "C",
      /// and "E", "I" and "T" all to "T". Any other state, for example "S" or "O", stores error 106
      /// and lets S141 set returnInSub.
      /// </summary>
      protected void S131( )
      {
         /* 'PREPAREPROCESSINSTANCESTATE' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV23state, "B") == 0 )
         {
            AV36prcInsState = "B";
         }
         else if ( StringUtil.StrCmp(AV23state, "X") == 0 )
         {
            AV36prcInsState = "X";
         }
         else if ( StringUtil.StrCmp(AV23state, "C") == 0 )
         {
            AV36prcInsState = "C";
         }
         else if ( StringUtil.StrCmp(AV23state, "E") == 0 )
         {
            AV36prcInsState = "T";
         }
         else if ( StringUtil.StrCmp(AV23state, "I") == 0 )
         {
            AV36prcInsState = "T";
         }
         else if ( StringUtil.StrCmp(AV23state, "T") == 0 )
         {
            AV36prcInsState = "T";
         }
         else
         {
            AV24WFError = 106;
            S141( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Logs the code in AV24WFError and fires the error event with source "Workflow State
      /// Machine", level 1, that code and AV34WFUsrCod. It then logs the end line and sets
      /// returnInSub, so every caller cleans up and returns.
      /// </summary>
      protected void S141( )
      {
         /* 'GENERATEERROR' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV24WFError), 10, 0)), "GXFLOW.STATE_MACHINE");
         new pwffireerrorevent(context ).execute(  "Workflow State Machine",  1,  AV24WFError,  AV34WFUsrCod) ;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "End " + AV35PgmLog, "GXFLOW.STATE_MACHINE");
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Raises the stored code through S141 only when it is positive. A zero code leaves
      /// returnInSub false and lets the caller continue.
      /// </summary>
      protected void S151( )
      {
         /* 'SUBROUTINEERROR' Routine */
         returnInSub = false;
         if ( AV24WFError > 0 )
         {
            S141( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Closes this instance's cursors. Only the top-level instance closes the context's
      /// connections, because nested instances share them with their caller.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates single-element buffers for every cursor column, clears the scalar fields and
      /// builds the provider. The loop type defaults to "N", so the multi-instance check is skipped
      /// when the task row is missing.
      /// </summary>
      public override void initialize( )
      {
         AV35PgmLog = "";
         AV40Pgmname = "";
         P00D42_A81WFItemId = new long[1] ;
         P00D42_A243WFPrcId = new int[1] ;
         P00D42_A241WFTaskCod = new short[1] ;
         P00D42_A242WFInsPrcId = new long[1] ;
         P00D42_A400WFTaskHasAttEvn = new short[1] ;
         P00D42_A245WFTaskCls = new string[] {""} ;
         P00D42_A401WFItemEvnTarget = new long[1] ;
         P00D42_n401WFItemEvnTarget = new bool[] {false} ;
         P00D42_A495WFTaskEvnTimType = new string[] {""} ;
         P00D42_A323WFTaskEvnType = new string[] {""} ;
         P00D42_A494WFTaskEvnInt = new short[1] ;
         P00D42_A362WFTaskPrcNested = new string[] {""} ;
         P00D42_n362WFTaskPrcNested = new bool[] {false} ;
         P00D42_A347WFItemPrcURN = new long[1] ;
         P00D42_n347WFItemPrcURN = new bool[] {false} ;
         P00D42_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00D42_n460WFItemDlnTime = new bool[] {false} ;
         P00D42_A399WFItemParentId = new long[1] ;
         P00D42_n399WFItemParentId = new bool[] {false} ;
         P00D42_A491WFTaskCalId = new short[1] ;
         P00D42_n491WFTaskCalId = new bool[] {false} ;
         P00D42_A395WFTaskLopType = new string[] {""} ;
         A245WFTaskCls = "";
         A495WFTaskEvnTimType = "";
         A323WFTaskEvnType = "";
         A362WFTaskPrcNested = "";
         A460WFItemDlnTime = DateTime.MinValue;
         A395WFTaskLopType = "";
         OV38WFTaskLopType = "";
         AV38WFTaskLopType = "N";
         AV11WFTaskCls = "";
         AV13WFTaskEvnTimType = "";
         AV14WFTaskEvnType = "";
         AV16WFTaskPrcNested = "";
         AV31WFItemDlnTime = DateTime.MinValue;
         P00D43_A81WFItemId = new long[1] ;
         P00D43_A251WFStsCod = new string[] {""} ;
         P00D43_A350WFItemPrvSta = new string[] {""} ;
         P00D43_n350WFItemPrvSta = new bool[] {false} ;
         P00D43_A258WFItemStsAct = new short[1] ;
         P00D43_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P00D43_n246WFItemEnd = new bool[] {false} ;
         P00D43_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P00D43_A493WFItemDur = new long[1] ;
         P00D43_n493WFItemDur = new bool[] {false} ;
         P00D43_A383WFItemClb = new short[1] ;
         P00D43_n383WFItemClb = new bool[] {false} ;
         P00D43_A418WFItemMIIsGrp = new short[1] ;
         P00D43_n418WFItemMIIsGrp = new bool[] {false} ;
         A251WFStsCod = "";
         A350WFItemPrvSta = "";
         A246WFItemEnd = DateTime.MinValue;
         A257WFItemInit = DateTime.MinValue;
         AV22now = (DateTime)(DateTime.MinValue);
         P00D44_A389WFWrkClbPItemid = new long[1] ;
         P00D44_A390WFWrkClbSts = new string[] {""} ;
         P00D44_A388WFWrkClbItemId = new long[1] ;
         A390WFWrkClbSts = "";
         P00D48_A388WFWrkClbItemId = new long[1] ;
         P00D48_A390WFWrkClbSts = new string[] {""} ;
         P00D48_A389WFWrkClbPItemid = new long[1] ;
         AV27WFItemPrvSta = "";
         AV36prcInsState = "";
         P00D410_A258WFItemStsAct = new short[1] ;
         P00D410_A399WFItemParentId = new long[1] ;
         P00D410_n399WFItemParentId = new bool[] {false} ;
         P00D410_A81WFItemId = new long[1] ;
         P00D413_A251WFStsCod = new string[] {""} ;
         P00D413_A258WFItemStsAct = new short[1] ;
         P00D413_A356WFItemMIGrpId = new long[1] ;
         P00D413_n356WFItemMIGrpId = new bool[] {false} ;
         P00D413_A81WFItemId = new long[1] ;
         AV32WFItemWrnTime = DateTime.MinValue;
         P00D415_A243WFPrcId = new int[1] ;
         P00D415_A241WFTaskCod = new short[1] ;
         P00D415_A495WFTaskEvnTimType = new string[] {""} ;
         P00D415_A323WFTaskEvnType = new string[] {""} ;
         P00D415_A401WFItemEvnTarget = new long[1] ;
         P00D415_n401WFItemEvnTarget = new bool[] {false} ;
         P00D415_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00D415_n460WFItemDlnTime = new bool[] {false} ;
         P00D415_A81WFItemId = new long[1] ;
         A459WFItemWrnTime = DateTime.MinValue;
         P00D418_A241WFTaskCod = new short[1] ;
         P00D418_A243WFPrcId = new int[1] ;
         P00D418_A375WFTaskComTrn = new string[] {""} ;
         P00D418_n375WFTaskComTrn = new bool[] {false} ;
         A375WFTaskComTrn = "";
         P00D419_A241WFTaskCod = new short[1] ;
         P00D419_A243WFPrcId = new int[1] ;
         P00D419_A492WFTaskCmpApp = new string[] {""} ;
         P00D419_n492WFTaskCmpApp = new bool[] {false} ;
         A492WFTaskCmpApp = "";
         AV34WFUsrCod = "";
         // Each inner array belongs to the cursor with the same index: 0 to P00D42, 1 to P00D43, 2
         // to P00D44, 4 to P00D48, 6 to P00D410, 7 to P00D413, 8 to P00D415, 11 to P00D418 and 12
         // to P00D419. The empty arrays at 3, 5, 9 and 10 belong to the update cursors. Both the
         // array order and the column order must match the cursor definitions in
         // pwfinternalchangeworkitemstate__default.
         pr_default = new DataStoreProvider(context, new pwfinternalchangeworkitemstate__default(),
            new Object[][] {
                new Object[] {
               P00D42_A81WFItemId, P00D42_A243WFPrcId, P00D42_A241WFTaskCod, P00D42_A242WFInsPrcId, P00D42_A400WFTaskHasAttEvn, P00D42_A245WFTaskCls, P00D42_A401WFItemEvnTarget, P00D42_n401WFItemEvnTarget, P00D42_A495WFTaskEvnTimType, P00D42_A323WFTaskEvnType,
               P00D42_A494WFTaskEvnInt, P00D42_A362WFTaskPrcNested, P00D42_n362WFTaskPrcNested, P00D42_A347WFItemPrcURN, P00D42_n347WFItemPrcURN, P00D42_A460WFItemDlnTime, P00D42_n460WFItemDlnTime, P00D42_A399WFItemParentId, P00D42_n399WFItemParentId, P00D42_A491WFTaskCalId,
               P00D42_n491WFTaskCalId, P00D42_A395WFTaskLopType
               }
               , new Object[] {
               P00D43_A81WFItemId, P00D43_A251WFStsCod, P00D43_A350WFItemPrvSta, P00D43_n350WFItemPrvSta, P00D43_A258WFItemStsAct, P00D43_A246WFItemEnd, P00D43_n246WFItemEnd, P00D43_A257WFItemInit, P00D43_A493WFItemDur, P00D43_n493WFItemDur,
               P00D43_A383WFItemClb, P00D43_n383WFItemClb, P00D43_A418WFItemMIIsGrp, P00D43_n418WFItemMIIsGrp
               }
               , new Object[] {
               P00D44_A389WFWrkClbPItemid, P00D44_A390WFWrkClbSts, P00D44_A388WFWrkClbItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00D48_A388WFWrkClbItemId, P00D48_A390WFWrkClbSts, P00D48_A389WFWrkClbPItemid
               }
               , new Object[] {
               }
               , new Object[] {
               P00D410_A258WFItemStsAct, P00D410_A399WFItemParentId, P00D410_n399WFItemParentId, P00D410_A81WFItemId
               }
               , new Object[] {
               P00D413_A251WFStsCod, P00D413_A258WFItemStsAct, P00D413_A356WFItemMIGrpId, P00D413_n356WFItemMIGrpId, P00D413_A81WFItemId
               }
               , new Object[] {
               P00D415_A243WFPrcId, P00D415_A241WFTaskCod, P00D415_A495WFTaskEvnTimType, P00D415_A323WFTaskEvnType, P00D415_A401WFItemEvnTarget, P00D415_n401WFItemEvnTarget, P00D415_A460WFItemDlnTime, P00D415_n460WFItemDlnTime, P00D415_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00D418_A241WFTaskCod, P00D418_A243WFPrcId, P00D418_A375WFTaskComTrn, P00D418_n375WFTaskComTrn
               }
               , new Object[] {
               P00D419_A241WFTaskCod, P00D419_A243WFPrcId, P00D419_A492WFTaskCmpApp, P00D419_n492WFTaskCmpApp
               }
            }
         );
         // The program name is set here so that ExecutePrivate can use it in its log lines.
         AV40Pgmname = "PWFInternalChangeWorkitemState";
         /* GeneXus formulas. */
         AV40Pgmname = "PWFInternalChangeWorkitemState";
      }

      /// <summary>
      /// Name of the data store used for workflow tables. It is read from configuration once,
      /// cached in a static field shared by all instances, and falls back to "Default" when the key
      /// is absent.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Configured schema name, cached once per process. It is empty when the key is absent.
      /// </summary>
      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Configured value of the GXflowDeclareRI key, cached the same way and empty when absent.
      /// </summary>
      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema prefix for qualified table names. Schema "WF" gives "WF.", and an empty schema
      /// gives no prefix at all.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ; else return string.Empty;
         }
      }

      /// <summary>
      /// Error code of the current run, returned through the out parameter. Nested calls and
      /// pwfterminateattachedevents overwrite it, and S151 stops the run whenever it is positive.
      /// </summary>
      private short AV24WFError ;
      private short A241WFTaskCod ;
      private short A400WFTaskHasAttEvn ;
      private short A494WFTaskEvnInt ;
      private short A491WFTaskCalId ;
      private short AV29WFTaskCod ;
      private short AV15WFTaskHasAttEvn ;
      private short AV12WFTaskEvnInt ;
      private short AV33WFTaskCalId ;
      /// <summary>
      /// Set to 1 when cursor 1 finds the item's status row. A value of 0 leads to error 102.
      /// </summary>
      private short AV42GXLvl26 ;
      private short A258WFItemStsAct ;
      private short A383WFItemClb ;
      private short A418WFItemMIIsGrp ;
      private short AV39WFItemMIIsGrp ;
      /// <summary>
      /// Set to 1 when cursor 8 finds a deadline for the event target. A value of 0 makes the
      /// deadline fall back to DateTime.MinValue.
      /// </summary>
      private short AV47GXLvl202 ;
      /// <summary>
      /// Temporary out buffer that carries nested error codes back into AV24WFError.
      /// </summary>
      private short GXt_int2 ;
      private int A243WFPrcId ;
      private int AV28WFPrcId ;
      private long AV26WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long A401WFItemEvnTarget ;
      private long A347WFItemPrcURN ;
      private long A399WFItemParentId ;
      private long AV25WFInsPrcId ;
      private long AV8WFItemEvnTarget ;
      private long AV10WFItemPrcURN ;
      private long AV9WFItemParentId ;
      private long A493WFItemDur ;
      private long GXt_int1 ;
      private long A389WFWrkClbPItemid ;
      private long A388WFWrkClbItemId ;
      private long AV17auxWFItemId ;
      private long A356WFItemMIGrpId ;
      private string AV23state ;
      private string AV35PgmLog ;
      private string AV40Pgmname ;
      private string A245WFTaskCls ;
      private string A495WFTaskEvnTimType ;
      private string A323WFTaskEvnType ;
      private string A362WFTaskPrcNested ;
      private string A395WFTaskLopType ;
      private string OV38WFTaskLopType ;
      private string AV38WFTaskLopType ;
      private string AV11WFTaskCls ;
      private string AV13WFTaskEvnTimType ;
      private string AV14WFTaskEvnType ;
      private string AV16WFTaskPrcNested ;
      private string A251WFStsCod ;
      private string A350WFItemPrvSta ;
      private string A390WFWrkClbSts ;
      private string AV27WFItemPrvSta ;
      /// <summary>
      /// Process instance state produced by S131 and passed to pwfinternalcloseprocessinstance.
      /// </summary>
      private string AV36prcInsState ;
      private string A375WFTaskComTrn ;
      private string A492WFTaskCmpApp ;
      private DateTime A460WFItemDlnTime ;
      private DateTime AV31WFItemDlnTime ;
      private DateTime A246WFItemEnd ;
      private DateTime A257WFItemInit ;
      private DateTime AV22now ;
      private DateTime AV32WFItemWrnTime ;
      private DateTime A459WFItemWrnTime ;
      private bool AV37recursive ;
      private bool n401WFItemEvnTarget ;
      private bool n362WFTaskPrcNested ;
      private bool n347WFItemPrcURN ;
      private bool n460WFItemDlnTime ;
      private bool n399WFItemParentId ;
      private bool n491WFTaskCalId ;
      private bool n350WFItemPrvSta ;
      private bool n246WFItemEnd ;
      private bool n493WFItemDur ;
      private bool n383WFItemClb ;
      private bool n418WFItemMIIsGrp ;
      /// <summary>
      /// Set only by S141. Every caller checks it right after an S routine and then cleans up and
      /// returns.
      /// </summary>
      private bool returnInSub ;
      private bool n356WFItemMIGrpId ;
      private bool n459WFItemWrnTime ;
      private bool n260WFItemWrn ;
      private bool n263WFItemDln ;
      private bool n375WFTaskComTrn ;
      private bool n492WFTaskCmpApp ;
      private string AV34WFUsrCod ;
      /// <summary>
      /// Handle to the "GAM" data store, looked up from the context in both constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors. Reads fill the P00D4 buffers bound in initialize, and each
      /// cursor must be closed after use.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00D42_A81WFItemId ;
      private int[] P00D42_A243WFPrcId ;
      private short[] P00D42_A241WFTaskCod ;
      private long[] P00D42_A242WFInsPrcId ;
      private short[] P00D42_A400WFTaskHasAttEvn ;
      private string[] P00D42_A245WFTaskCls ;
      private long[] P00D42_A401WFItemEvnTarget ;
      private bool[] P00D42_n401WFItemEvnTarget ;
      private string[] P00D42_A495WFTaskEvnTimType ;
      private string[] P00D42_A323WFTaskEvnType ;
      private short[] P00D42_A494WFTaskEvnInt ;
      private string[] P00D42_A362WFTaskPrcNested ;
      private bool[] P00D42_n362WFTaskPrcNested ;
      private long[] P00D42_A347WFItemPrcURN ;
      private bool[] P00D42_n347WFItemPrcURN ;
      private DateTime[] P00D42_A460WFItemDlnTime ;
      private bool[] P00D42_n460WFItemDlnTime ;
      private long[] P00D42_A399WFItemParentId ;
      private bool[] P00D42_n399WFItemParentId ;
      private short[] P00D42_A491WFTaskCalId ;
      private bool[] P00D42_n491WFTaskCalId ;
      private string[] P00D42_A395WFTaskLopType ;
      private long[] P00D43_A81WFItemId ;
      private string[] P00D43_A251WFStsCod ;
      private string[] P00D43_A350WFItemPrvSta ;
      private bool[] P00D43_n350WFItemPrvSta ;
      private short[] P00D43_A258WFItemStsAct ;
      private DateTime[] P00D43_A246WFItemEnd ;
      private bool[] P00D43_n246WFItemEnd ;
      private DateTime[] P00D43_A257WFItemInit ;
      private long[] P00D43_A493WFItemDur ;
      private bool[] P00D43_n493WFItemDur ;
      private short[] P00D43_A383WFItemClb ;
      private bool[] P00D43_n383WFItemClb ;
      private short[] P00D43_A418WFItemMIIsGrp ;
      private bool[] P00D43_n418WFItemMIIsGrp ;
      private long[] P00D44_A389WFWrkClbPItemid ;
      private string[] P00D44_A390WFWrkClbSts ;
      private long[] P00D44_A388WFWrkClbItemId ;
      private long[] P00D48_A388WFWrkClbItemId ;
      private string[] P00D48_A390WFWrkClbSts ;
      private long[] P00D48_A389WFWrkClbPItemid ;
      private short[] P00D410_A258WFItemStsAct ;
      private long[] P00D410_A399WFItemParentId ;
      private bool[] P00D410_n399WFItemParentId ;
      private long[] P00D410_A81WFItemId ;
      private string[] P00D413_A251WFStsCod ;
      private short[] P00D413_A258WFItemStsAct ;
      private long[] P00D413_A356WFItemMIGrpId ;
      private bool[] P00D413_n356WFItemMIGrpId ;
      private long[] P00D413_A81WFItemId ;
      private int[] P00D415_A243WFPrcId ;
      private short[] P00D415_A241WFTaskCod ;
      private string[] P00D415_A495WFTaskEvnTimType ;
      private string[] P00D415_A323WFTaskEvnType ;
      private long[] P00D415_A401WFItemEvnTarget ;
      private bool[] P00D415_n401WFItemEvnTarget ;
      private DateTime[] P00D415_A460WFItemDlnTime ;
      private bool[] P00D415_n460WFItemDlnTime ;
      private long[] P00D415_A81WFItemId ;
      private short[] P00D418_A241WFTaskCod ;
      private int[] P00D418_A243WFPrcId ;
      private string[] P00D418_A375WFTaskComTrn ;
      private bool[] P00D418_n375WFTaskComTrn ;
      private short[] P00D419_A241WFTaskCod ;
      private int[] P00D419_A243WFPrcId ;
      private string[] P00D419_A492WFTaskCmpApp ;
      private bool[] P00D419_n492WFTaskCmpApp ;
      /// <summary>
      /// Out target for executeUdp, which then returns the value from AV24WFError.
      /// </summary>
      private short aP3_WFError ;
   }

}
