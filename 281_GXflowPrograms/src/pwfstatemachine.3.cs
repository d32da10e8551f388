/*
 * Runs the 'EXECUTE' step of the workflow state machine for one work item, AV109WFItemId, on
 * behalf of user AV141WFUsrCod. It first makes sure no blocking row exists for the item. It then
 * loads the task and instance data into AV fields, checks whether the user may take the item, and
 * writes the item back with status "P". Finally it branches on the task class and event type. That
 * last step can run a batch program, start a subprocess, create child work items, evaluate a
 * gateway, or throw and catch signal, error, compensation, terminate, timer and condition events.
 * Each later step runs through S181 with AV104WFAction set, or through the other S routines. All
 * of these share the class's AV and A fields, the pr_default cursors and the returnInSub flag.
 * Every early exit closes any cursor still open and leaves returnInSub true, so that callers stop
 * too.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Serialization;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
namespace GXflow.Programs
{
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Callers must test returnInSub after this routine returns. Every branch that stops early
      /// sets it to true, after closing the cursor it was reading, and then returns. AV105WFError
      /// carries the error code into S122, and AV104WFAction carries the requested action into
      /// S181.
      /// </summary>
      protected void S161( )
      {
         /* 'EXECUTE' Routine */
         returnInSub = false;
         // Logs the item id as a trimmed 10-digit number, together with the trimmed user code,
         // under the GXFLOW.STATE_MACHINE category.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0))+", User: "+StringUtil.Trim( AV141WFUsrCod), "GXFLOW.STATE_MACHINE");
         // Flag for cursor 10. It stays 0 when the cursor yields no row for the item and becomes 1
         // when one row is read.
         AV174GXLvl401 = 0;
         /* Using cursor P001L12 */
         pr_default.execute(10, new Object[] {AV109WFItemId});
         // Status 101 from getStatus ends the loop because no row is left. The break at the bottom
         // reads at most one row, so the loop acts as a "first row, if any" lookup.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A243WFPrcId = P001L12_A243WFPrcId[0];
            A241WFTaskCod = P001L12_A241WFTaskCod[0];
            A245WFTaskCls = P001L12_A245WFTaskCls[0];
            A258WFItemStsAct = P001L12_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L12_n258WFItemStsAct[0];
            A81WFItemId = P001L12_A81WFItemId[0];
            A245WFTaskCls = P001L12_A245WFTaskCls[0];
            // Any row returned for this item by cursor 10 turns execution off. The item is then
            // left as it is and the rest of the routine is skipped.
            AV174GXLvl401 = 1;
            AV60execute = false;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(10);
         // Execution goes ahead only when cursor 10 found nothing. For example, an item with no
         // matching row ends with AV174GXLvl401 = 0, so AV60execute becomes true.
         if ( AV174GXLvl401 == 0 )
         {
            AV60execute = true;
         }
         // Everything below, including the status checks, the update to "P" and the task-class
         // dispatch, runs only when the cursor 10 check allowed execution.
         if ( AV60execute )
         {
            /* Using cursor P001L13 */
            pr_default.execute(11, new Object[] {AV109WFItemId});
            // Cursor 11 reads the first row joining the item with its task definition and process
            // instance. It supplies the task class, the event, gateway and subprocess settings,
            // and the item's previous status, parent and previous item.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A81WFItemId = P001L13_A81WFItemId[0];
               A271WFTaskName = P001L13_A271WFTaskName[0];
               n271WFTaskName = P001L13_n271WFTaskName[0];
               A322WFTaskApp = P001L13_A322WFTaskApp[0];
               n322WFTaskApp = P001L13_n322WFTaskApp[0];
               A243WFPrcId = P001L13_A243WFPrcId[0];
               A241WFTaskCod = P001L13_A241WFTaskCod[0];
               A242WFInsPrcId = P001L13_A242WFInsPrcId[0];
               A245WFTaskCls = P001L13_A245WFTaskCls[0];
               A373WFTaskBchAsync = P001L13_A373WFTaskBchAsync[0];
               n373WFTaskBchAsync = P001L13_n373WFTaskBchAsync[0];
               A323WFTaskEvnType = P001L13_A323WFTaskEvnType[0];
               A398WFTaskEvnThr = P001L13_A398WFTaskEvnThr[0];
               A403WFTaskEvnError = P001L13_A403WFTaskEvnError[0];
               A326WFTaskType = P001L13_A326WFTaskType[0];
               A363WFTaskPrcDefURN = P001L13_A363WFTaskPrcDefURN[0];
               A1028WFTaskPrcDefUID = P001L13_A1028WFTaskPrcDefUID[0];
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
               A1028WFTaskPrcDefUID = P001L13_A1028WFTaskPrcDefUID[0];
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
               // The values are copied into AV fields because later cursors reload many of the
               // same A fields. Without the copy, the branches below would see data from whatever
               // row was read last.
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
               // The subprocess to start defaults to the task's process definition URN. The "S"
               // branch may replace it with the active version of the definition.
               AV24WFSubPrcId = A363WFTaskPrcDefURN;
               AV146WFSubPrcUID = A1028WFTaskPrcDefUID;
               AV41WFTaskPrcNested = A362WFTaskPrcNested;
               AV114WFItemPrvSta = A350WFItemPrvSta;
               AV125WFTaskBchAsync = A373WFTaskBchAsync;
               AV42WFTaskStartTask = A364WFTaskStartTask;
               AV32WFTaskGatType = A408WFTaskGatType;
               AV31WFTaskGatExcType = A409WFTaskGatExcType;
               AV111WFItemParentId = A399WFItemParentId;
               AV27WFTaskEvnCmpTarget = A417WFTaskEvnCmpTarget;
               AV14WFInsPrcSbp = A352WFInsPrcSbp;
               AV15WFInsPrcTskURN = A346WFInsPrcTskURN;
               AV13WFInsPrcRootId = A301WFInsPrcRootId;
               AV33WFTaskIsForComp = A410WFTaskIsForComp;
               // The previous item id is kept for the inclusive gateway merge check in the "G"
               // branch.
               AV113WFItemPrvItem = A343WFItemPrvItem;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(11);
            // Logs the task name loaded by cursor 11. It is an empty trimmed string if cursor 11
            // found no row.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Name: "+StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE");
            // Flag for cursor 12. It stays 0 if the item row cannot be read; that case is reported
            // below as error 102.
            AV176GXLvl449 = 0;
            /* Using cursor P001L14 */
            pr_default.execute(12, new Object[] {AV109WFItemId});
            // Cursor 12 reads the item's status, assigned user, assigned role, resource assignment
            // type, previous status and failure counter. Only the first row is used, and it is
            // written back through cursor 16 before the loop breaks.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A250WFItemRolCod = P001L14_A250WFItemRolCod[0];
               n250WFItemRolCod = P001L14_n250WFItemRolCod[0];
               A81WFItemId = P001L14_A81WFItemId[0];
               A249WFItemUsrCod = P001L14_A249WFItemUsrCod[0];
               n249WFItemUsrCod = P001L14_n249WFItemUsrCod[0];
               A251WFStsCod = P001L14_A251WFStsCod[0];
               n251WFStsCod = P001L14_n251WFStsCod[0];
               A344WFItemRscAsgType = P001L14_A344WFItemRscAsgType[0];
               n344WFItemRscAsgType = P001L14_n344WFItemRscAsgType[0];
               A350WFItemPrvSta = P001L14_A350WFItemPrvSta[0];
               n350WFItemPrvSta = P001L14_n350WFItemPrvSta[0];
               A349WFItemPCFail = P001L14_A349WFItemPCFail[0];
               n349WFItemPCFail = P001L14_n349WFItemPCFail[0];
               AV176GXLvl449 = 1;
               // Only items whose task class is "N" go through the status and ownership checks.
               // Items of every other class go straight to the update below.
               if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
               {
                  // Status "A" or "P" already held by the current user passes with no action and
                  // falls through to the update.
                  if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 || StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
                  {
                  }
                  else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 ) )
                  {
                     // Status "A" with assignment type "L": cursor 13 checks whether the current
                     // user appears in the item's user list. When nothing is found, error 203 is
                     // raised.
                     AV177GXLvl461 = 0;
                     /* Using cursor P001L15 */
                     pr_default.execute(13, new Object[] {A81WFItemId, AV141WFUsrCod});
                     while ( (pr_default.getStatus(13) != 101) )
                     {
                        A391WFWrkUsrItemId = P001L15_A391WFWrkUsrItemId[0];
                        A392WFWrkUsrCod = P001L15_A392WFWrkUsrCod[0];
                        AV177GXLvl461 = 1;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(13);
                     // No listed user matched, so error 203 is passed to S122. If S122 asks to
                     // stop, cursor 12 is closed first, because it is still open inside its loop.
                     if ( AV177GXLvl461 == 0 )
                     {
                        AV105WFError = 203;
                        /* Execute user subroutine: S122 */
                        S122 ();
                        if ( returnInSub )
                        {
                           pr_default.close(12);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A344WFItemRscAsgType, "R") == 0 ) )
                  {
                     // Status "A" with assignment type "R": cursor 16 (index 14) looks for the
                     // current user under the item's role. The role's null flag is passed along
                     // with the role. With no match, error 203 is raised.
                     AV178GXLvl472 = 0;
                     /* Using cursor P001L16 */
                     pr_default.execute(14, new Object[] {n250WFItemRolCod, A250WFItemRolCod, AV141WFUsrCod});
                     while ( (pr_default.getStatus(14) != 101) )
                     {
                        A86WFRolCod = P001L16_A86WFRolCod[0];
                        A80WFUsrCod = P001L16_A80WFUsrCod[0];
                        AV178GXLvl472 = 1;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(14);
                     if ( AV178GXLvl472 == 0 )
                     {
                        AV105WFError = 203;
                        /* Execute user subroutine: S122 */
                        S122 ();
                        if ( returnInSub )
                        {
                           pr_default.close(12);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A344WFItemRscAsgType, "U") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
                  {
                     // Status "A" with assignment type "U", held by another user: S1712 is given
                     // that user in AV116WFItemUsrCod, and its result is read back through
                     // AV101substitution. Error 203 is raised only when no substitution applies.
                     AV116WFItemUsrCod = A249WFItemUsrCod;
                     /* Execute user subroutine: S1712 */
                     S1712 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                     if ( ! AV101substitution )
                     {
                        AV105WFError = 203;
                        /* Execute user subroutine: S122 */
                        S122 ();
                        if ( returnInSub )
                        {
                           pr_default.close(12);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  else if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
                  {
                     // Status "P" held by another user follows the same substitution check through
                     // S1712. A failed check here reports error 207 instead of 203.
                     AV116WFItemUsrCod = A249WFItemUsrCod;
                     /* Execute user subroutine: S1712 */
                     S1712 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                     if ( ! AV101substitution )
                     {
                        AV105WFError = 207;
                        /* Execute user subroutine: S122 */
                        S122 ();
                        if ( returnInSub )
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
                        /* Execute user subroutine: S122 */
                        S122 ();
                        if ( returnInSub )
                        {
                           pr_default.close(12);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
                  {
                     // Each remaining status maps to its own error passed to S122. "R" gives 201,
                     // "L" 208, "C" held by this user 200, "C" held by another user 209, "E" 206,
                     // "S" 210, "B" 211, "T" 212 and "I" 214. For example, an item in status "R"
                     // ends here with AV105WFError = 201.
                     AV105WFError = 201;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
                  {
                     AV105WFError = 208;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
                  {
                     AV105WFError = 200;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
                  {
                     AV105WFError = 209;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
                  {
                     AV105WFError = 206;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
                  {
                     AV105WFError = 210;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
                  {
                     AV105WFError = 211;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
                  {
                     AV105WFError = 212;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(A251WFStsCod, "I") == 0 )
                  {
                     AV105WFError = 214;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // Any status not listed above, including an empty one, is reported as error
                     // 200.
                     AV105WFError = 200;
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               // Moves the item to status "P" and keeps its old status as the previous status. The
               // n flags set to false mark both columns as not null in the update.
               A350WFItemPrvSta = A251WFStsCod;
               n350WFItemPrvSta = false;
               A251WFStsCod = "P";
               n251WFStsCod = false;
               // The original assignment type is kept before it may be changed to "U". The
               // worklist refresh after the loop depends on it.
               AV158WFItemRscAsgType = A344WFItemRscAsgType;
               // An item not yet assigned to a single user is taken over by the current user. Its
               // role is set to -1 and its assignment type to "U". An item of type "L" also has
               // cursor 15 run on its user list first.
               if ( StringUtil.StrCmp(A344WFItemRscAsgType, "U") != 0 )
               {
                  if ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 )
                  {
                     /* Using cursor P001L17 */
                     pr_default.execute(15, new Object[] {A81WFItemId});
                     pr_default.close(15);
                     // Marks the WFWrkUsers table as changed in the smart cache, so cached reads
                     // of it are not reused after cursor 15.
                     pr_default.SmartCacheProvider.SetUpdated("WFWrkUsers");
                  }
                  A249WFItemUsrCod = AV141WFUsrCod;
                  n249WFItemUsrCod = false;
                  A250WFItemRolCod = -1;
                  n250WFItemRolCod = false;
                  A344WFItemRscAsgType = "U";
                  n344WFItemRscAsgType = false;
               }
               // Clears the failure counter, so the item starts its execution from 0.
               A349WFItemPCFail = 0;
               n349WFItemPCFail = false;
               /* Using cursor P001L18 */
               pr_default.execute(16, new Object[] {n250WFItemRolCod, A250WFItemRolCod, n249WFItemUsrCod, A249WFItemUsrCod, n251WFStsCod, A251WFStsCod, n344WFItemRscAsgType, A344WFItemRscAsgType, n350WFItemPrvSta, A350WFItemPrvSta, n349WFItemPCFail, A349WFItemPCFail, A81WFItemId});
               // Cursor 16 has already written the status, assignment, previous status and counter
               // changes for this item. Closing it ends that statement; SetUpdated then
               // invalidates cached WFWrkItems data.
               pr_default.close(16);
               pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(12);
            // No item row was read by cursor 12, so error 102 goes to S122. No cursor is open at
            // this point, so none is closed.
            if ( AV176GXLvl449 == 0 )
            {
               AV105WFError = 102;
               /* Execute user subroutine: S122 */
               S122 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            // The worklist entry is refreshed only when the item was not already user-assigned
            // before this call, that is when the assignment changed above.
            if ( StringUtil.StrCmp(AV158WFItemRscAsgType, "U") != 0 )
            {
               new pwfupdateworklistworkitem(context ).execute(  AV109WFItemId) ;
            }
            // Items of class "E", "G" or "D" raise no events here. For the others, a state-change
            // event from the previous status to "P" is fired. A separate assignment-change event
            // naming AV100substitutedUser and the current user is fired when AV101substitution is
            // set.
            if ( ( StringUtil.StrCmp(AV126WFTaskCls, "E") != 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "G") != 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "D") != 0 ) )
            {
               new pwffireworkitemstatechangeevent(context ).execute(  AV109WFItemId, AV114WFItemPrvSta, "P") ;
               if ( AV101substitution )
               {
                  new pwffireworkitemassignmentchangeevent(context ).execute(  AV109WFItemId, 1, AV100substitutedUser, AV141WFUsrCod) ;
               }
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Class: "+AV126WFTaskCls, "GXFLOW.STATE_MACHINE");
            // Task class "N" only fills the parm fields with the application, process and instance
            // ids. Nothing in this routine advances the item further.
            if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
            {
               AV83parmApp = AV124WFTaskApp;
               AV85parmHtmlApp = AV124WFTaskApp;
               AV89parmPrcId = AV119WFPrcId;
               AV86parmInst = AV107WFInsPrcId;
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "B") == 0 )
            {
               // Task class "B" with the async flag "Y" hands the batch call to pwfcallbchasync
               // and does not complete the item here.
               if ( StringUtil.StrCmp(AV125WFTaskBchAsync, "Y") == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Async Batch", "GXFLOW.STATE_MACHINE");
                  new pwfcallbchasync(context ).execute( AV124WFTaskApp, AV119WFPrcId, AV107WFInsPrcId, AV109WFItemId) ;
               }
               else
               {
                  new pwfcallbch(context ).execute( AV124WFTaskApp, AV119WFPrcId, AV107WFInsPrcId, AV109WFItemId) ;
                  // After a synchronous batch call, a task flagged with 1 for compensation has its
                  // item set straight to state "C" through pwfinternalchangeworkitemstate. Every
                  // other task is completed through S181 with action "C". GXt_int1 only carries
                  // the out error code back into AV105WFError.
                  if ( AV33WFTaskIsForComp == 1 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Compensation Task", "GXFLOW.STATE_MACHINE");
                     GXt_int1 = AV105WFError;
                     new pwfinternalchangeworkitemstate(context ).execute( AV109WFItemId, "C", false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                  }
                  else
                  {
                     AV104WFAction = "C";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "S") == 0 )
            {
               // Task class "S" starts a subprocess. When the task names a process definition UID
               // and setting 1392 is true, cursor 17 looks up that definition's active version.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146WFSubPrcUID)) && new pwfgetsettingboolean(context).executeUdp( 1392) )
               {
                  /* Using cursor P001L19 */
                  pr_default.execute(17, new Object[] {AV146WFSubPrcUID});
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A1018WFPrcDefUID = P001L19_A1018WFPrcDefUID[0];
                     A1019WFPrcDefActVer = P001L19_A1019WFPrcDefActVer[0];
                     // A positive active version replaces the subprocess id. For example, active
                     // version 4 makes AV24WFSubPrcId = 4, while 0 keeps the URN loaded from the
                     // task.
                     if ( A1019WFPrcDefActVer > 0 )
                     {
                        AV24WFSubPrcId = A1019WFPrcDefActVer;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(17);
               }
               // pwfinternalcreateprocessinstance writes the new instance id into AV107WFInsPrcId.
               // The calling instance id is therefore saved first and put back at the end of the
               // "S" branch.
               AV154WFInsPrcId_Backup_Execute = AV107WFInsPrcId;
               AV12WFInsPrcIdAux = AV107WFInsPrcId;
               // Creates the subprocess instance for this item with the parent instance passed as
               // AV12WFInsPrcIdAux. It returns the new instance id and an error code, where 0
               // means success.
               new pwfinternalcreateprocessinstance(context ).execute(  "WFENGINE", AV24WFSubPrcId, AV12WFInsPrcIdAux, AV109WFItemId, AV41WFTaskPrcNested, out  AV107WFInsPrcId, out  AV105WFError) ;
               /* Using cursor P001L20 */
               pr_default.execute(18, new Object[] {AV109WFItemId});
               while ( (pr_default.getStatus(18) != 101) )
               {
                  A81WFItemId = P001L20_A81WFItemId[0];
                  A347WFItemPrcURN = P001L20_A347WFItemPrcURN[0];
                  n347WFItemPrcURN = P001L20_n347WFItemPrcURN[0];
                  A251WFStsCod = P001L20_A251WFStsCod[0];
                  n251WFStsCod = P001L20_n251WFStsCod[0];
                  // On success, the item row records the new instance id in its process URN column
                  // and is written through cursor 19.
                  if ( AV105WFError == 0 )
                  {
                     A347WFItemPrcURN = AV107WFInsPrcId;
                     n347WFItemPrcURN = false;
                  }
                  else
                  {
                     // On failure, the status "Z" and the zero URN are only set on the A fields.
                     // The routine closes cursor 18 and exits with returnInSub true before cursor
                     // 19 runs.
                     A251WFStsCod = "Z";
                     n251WFStsCod = false;
                     A347WFItemPrcURN = 0;
                     n347WFItemPrcURN = false;
                     pr_default.close(18);
                     returnInSub = true;
                     if (true) return;
                  }
                  /* Using cursor P001L21 */
                  pr_default.execute(19, new Object[] {n347WFItemPrcURN, A347WFItemPrcURN, n251WFStsCod, A251WFStsCod, A81WFItemId});
                  pr_default.close(19);
                  pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(18);
               // With the async flag "Y", the subprocess start is submitted through
               // pwfstartprocessinstancestub with the new instance and the calling task code.
               if ( StringUtil.StrCmp(AV125WFTaskBchAsync, "Y") == 0 )
               {
                  new pwfstartprocessinstancestub(context ).executeSubmit( AV107WFInsPrcId, AV127WFTaskCod) ;
               }
               else
               {
                  // Runs the subprocess start task synchronously through S181 with action "S".
                  // AV127WFTaskCod is switched to the start task for that call and then restored,
                  // because later steps still need the calling task code.
                  AV155WFTaskCod_Backup_Execute = AV127WFTaskCod;
                  AV127WFTaskCod = AV42WFTaskStartTask;
                  AV104WFAction = "S";
                  /* Execute user subroutine: S181 */
                  S181 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV127WFTaskCod = AV155WFTaskCod_Backup_Execute;
               }
               // For a nested type "C", logged as CHAINED, the calling item is completed right
               // away through S181 with action "C". It does not wait for the subprocess.
               if ( StringUtil.StrCmp(AV41WFTaskPrcNested, "C") == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Subprocess Type: CHAINED", "GXFLOW.STATE_MACHINE");
                  AV104WFAction = "C";
                  /* Execute user subroutine: S181 */
                  S181 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               // Restores the calling instance id that was saved before the subprocess was
               // created.
               AV107WFInsPrcId = AV154WFInsPrcId_Backup_Execute;
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "D") == 0 )
            {
               // Task class "D": cursor 20 walks the task rows tied to this process and task code.
               // For each row, S181 runs with action "CW", the task code set to that row, and the
               // previous task code reset to 0.
               AV182GXLvl687 = 0;
               /* Using cursor P001L22 */
               pr_default.execute(20, new Object[] {AV119WFPrcId, AV127WFTaskCod});
               while ( (pr_default.getStatus(20) != 101) )
               {
                  A326WFTaskType = P001L22_A326WFTaskType[0];
                  A394WFTaskParentId = P001L22_A394WFTaskParentId[0];
                  A243WFPrcId = P001L22_A243WFPrcId[0];
                  A241WFTaskCod = P001L22_A241WFTaskCod[0];
                  AV182GXLvl687 = 1;
                  AV129WFTaskCodPre = 0;
                  AV127WFTaskCod = A241WFTaskCod;
                  AV104WFAction = "CW";
                  /* Execute user subroutine: S181 */
                  S181 ();
                  if ( returnInSub )
                  {
                     pr_default.close(20);
                     returnInSub = true;
                     if (true) return;
                  }
                  // Unlike the first-row lookups, this loop reads every row with readNext until
                  // status 101.
                  pr_default.readNext(20);
               }
               pr_default.close(20);
               // If cursor 20 yields no task rows, error 200 is raised through S122.
               if ( AV182GXLvl687 == 0 )
               {
                  AV105WFError = 200;
                  /* Execute user subroutine: S122 */
                  S122 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "G") == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Gateway Type: "+AV32WFTaskGatType, "GXFLOW.STATE_MACHINE");
               // A gateway of type "X" with exclusive type "E" creates an item for each task row
               // from cursor 21, using action "CW". If there are no rows, the gateway itself is
               // completed with action "C".
               if ( ( StringUtil.StrCmp(AV32WFTaskGatType, "X") == 0 ) && ( StringUtil.StrCmp(AV31WFTaskGatExcType, "E") == 0 ) )
               {
                  AV183GXLvl711 = 0;
                  /* Using cursor P001L23 */
                  pr_default.execute(21, new Object[] {AV119WFPrcId, AV127WFTaskCod});
                  while ( (pr_default.getStatus(21) != 101) )
                  {
                     A245WFTaskCls = P001L23_A245WFTaskCls[0];
                     A394WFTaskParentId = P001L23_A394WFTaskParentId[0];
                     A243WFPrcId = P001L23_A243WFPrcId[0];
                     A241WFTaskCod = P001L23_A241WFTaskCod[0];
                     AV183GXLvl711 = 1;
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
                     AV129WFTaskCodPre = 0;
                     AV127WFTaskCod = A241WFTaskCod;
                     AV104WFAction = "CW";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        pr_default.close(21);
                        returnInSub = true;
                        if (true) return;
                     }
                     pr_default.readNext(21);
                  }
                  pr_default.close(21);
                  if ( AV183GXLvl711 == 0 )
                  {
                     AV104WFAction = "C";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               else
               {
                  // For every other gateway, completion depends on the merge check. The gateway
                  // completes at once when it has a single incoming flow.
                  AV46canComplete = false;
                  // With several incoming flows, the check depends on the gateway type. "X" always
                  // completes. "P" and "I" ask their merge procedures. "C" completes only when the
                  // condition procedure returns a positive code. Any other type stays waiting.
                  if ( new pwfgatewayhasmultipleflowsincoming(context).executeUdp( AV119WFPrcId, AV127WFTaskCod) )
                  {
                     if ( StringUtil.StrCmp(AV32WFTaskGatType, "X") == 0 )
                     {
                        AV46canComplete = true;
                     }
                     else if ( StringUtil.StrCmp(AV32WFTaskGatType, "P") == 0 )
                     {
                        // GXt_boolean2 carries the out result of the parallel merge check back
                        // into AV46canComplete.
                        GXt_boolean2 = AV46canComplete;
                        new pwfcheckparallelgatewaymerged(context ).execute( AV119WFPrcId, AV127WFTaskCod, AV109WFItemId, out  GXt_boolean2) ;
                        AV46canComplete = GXt_boolean2;
                     }
                     else if ( StringUtil.StrCmp(AV32WFTaskGatType, "I") == 0 )
                     {
                        GXt_boolean2 = AV46canComplete;
                        // The inclusive merge check is given this item and AV113WFItemPrvItem, the
                        // previous item loaded by cursor 11.
                        new pwfcheckinclusivegatewaymerged(context ).execute( AV109WFItemId, AV113WFItemPrvItem, out  GXt_boolean2) ;
                        AV46canComplete = GXt_boolean2;
                     }
                     else if ( StringUtil.StrCmp(AV32WFTaskGatType, "C") == 0 )
                     {
                        // The condition procedure returns its result in AV49code. For example, a
                        // code of 1 sets canComplete, while 0 or a negative code leaves the
                        // gateway waiting.
                        new pwfcallcndprc(context ).execute( AV131WFTaskCpxIncCond, AV119WFPrcId, AV107WFInsPrcId, AV109WFItemId, out  AV49code) ;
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
                  // Completing the gateway runs S181 with action "C". When the merge is not yet
                  // satisfied, the item is left in status "P" and only a log line is written.
                  if ( AV46canComplete )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Wait for merge: false", "GXFLOW.STATE_MACHINE");
                     AV104WFAction = "C";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Wait for merge: true", "GXFLOW.STATE_MACHINE");
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV126WFTaskCls, "E") == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Event Type: "+AV30WFTaskEvnType, "GXFLOW.STATE_MACHINE");
               // Logs whether the event throws. A value of 1 is shown through the localized "true"
               // message and any other value as "false".
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Throw: "+((AV29WFTaskEvnThr==1) ? context.GetMessage( "true", "") : context.GetMessage( "false", "")), "GXFLOW.STATE_MACHINE");
               // Event types "NN" and "ME" both just complete the item through S181 with action
               // "C".
               if ( StringUtil.StrCmp(AV30WFTaskEvnType, "NN") == 0 )
               {
                  AV104WFAction = "C";
                  /* Execute user subroutine: S181 */
                  S181 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "ME") == 0 )
               {
                  AV104WFAction = "C";
                  /* Execute user subroutine: S181 */
                  S181 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "SI") == 0 )
               {
                  // A signal event with throw set to 1 broadcasts the signal. Any other value is a
                  // catch, which waits for a throw.
                  if ( AV29WFTaskEvnThr == 1 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Broadcast the Signal: "+StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE");
                     // The process, task, instance and item ids are saved, because the two signal
                     // loops below overwrite all four.
                     AV156WFPrcId_Backup_Execute = AV119WFPrcId;
                     AV155WFTaskCod_Backup_Execute = AV127WFTaskCod;
                     AV154WFInsPrcId_Backup_Execute = AV107WFInsPrcId;
                     AV157WFItemId_Backup_Execute = AV109WFItemId;
                     /* Using cursor P001L24 */
                     pr_default.execute(22, new Object[] {AV39WFTaskName});
                     // Cursor 22 finds the start tasks matching the signal name, along with their
                     // process's enabled flag. Each match gets a new process instance created with
                     // no parent instance or item and nested type "N".
                     while ( (pr_default.getStatus(22) != 101) )
                     {
                        A351WFPrcEnb = P001L24_A351WFPrcEnb[0];
                        A326WFTaskType = P001L24_A326WFTaskType[0];
                        A245WFTaskCls = P001L24_A245WFTaskCls[0];
                        A323WFTaskEvnType = P001L24_A323WFTaskEvnType[0];
                        A398WFTaskEvnThr = P001L24_A398WFTaskEvnThr[0];
                        A271WFTaskName = P001L24_A271WFTaskName[0];
                        n271WFTaskName = P001L24_n271WFTaskName[0];
                        A243WFPrcId = P001L24_A243WFPrcId[0];
                        A241WFTaskCod = P001L24_A241WFTaskCod[0];
                        A351WFPrcEnb = P001L24_A351WFPrcEnb[0];
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Matched start signal in Process : "+StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
                        GXt_int1 = AV105WFError;
                        new pwfinternalcreateprocessinstance(context ).execute( "WFENGINE", A243WFPrcId, 0, 0, "N", out  AV107WFInsPrcId, out  GXt_int1) ;
                        AV105WFError = GXt_int1;
                        // Only a successfully created instance is started. S1920 runs with the
                        // process and task code set to the matched start task. A failure leaves
                        // AV105WFError set and moves on to the next match.
                        if ( AV105WFError == 0 )
                        {
                           AV119WFPrcId = A243WFPrcId;
                           AV127WFTaskCod = A241WFTaskCod;
                           /* Execute user subroutine: S1920 */
                           S1920 ();
                           if ( returnInSub )
                           {
                              pr_default.close(22);
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                        pr_default.readNext(22);
                     }
                     pr_default.close(22);
                     /* Using cursor P001L25 */
                     pr_default.execute(23, new Object[] {AV13WFInsPrcRootId, AV39WFTaskName});
                     // Cursor 23 finds the items in the same root instance that wait on a task
                     // with this signal name. Each one is completed through S181 with action "C".
                     while ( (pr_default.getStatus(23) != 101) )
                     {
                        A242WFInsPrcId = P001L25_A242WFInsPrcId[0];
                        A243WFPrcId = P001L25_A243WFPrcId[0];
                        A241WFTaskCod = P001L25_A241WFTaskCod[0];
                        A271WFTaskName = P001L25_A271WFTaskName[0];
                        n271WFTaskName = P001L25_n271WFTaskName[0];
                        A398WFTaskEvnThr = P001L25_A398WFTaskEvnThr[0];
                        A323WFTaskEvnType = P001L25_A323WFTaskEvnType[0];
                        A245WFTaskCls = P001L25_A245WFTaskCls[0];
                        A326WFTaskType = P001L25_A326WFTaskType[0];
                        A301WFInsPrcRootId = P001L25_A301WFInsPrcRootId[0];
                        A258WFItemStsAct = P001L25_A258WFItemStsAct[0];
                        n258WFItemStsAct = P001L25_n258WFItemStsAct[0];
                        A81WFItemId = P001L25_A81WFItemId[0];
                        A301WFInsPrcRootId = P001L25_A301WFInsPrcRootId[0];
                        A271WFTaskName = P001L25_A271WFTaskName[0];
                        n271WFTaskName = P001L25_n271WFTaskName[0];
                        A398WFTaskEvnThr = P001L25_A398WFTaskEvnThr[0];
                        A323WFTaskEvnType = P001L25_A323WFTaskEvnType[0];
                        A245WFTaskCls = P001L25_A245WFTaskCls[0];
                        A326WFTaskType = P001L25_A326WFTaskType[0];
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Matched catch signal event : "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                        // AV109WFItemId is pointed at each catching item before S181, which works
                        // on the current item id.
                        AV109WFItemId = A81WFItemId;
                        AV104WFAction = "C";
                        /* Execute user subroutine: S181 */
                        S181 ();
                        if ( returnInSub )
                        {
                           pr_default.close(23);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(23);
                     }
                     pr_default.close(23);
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the signal", "GXFLOW.STATE_MACHINE");
                     // After the catching items are handled, the throwing item itself is completed
                     // using its saved id.
                     AV109WFItemId = AV157WFItemId_Backup_Execute;
                     AV104WFAction = "C";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Catch signal, wait for the throw", "GXFLOW.STATE_MACHINE");
                  }
                  // Puts back the four ids saved at the start of the throw branch, so the rest of
                  // the routine again sees the item that was executed.
                  AV119WFPrcId = AV156WFPrcId_Backup_Execute;
                  AV127WFTaskCod = AV155WFTaskCod_Backup_Execute;
                  AV107WFInsPrcId = AV154WFInsPrcId_Backup_Execute;
                  AV109WFItemId = AV157WFItemId_Backup_Execute;
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "ER") == 0 )
               {
                  /* Using cursor P001L26 */
                  pr_default.execute(24, new Object[] {AV28WFTaskEvnError, AV109WFItemId});
                  // Cursor 24 has written the event's error code onto the item. SetUpdated
                  // invalidates cached WFWrkItems data before the item is set to state "C" and
                  // S201 runs.
                  pr_default.close(24);
                  pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
                  GXt_int1 = AV105WFError;
                  new pwfinternalchangeworkitemstate(context ).execute( AV109WFItemId, "C", false, out  GXt_int1) ;
                  AV105WFError = GXt_int1;
                  /* Execute user subroutine: S201 */
                  S201 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CA") == 0 )
               {
                  if ( AV29WFTaskEvnThr == 1 )
                  {
                     // A compensation event that throws first decides whether compensation
                     // applies. It is false unless the parent item or the subprocess caller
                     // qualifies.
                     AV50compensate = false;
                     // Inside a parent item, compensation applies when the parent's task has class
                     // "D" and its sub-transaction flag is 1. Only the first row from cursor 25 is
                     // checked.
                     if ( AV111WFItemParentId > 0 )
                     {
                        /* Using cursor P001L27 */
                        pr_default.execute(25, new Object[] {AV111WFItemParentId});
                        while ( (pr_default.getStatus(25) != 101) )
                        {
                           A243WFPrcId = P001L27_A243WFPrcId[0];
                           A241WFTaskCod = P001L27_A241WFTaskCod[0];
                           A81WFItemId = P001L27_A81WFItemId[0];
                           A413WFTaskIsSubTrn = P001L27_A413WFTaskIsSubTrn[0];
                           A245WFTaskCls = P001L27_A245WFTaskCls[0];
                           A413WFTaskIsSubTrn = P001L27_A413WFTaskIsSubTrn[0];
                           A245WFTaskCls = P001L27_A245WFTaskCls[0];
                           if ( ( StringUtil.StrCmp(A245WFTaskCls, "D") == 0 ) && ( A413WFTaskIsSubTrn == 1 ) )
                           {
                              AV50compensate = true;
                           }
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(25);
                     }
                     else
                     {
                        // With no parent but a subprocess instance flag of "Y", the item that
                        // started the subprocess is found through the task URN. Compensation
                        // applies when its task has class "S" and its sub-transaction flag is 1.
                        if ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 )
                        {
                           /* Using cursor P001L28 */
                           pr_default.execute(26, new Object[] {AV15WFInsPrcTskURN});
                           while ( (pr_default.getStatus(26) != 101) )
                           {
                              A243WFPrcId = P001L28_A243WFPrcId[0];
                              A241WFTaskCod = P001L28_A241WFTaskCod[0];
                              A81WFItemId = P001L28_A81WFItemId[0];
                              A413WFTaskIsSubTrn = P001L28_A413WFTaskIsSubTrn[0];
                              A245WFTaskCls = P001L28_A245WFTaskCls[0];
                              A413WFTaskIsSubTrn = P001L28_A413WFTaskIsSubTrn[0];
                              A245WFTaskCls = P001L28_A245WFTaskCls[0];
                              if ( ( StringUtil.StrCmp(A245WFTaskCls, "S") == 0 ) && ( A413WFTaskIsSubTrn == 1 ) )
                              {
                                 AV50compensate = true;
                              }
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(26);
                        }
                     }
                     if ( AV50compensate && ( ( AV111WFItemParentId > 0 ) || ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 ) ) )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Compensate: True", "GXFLOW.STATE_MACHINE");
                        // dynParam supplies the values the dynamically built condition of cursor
                        // 27 depends on. These are the parent id, the task class, the status and
                        // the instance id. It has to be called before execute(27).
                        pr_default.dynParam(27, new Object[]{ new Object[]{
                                                             AV111WFItemParentId ,
                                                             A399WFItemParentId ,
                                                             A245WFTaskCls ,
                                                             A251WFStsCod ,
                                                             AV107WFInsPrcId ,
                                                             A242WFInsPrcId } ,
                                                             new int[]{
                                                             4, 4, 10, 10, 4, 4
                                                             }
                        });
                        /* Using cursor P001L29 */
                        pr_default.execute(27, new Object[] {AV107WFInsPrcId, AV111WFItemParentId});
                        while ( (pr_default.getStatus(27) != 101) )
                        {
                           A242WFInsPrcId = P001L29_A242WFInsPrcId[0];
                           A251WFStsCod = P001L29_A251WFStsCod[0];
                           n251WFStsCod = P001L29_n251WFStsCod[0];
                           A245WFTaskCls = P001L29_A245WFTaskCls[0];
                           A399WFItemParentId = P001L29_A399WFItemParentId[0];
                           n399WFItemParentId = P001L29_n399WFItemParentId[0];
                           A243WFPrcId = P001L29_A243WFPrcId[0];
                           A241WFTaskCod = P001L29_A241WFTaskCod[0];
                           A81WFItemId = P001L29_A81WFItemId[0];
                           A245WFTaskCls = P001L29_A245WFTaskCls[0];
                           // For each item returned, the current item, process and task ids are
                           // swapped in, S2125 runs on that item, and then the originals are
                           // restored.
                           AV110WFItemIdOri = AV109WFItemId;
                           AV109WFItemId = A81WFItemId;
                           AV120WFPrcIdOri = AV119WFPrcId;
                           AV119WFPrcId = A243WFPrcId;
                           AV128WFTaskCodOri = AV127WFTaskCod;
                           AV127WFTaskCod = A241WFTaskCod;
                           /* Execute user subroutine: S2125 */
                           S2125 ();
                           if ( returnInSub )
                           {
                              pr_default.close(27);
                              returnInSub = true;
                              if (true) return;
                           }
                           AV119WFPrcId = AV120WFPrcIdOri;
                           AV127WFTaskCod = AV128WFTaskCodOri;
                           AV109WFItemId = AV110WFItemIdOri;
                           pr_default.readNext(27);
                        }
                        pr_default.close(27);
                     }
                     // After any compensation, the throwing item itself is set to state "C".
                     GXt_int1 = AV105WFError;
                     new pwfinternalchangeworkitemstate(context ).execute( AV109WFItemId, "C", false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                     // Inside a parent item, cursor 28 finds items under the same parent and
                     // instance. It runs S181 on each with action "H" and state "X", then puts
                     // back the current item id.
                     if ( AV111WFItemParentId > 0 )
                     {
                        AV110WFItemIdOri = AV109WFItemId;
                        /* Using cursor P001L30 */
                        pr_default.execute(28, new Object[] {AV111WFItemParentId, AV107WFInsPrcId});
                        while ( (pr_default.getStatus(28) != 101) )
                        {
                           A243WFPrcId = P001L30_A243WFPrcId[0];
                           A241WFTaskCod = P001L30_A241WFTaskCod[0];
                           A323WFTaskEvnType = P001L30_A323WFTaskEvnType[0];
                           A258WFItemStsAct = P001L30_A258WFItemStsAct[0];
                           n258WFItemStsAct = P001L30_n258WFItemStsAct[0];
                           A399WFItemParentId = P001L30_A399WFItemParentId[0];
                           n399WFItemParentId = P001L30_n399WFItemParentId[0];
                           A242WFInsPrcId = P001L30_A242WFInsPrcId[0];
                           A81WFItemId = P001L30_A81WFItemId[0];
                           A323WFTaskEvnType = P001L30_A323WFTaskEvnType[0];
                           AV104WFAction = "H";
                           AV122WFState = "X";
                           AV109WFItemId = A81WFItemId;
                           /* Execute user subroutine: S181 */
                           S181 ();
                           if ( returnInSub )
                           {
                              pr_default.close(28);
                              returnInSub = true;
                              if (true) return;
                           }
                           pr_default.readNext(28);
                        }
                        pr_default.close(28);
                        AV109WFItemId = AV110WFItemIdOri;
                     }
                     else if ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 )
                     {
                        // Without a parent, a subprocess instance, marked "Y", is handled through
                        // S181 with action "I" and state "X".
                        AV104WFAction = "I";
                        AV122WFState = "X";
                        /* Execute user subroutine: S181 */
                        S181 ();
                        if ( returnInSub )
                        {
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     AV191GXLvl981 = 0;
                     // Cursor 29's dynamic condition uses the parent id, the item's event target,
                     // the task URN and the event type. Each item it returns is completed with
                     // action "C".
                     pr_default.dynParam(29, new Object[]{ new Object[]{
                                                          AV111WFItemParentId ,
                                                          A401WFItemEvnTarget ,
                                                          AV15WFInsPrcTskURN ,
                                                          A323WFTaskEvnType } ,
                                                          new int[]{
                                                          4, 4, 10, 4
                                                          }
                     });
                     /* Using cursor P001L31 */
                     pr_default.execute(29, new Object[] {AV111WFItemParentId, AV15WFInsPrcTskURN});
                     while ( (pr_default.getStatus(29) != 101) )
                     {
                        A243WFPrcId = P001L31_A243WFPrcId[0];
                        A241WFTaskCod = P001L31_A241WFTaskCod[0];
                        A323WFTaskEvnType = P001L31_A323WFTaskEvnType[0];
                        A401WFItemEvnTarget = P001L31_A401WFItemEvnTarget[0];
                        n401WFItemEvnTarget = P001L31_n401WFItemEvnTarget[0];
                        A81WFItemId = P001L31_A81WFItemId[0];
                        A323WFTaskEvnType = P001L31_A323WFTaskEvnType[0];
                        AV191GXLvl981 = 1;
                        AV109WFItemId = A81WFItemId;
                        AV104WFAction = "C";
                        /* Execute user subroutine: S181 */
                        S181 ();
                        if ( returnInSub )
                        {
                           pr_default.close(29);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(29);
                     }
                     pr_default.close(29);
                     // If no item matched cursor 29 and there is a parent, the parent item is
                     // found through cursor 30. S181 runs on it once with action "H" and state
                     // "X".
                     if ( AV191GXLvl981 == 0 )
                     {
                        if ( AV111WFItemParentId > 0 )
                        {
                           /* Using cursor P001L32 */
                           pr_default.execute(30, new Object[] {AV111WFItemParentId});
                           while ( (pr_default.getStatus(30) != 101) )
                           {
                              A258WFItemStsAct = P001L32_A258WFItemStsAct[0];
                              n258WFItemStsAct = P001L32_n258WFItemStsAct[0];
                              A81WFItemId = P001L32_A81WFItemId[0];
                              AV104WFAction = "H";
                              AV122WFState = "X";
                              AV109WFItemId = A81WFItemId;
                              /* Execute user subroutine: S181 */
                              S181 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(30);
                                 returnInSub = true;
                                 if (true) return;
                              }
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(30);
                        }
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CO") == 0 )
               {
                  if ( AV29WFTaskEvnThr == 1 )
                  {
                     // A compensation end event that throws completes itself first through S181.
                     // Only after that does it run S2125 on each item selected by the dynamic
                     // cursor 31.
                     AV104WFAction = "C";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     // The current item, process and task ids are saved, because the loop sets
                     // them to each selected item before S2125. They are restored after the loop.
                     AV110WFItemIdOri = AV109WFItemId;
                     AV120WFPrcIdOri = AV119WFPrcId;
                     AV128WFTaskCodOri = AV127WFTaskCod;
                     // The same dynamic parameters as cursor 27 shape cursor 31. These are the
                     // parent id, the task class, the status and the instance id, and they must be
                     // set before execute(31).
                     pr_default.dynParam(31, new Object[]{ new Object[]{
                                                          AV111WFItemParentId ,
                                                          A399WFItemParentId ,
                                                          A245WFTaskCls ,
                                                          A251WFStsCod ,
                                                          AV107WFInsPrcId ,
                                                          A242WFInsPrcId } ,
                                                          new int[]{
                                                          4, 4, 10, 10, 4, 4
                                                          }
                     });
                     /* Using cursor P001L33 */
                     pr_default.execute(31, new Object[] {AV107WFInsPrcId, AV111WFItemParentId});
                     while ( (pr_default.getStatus(31) != 101) )
                     {
                        A242WFInsPrcId = P001L33_A242WFInsPrcId[0];
                        A251WFStsCod = P001L33_A251WFStsCod[0];
                        n251WFStsCod = P001L33_n251WFStsCod[0];
                        A245WFTaskCls = P001L33_A245WFTaskCls[0];
                        A399WFItemParentId = P001L33_A399WFItemParentId[0];
                        n399WFItemParentId = P001L33_n399WFItemParentId[0];
                        A243WFPrcId = P001L33_A243WFPrcId[0];
                        A241WFTaskCod = P001L33_A241WFTaskCod[0];
                        A81WFItemId = P001L33_A81WFItemId[0];
                        A245WFTaskCls = P001L33_A245WFTaskCls[0];
                        AV109WFItemId = A81WFItemId;
                        AV119WFPrcId = A243WFPrcId;
                        AV127WFTaskCod = A241WFTaskCod;
                        /* Execute user subroutine: S2125 */
                        S2125 ();
                        if ( returnInSub )
                        {
                           pr_default.close(31);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(31);
                     }
                     pr_default.close(31);
                     AV119WFPrcId = AV120WFPrcIdOri;
                     AV127WFTaskCod = AV128WFTaskCodOri;
                     AV109WFItemId = AV110WFItemIdOri;
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "TE") == 0 )
               {
                  // A terminate event inside a parent item ends the parent's member items. Cursor
                  // 32 selects them by instance, item and parent, and each is moved to "T" with
                  // the flag set to true. The parent item is then completed.
                  if ( AV111WFItemParentId > 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Embedded subprocess: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     /* Using cursor P001L34 */
                     pr_default.execute(32, new Object[] {AV107WFInsPrcId, AV109WFItemId, AV111WFItemParentId});
                     while ( (pr_default.getStatus(32) != 101) )
                     {
                        A81WFItemId = P001L34_A81WFItemId[0];
                        A258WFItemStsAct = P001L34_A258WFItemStsAct[0];
                        n258WFItemStsAct = P001L34_n258WFItemStsAct[0];
                        A399WFItemParentId = P001L34_A399WFItemParentId[0];
                        n399WFItemParentId = P001L34_n399WFItemParentId[0];
                        A242WFInsPrcId = P001L34_A242WFInsPrcId[0];
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate embedded subprocess member workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                        GXt_int1 = AV105WFError;
                        new pwfinternalchangeworkitemstate(context ).execute( A81WFItemId, "T", true, out  GXt_int1) ;
                        AV105WFError = GXt_int1;
                        pr_default.readNext(32);
                     }
                     pr_default.close(32);
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the embedded subprocess controller workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     // AV109WFItemId is switched to the parent before S181, so the completion
                     // applies to the parent's item rather than to the terminate event's item.
                     AV109WFItemId = AV111WFItemParentId;
                     AV104WFAction = "C";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate Process Instance", "GXFLOW.STATE_MACHINE");
                     // Without a parent, the terminate event ends the whole process instance
                     // through S181 with state "E" and action "I".
                     AV122WFState = "E";
                     AV104WFAction = "I";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  GXt_int1 = AV105WFError;
                  // Both paths end by setting state "C" on the item whose id is held in
                  // A81WFItemId.
                  new pwfinternalchangeworkitemstate(context ).execute( A81WFItemId, "C", false, out  GXt_int1) ;
                  AV105WFError = GXt_int1;
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "TI") == 0 )
               {
                  // A timer on a task of type "F", logged as a start timer, completes at once. Any
                  // other timer is left to wait for its trigger.
                  if ( StringUtil.StrCmp(AV140WFTaskType, "F") == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Start timer -> Complete", "GXFLOW.STATE_MACHINE");
                     AV104WFAction = "C";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Intermediate timer -> Wait trigger", "GXFLOW.STATE_MACHINE");
                  }
               }
               else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CD") == 0 )
               {
                  // A condition event calls the condition procedure named by the task application.
                  // It completes only when the returned code is positive; otherwise the item stays
                  // in status "P" and nothing else happens here.
                  new pwfcallcndprc(context ).execute( AV124WFTaskApp, AV119WFPrcId, AV107WFInsPrcId, AV109WFItemId, out  AV49code) ;
                  if ( AV49code > 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied", "GXFLOW.STATE_MACHINE");
                     AV104WFAction = "C";
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
            }
         }
      }

   }
}
