/*
 * Completes one workflow work item and follows up on that completion. S281 reads the item and its
 * task definition for AV109WFItemId into the shared AV* fields. It then asks S2937 whether the
 * item may complete, and moves the item to state "Q" or "C" through
 * pwfinternalchangeworkitemstate. After a synchronous move to "C", S241 decides whether successor
 * items are created, checks multi-instance group completion through S301 and may start another
 * timer-cycle instance. A refusal sets AV105WFError and calls S122. Every routine here tests
 * returnInSub after each nested routine it calls and returns at once when it is set, so a stop
 * deep inside unwinds through all callers.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// 'COMPLETE' routine: loads the work item named by AV109WFItemId, checks it with S2937,
      /// changes its state when allowed and runs S241 once the item has actually reached "C".
      /// </summary>
      protected void S281( )
      {
         /* 'COMPLETE' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         // AV51completed becomes true only after a synchronous change to "C", and it alone decides
         // whether S241 runs at the end.
         AV51completed = false;
         // Stays 0 when cursor 40 returns no row for the item id, which leads to error 102 after
         // the loop.
         AV200GXLvl1340 = 0;
         /* Using cursor P001L42 */
         pr_default.execute(40, new Object[] {AV109WFItemId});
         // Status 101 means no more rows; the body always ends in a break, so at most one row is
         // processed.
         while ( (pr_default.getStatus(40) != 101) )
         {
            // Row buffers are arrays whose element 0 holds the current row; each n* flag travels
            // with its nullable column.
            A81WFItemId = P001L42_A81WFItemId[0];
            A243WFPrcId = P001L42_A243WFPrcId[0];
            A241WFTaskCod = P001L42_A241WFTaskCod[0];
            A242WFInsPrcId = P001L42_A242WFInsPrcId[0];
            A326WFTaskType = P001L42_A326WFTaskType[0];
            A245WFTaskCls = P001L42_A245WFTaskCls[0];
            A408WFTaskGatType = P001L42_A408WFTaskGatType[0];
            A251WFStsCod = P001L42_A251WFStsCod[0];
            n251WFStsCod = P001L42_n251WFStsCod[0];
            A378WFTaskObj = P001L42_A378WFTaskObj[0];
            A383WFItemClb = P001L42_A383WFItemClb[0];
            n383WFItemClb = P001L42_n383WFItemClb[0];
            A249WFItemUsrCod = P001L42_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L42_n249WFItemUsrCod[0];
            A380WFTaskPCApp = P001L42_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L42_n380WFTaskPCApp[0];
            A349WFItemPCFail = P001L42_A349WFItemPCFail[0];
            n349WFItemPCFail = P001L42_n349WFItemPCFail[0];
            A377WFTaskComm = P001L42_A377WFTaskComm[0];
            A355WFTaskDim = P001L42_A355WFTaskDim[0];
            n355WFTaskDim = P001L42_n355WFTaskDim[0];
            A345WFItemReturn = P001L42_A345WFItemReturn[0];
            n345WFItemReturn = P001L42_n345WFItemReturn[0];
            A381WFTaskAdHoc = P001L42_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L42_n381WFTaskAdHoc[0];
            A353WFInsPrcAdHoc = P001L42_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L42_n353WFInsPrcAdHoc[0];
            A399WFItemParentId = P001L42_A399WFItemParentId[0];
            n399WFItemParentId = P001L42_n399WFItemParentId[0];
            A395WFTaskLopType = P001L42_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L42_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L42_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L42_A397WFTaskLopMax[0];
            A342WFItemMIIndex = P001L42_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P001L42_n342WFItemMIIndex[0];
            A356WFItemMIGrpId = P001L42_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P001L42_n356WFItemMIGrpId[0];
            A418WFItemMIIsGrp = P001L42_A418WFItemMIIsGrp[0];
            n418WFItemMIIsGrp = P001L42_n418WFItemMIIsGrp[0];
            A401WFItemEvnTarget = P001L42_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P001L42_n401WFItemEvnTarget[0];
            A411WFTaskMIOrd = P001L42_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L42_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L42_A416WFTaskMICpxFlowCnd[0];
            A415WFTaskCpxIncCond = P001L42_A415WFTaskCpxIncCond[0];
            A343WFItemPrvItem = P001L42_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P001L42_n343WFItemPrvItem[0];
            A271WFTaskName = P001L42_A271WFTaskName[0];
            n271WFTaskName = P001L42_n271WFTaskName[0];
            A323WFTaskEvnType = P001L42_A323WFTaskEvnType[0];
            A1035WFTaskEvnTimDef = P001L42_A1035WFTaskEvnTimDef[0];
            A322WFTaskApp = P001L42_A322WFTaskApp[0];
            n322WFTaskApp = P001L42_n322WFTaskApp[0];
            A382WFTaskCmpAsync = P001L42_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = P001L42_n382WFTaskCmpAsync[0];
            A326WFTaskType = P001L42_A326WFTaskType[0];
            A245WFTaskCls = P001L42_A245WFTaskCls[0];
            A408WFTaskGatType = P001L42_A408WFTaskGatType[0];
            A378WFTaskObj = P001L42_A378WFTaskObj[0];
            A380WFTaskPCApp = P001L42_A380WFTaskPCApp[0];
            n380WFTaskPCApp = P001L42_n380WFTaskPCApp[0];
            A377WFTaskComm = P001L42_A377WFTaskComm[0];
            A355WFTaskDim = P001L42_A355WFTaskDim[0];
            n355WFTaskDim = P001L42_n355WFTaskDim[0];
            A381WFTaskAdHoc = P001L42_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P001L42_n381WFTaskAdHoc[0];
            A395WFTaskLopType = P001L42_A395WFTaskLopType[0];
            A407WFTaskLoopTestTime = P001L42_A407WFTaskLoopTestTime[0];
            A396WFTaskLopApp = P001L42_A396WFTaskLopApp[0];
            A397WFTaskLopMax = P001L42_A397WFTaskLopMax[0];
            A411WFTaskMIOrd = P001L42_A411WFTaskMIOrd[0];
            A412WFTaskMIFlowCond = P001L42_A412WFTaskMIFlowCond[0];
            A416WFTaskMICpxFlowCnd = P001L42_A416WFTaskMICpxFlowCnd[0];
            A415WFTaskCpxIncCond = P001L42_A415WFTaskCpxIncCond[0];
            A271WFTaskName = P001L42_A271WFTaskName[0];
            n271WFTaskName = P001L42_n271WFTaskName[0];
            A323WFTaskEvnType = P001L42_A323WFTaskEvnType[0];
            A1035WFTaskEvnTimDef = P001L42_A1035WFTaskEvnTimDef[0];
            A322WFTaskApp = P001L42_A322WFTaskApp[0];
            n322WFTaskApp = P001L42_n322WFTaskApp[0];
            A382WFTaskCmpAsync = P001L42_A382WFTaskCmpAsync[0];
            n382WFTaskCmpAsync = P001L42_n382WFTaskCmpAsync[0];
            A353WFInsPrcAdHoc = P001L42_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P001L42_n353WFInsPrcAdHoc[0];
            // The OV* fields keep the loop type and timer definition from before this item's
            // values overwrite the AV* fields below.
            OV160WFTaskEvnTimDef = AV160WFTaskEvnTimDef;
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV200GXLvl1340 = 1;
            // S2937, S241 and S301 work only from these AV* copies, so every field they test must
            // be filled here before S2937 is called.
            AV119WFPrcId = A243WFPrcId;
            AV127WFTaskCod = A241WFTaskCod;
            AV107WFInsPrcId = A242WFInsPrcId;
            AV109WFItemId = A81WFItemId;
            AV140WFTaskType = A326WFTaskType;
            AV126WFTaskCls = A245WFTaskCls;
            AV32WFTaskGatType = A408WFTaskGatType;
            AV23WFStsCod = A251WFStsCod;
            AV40WFTaskObj = A378WFTaskObj;
            AV16WFItemClb = A383WFItemClb;
            AV116WFItemUsrCod = A249WFItemUsrCod;
            AV139WFTaskPCApp = A380WFTaskPCApp;
            AV112WFItemPCFail = A349WFItemPCFail;
            AV130WFTaskComm = A377WFTaskComm;
            AV132WFTaskDim = A355WFTaskDim;
            AV22WFItemReturn = A345WFItemReturn;
            AV25WFTaskAdHoc = A381WFTaskAdHoc;
            AV11WFInsPrcAdHoc = A353WFInsPrcAdHoc;
            AV111WFItemParentId = A399WFItemParentId;
            AV136WFTaskLopType = A395WFTaskLopType;
            AV135WFTaskLopTestTime = A407WFTaskLoopTestTime;
            AV34WFTaskLopApp = A396WFTaskLopApp;
            AV35WFTaskLopMax = A397WFTaskLopMax;
            AV20WFItemMIIndex = A342WFItemMIIndex;
            AV19WFItemMIGrpId = A356WFItemMIGrpId;
            AV21WFItemMIIsGrp = A418WFItemMIIsGrp;
            AV18WFItemEvnTarget = A401WFItemEvnTarget;
            AV132WFTaskDim = A355WFTaskDim;
            AV38WFTaskMIOrd = A411WFTaskMIOrd;
            AV37WFTaskMIFlowCond = A412WFTaskMIFlowCond;
            AV36WFTaskMICpxFlowCnd = A416WFTaskMICpxFlowCnd;
            AV131WFTaskCpxIncCond = A415WFTaskCpxIncCond;
            AV113WFItemPrvItem = A343WFItemPrvItem;
            AV39WFTaskName = A271WFTaskName;
            AV30WFTaskEvnType = A323WFTaskEvnType;
            AV160WFTaskEvnTimDef = A1035WFTaskEvnTimDef;
            AV124WFTaskApp = A322WFTaskApp;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Name: "+StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE") ;
            // S2937 sets AV46canComplete; when it stops with returnInSub set, cursor 40 is closed
            // before returning so it is not left open.
            S2937( ) ;
            if ( returnInSub )
            {
               pr_default.close(40);
               returnInSub = true;
               if (true) return;
            }
            if ( AV46canComplete )
            {
               // Status "P" can complete synchronously or asynchronously; "Q" is finished only by
               // the engine user in the branch below.
               if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
               {
                  // Asynchronous completion needs both the task flag "Y" and the boolean setting
                  // 1370; the setting is read only when the flag is "Y".
                  if ( StringUtil.StrCmp(A382WFTaskCmpAsync, "Y") == 0 )
                  {
                     GXt_boolean2 = AV45async;
                     new pwfgetsettingboolean(context ).execute(  1370, out  GXt_boolean2) ;
                     AV45async = GXt_boolean2;
                  }
                  else
                  {
                     AV45async = false;
                  }
                  if ( AV45async )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Async completion: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
                     GXt_int1 = AV105WFError;
                     // Moving to "Q" leaves AV51completed false, so no successors are created now;
                     // the later engine-user call completes the item through the "Q" branch.
                     // AV105WFError takes the state change's output code.
                     new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "Q",  false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                  }
                  else
                  {
                     GXt_int1 = AV105WFError;
                     // Synchronous completion: the state becomes "C" and S241 will run after the
                     // cursor is closed.
                     new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "C",  false, out  GXt_int1) ;
                     AV105WFError = GXt_int1;
                     AV51completed = true;
                  }
               }
               else if ( ( StringUtil.StrCmp(A251WFStsCod, "Q") == 0 ) && ( StringUtil.StrCmp(AV141WFUsrCod, "WFENGINE") == 0 ) )
               {
                  // A queued item processed by "WFENGINE" is moved from "Q" to "C", which also
                  // triggers S241.
                  GXt_int1 = AV105WFError;
                  new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "C",  false, out  GXt_int1) ;
                  AV105WFError = GXt_int1;
                  AV51completed = true;
               }
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(40);
         // No row for the item id: error 102 is raised through S122.
         if ( AV200GXLvl1340 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) return;
         }
         // Post-completion runs only when this call itself moved the item to "C", never after an
         // asynchronous hand-off to "Q".
         if ( AV51completed )
         {
            S241( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// 'CHECKCOMPLETE' routine: sets AV46canComplete from the item status, owner and task rules,
      /// raising a specific error code for each refusal. It starts from false, so every refusal
      /// path and every early return leaves it false.
      /// </summary>
      protected void S2937( )
      {
         /* 'CHECKCOMPLETE' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check complete", "GXFLOW.STATE_MACHINE") ;
         AV46canComplete = false;
         // Completable statuses are "P", or "Q" when the acting user is "WFENGINE"; a "Q" item
         // seen by another user falls through to the "C"/"Q" ownership branches below.
         if ( ( StringUtil.StrCmp(AV23WFStsCod, "P") == 0 ) || ( ( StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) && ( StringUtil.StrCmp(AV141WFUsrCod, "WFENGINE") == 0 ) ) )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Class: "+AV126WFTaskCls, "GXFLOW.STATE_MACHINE") ;
            if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
            {
               // The item with multi-instance index 0 of a dimension-1 task or "M" loop skips all
               // checks below. For example, a dimension-1 item with index 0 completes at once,
               // while the same task's item with index 2 goes through every check.
               if ( ( ( AV132WFTaskDim == 1 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) ) && AV20WFItemMIIndex == 0 )
               {
                  AV46canComplete = true;
               }
               else
               {
                  // For a collaborative item, each row from cursor 41 raises error 904; if S122
                  // leaves returnInSub clear, the loop goes on and raises it again for the next
                  // row.
                  if ( AV16WFItemClb == 1 )
                  {
                     /* Using cursor P001L43 */
                     pr_default.execute(41, new Object[] {AV109WFItemId});
                     while ( (pr_default.getStatus(41) != 101) )
                     {
                        A390WFWrkClbSts = P001L43_A390WFWrkClbSts[0];
                        A388WFWrkClbItemId = P001L43_A388WFWrkClbItemId[0];
                        A389WFWrkClbPItemid = P001L43_A389WFWrkClbPItemid[0];
                        AV105WFError = 904;
                        S122( ) ;
                        if ( returnInSub )
                        {
                           pr_default.close(41);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(41);
                     }
                     pr_default.close(41);
                  }
                  if ( StringUtil.StrCmp(AV40WFTaskObj, "Y") == 0 )
                  {
                     GXt_int1 = AV97result;
                     // A result of 1 refuses completion with error 1100, before cursor 42 is
                     // opened.
                     new pwfinternalpendingdocumentactions(context ).execute(  AV109WFItemId,  0,  0, out  GXt_int1) ;
                     AV97result = GXt_int1;
                     if ( AV97result == 1 )
                     {
                        AV105WFError = 1100;
                        S122( ) ;
                        if (returnInSub) return;
                     }
                     /* Using cursor P001L44 */
                     pr_default.execute(42, new Object[] {AV109WFItemId});
                     // Each row returned by cursor 42 for this item raises error 1101.
                     while ( (pr_default.getStatus(42) != 101) )
                     {
                        A325CAConDel = P001L44_A325CAConDel[0];
                        n325CAConDel = P001L44_n325CAConDel[0];
                        A324CAConChkOut = P001L44_A324CAConChkOut[0];
                        n324CAConChkOut = P001L44_n324CAConChkOut[0];
                        A81WFItemId = P001L44_A81WFItemId[0];
                        A329WFInsDocVer = P001L44_A329WFInsDocVer[0];
                        A337WFInsDocLng = P001L44_A337WFInsDocLng[0];
                        A327WFInsDocId = P001L44_A327WFInsDocId[0];
                        A325CAConDel = P001L44_A325CAConDel[0];
                        n325CAConDel = P001L44_n325CAConDel[0];
                        A324CAConChkOut = P001L44_A324CAConChkOut[0];
                        n324CAConChkOut = P001L44_n324CAConChkOut[0];
                        AV105WFError = 1101;
                        S122( ) ;
                        if ( returnInSub )
                        {
                           pr_default.close(42);
                           returnInSub = true;
                           if (true) return;
                        }
                        pr_default.readNext(42);
                     }
                     pr_default.close(42);
                  }
                  // A configured precondition procedure decides: any non-zero return code,
                  // negative or positive, refuses with 142. With none configured, a stored failure
                  // flag AV112WFItemPCFail of 1 gives the same error.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139WFTaskPCApp)) )
                  {
                     new pwfcallcndprc(context ).execute( AV139WFTaskPCApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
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
                     // Cursor 43 only tests whether at least one row exists for the item; finding
                     // none raises 1102.
                     AV203GXLvl1525 = 0;
                     /* Using cursor P001L45 */
                     pr_default.execute(43, new Object[] {AV109WFItemId});
                     while ( (pr_default.getStatus(43) != 101) )
                     {
                        A387WFCommId = P001L45_A387WFCommId[0];
                        AV203GXLvl1525 = 1;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.close(43);
                     if ( AV203GXLvl1525 == 0 )
                     {
                        AV105WFError = 1102;
                        S122( ) ;
                        if (returnInSub) return;
                     }
                  }
                  // The item counts as ad hoc when either the task or the process instance is
                  // flagged "Y"; optional successors are queried only when it is not ad hoc.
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
                  /* There are successors options warn user. Cancel -Complete */
                  if ( AV44adhoc || AV78optionals )
                  {
                     // The successor check below is skipped entirely when AV22WFItemReturn is not
                     // 0.
                     if ( AV22WFItemReturn == 0 )
                     {
                        /* Check for the successors completion for MI & AD HOC. */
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
                           // Existence test on cursor 44: a single row for this item is enough to
                           // pass.
                           AV204GXLvl1559 = 0;
                           /* Using cursor P001L46 */
                           pr_default.execute(44, new Object[] {AV109WFItemId});
                           while ( (pr_default.getStatus(44) != 101) )
                           {
                              A370WFOptNetItemId = P001L46_A370WFOptNetItemId[0];
                              A371WFOptNSTaskCod = P001L46_A371WFOptNSTaskCod[0];
                              AV204GXLvl1559 = 1;
                              /* Exit For each command. Update data (if necessary), close cursors & exit. */
                              if (true) break;
                           }
                           pr_default.close(44);
                           // With no row, ad hoc raises 1103 and optionals raise 1104; both can be
                           // raised if S122 does not stop. returnInSub is then forced to true, so
                           // S281 closes its cursor and changes no state.
                           if ( AV204GXLvl1559 == 0 )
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
                  // Reached when all checks passed, and also after a refusal whose S122 call left
                  // returnInSub clear.
                  AV46canComplete = true;
               }
            }
            else
            {
               // Task classes other than "N" skip every check above, such as gateways "G" and
               // events "E".
               AV46canComplete = true;
            }
         }
         else if ( StringUtil.StrCmp(AV23WFStsCod, "R") == 0 )
         {
            // Each remaining status has its own error, and AV46canComplete stays false: "R" 201,
            // "A" 204, "L" 208, "E" 206, "S" 210, "B" 211, "T" 212, any other 200.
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
         else if ( ( ( StringUtil.StrCmp(AV23WFStsCod, "C") == 0 ) || ( StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) ) && ( StringUtil.StrCmp(AV116WFItemUsrCod, AV141WFUsrCod) == 0 ) )
         {
            // An item already in "C" or "Q" for the same user is refused with 202, except
            // gateways, which only log. A gateway therefore returns with no error and canComplete
            // false, and S281 changes nothing.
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
         else if ( ( ( StringUtil.StrCmp(AV23WFStsCod, "C") == 0 ) || ( StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) ) && ( StringUtil.StrCmp(AV116WFItemUsrCod, AV141WFUsrCod) != 0 ) )
         {
            // The same statuses held under a different user's code give error 209 instead.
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

      /// <summary>
      /// 'POSTCOMPLETE' routine: decides whether successors are created, via S311, and runs S321
      /// when nothing was marked as created. AV58createSuccessives starts true, and each check
      /// below can only turn it off.
      /// </summary>
      protected void S241( )
      {
         /* 'POSTCOMPLETE' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Post Complete", "GXFLOW.STATE_MACHINE") ;
         AV58createSuccessives = true;
         AV9created = false;
         // Cursor 45 is read to the end; any row marks the item as a collaboration member, and
         // members create no successors.
         if ( AV16WFItemClb == 1 )
         {
            AV91partOfCollaboration = false;
            /* Using cursor P001L47 */
            pr_default.execute(45, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(45) != 101) )
            {
               A389WFWrkClbPItemid = P001L47_A389WFWrkClbPItemid[0];
               A388WFWrkClbItemId = P001L47_A388WFWrkClbItemId[0];
               AV91partOfCollaboration = true;
               pr_default.readNext(45);
            }
            pr_default.close(45);
            if ( AV91partOfCollaboration )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Collaboration member: True", "GXFLOW.STATE_MACHINE") ;
               AV58createSuccessives = false;
            }
         }
         // By precedence this reads dimension 1, or (loop "M" and order "P" and not a group item).
         // A dimension-1 item enters even when AV21WFItemMIIsGrp is 1, and an "M" loop with
         // another order skips the block.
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
               // Flow condition "N" continues at once. "O" continues only when
               // pwfinthassucworkitems reports false for the group id, "A" waits for
               // pwfmicompleted, and "C" uses the complex condition procedure. Any other letter
               // leaves AV56continue false.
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
                  // Only a positive code continues here; for example a code of -1 leaves
                  // AV56continue false and turns successor creation off.
                  new pwfcallcndprc(context ).execute( AV36WFTaskMICpxFlowCnd,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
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
            // The group-completion check runs whether or not the flow condition was satisfied.
            S301( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // For the group item of a parallel "M" loop, the first row from cursor 46 is enough to
         // suppress successors; the rest are not read.
         if ( ( AV21WFItemMIIsGrp == 1 ) && ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "P") == 0 ) )
         {
            /* Using cursor P001L48 */
            pr_default.execute(46, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(46) != 101) )
            {
               A251WFStsCod = P001L48_A251WFStsCod[0];
               n251WFStsCod = P001L48_n251WFStsCod[0];
               A356WFItemMIGrpId = P001L48_A356WFItemMIGrpId[0];
               n356WFItemMIGrpId = P001L48_n356WFItemMIGrpId[0];
               A81WFItemId = P001L48_A81WFItemId[0];
               AV58createSuccessives = false;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(46);
         }
         // Only a time event ("E" with "TI") whose task type is not "F" and whose timer definition
         // is "CY" schedules another cycle.
         if ( ( StringUtil.StrCmp(AV126WFTaskCls, "E") == 0 ) && ( StringUtil.StrCmp(AV30WFTaskEvnType, "TI") == 0 ) && ( StringUtil.StrCmp(AV140WFTaskType, "F") != 0 ) && ( StringUtil.StrCmp(AV160WFTaskEvnTimDef, "CY") == 0 ) )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Time Cycle Definition", "GXFLOW.STATE_MACHINE") ;
            GXt_dtime3 = AV159WFItemDlnTime;
            new pwfcalltimerexpression(context ).execute(  AV124WFTaskApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  GXt_dtime3) ;
            AV159WFItemDlnTime = GXt_dtime3;
            // The next deadline must be set, not DateTime.MinValue, and later than the current
            // time; otherwise the cycle ends and no new instance is made.
            if ( ! (System.DateTime.MinValue==AV159WFItemDlnTime) && ( AV159WFItemDlnTime > DateTimeUtil.Now( context) ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create a new timer instance", "GXFLOW.STATE_MACHINE") ;
               // S151 is called with the current task code in AV129WFTaskCodPre and the
               // multi-instance index raised by one, e.g. 3 becomes 4 for the call and is restored
               // to 3 after. If S151 ends with returnInSub set, the restore is skipped.
               AV129WFTaskCodPre = AV127WFTaskCod;
               AV161WFItemMIIndex_Backup_PC = AV20WFItemMIIndex;
               AV20WFItemMIIndex = (int)(AV20WFItemMIIndex+1);
               S151( ) ;
               if (returnInSub) return;
               AV20WFItemMIIndex = AV161WFItemMIIndex_Backup_PC;
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "End of Cycle", "GXFLOW.STATE_MACHINE") ;
            }
         }
         // Successors are created only if no collaboration, multi-instance or group check above
         // turned the flag off.
         if ( AV58createSuccessives )
         {
            S311( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // AV9created is reset at the start of this routine and none of the lines here set it, so
         // S321 runs whenever it is still false at this point, including when S311 was skipped.
         if ( ! AV9created )
         {
            S321( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// 'CHECKGROUPCOMPLETION' routine: when pwfmicompleted reports all instances done, it
      /// completes the group item through S181 with action "C" by pointing AV109WFItemId at the
      /// group id for the call. For example, instance 57 of group 50 makes S181 see 50, after which
      /// 57 is restored. If S181 ends with returnInSub set, the restore is skipped and
      /// AV109WFItemId keeps the group id.
      /// </summary>
      protected void S301( )
      {
         /* 'CHECKGROUPCOMPLETION' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check Group Completion", "GXFLOW.STATE_MACHINE") ;
         if ( new pwfmicompleted(context).executeUdp(  AV109WFItemId) )
         {
            AV110WFItemIdOri = AV109WFItemId;
            AV109WFItemId = AV19WFItemMIGrpId;
            AV104WFAction = "C";
            S181( ) ;
            if (returnInSub) return;
            AV109WFItemId = AV110WFItemIdOri;
         }
      }

   }

}
