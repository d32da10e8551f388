/*
 * Routines of the workflow state-machine procedure that move work items and process instances
 * between states and collect follow-up actions in an in-memory queue. The routines share AV fields
 * for the current item (AV109WFItemId), instance (AV107WFInsPrcId), process (AV119WFPrcId), task
 * (AV127WFTaskCod), state (AV122WFState) and action (AV104WFAction). A routine reports failure by
 * putting a numeric code in AV105WFError and setting returnInSub; after each subroutine call, the
 * caller checks that flag, closes the cursor it holds and returns in turn. Database work goes
 * through numbered pr_default cursors, and each updating cursor is followed by SetUpdated for the
 * table it touched. S411, S171, S3157 and S421 keep a 1-based collection of SdtWFSDTStateMachine
 * records, and S411 creates that collection.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Diagnostics;
using GeneXus.Mail;
using GeneXus.Security;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// 'TASKEND' completes the task of work item AV109WFItemId by following one link from it to a
      /// next step. It records the conditional choice, and for "G" class links also an outgoing
      /// entry, then schedules the next step through S251. Errors are 102 when the item is missing,
      /// 140 when no link matches and 141 when the conditional row cannot be written. If
      /// pwfexiinsact then returns "N" for the instance, the instance is closed with state "C" and
      /// a "C" action is queued.
      /// </summary>
      protected void S371( )
      {
         /* 'TASKEND' Routine */
         AV55condTask = AV127WFTaskCod ;
         // AV55condTask keeps the task code the caller passed in, because AV127WFTaskCod is
         // overwritten from the item row below. Cursor 78 then filters links by process, the
         // item's task and this saved code. AV208GXLvl2619 stays 0 unless the item row is found.
         AV208GXLvl2619 = 0;
         /* Using cursor P001L79 */
         pr_default.execute(77, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(77) != 101) )
         {
            A356WFItemMIGrpId = P001L79_A356WFItemMIGrpId[0] ;
            n356WFItemMIGrpId = P001L79_n356WFItemMIGrpId[0] ;
            A81WFItemId = P001L79_A81WFItemId[0] ;
            A242WFInsPrcId = P001L79_A242WFInsPrcId[0] ;
            n242WFInsPrcId = P001L79_n242WFInsPrcId[0] ;
            A243WFPrcId = P001L79_A243WFPrcId[0] ;
            A241WFTaskCod = P001L79_A241WFTaskCod[0] ;
            n241WFTaskCod = P001L79_n241WFTaskCod[0] ;
            // W81WFItemId saves the row's item id so that A81WFItemId can be restored after the
            // group-id substitution below and at the end of the pass.
            W81WFItemId = A81WFItemId;
            AV208GXLvl2619 = 1;
            AV119WFPrcId = A243WFPrcId ;
            AV127WFTaskCod = A241WFTaskCod ;
            // AV209GXLvl2626 records whether any link row was read; after the loop it decides
            // whether error 140 is raised.
            AV209GXLvl2626 = 0;
            /* Using cursor P001L80 */
            pr_default.execute(78, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV55condTask});
            // Only the first matching link is followed, because the loop ends with break after one
            // pass.
            while ( (pr_default.getStatus(78) != 101) )
            {
               A336WFNSTaskCod = P001L80_A336WFNSTaskCod[0] ;
               A335WFNSPrcId = P001L80_A335WFNSPrcId[0] ;
               A334WFNSPty = P001L80_A334WFNSPty[0] ;
               A333WFNetTaskCod = P001L80_A333WFNetTaskCod[0] ;
               A332WFNetPrcId = P001L80_A332WFNetPrcId[0] ;
               A404WFNetTaskCls = P001L80_A404WFNetTaskCls[0] ;
               n404WFNetTaskCls = P001L80_n404WFNetTaskCls[0] ;
               A404WFNetTaskCls = P001L80_A404WFNetTaskCls[0] ;
               n404WFNetTaskCls = P001L80_n404WFNetTaskCls[0] ;
               AV209GXLvl2626 = 1;
               // The conditional record key is this item plus the link's next-step task. Cursor 79
               // writes it, and status 1 means the write was not applied, which aborts with error
               // 141.
               A339WFCndNetItemId = A81WFItemId ;
               A340WFCndNSTaskCod = A336WFNSTaskCod ;
               /* Using cursor P001L81 */
               pr_default.execute(79, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
               // The cache is told that WFConditionals changed before the status is checked, so it
               // is marked even when the write fails.
               pr_default.close(79);
               dsDefault.SmartCacheProvider.SetUpdated("WFConditionals");
               if ( (pr_default.getStatus(79) == 1) )
               {
                  context.Gx_err = (short)(1) ;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", "")) ;
                  AV105WFError = 141 ;
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  context.Gx_err = (short)(0) ;
                  Gx_emsg = "" ;
               }
               // Move the current position onto the next step before calling S251.
               // AV129WFTaskCodPre gets the link's source task, and AV127WFTaskCod and
               // AV119WFPrcId get its target.
               AV107WFInsPrcId = A242WFInsPrcId ;
               AV129WFTaskCodPre = A333WFNetTaskCod ;
               AV127WFTaskCod = A336WFNSTaskCod ;
               AV119WFPrcId = A335WFNSPrcId ;
               /* Execute user subroutine: S251 */
               S251 ();
               if ( returnInSub )
               {
                  pr_default.close(78);
                  returnInSub = true;
                  if (true) return;
               }
               // Links of class "G" also get an outgoing record that ties an item to whatever
               // AV75newWFItemId currently holds. For a grouped item the group id replaces the
               // item id. For example, item 57 in group 50 writes 50, while an item with group 0
               // writes 57. A failed write here only sets Gx_err and does not abort.
               if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
               {
                  W81WFItemId = A81WFItemId;
                  A81WFItemId = (long)(A356WFItemMIGrpId>0 ? A356WFItemMIGrpId : A81WFItemId);
                  A414WFOutItemId = AV75newWFItemId ;
                  /* Using cursor P001L82 */
                  pr_default.execute(80, new Object[] {A81WFItemId, A414WFOutItemId});
                  pr_default.close(80);
                  dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings");
                  if ( (pr_default.getStatus(80) == 1) )
                  {
                     context.Gx_err = (short)(1) ;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", "")) ;
                  }
                  else
                  {
                     context.Gx_err = (short)(0) ;
                     Gx_emsg = "" ;
                  }
                  // Restore the row's own item id, because the outer loop and the later restore
                  // still rely on it.
                  A81WFItemId = W81WFItemId;
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(78);
            // No link from the item's task matched, so the result is error 140. The item cursor is
            // closed here because the return skips the close after the loop.
            if ( AV209GXLvl2626 == 0 )
            {
               AV105WFError = 140 ;
               pr_default.close(77);
               returnInSub = true;
               if (true) return;
            }
            // pwfexiinsact returns a flag for instance A242WFInsPrcId through GXt_char3. On "N",
            // pwfclsprcinsstate closes the instance with "C" and replaces AV109WFItemId and
            // AV105WFError. A positive item id with no error queues a "C" action for that item.
            GXt_char3 = AV61exist;
            new pwfexiinsact(context ).execute(  A242WFInsPrcId, out  GXt_char3) ;
            AV61exist = GXt_char3;
            if ( StringUtil.StrCmp(AV61exist, "N") == 0 )
            {
               new pwfclsprcinsstate(context ).execute(  A242WFInsPrcId,  "C", out  AV109WFItemId, out  AV105WFError) ;
               if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
               {
                  AV104WFAction = "C" ;
                  /* Execute user subroutine: S171 */
                  S171 ();
                  if ( returnInSub )
                  {
                     pr_default.close(77);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            A81WFItemId = W81WFItemId;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(77);
         // The item itself was not found, so the result is error 102.
         if ( AV208GXLvl2619 == 0 )
         {
            AV105WFError = 102 ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Moves instance AV107WFInsPrcId from state "N" to "U"; any other state gives error 200 and
      /// a missing instance gives error 103. It then fires the instance event and calls S251 for
      /// every task row that cursor 83 returns for the instance's process. If no task row matches,
      /// the result is error 110. The caller's AV109WFItemId and AV127WFTaskCod are saved first and
      /// restored on success, because the loop overwrites both.
      /// </summary>
      protected void S181( )
      {
         AV110WFItemIdOri = AV109WFItemId ;
         AV128WFTaskCodOri = AV127WFTaskCod ;
         AV210GXLvl2689 = 0;
         /* Using cursor P001L83 */
         pr_default.execute(81, new Object[] {AV107WFInsPrcId});
         while ( (pr_default.getStatus(81) != 101) )
         {
            A242WFInsPrcId = P001L83_A242WFInsPrcId[0] ;
            n242WFInsPrcId = P001L83_n242WFInsPrcId[0] ;
            A243WFPrcId = P001L83_A243WFPrcId[0] ;
            A247WFInsPrcSta = P001L83_A247WFInsPrcSta[0] ;
            AV210GXLvl2689 = 1;
            AV119WFPrcId = A243WFPrcId ;
            // Only an instance in state "N" may move on. The new state "U" is stored by cursor 82,
            // which therefore runs only in that case.
            if ( StringUtil.StrCmp(A247WFInsPrcSta, "N") == 0 )
            {
               A247WFInsPrcSta = "U" ;
            }
            else
            {
               AV105WFError = 200 ;
               pr_default.close(81);
               returnInSub = true;
               if (true) return;
            }
            /* Using cursor P001L84 */
            pr_default.execute(82, new Object[] {A247WFInsPrcSta, n242WFInsPrcId, A242WFInsPrcId});
            pr_default.close(82);
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(81);
         if ( AV210GXLvl2689 == 0 )
         {
            AV105WFError = 103 ;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // The event receives the instance together with its previous and new state letters.
            new pwffirepiscevent(context ).execute(  AV107WFInsPrcId,  "N",  "U") ;
            AV211GXLvl2721 = 0;
            // dynParam hands cursor 83 the values its dynamic condition is built from before
            // execute runs. The int array accompanies those values for the data layer.
            pr_default.dynParam(83, new Object[]{ new Object[]{
                                                 AV127WFTaskCod ,
                                                 A241WFTaskCod ,
                                                 A326WFTaskType ,
                                                 A394WFTaskParentId ,
                                                 AV119WFPrcId ,
                                                 A243WFPrcId } ,
                                                 new int[] {2, 2, 10, 7, 2, 3, 3}
            });
            /* Using cursor P001L85 */
            pr_default.execute(83, new Object[] {AV119WFPrcId, AV127WFTaskCod});
            // Unlike most loops in these routines, this one reads every row with readNext, so S251
            // runs once per matching task. Each run starts with no previous task and item id 0.
            while ( (pr_default.getStatus(83) != 101) )
            {
               A394WFTaskParentId = P001L85_A394WFTaskParentId[0] ;
               A326WFTaskType = P001L85_A326WFTaskType[0] ;
               A241WFTaskCod = P001L85_A241WFTaskCod[0] ;
               n241WFTaskCod = P001L85_n241WFTaskCod[0] ;
               A243WFPrcId = P001L85_A243WFPrcId[0] ;
               AV211GXLvl2721 = 1;
               AV127WFTaskCod = A241WFTaskCod ;
               AV129WFTaskCodPre = 0 ;
               AV109WFItemId = 0L ;
               /* Execute user subroutine: S251 */
               S251 ();
               if ( returnInSub )
               {
                  pr_default.close(83);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(83);
            }
            pr_default.close(83);
            if ( AV211GXLvl2721 == 0 )
            {
               AV105WFError = 110 ;
               returnInSub = true;
               if (true) return;
            }
            else
            {
               // Restore the caller's item and task so that the S251 calls leave them unchanged.
               AV109WFItemId = AV110WFItemIdOri ;
               AV127WFTaskCod = AV128WFTaskCodOri ;
            }
         }
      }

      /// <summary>
      /// Applies AV122WFState to the single work item AV109WFItemId. States "R", "A", "P", "C" and
      /// "E" go to their own subroutines. "T", "X", "B", "S" and "U" change the item through
      /// pwfintchgwrkstate, with guards: "T" and "B" need the item active (A258WFItemStsAct 1) or
      /// status code "S", "S" needs it active, "U" needs status "S", and "X" has no guard. Any
      /// other letter gives error 106, and a missing item gives error 102.
      /// </summary>
      protected void S381( )
      {
         AV212GXLvl2758 = 0;
         /* Using cursor P001L86 */
         pr_default.execute(84, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(84) != 101) )
         {
            A81WFItemId = P001L86_A81WFItemId[0] ;
            A251WFStsCod = P001L86_A251WFStsCod[0] ;
            n251WFStsCod = P001L86_n251WFStsCod[0] ;
            A258WFItemStsAct = P001L86_A258WFItemStsAct[0] ;
            n258WFItemStsAct = P001L86_n258WFItemStsAct[0] ;
            A342WFItemMIIndex = P001L86_A342WFItemMIIndex[0] ;
            n342WFItemMIIndex = P001L86_n342WFItemMIIndex[0] ;
            A356WFItemMIGrpId = P001L86_A356WFItemMIGrpId[0] ;
            n356WFItemMIGrpId = P001L86_n356WFItemMIGrpId[0] ;
            A242WFInsPrcId = P001L86_A242WFInsPrcId[0] ;
            n242WFInsPrcId = P001L86_n242WFInsPrcId[0] ;
            AV212GXLvl2758 = 1;
            if ( StringUtil.StrCmp(AV122WFState, "R") == 0 )
            {
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(84);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "A") == 0 )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(84);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "P") == 0 )
            {
               /* Execute user subroutine: S151 */
               S151 ();
               if ( returnInSub )
               {
                  pr_default.close(84);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "C") == 0 )
            {
               /* Execute user subroutine: S261 */
               S261 ();
               if ( returnInSub )
               {
                  pr_default.close(84);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "E") == 0 )
            {
               /* Execute user subroutine: S331 */
               S331 ();
               if ( returnInSub )
               {
                  pr_default.close(84);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "T") == 0 )
            {
               if ( ( A258WFItemStsAct == 1 ) || ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 ) )
               {
                  new pwfintchgwrkstate(context ).execute(  A81WFItemId,  AV122WFState) ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "X") == 0 )
            {
               new pwfintchgwrkstate(context ).execute(  A81WFItemId,  AV122WFState) ;
            }
            else if ( StringUtil.StrCmp(AV122WFState, "B") == 0 )
            {
               if ( ( A258WFItemStsAct == 1 ) || ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 ) )
               {
                  new pwfintchgwrkstate(context ).execute(  A81WFItemId,  AV122WFState) ;
                  // A positive multi-instance index means the item belongs to a group. S281
                  // receives that group id through AV19WFItemMIGrpId.
                  if ( A342WFItemMIIndex > 0 )
                  {
                     AV19WFItemMIGrpId = A356WFItemMIGrpId ;
                     /* Execute user subroutine: S281 */
                     S281 ();
                     if ( returnInSub )
                     {
                        pr_default.close(84);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  // After "B", pwfexiinsact is asked about the instance. On "N", the instance is
                  // given the same "B" state, and an "H" action is queued for the item id that
                  // pwfclsprcinsstate returns, when there is no error.
                  GXt_char3 = AV61exist;
                  new pwfexiinsact(context ).execute(  A242WFInsPrcId, out  GXt_char3) ;
                  AV61exist = GXt_char3;
                  if ( StringUtil.StrCmp(AV61exist, "N") == 0 )
                  {
                     new pwfclsprcinsstate(context ).execute(  A242WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
                     if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
                     {
                        AV104WFAction = "H" ;
                        /* Execute user subroutine: S171 */
                        S171 ();
                        if ( returnInSub )
                        {
                           pr_default.close(84);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "S") == 0 )
            {
               if ( A258WFItemStsAct == 1 )
               {
                  new pwfintchgwrkstate(context ).execute(  A81WFItemId,  AV122WFState) ;
               }
            }
            else if ( StringUtil.StrCmp(AV122WFState, "U") == 0 )
            {
               if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
               {
                  new pwfintchgwrkstate(context ).execute(  A81WFItemId,  AV122WFState) ;
               }
            }
            else
            {
               AV105WFError = 106 ;
               pr_default.close(84);
               returnInSub = true;
               if (true) return;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(84);
         if ( AV212GXLvl2758 == 0 )
         {
            AV105WFError = 102 ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Applies AV122WFState to the whole instance AV107WFInsPrcId. "T", "X" and "B" go through
      /// pwfclsprcinsstate, while "S" and "U" go through pwfinternalchangeprocessinstancestate.
      /// Each returns an item id and an error, and an action is queued only when the error is 0 and
      /// the item id positive: "C" for "T" and "H" for the others. Unknown letters give error 106.
      /// </summary>
      protected void S391( )
      {
         if ( StringUtil.StrCmp(AV122WFState, "T") == 0 )
         {
            new pwfclsprcinsstate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
            if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
            {
               AV104WFAction = "C" ;
               /* Execute user subroutine: S171 */
               S171 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV122WFState, "X") == 0 )
         {
            new pwfclsprcinsstate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
            if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
            {
               AV104WFAction = "H" ;
               /* Execute user subroutine: S171 */
               S171 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV122WFState, "B") == 0 )
         {
            new pwfclsprcinsstate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
            if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
            {
               AV104WFAction = "H" ;
               /* Execute user subroutine: S171 */
               S171 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV122WFState, "S") == 0 )
         {
            new pwfinternalchangeprocessinstancestate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
            if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
            {
               AV104WFAction = "H" ;
               /* Execute user subroutine: S171 */
               S171 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV122WFState, "U") == 0 )
         {
            new pwfinternalchangeprocessinstancestate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
            if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
            {
               AV104WFAction = "H" ;
               /* Execute user subroutine: S171 */
               S171 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV105WFError = 106 ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Moves instance AV107WFInsPrcId onto the active version of its process definition. It stops
      /// with error 150 when A261WFInsPrcOSta is 0, and with error 2100 when the compatibility
      /// check returns 0. Otherwise cursor 86 writes the active process id for the instance into
      /// WFWrkItems, and cursor 87 stores the new process id and version on the instance. If the
      /// instance is not found, nothing changes and no error is set.
      /// </summary>
      protected void S401( )
      {
         /* Using cursor P001L87 */
         pr_default.execute(85, new Object[] {AV107WFInsPrcId});
         while ( (pr_default.getStatus(85) != 101) )
         {
            A242WFInsPrcId = P001L87_A242WFInsPrcId[0] ;
            n242WFInsPrcId = P001L87_n242WFInsPrcId[0] ;
            A261WFInsPrcOSta = P001L87_A261WFInsPrcOSta[0] ;
            A559WFPrcUID = P001L87_A559WFPrcUID[0] ;
            n559WFPrcUID = P001L87_n559WFPrcUID[0] ;
            A243WFPrcId = P001L87_A243WFPrcId[0] ;
            A256WFPrcVerId = P001L87_A256WFPrcVerId[0] ;
            A559WFPrcUID = P001L87_A559WFPrcUID[0] ;
            n559WFPrcUID = P001L87_n559WFPrcUID[0] ;
            if ( A261WFInsPrcOSta == 0 )
            {
               AV105WFError = 150 ;
               pr_default.close(85);
               returnInSub = true;
               if (true) return;
            }
            // The lookup key is the process UID, and it returns both the active version number and
            // that version's process id. The compatibility check is run against that process id.
            new pwfgetprcdefveractive(context ).execute(  A559WFPrcUID, out  AV10processVersion, out  AV43activeProcess) ;
            GXt_int1 = AV8compatible;
            new pwfcheckprocessinstanceversioncompatibility(context ).execute(  AV107WFInsPrcId,  AV43activeProcess, out  GXt_int1) ;
            AV8compatible = GXt_int1;
            if ( AV8compatible == 0 )
            {
               AV105WFError = 2100 ;
               pr_default.close(85);
               returnInSub = true;
               if (true) return;
            }
            /* Using cursor P001L88 */
            pr_default.execute(86, new Object[] {AV43activeProcess, n242WFInsPrcId, A242WFInsPrcId});
            pr_default.close(86);
            dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
            dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
            // The new process id and version are placed in the row fields that cursor 87 writes
            // for this instance.
            A243WFPrcId = AV43activeProcess ;
            A256WFPrcVerId = AV10processVersion ;
            /* Using cursor P001L89 */
            pr_default.execute(87, new Object[] {A243WFPrcId, A256WFPrcVerId, n242WFInsPrcId, A242WFInsPrcId});
            pr_default.close(87);
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(85);
      }

      /// <summary>
      /// 'MAINLOOP' takes the error code stored on item AV109WFItemId and climbs the item tree
      /// looking for rows that match it. Each pass reads the current item's parent, instance and
      /// instance task URN. With a parent, the parent's items are set to "T" and matching rows
      /// under the parent are queued as "C". Without a parent, the instance is closed with "T" and
      /// the search moves to AV15WFInsPrcTskURN. The loop ends when something is caught
      /// (AV47catched) or there is nowhere left to go (AV63exit).
      /// </summary>
      protected void S191( )
      {
         /* 'MAINLOOP' Routine */
         AV47catched = false;
         AV63exit = false;
         /* Using cursor P001L90 */
         pr_default.execute(88, new Object[] {AV109WFItemId});
         // The error code is read once from the starting item and kept for the whole climb, so
         // ancestors are matched against the original error. If the item is missing,
         // AV17WFItemError keeps its earlier value.
         while ( (pr_default.getStatus(88) != 101) )
         {
            A81WFItemId = P001L90_A81WFItemId[0] ;
            A402WFItemError = P001L90_A402WFItemError[0] ;
            AV17WFItemError = A402WFItemError ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(88);
         while ( ! AV47catched && ! AV63exit )
         {
            AV216GXLvl2948 = 0;
            /* Using cursor P001L91 */
            pr_default.execute(89, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(89) != 101) )
            {
               A81WFItemId = P001L91_A81WFItemId[0] ;
               A399WFItemParentId = P001L91_A399WFItemParentId[0] ;
               n399WFItemParentId = P001L91_n399WFItemParentId[0] ;
               A242WFInsPrcId = P001L91_A242WFInsPrcId[0] ;
               n242WFInsPrcId = P001L91_n242WFInsPrcId[0] ;
               A346WFInsPrcTskURN = P001L91_A346WFInsPrcTskURN[0] ;
               A346WFInsPrcTskURN = P001L91_A346WFInsPrcTskURN[0] ;
               AV216GXLvl2948 = 1;
               AV111WFItemParentId = A399WFItemParentId ;
               AV107WFInsPrcId = A242WFInsPrcId ;
               AV15WFInsPrcTskURN = A346WFInsPrcTskURN ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(89);
            // A missing item sets AV63exit, which ends the loop once this pass completes.
            if ( AV216GXLvl2948 == 0 )
            {
               AV63exit = true;
            }
            if ( AV111WFItemParentId > 0 )
            {
               /* Using cursor P001L92 */
               pr_default.execute(90, new Object[] {AV111WFItemParentId});
               while ( (pr_default.getStatus(90) != 101) )
               {
                  A258WFItemStsAct = P001L92_A258WFItemStsAct[0] ;
                  n258WFItemStsAct = P001L92_n258WFItemStsAct[0] ;
                  A399WFItemParentId = P001L92_A399WFItemParentId[0] ;
                  n399WFItemParentId = P001L92_n399WFItemParentId[0] ;
                  A81WFItemId = P001L92_A81WFItemId[0] ;
                  // Every item that cursor 90 returns for the parent gets state "T" before
                  // matching rows are sought.
                  new pwfintchgwrkstate(context ).execute(  A81WFItemId,  "T") ;
                  pr_default.readNext(90);
               }
               pr_default.close(90);
               AV218GXLvl2975 = 0;
               /* Using cursor P001L93 */
               pr_default.execute(91, new Object[] {AV111WFItemParentId, AV17WFItemError});
               // Unlike cursor 93 below, this loop handles every matching row, so several items
               // under the same parent can each get a "C" action.
               while ( (pr_default.getStatus(91) != 101) )
               {
                  A243WFPrcId = P001L93_A243WFPrcId[0] ;
                  A241WFTaskCod = P001L93_A241WFTaskCod[0] ;
                  n241WFTaskCod = P001L93_n241WFTaskCod[0] ;
                  A403WFTaskEvnError = P001L93_A403WFTaskEvnError[0] ;
                  A323WFTaskEvnType = P001L93_A323WFTaskEvnType[0] ;
                  A401WFItemEvnTarget = P001L93_A401WFItemEvnTarget[0] ;
                  n401WFItemEvnTarget = P001L93_n401WFItemEvnTarget[0] ;
                  A257WFItemInit = P001L93_A257WFItemInit[0] ;
                  A81WFItemId = P001L93_A81WFItemId[0] ;
                  A403WFTaskEvnError = P001L93_A403WFTaskEvnError[0] ;
                  A323WFTaskEvnType = P001L93_A323WFTaskEvnType[0] ;
                  AV218GXLvl2975 = 1;
                  // The init time is taken before S171 but written by cursor 92 only after S171
                  // returns, so a failing S171 leaves the row unchanged.
                  A257WFItemInit = DateTimeUtil.Now( context) ;
                  AV104WFAction = "C" ;
                  AV109WFItemId = A81WFItemId ;
                  /* Execute user subroutine: S171 */
                  S171 ();
                  if ( returnInSub )
                  {
                     pr_default.close(91);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV47catched = true;
                  /* Using cursor P001L94 */
                  pr_default.execute(92, new Object[] {A257WFItemInit, A81WFItemId});
                  pr_default.close(92);
                  dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                  pr_default.readNext(91);
               }
               pr_default.close(91);
               // Nothing matched under this parent, so the search climbs one level. For example,
               // item 90 with parent 40 continues the next pass at item 40.
               if ( AV218GXLvl2975 == 0 )
               {
                  AV109WFItemId = AV111WFItemParentId ;
               }
            }
            else
            {
               // The top of the item tree was reached, so the instance is closed with "T".
               // pwfclsprcinsstate's out values replace AV109WFItemId and AV105WFError.
               AV122WFState = "T" ;
               new pwfclsprcinsstate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
               // A positive AV15WFInsPrcTskURN is searched as an item id, and only the first
               // matching row there is handled. With no match, the URN becomes the current item
               // for the next pass. A zero URN ends the climb with nothing caught.
               if ( AV15WFInsPrcTskURN > 0 )
               {
                  AV219GXLvl3004 = 0;
                  /* Using cursor P001L95 */
                  pr_default.execute(93, new Object[] {AV15WFInsPrcTskURN, AV17WFItemError});
                  while ( (pr_default.getStatus(93) != 101) )
                  {
                     A243WFPrcId = P001L95_A243WFPrcId[0] ;
                     A241WFTaskCod = P001L95_A241WFTaskCod[0] ;
                     n241WFTaskCod = P001L95_n241WFTaskCod[0] ;
                     A403WFTaskEvnError = P001L95_A403WFTaskEvnError[0] ;
                     A323WFTaskEvnType = P001L95_A323WFTaskEvnType[0] ;
                     A401WFItemEvnTarget = P001L95_A401WFItemEvnTarget[0] ;
                     n401WFItemEvnTarget = P001L95_n401WFItemEvnTarget[0] ;
                     A81WFItemId = P001L95_A81WFItemId[0] ;
                     A403WFTaskEvnError = P001L95_A403WFTaskEvnError[0] ;
                     A323WFTaskEvnType = P001L95_A323WFTaskEvnType[0] ;
                     AV219GXLvl3004 = 1;
                     AV109WFItemId = A81WFItemId ;
                     AV104WFAction = "C" ;
                     /* Execute user subroutine: S171 */
                     S171 ();
                     if ( returnInSub )
                     {
                        pr_default.close(93);
                        returnInSub = true;
                        if (true) return;
                     }
                     AV47catched = true;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.close(93);
                  if ( AV219GXLvl3004 == 0 )
                  {
                     AV109WFItemId = AV15WFInsPrcTskURN ;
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
      /// 'QINIT' replaces the queue with a new empty collection and sets AV59empty to 1. The other
      /// queue routines use the AV94queue it creates.
      /// </summary>
      protected void S411( )
      {
         /* 'QINIT' Routine */
         AV94queue = new GxObjectCollection( context, "WFSDTStateMachine", "kbaux", "SdtWFSDTStateMachine", "GXflow.Programs");
         AV59empty = (short)(1) ;
      }

      /// <summary>
      /// 'QADD' builds a record from the current action and appends it. The first chain copies the
      /// fields each action needs: instance and task for "S", instance and state for "I", item and
      /// state for "H", item, instance, task and process for "Z", and the item for anything else.
      /// </summary>
      protected void S171( )
      {
         /* 'QADD' Routine */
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
         else if ( StringUtil.StrCmp(AV104WFAction, "Z") == 0 )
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
         // This second check also sets Wfitemid for every action other than "S". As a result, an
         // "I" record ends up carrying instance, state and item id.
         if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
         {
            AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
            AV95queueItem.gxTpr_Wftaskcod = AV127WFTaskCod;
         }
         else
         {
            AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
         }
         // Positions are 1-based, so Count+1 appends the record at the tail, and the queue is then
         // marked non-empty.
         AV94queue.Add(AV95queueItem, AV94queue.Count+1);
         AV59empty = 0;
      }

      /// <summary>
      /// 'QPUSH' puts the new record at the head instead of the tail. QADD first appends it, then
      /// it is added again at position 1 and the last entry is removed. For example, queue [a, b]
      /// with new record c becomes [a, b, c], then [c, a, b, c], then [c, a, b].
      /// </summary>
      protected void S3157( )
      {
         /* 'QPUSH' Routine */
         S171( ) ;
         if (returnInSub) return;
         AV94queue.Add(AV95queueItem, 1);
         AV94queue.RemoveItem(AV94queue.Count);
      }

      /// <summary>
      /// 'QPOP' takes the head record, removes it, and sets AV59empty to 1 when that leaves the
      /// queue empty. It then copies the record's fields back into the shared AV fields using the
      /// same per-action layout as QADD. An "I" record restores only instance and state, even
      /// though it also carries an item id. On an empty queue nothing changes, so AV104WFAction
      /// keeps its previous value.
      /// </summary>
      protected void S421( )
      {
         /* 'QPOP' Routine */
         if ( AV94queue.Count > 0 )
         {
            AV95queueItem = ((SdtWFSDTStateMachine)AV94queue.Item(1));
            AV94queue.RemoveItem(1);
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
            else if ( StringUtil.StrCmp(AV104WFAction, "Z") == 0 )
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
      /// Has no cursors to release, but cleanup still calls it before closing connections.
      /// </summary>
      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Closes the database connections only when this procedure is the main program, so a nested
      /// call leaves the caller's connections open. It then calls exitApplication in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

   }

}
