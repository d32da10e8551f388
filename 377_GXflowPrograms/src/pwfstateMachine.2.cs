/*
 * Advances one work item, identified by AV109WFItemId, inside a workflow engine procedure. Cursor
 * 11 first checks whether the item has a matching row. Only when that cursor returns nothing does
 * the rest run. The rest loads the item's task and process-instance data into AV variables, then
 * checks the item's status and user, and saves it with status "P". After that it dispatches on the
 * task class code held in AV126WFTaskCls. Each class either calls other workflow procedures or
 * sets AV104WFAction, AV122WFState, AV127WFTaskCod and AV109WFItemId before invoking the
 * subroutines S171, S181, S191 or S2021, which read those shared fields. Failures are reported
 * through AV105WFError together with the returnInSub flag, and every exit path closes the cursor
 * it has open.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Subroutine with no parameters: it reads and writes only class fields. On a validation
      /// failure it sets AV105WFError to a numeric code and returnInSub to true, then returns.
      /// After each nested subroutine call it checks returnInSub; when the flag is set it closes
      /// its open cursor and returns at once, leaving the flag set so the caller unwinds as well.
      /// </summary>
      protected void S151( )
      {
         // Found-flag for cursor 11: it stays 0 unless the loop below reads a row.
         AV155GXLvl471 = 0;
         /* Using cursor P001L13 */
         pr_default.execute(11, new Object[] {AV109WFItemId});
         // Every loop here runs until the cursor reports status 101, the end-of-data value the
         // code tests for. The unconditional break after the first row makes this a read of at
         // most one row.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A243WFPrcId = P001L13_A243WFPrcId[0];
            A241WFTaskCod = P001L13_A241WFTaskCod[0];
            n241WFTaskCod = P001L13_n241WFTaskCod[0];
            A245WFTaskCls = P001L13_A245WFTaskCls[0];
            A258WFItemStsAct = P001L13_A258WFItemStsAct[0];
            n258WFItemStsAct = P001L13_n258WFItemStsAct[0];
            A81WFItemId = P001L13_A81WFItemId[0];
            A245WFTaskCls = P001L13_A245WFTaskCls[0];
            // A matching row turns processing off: AV60execute becomes 0, so the whole body under
            // the AV60execute test is skipped.
            AV155GXLvl471 = 1;
            AV60execute = 0;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(11);
         // Empty result from cursor 11 is the only case that enables processing. AV60execute is
         // set on both paths, so no earlier value leaks in.
         if ( AV155GXLvl471 == 0 )
         {
            AV60execute = 1;
         }
         // Everything below runs only when cursor 11 found no row for the item.
         if ( AV60execute == 1 )
         {
            /* Using cursor P001L14 */
            pr_default.execute(12, new Object[] {AV109WFItemId});
            // Reads the first row that joins the item to its task and process instance; every
            // column is copied into the A buffers.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A81WFItemId = P001L14_A81WFItemId[0];
               A322WFTaskApp = P001L14_A322WFTaskApp[0];
               n322WFTaskApp = P001L14_n322WFTaskApp[0];
               A243WFPrcId = P001L14_A243WFPrcId[0];
               A241WFTaskCod = P001L14_A241WFTaskCod[0];
               n241WFTaskCod = P001L14_n241WFTaskCod[0];
               A242WFInsPrcId = P001L14_A242WFInsPrcId[0];
               n242WFInsPrcId = P001L14_n242WFInsPrcId[0];
               A245WFTaskCls = P001L14_A245WFTaskCls[0];
               A373WFTaskBchAsync = P001L14_A373WFTaskBchAsync[0];
               n373WFTaskBchAsync = P001L14_n373WFTaskBchAsync[0];
               A323WFTaskEvnType = P001L14_A323WFTaskEvnType[0];
               A398WFTaskEvnThr = P001L14_A398WFTaskEvnThr[0];
               A403WFTaskEvnError = P001L14_A403WFTaskEvnError[0];
               A271WFTaskName = P001L14_A271WFTaskName[0];
               n271WFTaskName = P001L14_n271WFTaskName[0];
               A326WFTaskType = P001L14_A326WFTaskType[0];
               A363WFTaskPrcDefURN = P001L14_A363WFTaskPrcDefURN[0];
               A362WFTaskPrcNested = P001L14_A362WFTaskPrcNested[0];
               n362WFTaskPrcNested = P001L14_n362WFTaskPrcNested[0];
               A350WFItemPrvSta = P001L14_A350WFItemPrvSta[0];
               n350WFItemPrvSta = P001L14_n350WFItemPrvSta[0];
               A364WFTaskStartTask = P001L14_A364WFTaskStartTask[0];
               n364WFTaskStartTask = P001L14_n364WFTaskStartTask[0];
               A408WFTaskGatType = P001L14_A408WFTaskGatType[0];
               A409WFTaskGatExcType = P001L14_A409WFTaskGatExcType[0];
               A399WFItemParentId = P001L14_A399WFItemParentId[0];
               n399WFItemParentId = P001L14_n399WFItemParentId[0];
               A417WFTaskEvnCmpTarget = P001L14_A417WFTaskEvnCmpTarget[0];
               A352WFInsPrcSbp = P001L14_A352WFInsPrcSbp[0];
               A346WFInsPrcTskURN = P001L14_A346WFInsPrcTskURN[0];
               A301WFInsPrcRootId = P001L14_A301WFInsPrcRootId[0];
               A410WFTaskIsForComp = P001L14_A410WFTaskIsForComp[0];
               A322WFTaskApp = P001L14_A322WFTaskApp[0];
               n322WFTaskApp = P001L14_n322WFTaskApp[0];
               A245WFTaskCls = P001L14_A245WFTaskCls[0];
               A373WFTaskBchAsync = P001L14_A373WFTaskBchAsync[0];
               n373WFTaskBchAsync = P001L14_n373WFTaskBchAsync[0];
               A323WFTaskEvnType = P001L14_A323WFTaskEvnType[0];
               A398WFTaskEvnThr = P001L14_A398WFTaskEvnThr[0];
               A403WFTaskEvnError = P001L14_A403WFTaskEvnError[0];
               A271WFTaskName = P001L14_A271WFTaskName[0];
               n271WFTaskName = P001L14_n271WFTaskName[0];
               A326WFTaskType = P001L14_A326WFTaskType[0];
               A363WFTaskPrcDefURN = P001L14_A363WFTaskPrcDefURN[0];
               A362WFTaskPrcNested = P001L14_A362WFTaskPrcNested[0];
               n362WFTaskPrcNested = P001L14_n362WFTaskPrcNested[0];
               A364WFTaskStartTask = P001L14_A364WFTaskStartTask[0];
               n364WFTaskStartTask = P001L14_n364WFTaskStartTask[0];
               A408WFTaskGatType = P001L14_A408WFTaskGatType[0];
               A409WFTaskGatExcType = P001L14_A409WFTaskGatExcType[0];
               A417WFTaskEvnCmpTarget = P001L14_A417WFTaskEvnCmpTarget[0];
               A410WFTaskIsForComp = P001L14_A410WFTaskIsForComp[0];
               A352WFInsPrcSbp = P001L14_A352WFInsPrcSbp[0];
               A346WFInsPrcTskURN = P001L14_A346WFInsPrcTskURN[0];
               A301WFInsPrcRootId = P001L14_A301WFInsPrcRootId[0];
               // Copies the row into AV working fields. Later branches and the subroutines read
               // these copies, because the A buffers are overwritten by each later cursor. If
               // cursor 12 returns no row, the AV fields keep whatever values they held before.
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
               // The item's stored previous-status column as read now, before cursor 14 overwrites
               // it. This is the value later passed to pwffirewiscevent.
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
               // AV33WFTaskIsForComp is the flag tested by the "B" branch to choose between
               // pwfintchgwrkstate and S171.
               AV33WFTaskIsForComp = A410WFTaskIsForComp;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Found-flag for cursor 13; if it stays 0 the item row was not found and the code sets
            // error 102 below.
            pr_default.close(12);
            AV157GXLvl514 = 0;
            /* Using cursor P001L15 */
            pr_default.execute(13, new Object[] {AV109WFItemId});
            // Reads the item's user, status, previous status and PCFail columns, validates them,
            // and updates the row in place. The break after the update keeps this to a single row.
            while ( (pr_default.getStatus(13) != 101) )
            {
               A81WFItemId = P001L15_A81WFItemId[0];
               A249WFItemUsrCod = P001L15_A249WFItemUsrCod[0];
               n249WFItemUsrCod = P001L15_n249WFItemUsrCod[0];
               A251WFStsCod = P001L15_A251WFStsCod[0];
               n251WFStsCod = P001L15_n251WFStsCod[0];
               A350WFItemPrvSta = P001L15_A350WFItemPrvSta[0];
               n350WFItemPrvSta = P001L15_n350WFItemPrvSta[0];
               A349WFItemPCFail = P001L15_A349WFItemPCFail[0];
               n349WFItemPCFail = P001L15_n349WFItemPCFail[0];
               AV157GXLvl514 = 1;
               // Only task class "N" goes through the status and user check. Items of every other
               // class go straight to the update.
               if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
               {
                  // Status "A" held by the current user AV141WFUsrCod passes with no action, and
                  // so does status "P" with the same user further down.
                  if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
                  {
                  }
                  else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
                  {
                     // Status "A" held by a different user: that user is saved in
                     // AV116WFItemUsrCod before S1612 runs. Afterwards AV101substitution decides
                     // the outcome; 0 means error 203.
                     AV116WFItemUsrCod = A249WFItemUsrCod;
                     // A returnInSub raised inside S1612 is passed up unchanged after the cursor
                     // is closed.
                     S1612 ();
                     if ( returnInSub )
                     {
                        pr_default.close(13);
                        returnInSub = true;
                        if (true) return;
                     }
                     // With no substitution, the item cannot be taken over, so the code stops with
                     // error 203 for status "A". The "P" branch below does the same with 207.
                     if ( AV101substitution == 0 )
                     {
                        AV105WFError = 203;
                        pr_default.close(13);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // Same user test as for "A", repeated for status "P"; only the error code
                     // differs.
                     if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
                     {
                     }
                     else if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
                     {
                        AV116WFItemUsrCod = A249WFItemUsrCod;
                        S1612 ();
                        if ( returnInSub )
                        {
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        if ( AV101substitution == 0 )
                        {
                           AV105WFError = 207;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(A251WFStsCod, "Z") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV126WFTaskCls, "S") == 0 )
                        {
                           AV105WFError = 115;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else
                     {
                        // Remaining statuses map straight to error codes: R 201, L 208, C same
                        // user 200, C other user 209, E 206, S 210, B 211, T 212, I 214, and any
                        // unlisted status 200.
                        if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
                        {
                           AV105WFError = 201;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
                        {
                           AV105WFError = 208;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
                        {
                           // Status "C" is split by owner. The same user gets 200 and a different
                           // user gets 209; for example, an item in "C" owned by someone else
                           // fails with 209.
                           AV105WFError = 200;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
                        {
                           AV105WFError = 209;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
                        {
                           AV105WFError = 206;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
                        {
                           AV105WFError = 210;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
                        {
                           AV105WFError = 211;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
                        {
                           AV105WFError = 212;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else if ( StringUtil.StrCmp(A251WFStsCod, "I") == 0 )
                        {
                           AV105WFError = 214;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                        else
                        {
                           // Catch-all for status codes not listed above, including an empty
                           // status.
                           AV105WFError = 200;
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
               }
               // The old status is kept as the previous status before the overwrite. For example,
               // an item in "A" ends with previous status "A" and status "P".
               A350WFItemPrvSta = A251WFStsCod;
               n350WFItemPrvSta = false;
               // Each n flag set to false marks its column as non-null, so cursor 14 writes the
               // value instead of a null.
               A251WFStsCod = "P";
               n251WFStsCod = false;
               // Only when a substitution was recorded does the item's user change to the current
               // user; otherwise the stored user is kept.
               if ( AV101substitution == 1 )
               {
                  A249WFItemUsrCod = AV141WFUsrCod;
                  n249WFItemUsrCod = false;
               }
               // PCFail is reset to 0 every time the item is moved to "P".
               A349WFItemPCFail = 0;
               n349WFItemPCFail = false;
               /* Using cursor P001L16 */
               pr_default.execute(14, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n349WFItemPCFail, A349WFItemPCFail, A81WFItemId});
               pr_default.close(14);
               // Marks WFWrkItems as updated in the data store's smart cache, so later cached
               // reads of that table see the change.
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
               if (true) break;
            }
            pr_default.close(13);
            // Cursor 13 returned no row for AV109WFItemId, so the subroutine stops with error 102.
            if ( AV157GXLvl514 == 0 )
            {
               AV105WFError = 102;
               returnInSub = true;
               if (true) return;
            }
            else
            {
               // The two event procedures run for every class except "E", "G" and "D".
               if ( ( StringUtil.StrCmp(AV126WFTaskCls, "E") != 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "G") != 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "D") != 0 ) )
               {
                  // Passes the item id, the previous status read by cursor 12, and the new status
                  // "P".
                  new pwffirewiscevent(context ).execute(  AV109WFItemId,  AV114WFItemPrvSta,  "P") ;
                  if ( AV101substitution == 1 )
                  {
                     // The second event fires only after a substitution. It receives
                     // AV100substitutedUser and the current user AV141WFUsrCod.
                     new pwffirewiacevent(context ).execute(  AV109WFItemId,  1,  AV100substitutedUser,  AV141WFUsrCod) ;
                  }
               }
               // Class "N" only prepares the parm fields from the task's application, process and
               // instance; nothing else runs for it here.
               if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
               {
                  // AV83parmApp and AV85parmHtmlApp are both set from the same task application
                  // value.
                  AV83parmApp = AV124WFTaskApp;
                  AV85parmHtmlApp = AV124WFTaskApp;
                  AV89parmPrcId = AV119WFPrcId;
                  AV86parmInst = AV107WFInsPrcId;
               }
               else if ( StringUtil.StrCmp(AV126WFTaskCls, "B") == 0 )
               {
                  // Class "B": an async flag of "Y" hands the call to pwfcallbchasync and stops
                  // there. Any other value takes the synchronous path, which also advances the
                  // item.
                  if ( StringUtil.StrCmp(AV125WFTaskBchAsync, "Y") == 0 )
                  {
                     new pwfcallbchasync(context ).execute( ref  AV124WFTaskApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
                  }
                  else
                  {
                     // All four arguments are passed by ref, so the call can change the
                     // application, process, instance and item ids that later steps use.
                     new pwfcallbch(context ).execute( ref  AV124WFTaskApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
                     // Action "C" is read by S171 on the non-compensation path. It is set before
                     // the branch, so it is also in place when pwfintchgwrkstate is used instead.
                     AV104WFAction = "C";
                     // Compensation tasks (flag 1) only have their state set to "C" through
                     // pwfintchgwrkstate; all other tasks go through S171.
                     if ( AV33WFTaskIsForComp == 1 )
                     {
                        new pwfintchgwrkstate(context ).execute(  AV109WFItemId,  "C") ;
                     }
                     else
                     {
                        S171 ();
                        if ( returnInSub ) return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV126WFTaskCls, "S") == 0 )
               {
                  // Class "S": the current instance id is saved twice. AV108WFInsPrcOri restores
                  // it at the end, and AV12WFInsPrcIdAux is passed as the parent, because the call
                  // overwrites AV107WFInsPrcId through its out parameter.
                  AV108WFInsPrcOri = AV107WFInsPrcId;
                  AV12WFInsPrcIdAux = AV107WFInsPrcId;
                  // Creates the instance for AV24WFSubPrcId under the current item, with the
                  // nested mode in AV41WFTaskPrcNested. It returns the new instance id in
                  // AV107WFInsPrcId and a status in AV105WFError.
                  new pwfinternalcreateprocessinstance(context ).execute(  "WFENGINE",  AV24WFSubPrcId,  AV12WFInsPrcIdAux,  AV109WFItemId,  AV41WFTaskPrcNested, out  AV107WFInsPrcId, out  AV105WFError) ;
                  /* Using cursor P001L17 */
                  pr_default.execute(15, new Object[] {AV109WFItemId});
                  // Loads the item row so the new instance id can be stored in its process URN
                  // column.
                  while ( (pr_default.getStatus(15) != 101) )
                  {
                     A81WFItemId = P001L17_A81WFItemId[0];
                     A347WFItemPrcURN = P001L17_A347WFItemPrcURN[0];
                     n347WFItemPrcURN = P001L17_n347WFItemPrcURN[0];
                     A251WFStsCod = P001L17_A251WFStsCod[0];
                     n251WFStsCod = P001L17_n251WFStsCod[0];
                     // On success, the item's process URN points to the new instance. On a nonzero
                     // AV105WFError the subroutine returns before cursor 16 runs, keeping the
                     // error code set by the create call.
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
                        // Early exit with the create error; the instance id restore at the end of
                        // this branch is not reached.
                        pr_default.close(15);
                        returnInSub = true;
                        if (true) return;
                     }
                     /* Using cursor P001L18 */
                     pr_default.execute(16, new Object[] {n347WFItemPrcURN, A347WFItemPrcURN, n251WFStsCod, A251WFStsCod, A81WFItemId});
                     pr_default.close(16);
                     // Same smart-cache invalidation as after cursor 14, here for the process URN
                     // write.
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                     if (true) break;
                  }
                  pr_default.close(15);
                  // Nested mode "C" advances the calling item through S171 before the new instance
                  // starts.
                  if ( StringUtil.StrCmp(AV41WFTaskPrcNested, "C") == 0 )
                  {
                     AV104WFAction = "C";
                     S171 ();
                     if ( returnInSub ) return;
                  }
                  // Async flag "Y" queues pwfstartprocessinstancestub with executeSubmit and does
                  // not wait for it. Any other value starts the instance inline through S181.
                  if ( StringUtil.StrCmp(AV125WFTaskBchAsync, "Y") == 0 )
                  {
                     // Receives the new instance id and the current task code.
                     new pwfstartprocessinstancestub(context ).executeSubmit(  AV107WFInsPrcId,  AV127WFTaskCod) ;
                  }
                  else
                  {
                     // S181 reads AV127WFTaskCod, so it is swapped to the task's start task for
                     // the call and restored afterwards. If S181 raises returnInSub, the restore
                     // is skipped.
                     AV128WFTaskCodOri = AV127WFTaskCod;
                     AV127WFTaskCod = AV42WFTaskStartTask;
                     S181 ();
                     if ( returnInSub ) return;
                     AV127WFTaskCod = AV128WFTaskCodOri;
                  }
                  // Puts back the parent instance id saved before the create call, so later code
                  // works on the original instance.
                  AV107WFInsPrcId = AV108WFInsPrcOri;
               }
               else if ( StringUtil.StrCmp(AV126WFTaskCls, "D") == 0 )
               {
                  // Class "D": this flag counts whether cursor 17 returned any row. No row means
                  // error 200.
                  AV159GXLvl699 = 0;
                  /* Using cursor P001L19 */
                  pr_default.execute(17, new Object[] {AV119WFPrcId, AV127WFTaskCod});
                  // Loops over every row cursor 17 returns for the current process and task code,
                  // not just the first.
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A326WFTaskType = P001L19_A326WFTaskType[0];
                     A394WFTaskParentId = P001L19_A394WFTaskParentId[0];
                     A243WFPrcId = P001L19_A243WFPrcId[0];
                     A241WFTaskCod = P001L19_A241WFTaskCod[0];
                     n241WFTaskCod = P001L19_n241WFTaskCod[0];
                     AV159GXLvl699 = 1;
                     // For each row: previous task code 0, task code from the row, action "Z",
                     // then S171. AV127WFTaskCod is left at the last row's value.
                     AV129WFTaskCodPre = 0;
                     AV127WFTaskCod = A241WFTaskCod;
                     AV104WFAction = "Z";
                     S171 ();
                     if ( returnInSub )
                     {
                        pr_default.close(17);
                        returnInSub = true;
                        if (true) return;
                     }
                     // readNext moves to the next row; this is what lets this loop, unlike the
                     // single-row reads above, visit all results.
                     pr_default.readNext(17);
                  }
                  pr_default.close(17);
                  // Zero rows from cursor 17 means error 200 and an early return.
                  if ( AV159GXLvl699 == 0 )
                  {
                     AV105WFError = 200;
                     returnInSub = true;
                     if (true) return;
                  }
                  else
                  {
                  }
               }
               else if ( StringUtil.StrCmp(AV126WFTaskCls, "G") == 0 )
               {
                  // Class "G": only gateway type "X" with exception type "E" looks up rows through
                  // cursor 18. Every other gateway goes straight to action "C".
                  if ( ( StringUtil.StrCmp(AV32WFTaskGatType, "X") == 0 ) && ( StringUtil.StrCmp(AV31WFTaskGatExcType, "E") == 0 ) )
                  {
                     // Found-flag for cursor 18; when it stays 0, the gateway falls back to action
                     // "C".
                     AV160GXLvl726 = 0;
                     /* Using cursor P001L20 */
                     pr_default.execute(18, new Object[] {AV119WFPrcId, AV127WFTaskCod});
                     while ( (pr_default.getStatus(18) != 101) )
                     {
                        A245WFTaskCls = P001L20_A245WFTaskCls[0];
                        A394WFTaskParentId = P001L20_A394WFTaskParentId[0];
                        A243WFPrcId = P001L20_A243WFPrcId[0];
                        A241WFTaskCod = P001L20_A241WFTaskCod[0];
                        n241WFTaskCod = P001L20_n241WFTaskCod[0];
                        AV160GXLvl726 = 1;
                        AV129WFTaskCodPre = 0;
                        AV127WFTaskCod = A241WFTaskCod;
                        AV104WFAction = "Z";
                        S171 ();
                        if ( returnInSub )
                        {
                           pr_default.close(18);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(18);
                     }
                     pr_default.close(18);
                     // No rows were found, so the gateway advances with action "C" just like the
                     // other gateway types.
                     if ( AV160GXLvl726 == 0 )
                     {
                        AV104WFAction = "C";
                        S171 ();
                        if ( returnInSub ) return;
                     }
                  }
                  else
                  {
                     // Gateways other than "X"/"E" always advance with action "C" through S171.
                     AV104WFAction = "C";
                     S171 ();
                     if ( returnInSub ) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV126WFTaskCls, "E") == 0 )
               {
                  // Class "E": AV30WFTaskEvnType selects the handling. "NN" advances directly;
                  // "TI" does nothing; any type not tested below also does nothing.
                  if ( StringUtil.StrCmp(AV30WFTaskEvnType, "NN") == 0 )
                  {
                     AV104WFAction = "C";
                     S171 ();
                     if ( returnInSub ) return;
                  }
                  else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "SI") == 0 )
                  {
                     // "SI" acts only when AV29WFTaskEvnThr is 1. The event item is advanced
                     // first, then processes are started by task name, then waiting items are
                     // advanced.
                     if ( AV29WFTaskEvnThr == 1 )
                     {
                        AV104WFAction = "C";
                        S171 ();
                        if ( returnInSub ) return;
                        // The process, task, instance and item ids are saved here, because the
                        // loops below overwrite them for each row and restore them afterwards.
                        AV120WFPrcIdOri = AV119WFPrcId;
                        AV128WFTaskCodOri = AV127WFTaskCod;
                        AV108WFInsPrcOri = AV107WFInsPrcId;
                        AV110WFItemIdOri = AV109WFItemId;
                        /* Using cursor P001L21 */
                        pr_default.execute(19, new Object[] {AV39WFTaskName});
                        // Each row cursor 19 returns for AV39WFTaskName gets its own new process
                        // instance, started at that row's task.
                        while ( (pr_default.getStatus(19) != 101) )
                        {
                           A351WFPrcEnb = P001L21_A351WFPrcEnb[0];
                           A326WFTaskType = P001L21_A326WFTaskType[0];
                           A245WFTaskCls = P001L21_A245WFTaskCls[0];
                           A323WFTaskEvnType = P001L21_A323WFTaskEvnType[0];
                           A398WFTaskEvnThr = P001L21_A398WFTaskEvnThr[0];
                           A271WFTaskName = P001L21_A271WFTaskName[0];
                           n271WFTaskName = P001L21_n271WFTaskName[0];
                           A243WFPrcId = P001L21_A243WFPrcId[0];
                           A241WFTaskCod = P001L21_A241WFTaskCod[0];
                           n241WFTaskCod = P001L21_n241WFTaskCod[0];
                           A351WFPrcEnb = P001L21_A351WFPrcEnb[0];
                           // Top-level instance: parent instance 0, item 0, nested mode "N". The
                           // new id replaces AV107WFInsPrcId for the S181 call that follows.
                           new pwfinternalcreateprocessinstance(context ).execute(  "WFENGINE",  A243WFPrcId,  0,  0,  "N", out  AV107WFInsPrcId, out  AV105WFError) ;
                           AV119WFPrcId = A243WFPrcId;
                           AV127WFTaskCod = A241WFTaskCod;
                           // S181 reads the AV119/AV127/AV107 values set just above, so they must
                           // be assigned before the call.
                           S181 ();
                           if ( returnInSub )
                           {
                              pr_default.close(19);
                              returnInSub = true;
                              if (true) return;
                           }
                           pr_default.readNext(19);
                        }
                        pr_default.close(19);
                        // Restores the caller's task, process and instance before searching for
                        // items to advance.
                        AV127WFTaskCod = AV128WFTaskCodOri;
                        AV119WFPrcId = AV120WFPrcIdOri;
                        AV107WFInsPrcId = AV108WFInsPrcOri;
                        /* Using cursor P001L22 */
                        pr_default.execute(20, new Object[] {AV13WFInsPrcRootId, AV39WFTaskName});
                        // Looks for items under the root instance AV13WFInsPrcRootId whose task
                        // has the same name, and advances each one with action "C".
                        while ( (pr_default.getStatus(20) != 101) )
                        {
                           A242WFInsPrcId = P001L22_A242WFInsPrcId[0];
                           n242WFInsPrcId = P001L22_n242WFInsPrcId[0];
                           A243WFPrcId = P001L22_A243WFPrcId[0];
                           A241WFTaskCod = P001L22_A241WFTaskCod[0];
                           n241WFTaskCod = P001L22_n241WFTaskCod[0];
                           A271WFTaskName = P001L22_A271WFTaskName[0];
                           n271WFTaskName = P001L22_n271WFTaskName[0];
                           A398WFTaskEvnThr = P001L22_A398WFTaskEvnThr[0];
                           A323WFTaskEvnType = P001L22_A323WFTaskEvnType[0];
                           A245WFTaskCls = P001L22_A245WFTaskCls[0];
                           A326WFTaskType = P001L22_A326WFTaskType[0];
                           A301WFInsPrcRootId = P001L22_A301WFInsPrcRootId[0];
                           A258WFItemStsAct = P001L22_A258WFItemStsAct[0];
                           n258WFItemStsAct = P001L22_n258WFItemStsAct[0];
                           A81WFItemId = P001L22_A81WFItemId[0];
                           A301WFInsPrcRootId = P001L22_A301WFInsPrcRootId[0];
                           A271WFTaskName = P001L22_A271WFTaskName[0];
                           n271WFTaskName = P001L22_n271WFTaskName[0];
                           A398WFTaskEvnThr = P001L22_A398WFTaskEvnThr[0];
                           A323WFTaskEvnType = P001L22_A323WFTaskEvnType[0];
                           A245WFTaskCls = P001L22_A245WFTaskCls[0];
                           A326WFTaskType = P001L22_A326WFTaskType[0];
                           // S171 works on AV109WFItemId, so each row's item is swapped in. The
                           // original is restored only after the loop ends.
                           AV109WFItemId = A81WFItemId;
                           AV104WFAction = "C";
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(20);
                              returnInSub = true;
                              if (true) return;
                           }
                           pr_default.readNext(20);
                        }
                        pr_default.close(20);
                        // Restores the event's own item id saved before the loops.
                        AV109WFItemId = AV110WFItemIdOri;
                     }
                     else
                     {
                     }
                  }
                  else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "ER") == 0 )
                  {
                     /* Using cursor P001L23 */
                     pr_default.execute(21, new Object[] {AV28WFTaskEvnError, AV109WFItemId});
                     // Cursor 21 writes AV28WFTaskEvnError for the item, which is then marked "C"
                     // and handed to S191.
                     pr_default.close(21);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                     // The item is set to "C" before S191 runs.
                     new pwfintchgwrkstate(context ).execute(  AV109WFItemId,  "C") ;
                     // S191 runs with the item, process and instance fields still set for this
                     // event.
                     S191 ();
                     if ( returnInSub ) return;
                  }
                  else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CA") == 0 )
                  {
                     // "CA" acts only when AV29WFTaskEvnThr is 1. AV50compensate decides whether
                     // compensation work runs through S2021 before the item is closed.
                     if ( AV29WFTaskEvnThr == 1 )
                     {
                        // Starts false, so compensation happens only when one of the two lookups
                        // below finds a qualifying task.
                        AV50compensate = false;
                        // With a parent item, the parent's task decides. Otherwise, when the
                        // instance is a subprocess (AV14WFInsPrcSbp "Y"), the task behind
                        // AV15WFInsPrcTskURN decides.
                        if ( AV111WFItemParentId > 0 )
                        {
                           /* Using cursor P001L24 */
                           pr_default.execute(22, new Object[] {AV111WFItemParentId});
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
                              // The parent qualifies only when its task class is "D" and its
                              // IsSubTrn flag is 1.
                              if ( ( StringUtil.StrCmp(A245WFTaskCls, "D") == 0 ) && ( A413WFTaskIsSubTrn == 1 ) )
                              {
                                 AV50compensate = true;
                              }
                              if (true) break;
                           }
                           pr_default.close(22);
                        }
                        else
                        {
                           // Without a parent item and without the subprocess flag "Y",
                           // AV50compensate stays false.
                           if ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 )
                           {
                              /* Using cursor P001L25 */
                              pr_default.execute(23, new Object[] {AV15WFInsPrcTskURN});
                              while ( (pr_default.getStatus(23) != 101) )
                              {
                                 A243WFPrcId = P001L25_A243WFPrcId[0];
                                 A241WFTaskCod = P001L25_A241WFTaskCod[0];
                                 n241WFTaskCod = P001L25_n241WFTaskCod[0];
                                 A81WFItemId = P001L25_A81WFItemId[0];
                                 A413WFTaskIsSubTrn = P001L25_A413WFTaskIsSubTrn[0];
                                 A245WFTaskCls = P001L25_A245WFTaskCls[0];
                                 A413WFTaskIsSubTrn = P001L25_A413WFTaskIsSubTrn[0];
                                 A245WFTaskCls = P001L25_A245WFTaskCls[0];
                                 // For the subprocess case, the task must be class "S" with
                                 // IsSubTrn 1.
                                 if ( ( StringUtil.StrCmp(A245WFTaskCls, "S") == 0 ) && ( A413WFTaskIsSubTrn == 1 ) )
                                 {
                                    AV50compensate = true;
                                 }
                                 if (true) break;
                              }
                              pr_default.close(23);
                           }
                        }
                        // Compensation runs only if a lookup set the flag, which already implies a
                        // parent item or the subprocess flag.
                        if ( AV50compensate && ( ( AV111WFItemParentId > 0 ) || ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 ) ) )
                        {
                           // Supplies the values from which cursor 24's dynamic conditions are
                           // built. It is called before execute on the same cursor number.
                           pr_default.dynParam(24, new Object[]{ new Object[]{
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
                           /* Using cursor P001L26 */
                           pr_default.execute(24, new Object[] {AV107WFInsPrcId, AV111WFItemParentId});
                           // Every returned item is compensated in turn through S2021.
                           while ( (pr_default.getStatus(24) != 101) )
                           {
                              A242WFInsPrcId = P001L26_A242WFInsPrcId[0];
                              n242WFInsPrcId = P001L26_n242WFInsPrcId[0];
                              A251WFStsCod = P001L26_A251WFStsCod[0];
                              n251WFStsCod = P001L26_n251WFStsCod[0];
                              A245WFTaskCls = P001L26_A245WFTaskCls[0];
                              A399WFItemParentId = P001L26_A399WFItemParentId[0];
                              n399WFItemParentId = P001L26_n399WFItemParentId[0];
                              A243WFPrcId = P001L26_A243WFPrcId[0];
                              A241WFTaskCod = P001L26_A241WFTaskCod[0];
                              n241WFTaskCod = P001L26_n241WFTaskCod[0];
                              A81WFItemId = P001L26_A81WFItemId[0];
                              A245WFTaskCls = P001L26_A245WFTaskCls[0];
                              // The originals are saved inside the loop on each iteration and
                              // restored after each S2021 call.
                              AV110WFItemIdOri = AV109WFItemId;
                              AV109WFItemId = A81WFItemId;
                              AV120WFPrcIdOri = AV119WFPrcId;
                              AV119WFPrcId = A243WFPrcId;
                              AV128WFTaskCodOri = AV127WFTaskCod;
                              AV127WFTaskCod = A241WFTaskCod;
                              // S2021 reads the item, process and task ids swapped in just above.
                              S2021 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(24);
                                 returnInSub = true;
                                 if (true) return;
                              }
                              // Restored per row, so the next iteration and the code after the
                              // loop see the event's own ids.
                              AV119WFPrcId = AV120WFPrcIdOri;
                              AV127WFTaskCod = AV128WFTaskCodOri;
                              AV109WFItemId = AV110WFItemIdOri;
                              pr_default.readNext(24);
                           }
                           pr_default.close(24);
                        }
                        // The event item itself is closed with "C" whether or not compensation
                        // ran.
                        new pwfintchgwrkstate(context ).execute(  AV109WFItemId,  "C") ;
                        // With a parent item, every item cursor 25 returns under that parent in
                        // this instance gets action "H" with state "X". Without one, a subprocess
                        // instance gets action "I" with state "X".
                        if ( AV111WFItemParentId > 0 )
                        {
                           // Saves the item id only; S171 reads the AV109WFItemId value assigned
                           // for each row.
                           AV110WFItemIdOri = AV109WFItemId;
                           /* Using cursor P001L27 */
                           pr_default.execute(25, new Object[] {AV111WFItemParentId, AV107WFInsPrcId});
                           while ( (pr_default.getStatus(25) != 101) )
                           {
                              A243WFPrcId = P001L27_A243WFPrcId[0];
                              A241WFTaskCod = P001L27_A241WFTaskCod[0];
                              n241WFTaskCod = P001L27_n241WFTaskCod[0];
                              A323WFTaskEvnType = P001L27_A323WFTaskEvnType[0];
                              A258WFItemStsAct = P001L27_A258WFItemStsAct[0];
                              n258WFItemStsAct = P001L27_n258WFItemStsAct[0];
                              A399WFItemParentId = P001L27_A399WFItemParentId[0];
                              n399WFItemParentId = P001L27_n399WFItemParentId[0];
                              A242WFInsPrcId = P001L27_A242WFInsPrcId[0];
                              n242WFInsPrcId = P001L27_n242WFInsPrcId[0];
                              A81WFItemId = P001L27_A81WFItemId[0];
                              A323WFTaskEvnType = P001L27_A323WFTaskEvnType[0];
                              // Action and state are set again for every row.
                              AV104WFAction = "H";
                              AV122WFState = "X";
                              AV109WFItemId = A81WFItemId;
                              S171 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(25);
                                 returnInSub = true;
                                 if (true) return;
                              }
                              pr_default.readNext(25);
                           }
                           pr_default.close(25);
                           // Returns to the event item after handling the parent's items.
                           AV109WFItemId = AV110WFItemIdOri;
                        }
                        else
                        {
                           // Top-level instances that are not subprocesses get neither call.
                           if ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 )
                           {
                              AV104WFAction = "I";
                              AV122WFState = "X";
                              S171 ();
                              if ( returnInSub ) return;
                           }
                        }
                        // Found-flag for cursor 26. When no rows come back and there is a parent
                        // item, the parent itself is advanced through cursor 27.
                        AV168GXLvl930 = 0;
                        // Sets cursor 26's dynamic conditions from the parent id and the
                        // instance's task URN before it executes.
                        pr_default.dynParam(26, new Object[]{ new Object[]{
                                                             AV111WFItemParentId ,
                                                             A401WFItemEvnTarget ,
                                                             AV15WFInsPrcTskURN ,
                                                             A323WFTaskEvnType } ,
                                                             new int[]{
                                                             4, 4, 10, 4, 7
                                                             }
                        });
                        /* Using cursor P001L28 */
                        pr_default.execute(26, new Object[] {AV111WFItemParentId, AV15WFInsPrcTskURN});
                        // Each matching item is advanced with action "C" through S171.
                        while ( (pr_default.getStatus(26) != 101) )
                        {
                           A243WFPrcId = P001L28_A243WFPrcId[0];
                           A241WFTaskCod = P001L28_A241WFTaskCod[0];
                           n241WFTaskCod = P001L28_n241WFTaskCod[0];
                           A323WFTaskEvnType = P001L28_A323WFTaskEvnType[0];
                           A401WFItemEvnTarget = P001L28_A401WFItemEvnTarget[0];
                           n401WFItemEvnTarget = P001L28_n401WFItemEvnTarget[0];
                           A81WFItemId = P001L28_A81WFItemId[0];
                           A323WFTaskEvnType = P001L28_A323WFTaskEvnType[0];
                           AV168GXLvl930 = 1;
                           // AV109WFItemId takes each row's id and keeps the last one after the
                           // loop.
                           AV109WFItemId = A81WFItemId;
                           AV104WFAction = "C";
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(26);
                              returnInSub = true;
                              if (true) return;
                           }
                           pr_default.readNext(26);
                        }
                        pr_default.close(26);
                        // Fallback when cursor 26 returned nothing.
                        if ( AV168GXLvl930 == 0 )
                        {
                           // With no parent item (id 0 or less), the fallback does nothing.
                           if ( AV111WFItemParentId > 0 )
                           {
                              /* Using cursor P001L29 */
                              pr_default.execute(27, new Object[] {AV111WFItemParentId});
                              while ( (pr_default.getStatus(27) != 101) )
                              {
                                 A258WFItemStsAct = P001L29_A258WFItemStsAct[0];
                                 n258WFItemStsAct = P001L29_n258WFItemStsAct[0];
                                 A81WFItemId = P001L29_A81WFItemId[0];
                                 AV104WFAction = "H";
                                 AV122WFState = "X";
                                 AV109WFItemId = A81WFItemId;
                                 S171 ();
                                 if ( returnInSub )
                                 {
                                    pr_default.close(27);
                                    returnInSub = true;
                                    if (true) return;
                                 }
                                 // Single read: only the first row from cursor 27 gets action "H"
                                 // with state "X".
                                 if (true) break;
                              }
                              pr_default.close(27);
                           }
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CO") == 0 )
                  {
                     // "CO" acts only when AV29WFTaskEvnThr is 1. The event item is advanced
                     // first, then each item from cursor 28 is compensated through S2021.
                     if ( AV29WFTaskEvnThr == 1 )
                     {
                        AV104WFAction = "C";
                        S171 ();
                        if ( returnInSub ) return;
                        // Unlike the "CA" loop, the originals here are saved once before the loop
                        // and restored once after it.
                        AV110WFItemIdOri = AV109WFItemId;
                        AV120WFPrcIdOri = AV119WFPrcId;
                        AV128WFTaskCodOri = AV127WFTaskCod;
                        // Dynamic conditions for cursor 28 are built from the same six values used
                        // for cursor 24.
                        pr_default.dynParam(28, new Object[]{ new Object[]{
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
                        /* Using cursor P001L30 */
                        pr_default.execute(28, new Object[] {AV107WFInsPrcId, AV111WFItemParentId});
                        // Each row's item, process and task replace the AV working ids before
                        // S2021 runs.
                        while ( (pr_default.getStatus(28) != 101) )
                        {
                           A242WFInsPrcId = P001L30_A242WFInsPrcId[0];
                           n242WFInsPrcId = P001L30_n242WFInsPrcId[0];
                           A251WFStsCod = P001L30_A251WFStsCod[0];
                           n251WFStsCod = P001L30_n251WFStsCod[0];
                           A245WFTaskCls = P001L30_A245WFTaskCls[0];
                           A399WFItemParentId = P001L30_A399WFItemParentId[0];
                           n399WFItemParentId = P001L30_n399WFItemParentId[0];
                           A243WFPrcId = P001L30_A243WFPrcId[0];
                           A241WFTaskCod = P001L30_A241WFTaskCod[0];
                           n241WFTaskCod = P001L30_n241WFTaskCod[0];
                           A81WFItemId = P001L30_A81WFItemId[0];
                           A245WFTaskCls = P001L30_A245WFTaskCls[0];
                           // These values are not restored between rows; only the values saved
                           // before the loop are put back at the end.
                           AV109WFItemId = A81WFItemId;
                           AV119WFPrcId = A243WFPrcId;
                           AV127WFTaskCod = A241WFTaskCod;
                           S2021 ();
                           if ( returnInSub )
                           {
                              pr_default.close(28);
                              returnInSub = true;
                              if (true) return;
                           }
                           pr_default.readNext(28);
                        }
                        pr_default.close(28);
                        // Restores the event's own process, task and item ids.
                        AV119WFPrcId = AV120WFPrcIdOri;
                        AV127WFTaskCod = AV128WFTaskCodOri;
                        AV109WFItemId = AV110WFItemIdOri;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "TE") == 0 )
                  {
                     // "TE" with a parent item: every other item under that parent in this
                     // instance is given state "T", then the parent is advanced with action "C".
                     // Without a parent item, state "T" and action "I" go through S171 instead.
                     if ( AV111WFItemParentId > 0 )
                     {
                        /* Using cursor P001L31 */
                        pr_default.execute(29, new Object[] {AV107WFInsPrcId, AV109WFItemId, AV111WFItemParentId});
                        // Cursor 29 receives the instance, the event item and the parent id; it is
                        // the only way the rows to change are chosen.
                        while ( (pr_default.getStatus(29) != 101) )
                        {
                           A81WFItemId = P001L31_A81WFItemId[0];
                           A258WFItemStsAct = P001L31_A258WFItemStsAct[0];
                           n258WFItemStsAct = P001L31_n258WFItemStsAct[0];
                           A399WFItemParentId = P001L31_A399WFItemParentId[0];
                           n399WFItemParentId = P001L31_n399WFItemParentId[0];
                           A242WFInsPrcId = P001L31_A242WFInsPrcId[0];
                           n242WFInsPrcId = P001L31_n242WFInsPrcId[0];
                           // Each row is changed through pwfintchgwrkstate, keyed by the row's own
                           // item id rather than AV109WFItemId.
                           new pwfintchgwrkstate(context ).execute(  A81WFItemId,  "T") ;
                           pr_default.readNext(29);
                        }
                        pr_default.close(29);
                        // S171 now works on the parent item, not on the event item.
                        AV109WFItemId = AV111WFItemParentId;
                        AV104WFAction = "C";
                        S171 ();
                        if ( returnInSub ) return;
                     }
                     else
                     {
                        // Without a parent item, both state "T" and action "I" are set for S171.
                        AV122WFState = "T";
                        AV104WFAction = "I";
                        S171 ();
                        if ( returnInSub ) return;
                     }
                     // Passes A81WFItemId, which holds the item id from whichever cursor row was
                     // loaded into it most recently, not AV109WFItemId.
                     new pwfintchgwrkstate(context ).execute(  A81WFItemId,  "C") ;
                  }
                  else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "TI") != 0 )
                  {
                     // Of the types besides "TI", only "CD" does work here; any other event type
                     // falls through with no action.
                     if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CD") == 0 )
                     {
                        // pwfcallcndprc returns a result code in AV49code for the task's
                        // application, process, instance and item.
                        new pwfcallcndprc(context ).execute(  AV124WFTaskApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                        // A positive code advances the item with action "C"; zero or a negative
                        // code leaves it as it is.
                        if ( AV49code > 0 )
                        {
                           AV104WFAction = "C";
                           S171 ();
                           if ( returnInSub ) return;
                        }
                        else
                        {
                        }
                     }
                  }
               }
            }
         }
      }

   }

}
