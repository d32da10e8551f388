/*
 * Routines of the workflow state machine that act on one work item or process instance at a time:
 * choosing a conditional or optional next task, executing the chosen conditionals, starting a
 * process instance, and changing the state of a work item or process instance. They share the
 * procedure's fields instead of taking parameters. The caller puts the item in AV109WFItemId, the
 * instance in AV107WFInsPrcId, the task in AV127WFTaskCod and the target state in AV122WFState,
 * and the routines read and overwrite these fields. Most failures put a code in AV105WFError and
 * call S122, and returnInSub then decides whether the routine closes its open cursors and returns.
 * Database access goes through numbered cursors on pr_default: status 101 ends a read loop, and
 * status 1 after a write leads to the "GXM_noupdate" message.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System;
using System.Diagnostics;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Records the conditional branch chosen for a work item, with the chosen next task in
      /// AV127WFTaskCod on entry. The routine checks the item's state and finds the matching link
      /// from the item's task. It then passes the item and that link's next-step task to cursor 76
      /// and marks WFConditionals as updated in the smart cache. An inactive item gets an error
      /// code that depends on its status and owner. On return, AV127WFTaskCod holds the item's own
      /// task, not the chosen one.
      /// </summary>
      protected void S371( )
      {
         /* 'SELECTCONDITIONAL' Routine */
         returnInSub = false;
         // Saved because AV127WFTaskCod is overwritten below with the item's task, and cursor 75
         // needs both values.
         AV55condTask = AV127WFTaskCod;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Select Conditional", "GXFLOW.STATE_MACHINE");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
         // Stays 0 unless cursor 74 returns a row, so error 102 is raised only when no item
         // matches AV109WFItemId.
         AV227GXLvl2561 = 0;
         /* Using cursor P001L76 */
         pr_default.execute(74, new Object[] {AV109WFItemId});
         // Only the first row is used: the break at the end of the body leaves after one pass.
         while ( (pr_default.getStatus(74) != 101) )
         {
            A81WFItemId = P001L76_A81WFItemId[0];
            A258WFItemStsAct = P001L76_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L76_n258WFItemStsAct[0];
            A243WFPrcId = P001L76_A243WFPrcId[0];
            A241WFTaskCod = P001L76_A241WFTaskCod[0];
            A249WFItemUsrCod = P001L76_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L76_n249WFItemUsrCod[0];
            A251WFStsCod = P001L76_A251WFStsCod[0];
            n251WFStsCod = P001L76_n251WFStsCod[0];
            AV227GXLvl2561 = 1;
            // Only an active item may choose a branch; every other case below maps the item's
            // status code to an error.
            if ( A258WFItemStsAct == 1 )
            {
               AV119WFPrcId = A243WFPrcId;
               // Example: entering with AV127WFTaskCod = 7 for an item whose task is 3 leaves
               // AV55condTask = 7 and AV127WFTaskCod = 3, so cursor 75 is opened with (process, 3,
               // 7).
               AV127WFTaskCod = A241WFTaskCod;
               AV228GXLvl2571 = 0;
               /* Using cursor P001L77 */
               pr_default.execute(75, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV55condTask});
               // Only the first matching link is taken; if there is none, the flag stays 0 and
               // error 140 follows.
               while ( (pr_default.getStatus(75) != 101) )
               {
                  A336WFNSTaskCod = P001L77_A336WFNSTaskCod[0];
                  A335WFNSPrcId = P001L77_A335WFNSPrcId[0];
                  A334WFNSPty = P001L77_A334WFNSPty[0];
                  A333WFNetTaskCod = P001L77_A333WFNetTaskCod[0];
                  A332WFNetPrcId = P001L77_A332WFNetPrcId[0];
                  AV228GXLvl2571 = 1;
                  // The key for cursor 76 is the current item plus the next-step task of the link
                  // found.
                  A339WFCndNetItemId = A81WFItemId;
                  A340WFCndNSTaskCod = A336WFNSTaskCod;
                  /* Using cursor P001L78 */
                  pr_default.execute(76, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                  pr_default.close(76);
                  // Flags WFConditionals as updated in the smart cache even when the status check
                  // below reports failure.
                  pr_default.SmartCacheProvider.SetUpdated("WFConditionals");
                  // Status 1 from the write cursor is reported as error 141 with the standard
                  // no-update message.
                  if ( (pr_default.getStatus(76) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     AV105WFError = 141;
                     S122( ) ;
                     if (returnInSub) return;
                  }
                  else
                  {
                     // Clears any earlier error state after a successful write.
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  /* End Can't Update */
                  break;
               }
               pr_default.close(75);
               if ( AV228GXLvl2571 == 0 )
               {
                  // No row came back from cursor 75 for this process, item task and chosen task.
                  AV105WFError = 140;
                  S122( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(74);
                     return  ;
                  }
               }
            }
            else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
            {
               // Status C held by the user in AV141WFUsrCod gives 202; status C with any other
               // user gives 209 in the next branch.
               AV105WFError = 202;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(74);
                  return  ;
               }
            }
            else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
            {
               AV105WFError = 209;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(74);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
            {
               // The remaining status codes each map to their own error: L to 208, E to 206, S to
               // 210, B to 211 and T to 212.
               AV105WFError = 208;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(74);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
            {
               AV105WFError = 206;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(74);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
            {
               AV105WFError = 210;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(74);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
            {
               AV105WFError = 211;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(74);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
            {
               AV105WFError = 212;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(74);
                  return  ;
               }
            }
            else
            {
               // Any status not listed above gives 200.
               AV105WFError = 200;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(74);
                  return  ;
               }
            }
            break;
         }
         pr_default.close(74);
         // Checked after cursor 74 is closed, so raising 102 here leaves no cursor of this routine
         // open.
         if ( AV227GXLvl2561 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Records an optional next task chosen for a work item. AV127WFTaskCod holds the chosen task
      /// on entry and is copied to AV80OptTsk, which is written through cursor 79 together with the
      /// item id. Unlike S371, this routine leaves AV127WFTaskCod unchanged and reads no link
      /// between tasks, so the task code is passed on as given. Inactive items get the same
      /// status-to-error mapping as in S371.
      /// </summary>
      protected void S381( )
      {
         /* 'SELECTTASK' Routine */
         returnInSub = false;
         AV80OptTsk = AV127WFTaskCod;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Select Task", "GXFLOW.STATE_MACHINE");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
         AV229GXLvl2638 = 0;
         /* Using cursor P001L79 */
         pr_default.execute(77, new Object[] {AV109WFItemId});
         // Only the first item row is used; the loop ends at the break below.
         while ( (pr_default.getStatus(77) != 101) )
         {
            A243WFPrcId = P001L79_A243WFPrcId[0];
            A241WFTaskCod = P001L79_A241WFTaskCod[0];
            A81WFItemId = P001L79_A81WFItemId[0];
            A258WFItemStsAct = P001L79_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L79_n258WFItemStsAct[0];
            A331WFTaskMulChoice = P001L79_A331WFTaskMulChoice[0];
            n331WFTaskMulChoice = P001L79_n331WFTaskMulChoice[0];
            A249WFItemUsrCod = P001L79_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L79_n249WFItemUsrCod[0];
            A251WFStsCod = P001L79_A251WFStsCod[0];
            n251WFStsCod = P001L79_n251WFStsCod[0];
            A331WFTaskMulChoice = P001L79_A331WFTaskMulChoice[0];
            n331WFTaskMulChoice = P001L79_n331WFTaskMulChoice[0];
            AV229GXLvl2638 = 1;
            if ( A258WFItemStsAct == 1 )
            {
               // For a task whose multiple-choice flag is N, each optional row already stored for
               // the item (cursor 78) raises error 143 before the new choice is written.
               if ( StringUtil.StrCmp(A331WFTaskMulChoice, "N") == 0 )
               {
                  /* Using cursor P001L80 */
                  pr_default.execute(78, new Object[] {A81WFItemId});
                  while ( (pr_default.getStatus(78) != 101) )
                  {
                     A370WFOptNetItemId = P001L80_A370WFOptNetItemId[0];
                     A371WFOptNSTaskCod = P001L80_A371WFOptNSTaskCod[0];
                     AV105WFError = 143;
                     S122( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(78);
                        return  ;
                     }
                     // If S122 does not request a return, the loop goes on and raises 143 again
                     // for each further row.
                     pr_default.readNext(78);
                  }
                  pr_default.close(78);
               }
               // Example: for item 55 and chosen task 9, cursor 79 is run with (55, 9).
               A370WFOptNetItemId = A81WFItemId;
               A371WFOptNSTaskCod = AV80OptTsk;
               /* Using cursor P001L81 */
               pr_default.execute(79, new Object[] {A370WFOptNetItemId, A371WFOptNSTaskCod});
               pr_default.close(79);
               // Flags WFOptionals as updated in the smart cache before the status is checked.
               pr_default.SmartCacheProvider.SetUpdated("WFOptionals");
               // Status 1 from the write becomes error 144.
               if ( (pr_default.getStatus(79) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  AV105WFError = 144;
                  S122( ) ;
                  if (returnInSub) return;
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
            {
               // Same mapping as S371: status C with the current user gives 202 and with another
               // user 209, then L gives 208, E 206, S 210, B 211, T 212, and anything else 200.
               AV105WFError = 202;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(77);
                  return  ;
               }
            }
            else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
            {
               AV105WFError = 209;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(77);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
            {
               AV105WFError = 208;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(77);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
            {
               AV105WFError = 206;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(77);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
            {
               AV105WFError = 210;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(77);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
            {
               AV105WFError = 211;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(77);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
            {
               AV105WFError = 212;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(77);
                  return  ;
               }
            }
            else
            {
               AV105WFError = 200;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(77);
                  return  ;
               }
            }
            break;
         }
         pr_default.close(77);
         // Error 102 when cursor 77 found no item for AV109WFItemId.
         if ( AV229GXLvl2638 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Follows the conditional link from the item's task to the task held in AV127WFTaskCod. It
      /// records the link as S371 does, then runs S271 with the link's next-step task and process.
      /// For a link whose task class is G, it also writes an outgoing row pairing the item with
      /// AV75newWFItemId. Afterwards, if pwfexistsanyworkitemactive reports no active item left in
      /// the instance, the instance is closed with state C. Any parent work item returned by the
      /// close is handed to S181 with action C.
      /// </summary>
      protected void S391( )
      {
         /* 'EXECUTECONDITIONALS' Routine */
         returnInSub = false;
         // The chosen task is kept here because AV127WFTaskCod is replaced first by the item's
         // task and then by the next-step task.
         AV55condTask = AV127WFTaskCod;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute Conditionals", "GXFLOW.STATE_MACHINE");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
         AV231GXLvl2729 = 0;
         /* Using cursor P001L82 */
         pr_default.execute(80, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(80) != 101) )
         {
            A356WFItemMIGrpId = P001L82_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P001L82_n356WFItemMIGrpId[0];
            A81WFItemId = P001L82_A81WFItemId[0];
            A242WFInsPrcId = P001L82_A242WFInsPrcId[0];
            A243WFPrcId = P001L82_A243WFPrcId[0];
            A241WFTaskCod = P001L82_A241WFTaskCod[0];
            // W81WFItemId keeps the item id so that A81WFItemId can be restored at the end, after
            // the G branch may have swapped in the group id.
            W81WFItemId = A81WFItemId;
            AV231GXLvl2729 = 1;
            AV119WFPrcId = A243WFPrcId;
            AV127WFTaskCod = A241WFTaskCod;
            AV232GXLvl2736 = 0;
            /* Using cursor P001L83 */
            pr_default.execute(81, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV55condTask});
            // Only the first link is used; if there is none, error 140 is raised after the loop.
            while ( (pr_default.getStatus(81) != 101) )
            {
               A336WFNSTaskCod = P001L83_A336WFNSTaskCod[0];
               A335WFNSPrcId = P001L83_A335WFNSPrcId[0];
               A334WFNSPty = P001L83_A334WFNSPty[0];
               A333WFNetTaskCod = P001L83_A333WFNetTaskCod[0];
               A332WFNetPrcId = P001L83_A332WFNetPrcId[0];
               A404WFNetTaskCls = P001L83_A404WFNetTaskCls[0];
               A404WFNetTaskCls = P001L83_A404WFNetTaskCls[0];
               AV232GXLvl2736 = 1;
               A339WFCndNetItemId = A81WFItemId;
               A340WFCndNSTaskCod = A336WFNSTaskCod;
               /* Using cursor P001L84 */
               pr_default.execute(82, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
               pr_default.close(82);
               pr_default.SmartCacheProvider.SetUpdated("WFConditionals");
               // As in S371, status 1 from the write gives error 141.
               if ( (pr_default.getStatus(82) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  AV105WFError = 141;
                  S122( ) ;
                  if (returnInSub) return;
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Can't Update */
               AV107WFInsPrcId = A242WFInsPrcId;
               // These fields are set just before S271 runs: the instance, the item's task as the
               // previous task, and the link's next-step task and process. S1920 sets the same
               // fields with a previous task of 0.
               AV129WFTaskCodPre = A333WFNetTaskCod;
               AV127WFTaskCod = A336WFNSTaskCod;
               AV119WFPrcId = A335WFNSPrcId;
               S271 ();
               if ( returnInSub )
               {
                  pr_default.close(81);
                  return  ;
               }
               // For a link of task class G, cursor 83 writes an outgoing row pairing the item
               // with AV75newWFItemId.
               if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
               {
                  W81WFItemId = A81WFItemId;
                  // Example: with A356WFItemMIGrpId = 40 the row is keyed on 40; with 0 it is
                  // keyed on the item's own id, say 55.
                  A81WFItemId = (A356WFItemMIGrpId>0) ? A356WFItemMIGrpId : A81WFItemId;
                  A414WFOutItemId = AV75newWFItemId;
                  /* Using cursor P001L85 */
                  pr_default.execute(83, new Object[] {A81WFItemId, A414WFOutItemId});
                  pr_default.close(83);
                  pr_default.SmartCacheProvider.SetUpdated("WFOutgoings");
                  // A failed write here only sets Gx_err and the no-update message; unlike the
                  // other writes, it raises no workflow error code.
                  if ( (pr_default.getStatus(83) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  /* End Can't Update */
                  A81WFItemId = W81WFItemId;
               }
               break;
            }
            pr_default.close(81);
            if ( AV232GXLvl2736 == 0 )
            {
               AV105WFError = 140;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(80);
                  return  ;
               }
            }
            // When no work item of the instance is still active, the instance is closed with state
            // C.
            if ( ! new pwfexistsanyworkitemactive(context).executeUdp(  A242WFInsPrcId) )
            {
               // This call overwrites AV109WFItemId with the id it returns. A positive id with no
               // error is treated as the parent work item and handed to S181.
               new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  "C",  false, out  AV109WFItemId, out  AV105WFError) ;
               if ( (0==AV105WFError) && ( AV109WFItemId > 0 ) )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the parent workitem", "GXFLOW.STATE_MACHINE");
                  AV104WFAction = "C";
                  S181 ();
                  if ( returnInSub )
                  {
                     pr_default.close(80);
                     return  ;
                  }
               }
            }
            // Restores the item id saved at the top of the loop body.
            A81WFItemId = W81WFItemId;
            break;
         }
         pr_default.close(80);
         // Error 102 when cursor 80 found no item for AV109WFItemId.
         if ( AV231GXLvl2729 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Starts the process instance in AV107WFInsPrcId, which must have status N. The status is
      /// changed to U and written back through cursor 85, and an event is fired with N and U. S271
      /// then runs once for each task returned by cursor 86, with no previous task and no item.
      /// AV127WFTaskCod is saved first and restored at the end because the loop overwrites it; an
      /// early return through returnInSub skips the restore.
      /// </summary>
      protected void S1920( )
      {
         /* 'STARTPROCESSINSTANCE' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Start Process Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
         AV149WFTaskCod_Backup_Start = AV127WFTaskCod;
         AV233GXLvl2798 = 0;
         /* Using cursor P001L86 */
         pr_default.execute(84, new Object[] {AV107WFInsPrcId});
         while ( (pr_default.getStatus(84) != 101) )
         {
            A242WFInsPrcId = P001L86_A242WFInsPrcId[0];
            A243WFPrcId = P001L86_A243WFPrcId[0];
            A247WFInsPrcSta = P001L86_A247WFInsPrcSta[0];
            AV233GXLvl2798 = 1;
            AV119WFPrcId = A243WFPrcId;
            // Any status other than N gives error 200; if S122 does not request a return, cursor
            // 85 still runs with the unchanged status.
            if ( StringUtil.StrCmp(A247WFInsPrcSta, "N") == 0 )
            {
               A247WFInsPrcSta = "U";
            }
            else
            {
               AV105WFError = 200;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(84);
                  return  ;
               }
            }
            /* Using cursor P001L87 */
            pr_default.execute(85, new Object[] {A247WFInsPrcSta, A242WFInsPrcId});
            pr_default.close(85);
            // Flags WFInstPrc as updated in the smart cache after the status write.
            pr_default.SmartCacheProvider.SetUpdated("WFInstPrc");
            break;
         }
         pr_default.close(84);
         // Error 103 when no instance matches AV107WFInsPrcId.
         if ( AV233GXLvl2798 == 0 )
         {
            AV105WFError = 103;
            S122( ) ;
            if (returnInSub) return;
         }
         // Fired after the instance write, with the codes of the transition just written, N then
         // U.
         new pwffirepiscevent(context ).execute(  AV107WFInsPrcId,  "N",  "U") ;
         AV234GXLvl2819 = 0;
         // Cursor 86 is dynamic: its filter is built from these values, AV127WFTaskCod and
         // AV119WFPrcId among them, before it is opened with the process and task.
         pr_default.dynParam(86, new Object[]{ new Object[]{
                                              AV127WFTaskCod ,
                                              A241WFTaskCod ,
                                              A326WFTaskType ,
                                              A394WFTaskParentId ,
                                              AV119WFPrcId ,
                                              A243WFPrcId } ,
                                              new int[]{
                                              2, 2, 2, 3, 3
                                              }
         });
         /* Using cursor P001L88 */
         pr_default.execute(86, new Object[] {AV119WFPrcId, AV127WFTaskCod});
         // Unlike the other loops here, this one reads every row and runs S271 for each task
         // returned.
         while ( (pr_default.getStatus(86) != 101) )
         {
            A326WFTaskType = P001L88_A326WFTaskType[0];
            A394WFTaskParentId = P001L88_A394WFTaskParentId[0];
            A241WFTaskCod = P001L88_A241WFTaskCod[0];
            A243WFPrcId = P001L88_A243WFPrcId[0];
            AV234GXLvl2819 = 1;
            AV127WFTaskCod = A241WFTaskCod;
            // Each S271 call gets previous task 0 and item 0.
            AV129WFTaskCodPre = 0;
            AV109WFItemId = 0;
            S271 ();
            if ( returnInSub )
            {
               pr_default.close(86);
               return  ;
            }
            pr_default.readNext(86);
         }
         pr_default.close(86);
         // Error 110 when cursor 86 returned no task.
         if ( AV234GXLvl2819 == 0 )
         {
            AV105WFError = 110;
            S122( ) ;
            if (returnInSub) return;
         }
         // Puts back the task the caller passed in, which the loop replaced with each task it
         // read.
         AV127WFTaskCod = AV149WFTaskCod_Backup_Start;
      }

      /// <summary>
      /// Applies the state code in AV122WFState to the work item AV109WFItemId. R, A, P, C and E
      /// are delegated to S131, S111, S161, S281 and S351. T, X, B, S and U go to
      /// pwfinternalchangeworkitemstate, each under its own condition on the item's current state.
      /// The error code that procedure returns stays in AV105WFError without a call to S122. B can
      /// also lead to S301 and to closing the instance. An unknown code gives error 106, and a
      /// missing item gives 102.
      /// </summary>
      protected void S401( )
      {
         /* 'CHANGEWORKITEMSTATE' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change Workitem State: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
         AV235GXLvl2849 = 0;
         /* Using cursor P001L89 */
         pr_default.execute(87, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(87) != 101) )
         {
            A81WFItemId = P001L89_A81WFItemId[0];
            A251WFStsCod = P001L89_A251WFStsCod[0];
            n251WFStsCod = P001L89_n251WFStsCod[0];
            A258WFItemStsAct = P001L89_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L89_n258WFItemStsAct[0];
            A342WFItemMIIndex = P001L89_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P001L89_n342WFItemMIIndex[0];
            A356WFItemMIGrpId = P001L89_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P001L89_n356WFItemMIGrpId[0];
            A242WFInsPrcId = P001L89_A242WFInsPrcId[0];
            AV235GXLvl2849 = 1;
            // Only the first item row is used; the break at the end of the body leaves the loop.
            if ( StringUtil.StrCmp(AV122WFState, "R") == 0 )
            {
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(87);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "A") == 0 )
            {
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(87);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "P") == 0 )
            {
               S161 ();
               if ( returnInSub )
               {
                  pr_default.close(87);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "C") == 0 )
            {
               S281 ();
               if ( returnInSub )
               {
                  pr_default.close(87);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "E") == 0 )
            {
               S351 ();
               if ( returnInSub )
               {
                  pr_default.close(87);
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "T") == 0 )
            {
               // T applies only to an active item or one with status S; otherwise nothing happens
               // and no error is set.
               if ( ( A258WFItemStsAct == 1 ) || ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 ) )
               {
                  new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  AV105WFError) ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "X") == 0 )
            {
               // X is applied with no condition on the item's state.
               new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  AV105WFError) ;
            }
            else if ( StringUtil.StrCmp(AV122WFState, "B") == 0 )
            {
               // B has the same condition as T but passes false as the third argument, then does
               // the follow-up work itself.
               if ( ( A258WFItemStsAct == 1 ) || ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 ) )
               {
                  new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  false, out  AV105WFError) ;
                  // A positive A342WFItemMIIndex sends the group id A356WFItemMIGrpId to S301
                  // through AV19WFItemMIGrpId.
                  if ( A342WFItemMIIndex > 0 )
                  {
                     AV19WFItemMIGrpId = A356WFItemMIGrpId;
                     S301 ();
                     if ( returnInSub )
                     {
                        pr_default.close(87);
                        return  ;
                     }
                  }
                  // When no active item remains, the instance is closed with state B, which
                  // overwrites AV109WFItemId. A returned parent id with no error is passed to S181
                  // with action H.
                  if ( ! new pwfexistsanyworkitemactive(context).executeUdp(  A242WFInsPrcId) )
                  {
                     new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  AV122WFState,  false, out  AV109WFItemId, out  AV105WFError) ;
                     if ( (0==AV105WFError) && ( AV109WFItemId > 0 ) )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change state of the parent workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                        AV104WFAction = "H";
                        S181 ();
                        if ( returnInSub )
                        {
                           pr_default.close(87);
                           return  ;
                        }
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "S") == 0 )
            {
               // S requires an active item and U requires status S; in any other case each is
               // ignored without an error.
               if ( A258WFItemStsAct == 1 )
               {
                  new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  AV105WFError) ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "U") == 0 )
            {
               if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
               {
                  new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  AV105WFError) ;
               }
            }
            else
            {
               // Any state code not handled above gives 106.
               AV105WFError = 106;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(87);
                  return  ;
               }
            }
            break;
         }
         pr_default.close(87);
         if ( AV235GXLvl2849 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Changes the state of the process instance AV107WFInsPrcId to AV122WFState and accepts only
      /// T, E, X, B, S and U; anything else gives error 106. S and U go through
      /// pwfinternalchangeprocessinstancestate, and the others close the instance through
      /// pwfinternalcloseprocessinstance. Both return a work item id in AV109WFItemId. When that id
      /// is positive with no error, it is passed to S181 with action C after T or E, and with
      /// action H after X, B, S or U.
      /// </summary>
      protected void S411( )
      {
         /* 'CHANGEPROCESSINSTANCESTATE' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change Process Instance State: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
         if ( ( StringUtil.StrCmp(AV122WFState, "T") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "E") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "X") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "B") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "S") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "U") == 0 ) )
         {
            if ( ( StringUtil.StrCmp(AV122WFState, "S") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "U") == 0 ) )
            {
               new pwfinternalchangeprocessinstancestate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
            }
            else
            {
               new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  AV122WFState,  true, out  AV109WFItemId, out  AV105WFError) ;
            }
            // Example: closing with E returns item 12 and error 0, so S181 runs with AV109WFItemId
            // = 12 and action C.
            if ( (0==AV105WFError) && ( AV109WFItemId > 0 ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change state of the parent workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
               if ( ( StringUtil.StrCmp(AV122WFState, "T") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "E") == 0 ) )
               {
                  AV104WFAction = "C";
               }
               else
               {
                  AV104WFAction = "H";
               }
               S181 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV105WFError = 106;
            S122( ) ;
            if (returnInSub) return;
         }
      }

   }

}
