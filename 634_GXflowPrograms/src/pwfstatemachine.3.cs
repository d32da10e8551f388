/*
 * Runs a single work item through its next state step. A first lookup decides whether the item
 * runs at all. The task and instance data are then copied into AV fields, the caller's right to
 * the item is checked, and the item row is rewritten with status "P". Control then branches on the
 * task class (N, B, S, D, G, E). Most branches pick an action code in AV104WFAction and call the
 * shared S181 routine. Errors go through AV105WFError and S122, and a true returnInSub makes every
 * level close its open cursor and return at once.
 */
using System;
using System.Diagnostics;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// 'EXECUTE' routine for the item in AV109WFItemId, checked against the user in
      /// AV141WFUsrCod. It returns nothing: results go into class fields such as AV105WFError, and
      /// returnInSub tells the caller to stop. The ids it repoints for nested work (AV109WFItemId,
      /// AV119WFPrcId, AV127WFTaskCod, AV107WFInsPrcId) are saved to "Ori" fields first and are
      /// restored only on the paths that restore them explicitly.
      /// </summary>
      protected void S161( )
      {
         /* 'EXECUTE' Routine */
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
         // Found flag for cursor 10. It stays 0 when the cursor yields no row, and that absence is
         // what lets the item execute.
         AV157GXLvl403 = 0;
         /* Using cursor P001L12 */
         pr_default.execute(10, new Object[] {AV109WFItemId});
         // Cursor 10 is read like a For First: the body runs at most once and then breaks. The
         // loop only checks whether the status differs from 101.
         while ( (pr_default.getStatus(10) != 101) )
         {
            // This routine reads none of these copied columns before later cursors reload them.
            // Only the fact that a row came back matters here.
            A243WFPrcId = P001L12_A243WFPrcId[0];
            A241WFTaskCod = P001L12_A241WFTaskCod[0];
            n241WFTaskCod = P001L12_n241WFTaskCod[0];
            A245WFTaskCls = P001L12_A245WFTaskCls[0];
            A258WFItemStsAct = P001L12_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L12_n258WFItemStsAct[0];
            A81WFItemId = P001L12_A81WFItemId[0];
            A245WFTaskCls = P001L12_A245WFTaskCls[0];
            AV157GXLvl403 = 1;
            // A matching row blocks execution. The whole routine then ends quietly, with no error
            // code set and no state change.
            AV60execute = false;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(10);
         // Example: if no row matches the item id, the flag stays 0 and AV60execute becomes true,
         // so the main body runs.
         if ( AV157GXLvl403 == 0 )
         {
            AV60execute = true;
         }
         if ( AV60execute )
         {
            /* Using cursor P001L13 */
            pr_default.execute(11, new Object[] {AV109WFItemId});
            // Cursor 11 loads the task definition and the process-instance data for the item
            // (first row only). Without a row the AV fields keep their earlier values.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A81WFItemId = P001L13_A81WFItemId[0];
               A271WFTaskName = P001L13_A271WFTaskName[0];
               n271WFTaskName = P001L13_n271WFTaskName[0];
               A322WFTaskApp = P001L13_A322WFTaskApp[0];
               n322WFTaskApp = P001L13_n322WFTaskApp[0];
               A243WFPrcId = P001L13_A243WFPrcId[0];
               A241WFTaskCod = P001L13_A241WFTaskCod[0];
               n241WFTaskCod = P001L13_n241WFTaskCod[0];
               A242WFInsPrcId = P001L13_A242WFInsPrcId[0];
               n242WFInsPrcId = P001L13_n242WFInsPrcId[0];
               A245WFTaskCls = P001L13_A245WFTaskCls[0];
               A373WFTaskBchAsync = P001L13_A373WFTaskBchAsync[0];
               n373WFTaskBchAsync = P001L13_n373WFTaskBchAsync[0];
               A323WFTaskEvnType = P001L13_A323WFTaskEvnType[0];
               A398WFTaskEvnThr = P001L13_A398WFTaskEvnThr[0];
               A403WFTaskEvnError = P001L13_A403WFTaskEvnError[0];
               A326WFTaskType = P001L13_A326WFTaskType[0];
               A363WFTaskPrcDefURN = P001L13_A363WFTaskPrcDefURN[0];
               A362WFTaskPrcNested = P001L13_A362WFTaskPrcNested[0];
               n362WFTaskPrcNested = P001L13_n362WFTaskPrcNested[0];
               A350WFItemPrvSta = P001L13_A350WFItemPrvSta[0];
               n350WFItemPrvSta = P001L13_n350WFItemPrvSta[0];
               A364WFTaskStartTask = P001L13_A364WFTaskStartTask[0];
               n364WFTaskStartTask = P001L13_n364WFTaskStartTask[0];
               A408WFTaskGatType = P001L13_A408WFTaskGatType[0];
               A409WFTaskGatExcType = P001L13_A409WFTaskGatExcType[0];
               A399WFItemParentId = P001L13_A399WFItemParentId[0];
               n399WFItemParentId = P001L13_n399WFItemParentId[0];
               A417WFTaskEvnCmpTarget = P001L13_A417WFTaskEvnCmpTarget[0];
               A352WFInsPrcSbp = P001L13_A352WFInsPrcSbp[0];
               A346WFInsPrcTskURN = P001L13_A346WFInsPrcTskURN[0];
               A301WFInsPrcRootId = P001L13_A301WFInsPrcRootId[0];
               A410WFTaskIsForComp = P001L13_A410WFTaskIsForComp[0];
               A343WFItemPrvItem = P001L13_A343WFItemPrvItem[0];
               n343WFItemPrvItem = P001L13_n343WFItemPrvItem[0];
               A271WFTaskName = P001L13_A271WFTaskName[0];
               n271WFTaskName = P001L13_n271WFTaskName[0];
               A322WFTaskApp = P001L13_A322WFTaskApp[0];
               n322WFTaskApp = P001L13_n322WFTaskApp[0];
               A245WFTaskCls = P001L13_A245WFTaskCls[0];
               A373WFTaskBchAsync = P001L13_A373WFTaskBchAsync[0];
               n373WFTaskBchAsync = P001L13_n373WFTaskBchAsync[0];
               A323WFTaskEvnType = P001L13_A323WFTaskEvnType[0];
               A398WFTaskEvnThr = P001L13_A398WFTaskEvnThr[0];
               A403WFTaskEvnError = P001L13_A403WFTaskEvnError[0];
               A326WFTaskType = P001L13_A326WFTaskType[0];
               A363WFTaskPrcDefURN = P001L13_A363WFTaskPrcDefURN[0];
               A362WFTaskPrcNested = P001L13_A362WFTaskPrcNested[0];
               n362WFTaskPrcNested = P001L13_n362WFTaskPrcNested[0];
               A364WFTaskStartTask = P001L13_A364WFTaskStartTask[0];
               n364WFTaskStartTask = P001L13_n364WFTaskStartTask[0];
               A408WFTaskGatType = P001L13_A408WFTaskGatType[0];
               A409WFTaskGatExcType = P001L13_A409WFTaskGatExcType[0];
               A417WFTaskEvnCmpTarget = P001L13_A417WFTaskEvnCmpTarget[0];
               A410WFTaskIsForComp = P001L13_A410WFTaskIsForComp[0];
               A352WFInsPrcSbp = P001L13_A352WFInsPrcSbp[0];
               A346WFInsPrcTskURN = P001L13_A346WFInsPrcTskURN[0];
               A301WFInsPrcRootId = P001L13_A301WFInsPrcRootId[0];
               // The values are copied into AV fields because later cursors in this routine
               // overwrite the shared A fields. For example, cursor 16 reloads A241WFTaskCod and
               // cursor 12 reloads A350WFItemPrvSta. Later steps and the called subroutines
               // therefore read the AV copies.
               AV39WFTaskName = A271WFTaskName;
               AV124WFTaskApp = A322WFTaskApp;
               AV119WFPrcId = A243WFPrcId;
               AV127WFTaskCod = A241WFTaskCod;
               AV107WFInsPrcId = A242WFInsPrcId;
               AV126WFTaskCls = A245WFTaskCls;
               AV125WFTaskBchAsync = A373WFTaskBchAsync;
               AV30WFTaskEvnType = A323WFTaskEvnType;
               AV29WFTaskEvnThr = A398WFTaskEvnThr;
               AV28WFTaskEvnError = A403WFTaskEvnError;
               AV39WFTaskName = A271WFTaskName;
               AV140WFTaskType = A326WFTaskType;
               AV24WFSubPrcId = A363WFTaskPrcDefURN;
               AV41WFTaskPrcNested = A362WFTaskPrcNested;
               // AV114WFItemPrvSta holds the status stored before this routine rewrites the item.
               // That older value is later passed to the status event as the "from" state.
               AV114WFItemPrvSta = A350WFItemPrvSta;
               AV125WFTaskBchAsync = A373WFTaskBchAsync;
               AV42WFTaskStartTask = A364WFTaskStartTask;
               AV32WFTaskGatType = A408WFTaskGatType;
               AV31WFTaskGatExcType = A409WFTaskGatExcType;
               AV111WFItemParentId = A399WFItemParentId;
               AV27WFTaskEvnCmpTarget = A417WFTaskEvnCmpTarget;
               AV14WFInsPrcSbp = A352WFInsPrcSbp;
               AV15WFInsPrcTskURN = A346WFInsPrcTskURN;
               // The root instance id is used later by the signal branch to find waiting catchers
               // under the same root. The parent item id drives the compensation and terminate
               // paths.
               AV13WFInsPrcRootId = A301WFInsPrcRootId;
               AV33WFTaskIsForComp = A410WFTaskIsForComp;
               // The previous-item id is used only by the inclusive-gateway merge check further
               // down.
               AV113WFItemPrvItem = A343WFItemPrvItem;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(11);
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Name: "+StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE");
            // Found flag for cursor 12. If the item row is not found, error 102 is raised after
            // the loop.
            AV159GXLvl450 = 0;
            /* Using cursor P001L14 */
            pr_default.execute(12, new Object[] {AV109WFItemId});
            // Cursor 12 reads the item's current user, status and failure counter. The same row is
            // then rewritten through cursor 13 inside this one-pass loop.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A81WFItemId = P001L14_A81WFItemId[0];
               A249WFItemUsrCod = P001L14_A249WFItemUsrCod[0];
               n249WFItemUsrCod = P001L14_n249WFItemUsrCod[0];
               A251WFStsCod = P001L14_A251WFStsCod[0];
               n251WFStsCod = P001L14_n251WFStsCod[0];
               A350WFItemPrvSta = P001L14_A350WFItemPrvSta[0];
               n350WFItemPrvSta = P001L14_n350WFItemPrvSta[0];
               A349WFItemPCFail = P001L14_A349WFItemPCFail[0];
               n349WFItemPCFail = P001L14_n349WFItemPCFail[0];
               AV159GXLvl450 = 1;
               // The user and status checks apply only to class "N". Items of every other class go
               // straight to the status rewrite below, whatever their current status or user.
               if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
               {
                  // Status "A" held by the calling user needs no action and falls through to the
                  // rewrite.
                  if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                  {
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
                  {
                     // The holder's user code is stored for S1712. The AV101substitution value
                     // read just after S1712 decides whether the caller may act for that user; 0
                     // rejects the call with error 203.
                     AV116WFItemUsrCod = A249WFItemUsrCod;
                     S1712( ) ;
                     if (returnInSub)
                     {
                        // Because S122 or S1712 asked to stop while cursor 12 is still open, the
                        // cursor is closed here before returning. returnInSub stays true so the
                        // caller unwinds as well.
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                     if ( AV101substitution == 0 )
                     {
                        AV105WFError = 203;
                        S122( ) ;
                        if (returnInSub)
                        {
                           pr_default.close(12);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                  {
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
                  {
                     // Same pattern as status "A" owned by someone else, but a rejected
                     // substitution on status "P" reports error 207 instead of 203.
                     AV116WFItemUsrCod = A249WFItemUsrCod;
                     S1712( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                     if ( AV101substitution == 0 )
                     {
                        AV105WFError = 207;
                        S122( ) ;
                        if (returnInSub)
                        {
                           pr_default.close(12);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "Z") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV126WFTaskCls, "S") == 0 )
                     {
                        AV105WFError = 115;
                        S122( ) ;
                        if (returnInSub)
                        {
                           pr_default.close(12);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
                  {
                     AV105WFError = 201;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
                  {
                     AV105WFError = 208;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                  {
                     AV105WFError = 200;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
                  {
                     AV105WFError = 209;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
                  {
                     AV105WFError = 206;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
                  {
                     AV105WFError = 210;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
                  {
                     AV105WFError = 211;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
                  {
                     AV105WFError = 212;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "I") == 0 )
                  {
                     AV105WFError = 214;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // Catch-all for status codes not matched above. S122 receives error 200 the
                     // same way as a "C" status held by the calling user.
                     AV105WFError = 200;
                     S122( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               // The rewrite keeps the old status as the previous status and sets "P". Example: an
               // "A" item owned by user X, opened by user Y with substitution 1, ends with
               // previous status "A", status "P" and owner Y.
               A350WFItemPrvSta = A251WFStsCod;
               n350WFItemPrvSta = false;
               A251WFStsCod = "P";
               n251WFStsCod = false;
               // Ownership moves to the calling user only when substitution is 1. Otherwise the
               // stored user is written back unchanged.
               if ( AV101substitution == 1 )
               {
                  A249WFItemUsrCod = AV141WFUsrCod;
                  n249WFItemUsrCod = false;
               }
               // The failure counter is reset to 0 each time the item is executed. The companion n
               // flags are cleared with each assigned value and sent alongside it to the update.
               A349WFItemPCFail = 0;
               n349WFItemPCFail = false;
               /* Using cursor P001L15 */
               pr_default.execute(13, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n349WFItemPCFail, A349WFItemPCFail, A81WFItemId});
               pr_default.close(13);
               // Marks the WFWrkItems table as updated for the data store's smart cache, so cached
               // reads of that table are not reused after the rewrite.
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(12);
            // No row from cursor 12 means the item does not exist. Error 102 is reported, and the
            // routine stops only if S122 sets returnInSub.
            if ( AV159GXLvl450 == 0 )
            {
               AV105WFError = 102;
               S122( ) ;
               if (returnInSub) return;
            }
            // Events, gateways and class "D" items fire no status-change event. For the other
            // classes the event receives the item, its status before the rewrite, and "P".
            if ( StringUtil.StrCmp(AV126WFTaskCls, "E") != 0 && StringUtil.StrCmp(AV126WFTaskCls, "G") != 0 && StringUtil.StrCmp(AV126WFTaskCls, "D") != 0 )
            {
               new pwffirewiscevent(context ).execute(  AV109WFItemId,  AV114WFItemPrvSta,  "P") ;
               if ( AV101substitution == 1 )
               {
                  // The substitution event is fired only when the caller took over another user's
                  // item. It gets the substituted user and the new owner.
                  new pwffirewiacevent(context ).execute(  AV109WFItemId,  1,  AV100substitutedUser,  AV141WFUsrCod) ;
               }
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Class: "+AV126WFTaskCls, "GXFLOW.STATE_MACHINE");
            // Class "N" calls nothing here and does not complete the item. It only copies the
            // application, process and instance into the parm fields.
            if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
            {
               AV83parmApp = AV124WFTaskApp;
               AV85parmHtmlApp = AV124WFTaskApp;
               AV89parmPrcId = AV119WFPrcId;
               AV86parmInst = AV107WFInsPrcId;
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "B") == 0 )
            {
               // Class "B" with the async flag "Y" hands the work to pwfcallbchasync and leaves
               // the item in "P". The synchronous path runs the batch and then completes the item.
               if ( StringUtil.StrCmp(AV125WFTaskBchAsync, "Y") == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Async Batch", "GXFLOW.STATE_MACHINE");
                  // The ids are passed by ref, so the called procedures may change AV124WFTaskApp,
                  // AV119WFPrcId, AV107WFInsPrcId or AV109WFItemId. Everything after the call uses
                  // whatever they return.
                  new pwfcallbchasync(context ).execute( ref  AV124WFTaskApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
               }
               else
               {
                  new pwfcallbch(context ).execute( ref  AV124WFTaskApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
                  // A compensation task is moved straight to "C" through
                  // pwfinternalchangeworkitemstate without calling S181. A normal batch task is
                  // completed through S181 with action "C".
                  if ( AV33WFTaskIsForComp == 1 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Compensation Task", "GXFLOW.STATE_MACHINE");
                     // GXt_int1 is a temporary for the out parameter. The error value in
                     // AV105WFError before the call is replaced by whatever the procedure reports.
                     GXt_int1 = AV105WFError;
                     new pwfinternalchangeworkitemstate(context ).execute( AV109WFItemId,  "C", false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                  }
                  else
                  {
                     AV104WFAction = "C";
                     S181( ) ;
                     if (returnInSub) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "S") == 0 )
            {
               // Class "S" starts a sub-process instance. The current instance id is saved because
               // the creation call returns the new id in AV107WFInsPrcId, and the saved id is
               // restored at the end of this branch.
               AV108WFInsPrcOri = AV107WFInsPrcId;
               AV12WFInsPrcIdAux = AV107WFInsPrcId;
               // The new instance is linked to the saved parent instance and to this item.
               // AV41WFTaskPrcNested is passed through as the nesting mode, and the branch later
               // checks it for "C".
               new pwfinternalcreateprocessinstance(context ).execute(  "WFENGINE",  AV24WFSubPrcId,  AV12WFInsPrcIdAux,  AV109WFItemId,  AV41WFTaskPrcNested, out  AV107WFInsPrcId, out  AV105WFError) ;
               /* Using cursor P001L16 */
               pr_default.execute(14, new Object[] {AV109WFItemId});
               // Cursor 14 stores the new instance id on the item. If creation reported any error,
               // the routine closes the cursor and returns with returnInSub true before update
               // cursor 15 runs.
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A81WFItemId = P001L16_A81WFItemId[0];
                  A347WFItemPrcURN = P001L16_A347WFItemPrcURN[0];
                  n347WFItemPrcURN = P001L16_n347WFItemPrcURN[0];
                  A251WFStsCod = P001L16_A251WFStsCod[0];
                  n251WFStsCod = P001L16_n251WFStsCod[0];
                  if ( AV105WFError == 0 )
                  {
                     A347WFItemPrcURN = AV107WFInsPrcId;
                     n347WFItemPrcURN = false;
                  }
                  else
                  {
                     A251WFStsCod = "Z";
                     n251WFStsCod = false;
                     A347WFItemPrcURN = 0;
                     n347WFItemPrcURN = false;
                     pr_default.close(14);
                     returnInSub = true;
                     if (true) return;
                  }
                  /* Using cursor P001L17 */
                  pr_default.execute(15, new Object[] {n347WFItemPrcURN, A347WFItemPrcURN, n251WFStsCod, A251WFStsCod, A81WFItemId});
                  pr_default.close(15);
                  dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(14);
               // With async "Y", the new instance is started by a submitted stub. Otherwise the
               // current task code is swapped for the sub-process start task while S181 runs
               // action "S", then restored.
               if ( StringUtil.StrCmp(AV125WFTaskBchAsync, "Y") == 0 )
               {
                  new pwfstartprocessinstancestub(context ).executeSubmit(  AV107WFInsPrcId,  AV127WFTaskCod) ;
               }
               else
               {
                  AV128WFTaskCodOri = AV127WFTaskCod;
                  AV127WFTaskCod = AV42WFTaskStartTask;
                  AV104WFAction = "S";
                  S181( ) ;
                  if (returnInSub) return;
                  // The original task code is restored so that the later "C" completion and the
                  // callers see this item's own task, not the sub-process start task.
                  AV127WFTaskCod = AV128WFTaskCodOri;
               }
               // Nesting mode "C" (logged as CHAINED) completes the calling item at once. Other
               // modes leave it in "P" after the sub-process starts.
               if ( StringUtil.StrCmp(AV41WFTaskPrcNested, "C") == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Subprocess Type: CHAINED", "GXFLOW.STATE_MACHINE");
                  AV104WFAction = "C";
                  S181( ) ;
                  if (returnInSub) return;
               }
               // Puts back the instance id saved before creation. The sub-process id is kept only
               // in the item row and in any work S181 did.
               AV107WFInsPrcId = AV108WFInsPrcOri;
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "D") == 0 )
            {
               // Class "D" runs S181 with action "CW" once for every row of cursor 16, setting the
               // task code to that row's task each time. After the loop, AV127WFTaskCod holds the
               // last row's task code.
               AV161GXLvl635 = 0;
               /* Using cursor P001L18 */
               pr_default.execute(16, new Object[] {AV119WFPrcId, AV127WFTaskCod});
               while ( (pr_default.getStatus(16) != 101) )
               {
                  A326WFTaskType = P001L18_A326WFTaskType[0];
                  A394WFTaskParentId = P001L18_A394WFTaskParentId[0];
                  A243WFPrcId = P001L18_A243WFPrcId[0];
                  A241WFTaskCod = P001L18_A241WFTaskCod[0];
                  n241WFTaskCod = P001L18_n241WFTaskCod[0];
                  AV161GXLvl635 = 1;
                  // AV129WFTaskCodPre is cleared before each S181 call, so every row is handled
                  // with no preceding task code.
                  AV129WFTaskCodPre = 0;
                  AV127WFTaskCod = A241WFTaskCod;
                  AV104WFAction = "CW";
                  S181( ) ;
                  if (returnInSub)
                  {
                     pr_default.close(16);
                     returnInSub = true;
                     if (true) return;
                  }
                  pr_default.readNext(16);
               }
               pr_default.close(16);
               // No rows from cursor 16 gives error 200.
               if ( AV161GXLvl635 == 0 )
               {
                  AV105WFError = 200;
                  S122( ) ;
                  if (returnInSub) return;
               }
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "G") == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Gateway Type: "+AV32WFTaskGatType, "GXFLOW.STATE_MACHINE");
               // A gateway of type "X" with exclusive type "E" behaves like class "D": each row of
               // cursor 17 gets a "CW" action. If there are no rows, the gateway itself is
               // completed instead of failing.
               if ( ( StringUtil.StrCmp(AV32WFTaskGatType, "X") == 0 ) && ( StringUtil.StrCmp(AV31WFTaskGatExcType, "E") == 0 ) )
               {
                  AV162GXLvl659 = 0;
                  /* Using cursor P001L19 */
                  pr_default.execute(17, new Object[] {AV119WFPrcId, AV127WFTaskCod});
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A245WFTaskCls = P001L19_A245WFTaskCls[0];
                     A394WFTaskParentId = P001L19_A394WFTaskParentId[0];
                     A243WFPrcId = P001L19_A243WFPrcId[0];
                     A241WFTaskCod = P001L19_A241WFTaskCod[0];
                     n241WFTaskCod = P001L19_n241WFTaskCod[0];
                     AV162GXLvl659 = 1;
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
                     AV129WFTaskCodPre = 0;
                     AV127WFTaskCod = A241WFTaskCod;
                     AV104WFAction = "CW";
                     S181( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(17);
                        returnInSub = true;
                        if (true) return;
                     }
                     pr_default.readNext(17);
                  }
                  pr_default.close(17);
                  if ( AV162GXLvl659 == 0 )
                  {
                     AV104WFAction = "C";
                     S181( ) ;
                     if (returnInSub) return;
                  }
               }
               else
               {
                  // For all other gateways, completion depends on the incoming flows. With a
                  // single incoming flow the gateway completes at once. With several, type "X"
                  // completes, "P" and "I" ask merge-check procedures, "C" evaluates a condition,
                  // and any other type stays blocked.
                  AV46canComplete = false;
                  if ( new pwfgatewayhasmultipleflowsincoming(context).executeUdp(  AV119WFPrcId,  AV127WFTaskCod) )
                  {
                     if ( StringUtil.StrCmp(AV32WFTaskGatType, "X") == 0 )
                     {
                        AV46canComplete = true;
                     }
                     else if ( StringUtil.StrCmp(AV32WFTaskGatType, "P") == 0 )
                     {
                        // GXt_boolean2 carries the out value back into AV46canComplete. The value
                        // it is seeded with is replaced by the procedure's result.
                        GXt_boolean2 = AV46canComplete;
                        new pwfcheckparallelgatewaymerged(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV109WFItemId, out  GXt_boolean2) ;
                        AV46canComplete = GXt_boolean2;
                     }
                     else if ( StringUtil.StrCmp(AV32WFTaskGatType, "I") == 0 )
                     {
                        GXt_boolean2 = AV46canComplete;
                        // The inclusive check works from this item and the previous-item id loaded
                        // from cursor 11, not from the process and task codes.
                        new pwfcheckinclusivegatewaymerged(context ).execute(  AV109WFItemId,  AV113WFItemPrvItem, out  GXt_boolean2) ;
                        AV46canComplete = GXt_boolean2;
                     }
                     else if ( StringUtil.StrCmp(AV32WFTaskGatType, "C") == 0 )
                     {
                        new pwfcallcndprc(context ).execute(  AV131WFTaskCpxIncCond,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                        // Only a positive code counts as satisfied. A result of 0 or below leaves
                        // canComplete false and the gateway waiting.
                        if ( AV49code > 0 )
                        {
                           AV46canComplete = true;
                        }
                     }
                  }
                  else
                  {
                     AV46canComplete = true;
                  }
                  // A gateway that cannot complete yet only logs. It stays in status "P" from the
                  // rewrite above until a later run finds the merge satisfied.
                  if ( AV46canComplete )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Wait for merge: false", "GXFLOW.STATE_MACHINE");
                     AV104WFAction = "C";
                     S181( ) ;
                     if (returnInSub) return;
                  }
                  else
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Wait for merge: true", "GXFLOW.STATE_MACHINE");
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "E") == 0 )
            {
               // Events dispatch on the two-letter type in AV30WFTaskEvnType: NN, SI, ER, CA, CO,
               // TE, TI and CD. A type outside this list does nothing after the logging.
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Event Type: "+AV30WFTaskEvnType, "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Throw: "+( AV29WFTaskEvnThr == 1 ? context.GetMessage( "true", "") : context.GetMessage( "false", "")), "GXFLOW.STATE_MACHINE");
               // Type "NN" has no extra behavior and is simply completed.
               if ( StringUtil.StrCmp(AV30WFTaskEvnType, "NN") == 0 )
               {
                  AV104WFAction = "C";
                  S181( ) ;
                  if (returnInSub) return;
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "SI") == 0 )
               {
                  // A thrown signal is handled in three steps. First, every process whose start
                  // signal has this task's name gets a new instance. Next, each waiting catcher
                  // under the same root instance is completed. Last, the throwing item itself is
                  // completed. A catching signal only waits.
                  if ( AV29WFTaskEvnThr == 1 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Broadcast the Signal: "+StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE");
                     // Saves the four ids that the signal steps repoint, so they can be restored
                     // before the thrower is completed.
                     AV120WFPrcIdOri = AV119WFPrcId;
                     AV128WFTaskCodOri = AV127WFTaskCod;
                     AV108WFInsPrcOri = AV107WFInsPrcId;
                     AV110WFItemIdOri = AV109WFItemId;
                     /* Using cursor P001L20 */
                     pr_default.execute(18, new Object[] {AV39WFTaskName});
                     // Cursor 18 is matched on the task name only. Each matching row creates an
                     // independent instance (no parent instance, no item, nesting "N"), and S1916
                     // then runs with the process and task set to the matched start event.
                     while ( (pr_default.getStatus(18) != 101) )
                     {
                        A351WFPrcEnb = P001L20_A351WFPrcEnb[0];
                        A326WFTaskType = P001L20_A326WFTaskType[0];
                        A245WFTaskCls = P001L20_A245WFTaskCls[0];
                        A323WFTaskEvnType = P001L20_A323WFTaskEvnType[0];
                        A398WFTaskEvnThr = P001L20_A398WFTaskEvnThr[0];
                        A271WFTaskName = P001L20_A271WFTaskName[0];
                        n271WFTaskName = P001L20_n271WFTaskName[0];
                        A243WFPrcId = P001L20_A243WFPrcId[0];
                        A241WFTaskCod = P001L20_A241WFTaskCod[0];
                        n241WFTaskCod = P001L20_n241WFTaskCod[0];
                        A351WFPrcEnb = P001L20_A351WFPrcEnb[0];
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "If there is a process with a matching start signal event then create a new instance", "GXFLOW.STATE_MACHINE");
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Matched start signal in Process : "+StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
                        GXt_int1 = AV105WFError;
                        new pwfinternalcreateprocessinstance(context ).execute(  "WFENGINE",  A243WFPrcId,  0,  0,  "N", out  AV107WFInsPrcId, out  GXt_int1) ;
                        AV105WFError = GXt_int1;
                        AV119WFPrcId = A243WFPrcId;
                        AV127WFTaskCod = A241WFTaskCod;
                        S1916( ) ;
                        if (returnInSub)
                        {
                           pr_default.close(18);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(18);
                     }
                     pr_default.close(18);
                     // The restore is needed because each matched process overwrote the process,
                     // task and instance ids. Without it, the completions below would act on the
                     // last started instance.
                     AV127WFTaskCod = AV128WFTaskCodOri;
                     AV119WFPrcId = AV120WFPrcIdOri;
                     AV107WFInsPrcId = AV108WFInsPrcOri;
                     /* Using cursor P001L21 */
                     pr_default.execute(19, new Object[] {AV13WFInsPrcRootId, AV39WFTaskName});
                     // Cursor 19 selects by the root instance and the signal name. Each row's item
                     // becomes AV109WFItemId while S181 completes it, and the original item is put
                     // back after the loop.
                     while ( (pr_default.getStatus(19) != 101) )
                     {
                        A242WFInsPrcId = P001L21_A242WFInsPrcId[0];
                        n242WFInsPrcId = P001L21_n242WFInsPrcId[0];
                        A243WFPrcId = P001L21_A243WFPrcId[0];
                        A241WFTaskCod = P001L21_A241WFTaskCod[0];
                        n241WFTaskCod = P001L21_n241WFTaskCod[0];
                        A271WFTaskName = P001L21_A271WFTaskName[0];
                        n271WFTaskName = P001L21_n271WFTaskName[0];
                        A398WFTaskEvnThr = P001L21_A398WFTaskEvnThr[0];
                        A323WFTaskEvnType = P001L21_A323WFTaskEvnType[0];
                        A245WFTaskCls = P001L21_A245WFTaskCls[0];
                        A326WFTaskType = P001L21_A326WFTaskType[0];
                        A301WFInsPrcRootId = P001L21_A301WFInsPrcRootId[0];
                        A258WFItemStsAct = P001L21_A258WFItemStsAct[0];
                        n258WFItemStsAct = P001L21_n258WFItemStsAct[0];
                        A81WFItemId = P001L21_A81WFItemId[0];
                        A301WFInsPrcRootId = P001L21_A301WFInsPrcRootId[0];
                        A271WFTaskName = P001L21_A271WFTaskName[0];
                        n271WFTaskName = P001L21_n271WFTaskName[0];
                        A398WFTaskEvnThr = P001L21_A398WFTaskEvnThr[0];
                        A323WFTaskEvnType = P001L21_A323WFTaskEvnType[0];
                        A245WFTaskCls = P001L21_A245WFTaskCls[0];
                        A326WFTaskType = P001L21_A326WFTaskType[0];
                        AV109WFItemId = A81WFItemId;
                        AV104WFAction = "C";
                        S181( ) ;
                        if (returnInSub)
                        {
                           pr_default.close(19);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(19);
                     }
                     pr_default.close(19);
                     AV109WFItemId = AV110WFItemIdOri;
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the signal", "GXFLOW.STATE_MACHINE");
                     AV104WFAction = "C";
                     // Completing the throwing item comes last, after the restore, so S181 acts on
                     // the original item.
                     S181( ) ;
                     if (returnInSub) return;
                  }
                  else
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Catch signal, wait for the throw", "GXFLOW.STATE_MACHINE");
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "ER") == 0 )
               {
                  /* Using cursor P001L22 */
                  pr_default.execute(20, new Object[] {AV28WFTaskEvnError, AV109WFItemId});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                  GXt_int1 = AV105WFError;
                  new pwfinternalchangeworkitemstate(context ).execute( AV109WFItemId,  "C", false, out  GXt_int1) ;
                  AV105WFError = GXt_int1;
                  S201( ) ;
                  if (returnInSub) return;
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CA") == 0 )
               {
                  if ( AV29WFTaskEvnThr == 1 )
                  {
                     // A thrown compensation first decides whether compensation is needed. When
                     // the item has a parent, the parent must be class "D" with IsSubTrn 1.
                     // Otherwise, when the instance is a sub-process ("Y"), the task found by the
                     // instance's task URN must be class "S" with IsSubTrn 1.
                     AV50compensate = false;
                     if ( AV111WFItemParentId > 0 )
                     {
                        /* Using cursor P001L23 */
                        pr_default.execute(21, new Object[] {AV111WFItemParentId});
                        while ( (pr_default.getStatus(21) != 101) )
                        {
                           A243WFPrcId = P001L23_A243WFPrcId[0];
                           A241WFTaskCod = P001L23_A241WFTaskCod[0];
                           n241WFTaskCod = P001L23_n241WFTaskCod[0];
                           A81WFItemId = P001L23_A81WFItemId[0];
                           A413WFTaskIsSubTrn = P001L23_A413WFTaskIsSubTrn[0];
                           A245WFTaskCls = P001L23_A245WFTaskCls[0];
                           A413WFTaskIsSubTrn = P001L23_A413WFTaskIsSubTrn[0];
                           A245WFTaskCls = P001L23_A245WFTaskCls[0];
                           if ( ( StringUtil.StrCmp(A245WFTaskCls, "D") == 0 ) && ( A413WFTaskIsSubTrn == 1 ) )
                           {
                              AV50compensate = true;
                           }
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(21);
                     }
                     else
                     {
                        // When there is no parent item and the instance is not a sub-process,
                        // compensate stays false and only the completion and notification steps
                        // below run.
                        if ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 )
                        {
                           /* Using cursor P001L24 */
                           pr_default.execute(22, new Object[] {AV15WFInsPrcTskURN});
                           while ( (pr_default.getStatus(22) != 101) )
                           {
                              A243WFPrcId = P001L24_A243WFPrcId[0];
                              A241WFTaskCod = P001L24_A241WFTaskCod[0];
                              n241WFTaskCod = P001L24_n241WFTaskCod[0];
                              A81WFItemId = P001L24_A81WFItemId[0];
                              A413WFTaskIsSubTrn = P001L24_A413WFTaskIsSubTrn[0];
                              A245WFTaskCls = P001L24_A245WFTaskCls[0];
                              A413WFTaskIsSubTrn = P001L24_A413WFTaskIsSubTrn[0];
                              A245WFTaskCls = P001L24_A245WFTaskCls[0];
                              if ( ( StringUtil.StrCmp(A245WFTaskCls, "S") == 0 ) && ( A413WFTaskIsSubTrn == 1 ) )
                              {
                                 AV50compensate = true;
                              }
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(22);
                        }
                     }
                     if ( AV50compensate && ( ( AV111WFItemParentId > 0 ) || ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 ) ) )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Compensate: True", "GXFLOW.STATE_MACHINE");
                        // The dynParam values set up cursor 23 before it is executed with the
                        // instance and parent ids. The integer array is passed as given.
                        pr_default.dynParam(23, new Object[]{ new Object[]{
                                                             AV111WFItemParentId ,
                                                             A399WFItemParentId ,
                                                             A245WFTaskCls ,
                                                             A251WFStsCod ,
                                                             AV107WFInsPrcId ,
                                                             A242WFInsPrcId } ,
                                                             new int[]{
                                                             4, 4, 10, 7, 7, 10, 4, 4, 10
                                                             }
                        });
                        /* Using cursor P001L25 */
                        pr_default.execute(23, new Object[] {AV107WFInsPrcId, AV111WFItemParentId});
                        // For each item cursor 23 returns, the current ids are saved, repointed to
                        // that row, handled by S2121, and restored before the next row is read.
                        while ( (pr_default.getStatus(23) != 101) )
                        {
                           A242WFInsPrcId = P001L25_A242WFInsPrcId[0];
                           n242WFInsPrcId = P001L25_n242WFInsPrcId[0];
                           A251WFStsCod = P001L25_A251WFStsCod[0];
                           n251WFStsCod = P001L25_n251WFStsCod[0];
                           A245WFTaskCls = P001L25_A245WFTaskCls[0];
                           A399WFItemParentId = P001L25_A399WFItemParentId[0];
                           n399WFItemParentId = P001L25_n399WFItemParentId[0];
                           A243WFPrcId = P001L25_A243WFPrcId[0];
                           A241WFTaskCod = P001L25_A241WFTaskCod[0];
                           n241WFTaskCod = P001L25_n241WFTaskCod[0];
                           A81WFItemId = P001L25_A81WFItemId[0];
                           A245WFTaskCls = P001L25_A245WFTaskCls[0];
                           AV110WFItemIdOri = AV109WFItemId;
                           AV109WFItemId = A81WFItemId;
                           AV120WFPrcIdOri = AV119WFPrcId;
                           AV119WFPrcId = A243WFPrcId;
                           AV128WFTaskCodOri = AV127WFTaskCod;
                           AV127WFTaskCod = A241WFTaskCod;
                           S2121( ) ;
                           if (returnInSub)
                           {
                              pr_default.close(23);
                              returnInSub = true;
                              if (true) return;
                           }
                           AV119WFPrcId = AV120WFPrcIdOri;
                           AV127WFTaskCod = AV128WFTaskCodOri;
                           AV109WFItemId = AV110WFItemIdOri;
                           pr_default.readNext(23);
                        }
                        pr_default.close(23);
                     }
                     // The throwing item is completed whether or not compensation ran.
                     GXt_int1 = AV105WFError;
                     new pwfinternalchangeworkitemstate(context ).execute( AV109WFItemId,  "C", false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                     // With a parent item, each item from cursor 24 under that parent in this
                     // instance gets action "H" with state "X". With no parent but a sub-process
                     // instance, S181 gets action "I" with state "X" instead.
                     if ( AV111WFItemParentId > 0 )
                     {
                        AV110WFItemIdOri = AV109WFItemId;
                        /* Using cursor P001L26 */
                        pr_default.execute(24, new Object[] {AV111WFItemParentId, AV107WFInsPrcId});
                        while ( (pr_default.getStatus(24) != 101) )
                        {
                           A243WFPrcId = P001L26_A243WFPrcId[0];
                           A241WFTaskCod = P001L26_A241WFTaskCod[0];
                           n241WFTaskCod = P001L26_n241WFTaskCod[0];
                           A323WFTaskEvnType = P001L26_A323WFTaskEvnType[0];
                           A258WFItemStsAct = P001L26_A258WFItemStsAct[0];
                           n258WFItemStsAct = P001L26_n258WFItemStsAct[0];
                           A399WFItemParentId = P001L26_A399WFItemParentId[0];
                           n399WFItemParentId = P001L26_n399WFItemParentId[0];
                           A242WFInsPrcId = P001L26_A242WFInsPrcId[0];
                           n242WFInsPrcId = P001L26_n242WFInsPrcId[0];
                           A81WFItemId = P001L26_A81WFItemId[0];
                           A323WFTaskEvnType = P001L26_A323WFTaskEvnType[0];
                           AV104WFAction = "H";
                           AV122WFState = "X";
                           AV109WFItemId = A81WFItemId;
                           S181( ) ;
                           if (returnInSub)
                           {
                              pr_default.close(24);
                              returnInSub = true;
                              if (true) return;
                           }
                           pr_default.readNext(24);
                        }
                        pr_default.close(24);
                        AV109WFItemId = AV110WFItemIdOri;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 )
                        {
                           AV104WFAction = "I";
                           AV122WFState = "X";
                           S181( ) ;
                           if (returnInSub) return;
                        }
                     }
                     // Found flag for cursor 25. Each row's item is completed with action "C", and
                     // AV109WFItemId is left pointing at the last such row after the loop.
                     AV170GXLvl911 = 0;
                     pr_default.dynParam(25, new Object[]{ new Object[]{
                                                          AV111WFItemParentId ,
                                                          A401WFItemEvnTarget ,
                                                          AV15WFInsPrcTskURN ,
                                                          A323WFTaskEvnType } ,
                                                          new int[]{
                                                          4, 4, 10, 4, 7
                                                          }
                     });
                     /* Using cursor P001L27 */
                     pr_default.execute(25, new Object[] {AV111WFItemParentId, AV15WFInsPrcTskURN});
                     while ( (pr_default.getStatus(25) != 101) )
                     {
                        A243WFPrcId = P001L27_A243WFPrcId[0];
                        A241WFTaskCod = P001L27_A241WFTaskCod[0];
                        n241WFTaskCod = P001L27_n241WFTaskCod[0];
                        A323WFTaskEvnType = P001L27_A323WFTaskEvnType[0];
                        A401WFItemEvnTarget = P001L27_A401WFItemEvnTarget[0];
                        n401WFItemEvnTarget = P001L27_n401WFItemEvnTarget[0];
                        A81WFItemId = P001L27_A81WFItemId[0];
                        A323WFTaskEvnType = P001L27_A323WFTaskEvnType[0];
                        AV170GXLvl911 = 1;
                        AV109WFItemId = A81WFItemId;
                        AV104WFAction = "C";
                        S181( ) ;
                        if (returnInSub)
                        {
                           pr_default.close(25);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(25);
                     }
                     pr_default.close(25);
                     // If nothing matched and there is a parent, the first row of cursor 26 for
                     // that parent gets action "H" with state "X".
                     if ( AV170GXLvl911 == 0 )
                     {
                        if ( AV111WFItemParentId > 0 )
                        {
                           /* Using cursor P001L28 */
                           pr_default.execute(26, new Object[] {AV111WFItemParentId});
                           while ( (pr_default.getStatus(26) != 101) )
                           {
                              A258WFItemStsAct = P001L28_A258WFItemStsAct[0];
                              n258WFItemStsAct = P001L28_n258WFItemStsAct[0];
                              A81WFItemId = P001L28_A81WFItemId[0];
                              AV104WFAction = "H";
                              AV122WFState = "X";
                              AV109WFItemId = A81WFItemId;
                              S181( ) ;
                              if (returnInSub)
                              {
                                 pr_default.close(26);
                                 returnInSub = true;
                                 if (true) return;
                              }
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(26);
                        }
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CO") == 0 )
               {
                  // A thrown "CO" event completes itself first. Then it runs S2121 for every item
                  // cursor 27 returns, and restores the three ids saved once before the loop.
                  if ( AV29WFTaskEvnThr == 1 )
                  {
                     AV104WFAction = "C";
                     S181( ) ;
                     if (returnInSub) return;
                     AV110WFItemIdOri = AV109WFItemId;
                     AV120WFPrcIdOri = AV119WFPrcId;
                     AV128WFTaskCodOri = AV127WFTaskCod;
                     pr_default.dynParam(27, new Object[]{ new Object[]{
                                                          AV111WFItemParentId ,
                                                          A399WFItemParentId ,
                                                          A245WFTaskCls ,
                                                          A251WFStsCod ,
                                                          AV107WFInsPrcId ,
                                                          A242WFInsPrcId } ,
                                                          new int[]{
                                                          4, 4, 10, 7, 7, 10, 4, 4, 10
                                                          }
                     });
                     /* Using cursor P001L29 */
                     pr_default.execute(27, new Object[] {AV107WFInsPrcId, AV111WFItemParentId});
                     while ( (pr_default.getStatus(27) != 101) )
                     {
                        A242WFInsPrcId = P001L29_A242WFInsPrcId[0];
                        n242WFInsPrcId = P001L29_n242WFInsPrcId[0];
                        A251WFStsCod = P001L29_A251WFStsCod[0];
                        n251WFStsCod = P001L29_n251WFStsCod[0];
                        A245WFTaskCls = P001L29_A245WFTaskCls[0];
                        A399WFItemParentId = P001L29_A399WFItemParentId[0];
                        n399WFItemParentId = P001L29_n399WFItemParentId[0];
                        A243WFPrcId = P001L29_A243WFPrcId[0];
                        A241WFTaskCod = P001L29_A241WFTaskCod[0];
                        n241WFTaskCod = P001L29_n241WFTaskCod[0];
                        A81WFItemId = P001L29_A81WFItemId[0];
                        A245WFTaskCls = P001L29_A245WFTaskCls[0];
                        AV109WFItemId = A81WFItemId;
                        AV119WFPrcId = A243WFPrcId;
                        AV127WFTaskCod = A241WFTaskCod;
                        S2121( ) ;
                        if (returnInSub)
                        {
                           pr_default.close(27);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(27);
                     }
                     pr_default.close(27);
                     AV119WFPrcId = AV120WFPrcIdOri;
                     AV127WFTaskCod = AV128WFTaskCodOri;
                     AV109WFItemId = AV110WFItemIdOri;
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "TE") == 0 )
               {
                  // A terminate event inside an embedded sub-process (parent > 0) moves every item
                  // cursor 28 returns to "T", then completes the parent controller item. At the
                  // top level, S181 ends the instance with action "I" and state "E".
                  if ( AV111WFItemParentId > 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Embedded subprocess: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     /* Using cursor P001L30 */
                     pr_default.execute(28, new Object[] {AV107WFInsPrcId, AV109WFItemId, AV111WFItemParentId});
                     while ( (pr_default.getStatus(28) != 101) )
                     {
                        A81WFItemId = P001L30_A81WFItemId[0];
                        A258WFItemStsAct = P001L30_A258WFItemStsAct[0];
                        n258WFItemStsAct = P001L30_n258WFItemStsAct[0];
                        A399WFItemParentId = P001L30_A399WFItemParentId[0];
                        n399WFItemParentId = P001L30_n399WFItemParentId[0];
                        A242WFInsPrcId = P001L30_A242WFInsPrcId[0];
                        n242WFInsPrcId = P001L30_n242WFInsPrcId[0];
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate embedded subprocess member workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                        GXt_int1 = AV105WFError;
                        // The state change is passed true for its flag argument when member items
                        // are terminated. The other calls in this routine pass false.
                        new pwfinternalchangeworkitemstate(context ).execute( A81WFItemId,  "T", true, out  GXt_int1) ;
                        AV105WFError = GXt_int1;
                        pr_default.readNext(28);
                     }
                     pr_default.close(28);
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the embedded subprocess controller workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     // AV109WFItemId is repointed to the parent controller and is not restored
                     // afterwards, so later code in this routine sees the parent's id.
                     AV109WFItemId = AV111WFItemParentId;
                     AV104WFAction = "C";
                     S181( ) ;
                     if (returnInSub) return;
                  }
                  else
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate Process Instance", "GXFLOW.STATE_MACHINE");
                     AV122WFState = "E";
                     AV104WFAction = "I";
                     S181( ) ;
                     if (returnInSub) return;
                  }
                  GXt_int1 = AV105WFError;
                  new pwfinternalchangeworkitemstate(context ).execute( A81WFItemId,  "C", false, out  GXt_int1) ;
                  AV105WFError = GXt_int1;
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "TI") == 0 )
               {
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CD") == 0 )
               {
                  // The condition procedure is called with the task's application field in the
                  // first argument. A positive code completes the event; otherwise the item keeps
                  // waiting in "P".
                  new pwfcallcndprc(context ).execute(  AV124WFTaskApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                  if ( AV49code > 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied", "GXFLOW.STATE_MACHINE");
                     AV104WFAction = "C";
                     S181( ) ;
                     if (returnInSub) return;
                  }
               }
            }
         }
      }

   }

}
