/*
 * Changes the status of one row in WFWrkItems to a one-letter state code, then carries the change
 * on to WFWrkClb rows, child items and the item's event target, mostly by running this same
 * procedure again on other item ids. execute, or executeSubmit on a thread pool, stores the item
 * id and state. initialize then allocates the one-slot column buffers and the DataStoreProvider.
 * executePrivate reads the item and its task through numbered cursors, writes the new status and
 * calls the follow-up procedures. Cursor numbers given to pr_default index the list built by
 * pwfintchgwrkstate__default, whose getResults copies each row into the buffers registered in
 * initialize.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Each run keeps its state in instance fields, so every recursive run below uses its own new
   /// instance that shares the caller's context.
   /// </summary>
   public class pwfintchgwrkstate : GXProcedure
   {
      /// <summary>
      /// Name of the data store used for dsDefault, read from the configuration key GXflowDataStore
      /// and cached in a static field shared by all instances; it falls back to "Default" when the
      /// key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            // Only a null cache triggers the configuration lookup, so the read normally happens
            // once per process rather than once per instance.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key, cached the same way; it is empty when the key is
      /// missing, which makes GXflowDBSchemaPrefix empty too.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Value of the GXflowDeclareRI key, cached in a static field and empty when the key is not
      /// configured.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema name with a trailing dot for qualifying names; for example, schema wf gives "wf."
      /// and an unset schema gives the empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            // The comparison is with string.Empty, so only a fully empty schema drops the prefix;
            // a schema made of spaces would still get a dot.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own GxContext and loads the data stores before the GAM and
      /// default stores are looked up. IsMain true marks this instance as owner of the context, so
      /// cleanup closes its connections.
      /// </summary>
      public pwfintchgwrkstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Entry used by the nested runs in executePrivate: it shares the caller's context and
      /// connections, so IsMain is false and cleanup leaves them open for the caller.
      /// </summary>
      public pwfintchgwrkstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. initialize must run before executePrivate because it creates pr_default
      /// and the buffers that the cursors fill.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           string aP1_state )
      {
         this.AV26WFItemId = aP0_WFItemId;
         this.AV23state = aP1_state;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a fresh instance with its own context copies the caller's submit
      /// configuration and is initialized on the calling thread. executePrivateCatch then runs it
      /// on a thread pool thread with culture propagated, so the caller returns before the state
      /// change is done.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 string aP1_state )
      {
         pwfintchgwrkstate objpwfintchgwrkstate;
         objpwfintchgwrkstate = new pwfintchgwrkstate();
         objpwfintchgwrkstate.AV26WFItemId = aP0_WFItemId;
         objpwfintchgwrkstate.AV23state = aP1_state;
         objpwfintchgwrkstate.context.SetSubmitInitialConfig(context);
         objpwfintchgwrkstate.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfintchgwrkstate);
      }

      /// <summary>
      /// Thread pool callback: stateInfo is the instance prepared by executeSubmit, not this one,
      /// so the work runs on that instance's fields. An exception is written to the event log and
      /// then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfintchgwrkstate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Reads the item and its task into AV copies, rewrites the item's status, and stops when the
      /// item row is missing. Otherwise it runs the follow-up steps chosen by the task class, the
      /// new state and the item's event target.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00D42 */
         pr_default.execute(0, new Object[] {AV26WFItemId});
         // Cursor 0 is a for-first read: only the first row is used before the break. If the item
         // has no matching task row in the join, the AV fields keep their initialize defaults of
         // empty strings, MinValue and zero.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00D42_A81WFItemId[0] ;
            A243WFPrcId = P00D42_A243WFPrcId[0] ;
            A241WFTaskCod = P00D42_A241WFTaskCod[0] ;
            A242WFInsPrcId = P00D42_A242WFInsPrcId[0] ;
            A400WFTaskHasAttEvn = P00D42_A400WFTaskHasAttEvn[0] ;
            A245WFTaskCls = P00D42_A245WFTaskCls[0] ;
            A401WFItemEvnTarget = P00D42_A401WFItemEvnTarget[0] ;
            n401WFItemEvnTarget = P00D42_n401WFItemEvnTarget[0] ;
            A495WFTaskEvnTimType = P00D42_A495WFTaskEvnTimType[0] ;
            A323WFTaskEvnType = P00D42_A323WFTaskEvnType[0] ;
            A494WFTaskEvnInt = P00D42_A494WFTaskEvnInt[0] ;
            A362WFTaskPrcNested = P00D42_A362WFTaskPrcNested[0] ;
            n362WFTaskPrcNested = P00D42_n362WFTaskPrcNested[0] ;
            A347WFItemPrcURN = P00D42_A347WFItemPrcURN[0] ;
            n347WFItemPrcURN = P00D42_n347WFItemPrcURN[0] ;
            A460WFItemDlnTime = P00D42_A460WFItemDlnTime[0] ;
            n460WFItemDlnTime = P00D42_n460WFItemDlnTime[0] ;
            A399WFItemParentId = P00D42_A399WFItemParentId[0] ;
            n399WFItemParentId = P00D42_n399WFItemParentId[0] ;
            A400WFTaskHasAttEvn = P00D42_A400WFTaskHasAttEvn[0] ;
            A245WFTaskCls = P00D42_A245WFTaskCls[0] ;
            A495WFTaskEvnTimType = P00D42_A495WFTaskEvnTimType[0] ;
            A323WFTaskEvnType = P00D42_A323WFTaskEvnType[0] ;
            A494WFTaskEvnInt = P00D42_A494WFTaskEvnInt[0] ;
            A362WFTaskPrcNested = P00D42_A362WFTaskPrcNested[0] ;
            n362WFTaskPrcNested = P00D42_n362WFTaskPrcNested[0] ;
            // The values are copied to AV fields because the A fields are refilled by later reads;
            // for example, A243WFPrcId and A241WFTaskCod are overwritten by cursors 7, 10 and 11.
            AV28WFPrcId = A243WFPrcId ;
            AV29WFTaskCod = A241WFTaskCod ;
            AV25WFInsPrcId = A242WFInsPrcId ;
            AV15WFTaskHasAttEvn = A400WFTaskHasAttEvn ;
            AV11WFTaskCls = A245WFTaskCls ;
            AV8WFItemEvnTarget = A401WFItemEvnTarget ;
            AV13WFTaskEvnTimType = A495WFTaskEvnTimType ;
            AV14WFTaskEvnType = A323WFTaskEvnType ;
            AV12WFTaskEvnInt = A494WFTaskEvnInt ;
            AV16WFTaskPrcNested = A362WFTaskPrcNested ;
            AV10WFItemPrcURN = A347WFItemPrcURN ;
            AV31WFItemDlnTime = A460WFItemDlnTime ;
            AV9WFItemParentId = A399WFItemParentId ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // AV37GXLvl21 stays 0 unless cursor 1 returns the item row, and that value decides the
         // early exit after the loop.
         AV37GXLvl21 = 0;
         /* Using cursor P00D43 */
         pr_default.execute(1, new Object[] {AV26WFItemId});
         // For-first update of the item row: the branch on AV23state computes the new WFStsCod,
         // WFItemPrvSta, WFItemStsAct, WFItemEnd and WFItemDur, and cursor 5 writes them back
         // before the loop breaks.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81WFItemId = P00D43_A81WFItemId[0] ;
            A251WFStsCod = P00D43_A251WFStsCod[0] ;
            A350WFItemPrvSta = P00D43_A350WFItemPrvSta[0] ;
            n350WFItemPrvSta = P00D43_n350WFItemPrvSta[0] ;
            A258WFItemStsAct = P00D43_A258WFItemStsAct[0] ;
            A246WFItemEnd = P00D43_A246WFItemEnd[0] ;
            n246WFItemEnd = P00D43_n246WFItemEnd[0] ;
            A257WFItemInit = P00D43_A257WFItemInit[0] ;
            A493WFItemDur = P00D43_A493WFItemDur[0] ;
            n493WFItemDur = P00D43_n493WFItemDur[0] ;
            A383WFItemClb = P00D43_A383WFItemClb[0] ;
            n383WFItemClb = P00D43_n383WFItemClb[0] ;
            AV37GXLvl21 = 1;
            // State S moves the current status into WFItemPrvSta and sets WFItemStsAct to 0; for
            // example, status P becomes S with previous status P. State U reverses this: from S
            // with previous status P it returns to P, stores S as the previous status and sets
            // WFItemStsAct to 1. Neither branch touches the end time or the duration.
            if ( StringUtil.StrCmp(AV23state, "S") == 0 )
            {
               A350WFItemPrvSta = A251WFStsCod ;
               n350WFItemPrvSta = false ;
               A251WFStsCod = "S";
               A258WFItemStsAct = 0;
            }
            else if ( StringUtil.StrCmp(AV23state, "U") == 0 )
            {
               A251WFStsCod = A350WFItemPrvSta ;
               A350WFItemPrvSta = "S";
               n350WFItemPrvSta = false ;
               A258WFItemStsAct = 1;
            }
            else
            {
               // Before the general state change, state B on an item in status P runs S111, and
               // state C runs S121. If either one sets returnInSub, cursor 1 is closed and the run
               // ends without writing the row.
               if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(AV23state, "B") == 0 ) )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
               }
               if ( StringUtil.StrCmp(AV23state, "C") == 0 )
               {
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
               }
               // Any state other than O closes the item. The status and previous status shift as
               // for S, WFItemStsAct becomes 0, WFItemEnd is set to the current time and WFItemDur
               // is recomputed. Clearing n246WFItemEnd and n493WFItemDur makes cursor 5 write
               // these values instead of keeping the stored ones.
               if ( StringUtil.StrCmp(AV23state, "O") != 0 )
               {
                  A350WFItemPrvSta = A251WFStsCod ;
                  n350WFItemPrvSta = false ;
                  A251WFStsCod = AV23state;
                  A258WFItemStsAct = 0;
                  // The current time is read once, so WFItemEnd and the duration computed from it
                  // refer to the same instant.
                  AV22now = DateTimeUtil.Now( context);
                  A246WFItemEnd = AV22now;
                  n246WFItemEnd = false ;
                  // When AV33WFTaskCalId is 0, the duration is DateTimeUtil.TDiff of WFItemEnd and
                  // WFItemInit. Otherwise pwfworktimebetweentimes computes it from AV33WFTaskCalId
                  // and the two times, and its out value passes through GXt_int1.
                  if ( 0 == AV33WFTaskCalId )
                  {
                     A493WFItemDur = DateTimeUtil.TDiff( A246WFItemEnd, A257WFItemInit);
                     n493WFItemDur = false ;
                  }
                  else
                  {
                     GXt_int1 = A493WFItemDur;
                     new pwfworktimebetweentimes(context ).execute(  AV33WFTaskCalId,  A257WFItemInit,  A246WFItemEnd, out  GXt_int1) ;
                     A493WFItemDur = GXt_int1;
                     n493WFItemDur = false ;
                  }
                  // Only items with WFItemClb 1 touch WFWrkClb. Cursor 2 locks the rows whose
                  // WFWrkClbItemId is this item, using FOR UPDATE, and cursor 3 sets each row's
                  // WFWrkClbSts: F for states C and Q, and C for every other state. The WFWrkClb
                  // cache entry is marked updated after each write.
                  if ( A383WFItemClb == 1 )
                  {
                     /* Using cursor P00D44 */
                     pr_default.execute(2, new Object[] {A81WFItemId});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A389WFWrkClbPItemid = P00D44_A389WFWrkClbPItemid[0] ;
                        A390WFWrkClbSts = P00D44_A390WFWrkClbSts[0] ;
                        A388WFWrkClbItemId = P00D44_A388WFWrkClbItemId[0] ;
                        if ( ( StringUtil.StrCmp(AV23state, "C") == 0 ) || ( StringUtil.StrCmp(AV23state, "Q") == 0 ) )
                        {
                           A390WFWrkClbSts = "F";
                        }
                        else
                        {
                           A390WFWrkClbSts = "C";
                        }
                        /* Using cursor P00D45 */
                        pr_default.execute(3, new Object[] {A390WFWrkClbSts, A388WFWrkClbItemId, A389WFWrkClbPItemid});
                        pr_default.close(3);
                        dsDefault.SmartCacheProvider.SetUpdated("WFWrkClb");
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     // For states other than C and Q, each WFWrkClb row whose WFWrkClbPItemid is
                     // this item starts a nested run of this procedure with the same state on that
                     // row's WFWrkClbPItemid, followed by pwfupdwrklstitem on it. Cursor 4 stays
                     // open while these nested runs execute.
                     if ( ( StringUtil.StrCmp(AV23state, "C") != 0 ) && ( StringUtil.StrCmp(AV23state, "Q") != 0 ) )
                     {
                        /* Using cursor P00D46 */
                        pr_default.execute(4, new Object[] {A81WFItemId});
                        while ( (pr_default.getStatus(4) != 101) )
                        {
                           A388WFWrkClbItemId = P00D46_A388WFWrkClbItemId[0] ;
                           A390WFWrkClbSts = P00D46_A390WFWrkClbSts[0] ;
                           A389WFWrkClbPItemid = P00D46_A389WFWrkClbPItemid[0] ;
                           new pwfintchgwrkstate(context ).execute(  A389WFWrkClbPItemid,  AV23state) ;
                           new pwfupdwrklstitem(context ).execute(  A389WFWrkClbPItemid) ;
                           pr_default.readNext(4);
                        }
                        pr_default.close(4);
                     }
                  }
               }
               else
               {
                  // State O only moves the status into WFItemPrvSta and sets the new status.
                  // WFItemStsAct, WFItemEnd and WFItemDur are written back as they were read, and
                  // a null end time or duration stays unchanged through the CASE in cursor 5.
                  A350WFItemPrvSta = A251WFStsCod ;
                  n350WFItemPrvSta = false ;
                  A251WFStsCod = AV23state;
               }
            }
            // In the U branch this holds S; in every other branch it holds the status the item had
            // before this run. pwffirewiscevent receives it after the loop.
            AV27WFItemPrvSta = A350WFItemPrvSta ;
            /* Using cursor P00D47 */
            pr_default.execute(5, new Object[] {A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, A258WFItemStsAct, n246WFItemEnd, A246WFItemEnd, n493WFItemDur, A493WFItemDur, A81WFItemId});
            pr_default.close(5);
            // The cache entry for WFWrkItems is marked updated after each write to that table, in
            // the same way as after each WFWrkClb write above.
            dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // With no item row nothing was written, so the run ends here and none of the follow-up
         // procedures below are called.
         if ( AV37GXLvl21 == 0 )
         {
            AV24WFError = 102;
            cleanup();
            if (true) return;
         }
         // Follow-ups run in this order: the list update for the item, the status-change event,
         // the nested-process step, propagation to child items, attached-event removal and
         // event-target handling. pwffirewiscevent receives the previous and new state but is
         // skipped for task classes E, G and D.
         new pwfupdwrklstitem(context ).execute(  AV26WFItemId) ;
         if ( ( StringUtil.StrCmp(AV11WFTaskCls, "E") != 0 ) && ( StringUtil.StrCmp(AV11WFTaskCls, "G") != 0 ) && ( StringUtil.StrCmp(AV11WFTaskCls, "D") != 0 ) )
         {
            new pwffirewiscevent(context ).execute(  AV26WFItemId,  AV27WFItemPrvSta,  AV23state) ;
         }
         if ( ( StringUtil.StrCmp(AV11WFTaskCls, "S") == 0 ) && ( StringUtil.StrCmp(AV16WFTaskPrcNested, "N") == 0 ) )
         {
            if ( ( StringUtil.StrCmp(AV23state, "E") == 0 ) || ( StringUtil.StrCmp(AV23state, "I") == 0 ) )
            {
               new pwfclsprcinsstate(context ).execute(  AV10WFItemPrcURN,  AV23state, out  AV17auxWFItemId, out  AV24WFError) ;
            }
         }
         if ( ( StringUtil.StrCmp(AV11WFTaskCls, "D") == 0 ) && ( StringUtil.StrCmp(AV23state, "I") == 0 ) )
         {
            /* Using cursor P00D48 */
            pr_default.execute(6, new Object[] {AV26WFItemId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A258WFItemStsAct = P00D48_A258WFItemStsAct[0] ;
               A399WFItemParentId = P00D48_A399WFItemParentId[0] ;
               n399WFItemParentId = P00D48_n399WFItemParentId[0] ;
               A81WFItemId = P00D48_A81WFItemId[0] ;
               // Each nested run writes that child's status and applies its own follow-ups before
               // cursor 6 reads the next child.
               new pwfintchgwrkstate(context ).execute(  A81WFItemId,  "I") ;
               pr_default.readNext(6);
            }
            pr_default.close(6);
         }
         // When the task has WFTaskHasAttEvn 1, pwfkillattachedevents runs for this item and
         // overwrites AV24WFError with its out value.
         if ( AV15WFTaskHasAttEvn == 1 )
         {
            new pwfkillattachedevents(context ).execute(  AV26WFItemId, out  AV24WFError) ;
         }
         // For class E items with a positive WFItemEvnTarget, the task's event type decides what
         // happens to the target item. TI updates its times; ER, CA and CO move it to T, X and O;
         // any other type moves it to I, but only when WFTaskEvnInt is 1.
         if ( StringUtil.StrCmp(AV11WFTaskCls, "E") == 0 )
         {
            if ( AV8WFItemEvnTarget > 0 )
            {
               if ( StringUtil.StrCmp(AV14WFTaskEvnType, "TI") == 0 )
               {
                  // Timer type W: this item's deadline becomes the target's warning time. The
                  // target's own deadline is reread by cursor 7 and written back by cursor 8
                  // together with WFItemStsAct 1, and then pwffirewiwrnevent fires for the target.
                  if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "W") == 0 )
                  {
                     AV32WFItemWrnTime = AV31WFItemDlnTime ;
                     AV41GXLvl158 = 0;
                     /* Using cursor P00D49 */
                     pr_default.execute(7, new Object[] {AV8WFItemEvnTarget});
                     // Unlike the for-first reads, this loop reads every returned row, so if
                     // several rows matched, the deadline of the last one would be kept.
                     while ( (pr_default.getStatus(7) != 101) )
                     {
                        A243WFPrcId = P00D49_A243WFPrcId[0] ;
                        A241WFTaskCod = P00D49_A241WFTaskCod[0] ;
                        A495WFTaskEvnTimType = P00D49_A495WFTaskEvnTimType[0] ;
                        A323WFTaskEvnType = P00D49_A323WFTaskEvnType[0] ;
                        A401WFItemEvnTarget = P00D49_A401WFItemEvnTarget[0] ;
                        n401WFItemEvnTarget = P00D49_n401WFItemEvnTarget[0] ;
                        A460WFItemDlnTime = P00D49_A460WFItemDlnTime[0] ;
                        n460WFItemDlnTime = P00D49_n460WFItemDlnTime[0] ;
                        A81WFItemId = P00D49_A81WFItemId[0] ;
                        A495WFTaskEvnTimType = P00D49_A495WFTaskEvnTimType[0] ;
                        A323WFTaskEvnType = P00D49_A323WFTaskEvnType[0] ;
                        AV41GXLvl158 = 1;
                        AV31WFItemDlnTime = A460WFItemDlnTime ;
                        pr_default.readNext(7);
                     }
                     pr_default.close(7);
                     // AV41GXLvl158 is 0 when cursor 7 found no target row. The deadline then
                     // becomes DateTime.MinValue instead of keeping this item's own deadline.
                     if ( AV41GXLvl158 == 0 )
                     {
                        AV31WFItemDlnTime = (DateTime)(DateTime.MinValue);
                     }
                     /* Using cursor P00D410 */
                     pr_default.execute(8, new Object[] {n459WFItemWrnTime, AV32WFItemWrnTime, n460WFItemDlnTime, AV31WFItemDlnTime, AV8WFItemEvnTarget});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                     new pwffirewiwrnevent(context ).execute(  AV8WFItemEvnTarget) ;
                  }
                  else if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "D") == 0 )
                  {
                     /* Using cursor P00D411 */
                     pr_default.execute(9, new Object[] {n460WFItemDlnTime, AV31WFItemDlnTime, AV8WFItemEvnTarget});
                     // Timer type D: cursor 9, run just above, gives the target this item's
                     // deadline and WFItemStsAct 1. When WFTaskEvnInt is 1, the target is then
                     // moved to E by a nested run, and pwffirewidlnevent fires only after that run
                     // has finished.
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
                     if ( AV12WFTaskEvnInt == 1 )
                     {
                        new pwfintchgwrkstate(context ).execute(  AV8WFItemEvnTarget,  "E") ;
                     }
                     new pwffirewidlnevent(context ).execute(  AV8WFItemEvnTarget) ;
                  }
                  else
                  {
                     // Any other timer type acts only when WFTaskEvnInt is 1, moving the target to
                     // I.
                     if ( AV12WFTaskEvnInt == 1 )
                     {
                        new pwfintchgwrkstate(context ).execute(  AV8WFItemEvnTarget,  "I") ;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "ER") == 0 )
               {
                  // Event types ER, CA and CO each pass a fixed state (T, X and O) to a nested run
                  // on the target, whatever WFTaskEvnInt holds.
                  new pwfintchgwrkstate(context ).execute(  AV8WFItemEvnTarget,  "T") ;
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "CA") == 0 )
               {
                  new pwfintchgwrkstate(context ).execute(  AV8WFItemEvnTarget,  "X") ;
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "CO") == 0 )
               {
                  new pwfintchgwrkstate(context ).execute(  AV8WFItemEvnTarget,  "O") ;
               }
               else
               {
                  if ( AV12WFTaskEvnInt == 1 )
                  {
                     new pwfintchgwrkstate(context ).execute(  AV8WFItemEvnTarget,  "I") ;
                  }
               }
            }
         }
         // Normal end of a run; the early returns above call cleanup themselves.
         cleanup();
      }

      /// <summary>
      /// Runs for state B on an item in status P. It reads the task row for AV28WFPrcId and
      /// AV29WFTaskCod and passes its WFTaskComTrn to pwfcallbch; if no task row matches, nothing
      /// is called. The ids go by ref, so pwfcallbch can change AV28WFPrcId, AV25WFInsPrcId and
      /// AV26WFItemId, which later steps in executePrivate still read.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00D412 */
         pr_default.execute(10, new Object[] {AV28WFPrcId, AV29WFTaskCod});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A241WFTaskCod = P00D412_A241WFTaskCod[0] ;
            A243WFPrcId = P00D412_A243WFPrcId[0] ;
            A375WFTaskComTrn = P00D412_A375WFTaskComTrn[0] ;
            n375WFTaskComTrn = P00D412_n375WFTaskComTrn[0] ;
            new pwfcallbch(context ).execute( ref  A375WFTaskComTrn, ref  AV28WFPrcId, ref  AV25WFInsPrcId, ref  AV26WFItemId) ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Same as S111 but for state C: it passes the task's WFTaskCmpApp to pwfcallbch, again by
      /// ref with the same ids.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P00D413 */
         pr_default.execute(11, new Object[] {AV28WFPrcId, AV29WFTaskCod});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A241WFTaskCod = P00D413_A241WFTaskCod[0] ;
            A243WFPrcId = P00D413_A243WFPrcId[0] ;
            A492WFTaskCmpApp = P00D413_A492WFTaskCmpApp[0] ;
            n492WFTaskCmpApp = P00D413_n492WFTaskCmpApp[0] ;
            new pwfcallbch(context ).execute( ref  A492WFTaskCmpApp, ref  AV28WFPrcId, ref  AV25WFInsPrcId, ref  AV26WFItemId) ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Closes the connections only when this instance created the context (IsMain), then calls
      /// exitApplication. Nested runs share the caller's context, so their connections stay open
      /// for the caller.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates a one-element array for each selected column, which the cursors overwrite on
      /// every read, and resets the A and AV fields read before being written. The arrays are
      /// registered with the DataStoreProvider in cursor order, with empty groups for the update
      /// cursors 3, 5, 8 and 9.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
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
         A245WFTaskCls = "";
         A495WFTaskEvnTimType = "";
         A323WFTaskEvnType = "";
         A362WFTaskPrcNested = "";
         A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
         AV11WFTaskCls = "";
         AV13WFTaskEvnTimType = "";
         AV14WFTaskEvnType = "";
         AV16WFTaskPrcNested = "";
         AV31WFItemDlnTime = (DateTime)(DateTime.MinValue);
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
         A251WFStsCod = "";
         A350WFItemPrvSta = "";
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         A257WFItemInit = (DateTime)(DateTime.MinValue);
         AV22now = (DateTime)(DateTime.MinValue);
         P00D44_A389WFWrkClbPItemid = new long[1] ;
         P00D44_A390WFWrkClbSts = new string[] {""} ;
         P00D44_A388WFWrkClbItemId = new long[1] ;
         A390WFWrkClbSts = "";
         P00D46_A388WFWrkClbItemId = new long[1] ;
         P00D46_A390WFWrkClbSts = new string[] {""} ;
         P00D46_A389WFWrkClbPItemid = new long[1] ;
         AV27WFItemPrvSta = "";
         P00D48_A258WFItemStsAct = new short[1] ;
         P00D48_A399WFItemParentId = new long[1] ;
         P00D48_n399WFItemParentId = new bool[] {false} ;
         P00D48_A81WFItemId = new long[1] ;
         AV32WFItemWrnTime = (DateTime)(DateTime.MinValue);
         P00D49_A243WFPrcId = new int[1] ;
         P00D49_A241WFTaskCod = new short[1] ;
         P00D49_A495WFTaskEvnTimType = new string[] {""} ;
         P00D49_A323WFTaskEvnType = new string[] {""} ;
         P00D49_A401WFItemEvnTarget = new long[1] ;
         P00D49_n401WFItemEvnTarget = new bool[] {false} ;
         P00D49_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00D49_n460WFItemDlnTime = new bool[] {false} ;
         P00D49_A81WFItemId = new long[1] ;
         A459WFItemWrnTime = (DateTime)(DateTime.MinValue);
         P00D412_A241WFTaskCod = new short[1] ;
         P00D412_A243WFPrcId = new int[1] ;
         P00D412_A375WFTaskComTrn = new string[] {""} ;
         P00D412_n375WFTaskComTrn = new bool[] {false} ;
         A375WFTaskComTrn = "";
         P00D413_A241WFTaskCod = new short[1] ;
         P00D413_A243WFPrcId = new int[1] ;
         P00D413_A492WFTaskCmpApp = new string[] {""} ;
         P00D413_n492WFTaskCmpApp = new bool[] {false} ;
         A492WFTaskCmpApp = "";
         // Each group's position must equal both the cursor number used in executePrivate and the
         // case number in getResults: group 0 is P00D42, group 1 is P00D43, and so on up to group
         // 11 for P00D413.
         pr_default = new DataStoreProvider(context, new pwfintchgwrkstate__default(),
            new Object[][] {
                new Object[] {
               P00D42_A81WFItemId, P00D42_A243WFPrcId, P00D42_A241WFTaskCod, P00D42_A242WFInsPrcId, P00D42_A400WFTaskHasAttEvn, P00D42_A245WFTaskCls, P00D42_A401WFItemEvnTarget, P00D42_n401WFItemEvnTarget, P00D42_A495WFTaskEvnTimType, P00D42_A323WFTaskEvnType,
               P00D42_A494WFTaskEvnInt, P00D42_A362WFTaskPrcNested, P00D42_n362WFTaskPrcNested, P00D42_A347WFItemPrcURN, P00D42_n347WFItemPrcURN, P00D42_A460WFItemDlnTime, P00D42_n460WFItemDlnTime, P00D42_A399WFItemParentId, P00D42_n399WFItemParentId
               }
               , new Object[] {
               P00D43_A81WFItemId, P00D43_A251WFStsCod, P00D43_A350WFItemPrvSta, P00D43_n350WFItemPrvSta, P00D43_A258WFItemStsAct, P00D43_A246WFItemEnd, P00D43_n246WFItemEnd, P00D43_A257WFItemInit, P00D43_A493WFItemDur, P00D43_n493WFItemDur,
               P00D43_A383WFItemClb, P00D43_n383WFItemClb
               }
               , new Object[] {
               P00D44_A389WFWrkClbPItemid, P00D44_A390WFWrkClbSts, P00D44_A388WFWrkClbItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00D46_A388WFWrkClbItemId, P00D46_A390WFWrkClbSts, P00D46_A389WFWrkClbPItemid
               }
               , new Object[] {
               }
               , new Object[] {
               P00D48_A258WFItemStsAct, P00D48_A399WFItemParentId, P00D48_n399WFItemParentId, P00D48_A81WFItemId
               }
               , new Object[] {
               P00D49_A243WFPrcId, P00D49_A241WFTaskCod, P00D49_A495WFTaskEvnTimType, P00D49_A323WFTaskEvnType, P00D49_A401WFItemEvnTarget, P00D49_n401WFItemEvnTarget, P00D49_A460WFItemDlnTime, P00D49_n460WFItemDlnTime, P00D49_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00D412_A241WFTaskCod, P00D412_A243WFPrcId, P00D412_A375WFTaskComTrn, P00D412_n375WFTaskComTrn
               }
               , new Object[] {
               P00D413_A241WFTaskCod, P00D413_A243WFPrcId, P00D413_A492WFTaskCmpApp, P00D413_n492WFTaskCmpApp
               }
            }
         );
         // Clears the context error code before the procedure runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 when cursor 1 finds the item row; a value of 0 after that loop triggers the early
      /// exit.
      /// </summary>
      private short AV37GXLvl21 ;
      /// <summary>
      /// Set to 1 when cursor 7 finds the target row in the W timer branch.
      /// </summary>
      private short AV41GXLvl158 ;
      private long A399WFItemParentId ;
      private long AV9WFItemParentId ;
      /// <summary>
      /// Holds the out value of pwfworktimebetweentimes before it is copied into A493WFItemDur.
      /// </summary>
      private long GXt_int1 ;
      private long AV8WFItemEvnTarget ;
      private long A401WFItemEvnTarget ;
      private long A242WFInsPrcId ;
      private long AV25WFInsPrcId ;
      private long A347WFItemPrcURN ;
      private long AV10WFItemPrcURN ;
      private long A81WFItemId ;
      /// <summary>
      /// Item whose state is changed. It is set by the caller and passed by ref to pwfcallbch in
      /// S111 and S121.
      /// </summary>
      private long AV26WFItemId ;
      private long A493WFItemDur ;
      private long A389WFWrkClbPItemid ;
      private long A388WFWrkClbItemId ;
      private long AV17auxWFItemId ;
      private int A243WFPrcId ;
      private int AV28WFPrcId ;
      private short AV29WFTaskCod ;
      private short A241WFTaskCod ;
      private short A494WFTaskEvnInt ;
      private short AV12WFTaskEvnInt ;
      private short A400WFTaskHasAttEvn ;
      private short A383WFItemClb ;
      private short AV15WFTaskHasAttEvn ;
      private short A258WFItemStsAct ;
      /// <summary>
      /// Chooses how WFItemDur is computed: 0 uses DateTimeUtil.TDiff, any other value is passed to
      /// pwfworktimebetweentimes.
      /// </summary>
      private short AV33WFTaskCalId ;
      /// <summary>
      /// Set to 102 when the item row is missing, or overwritten by the out values of
      /// pwfclsprcinsstate or pwfkillattachedevents when they run.
      /// </summary>
      private short AV24WFError ;
      private string AV23state ;
      private string scmdbuf ;
      private string A245WFTaskCls ;
      private string A495WFTaskEvnTimType ;
      private string A323WFTaskEvnType ;
      private string A362WFTaskPrcNested ;
      private string AV11WFTaskCls ;
      private string AV13WFTaskEvnTimType ;
      private string AV14WFTaskEvnType ;
      private string AV16WFTaskPrcNested ;
      private string A251WFStsCod ;
      private string A350WFItemPrvSta ;
      private string A390WFWrkClbSts ;
      private string AV27WFItemPrvSta ;
      private string A375WFTaskComTrn ;
      private string A492WFTaskCmpApp ;
      private DateTime A460WFItemDlnTime ;
      private DateTime AV31WFItemDlnTime ;
      private DateTime A246WFItemEnd ;
      private DateTime A257WFItemInit ;
      private DateTime AV22now ;
      private DateTime AV32WFItemWrnTime ;
      private DateTime A459WFItemWrnTime ;
      private bool n401WFItemEvnTarget ;
      private bool n362WFTaskPrcNested ;
      private bool n347WFItemPrcURN ;
      private bool n460WFItemDlnTime ;
      private bool n399WFItemParentId ;
      /// <summary>
      /// The n fields are null flags: true tells cursor 5 to keep the stored column through its
      /// CASE, and false makes it write the A value.
      /// </summary>
      private bool n350WFItemPrvSta ;
      private bool n246WFItemEnd ;
      private bool n493WFItemDur ;
      private bool n383WFItemClb ;
      /// <summary>
      /// Checked after S111 and S121; when true, the run stops before the item row is written.
      /// </summary>
      private bool returnInSub ;
      private bool n459WFItemWrnTime ;
      private bool n375WFTaskComTrn ;
      private bool n492WFTaskCmpApp ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors of pwfintchgwrkstate__default. It is created in initialize, so
      /// execute and executeSubmit call initialize before executePrivate.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers filled by getResults; each name starts with the name of its cursor, here
      /// P00D42 for cursor 0.
      /// </summary>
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
      private long[] P00D44_A389WFWrkClbPItemid ;
      private string[] P00D44_A390WFWrkClbSts ;
      private long[] P00D44_A388WFWrkClbItemId ;
      private long[] P00D46_A388WFWrkClbItemId ;
      private string[] P00D46_A390WFWrkClbSts ;
      private long[] P00D46_A389WFWrkClbPItemid ;
      private short[] P00D48_A258WFItemStsAct ;
      private long[] P00D48_A399WFItemParentId ;
      private bool[] P00D48_n399WFItemParentId ;
      private long[] P00D48_A81WFItemId ;
      private int[] P00D49_A243WFPrcId ;
      private short[] P00D49_A241WFTaskCod ;
      private string[] P00D49_A495WFTaskEvnTimType ;
      private string[] P00D49_A323WFTaskEvnType ;
      private long[] P00D49_A401WFItemEvnTarget ;
      private bool[] P00D49_n401WFItemEvnTarget ;
      private DateTime[] P00D49_A460WFItemDlnTime ;
      private bool[] P00D49_n460WFItemDlnTime ;
      private long[] P00D49_A81WFItemId ;
      private short[] P00D412_A241WFTaskCod ;
      private int[] P00D412_A243WFPrcId ;
      private string[] P00D412_A375WFTaskComTrn ;
      private bool[] P00D412_n375WFTaskComTrn ;
      private short[] P00D413_A241WFTaskCod ;
      private int[] P00D413_A243WFPrcId ;
      private string[] P00D413_A492WFTaskCmpApp ;
      private bool[] P00D413_n492WFTaskCmpApp ;
      /// <summary>
      /// Static caches for the configuration values, shared by every instance and filled on first
      /// use.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the twelve cursors and copies result rows into
   /// the buffers registered in initialize.
   /// </summary>
   public class pwfintchgwrkstate__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order here fixes the numbers used with pr_default: 3, 5, 8 and 9 are UpdateCursors
      /// that return no rows, and the rest are ForEachCursors read through getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
    }

    /// <summary>
    /// Built on the first getCursors call and then shared by every instance, since the field is
    /// static.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each parameter list gives name, type and size in the same order as the values passed
          // to pr_default.execute for that cursor.
          Object[] prmP00D42;
          prmP00D42 = new Object[] {
          new ParDef("AV26WFItemId",GXType.Int64,10,0)
          };
          Object[] prmP00D43;
          prmP00D43 = new Object[] {
          new ParDef("AV26WFItemId",GXType.Int64,10,0)
          };
          Object[] prmP00D44;
          prmP00D44 = new Object[] {
          new ParDef("A81WFItemId",GXType.Int64,10,0)
          };
          Object[] prmP00D45;
          prmP00D45 = new Object[] {
          new ParDef("A390WFWrkClbSts",GXType.Char,1,0) ,
          new ParDef("A388WFWrkClbItemId",GXType.Int64,10,0) ,
          new ParDef("A389WFWrkClbPItemid",GXType.Int64,10,0)
          };
          Object[] prmP00D46;
          prmP00D46 = new Object[] {
          new ParDef("A81WFItemId",GXType.Int64,10,0)
          };
          // Cursor 5 takes nine parameters. Each n flag comes before its value, so the CASE in the
          // SQL can keep the stored column when the flag is true.
          Object[] prmP00D47;
          prmP00D47 = new Object[] {
          new ParDef("A251WFStsCod",GXType.Char,1,0) ,
          new ParDef("n350WFItemPrvSta",GXType.Boolean,4,0) ,
          new ParDef("A350WFItemPrvSta",GXType.Char,1,0) ,
          new ParDef("A258WFItemStsAct",GXType.Int16,2,0) ,
          new ParDef("n246WFItemEnd",GXType.Boolean,4,0) ,
          new ParDef("A246WFItemEnd",GXType.DateTime,8,5) ,
          new ParDef("n493WFItemDur",GXType.Boolean,4,0) ,
          new ParDef("A493WFItemDur",GXType.Int64,10,0) ,
          new ParDef("A81WFItemId",GXType.Int64,10,0)
          };
          Object[] prmP00D48;
          prmP00D48 = new Object[] {
          new ParDef("AV26WFItemId",GXType.Int64,10,0)
          };
          Object[] prmP00D49;
          prmP00D49 = new Object[] {
          new ParDef("AV8WFItemEvnTarget",GXType.Int64,10,0)
          };
          Object[] prmP00D410;
          prmP00D410 = new Object[] {
          new ParDef("n459WFItemWrnTime",GXType.Boolean,4,0) ,
          new ParDef("AV32WFItemWrnTime",GXType.DateTime,8,5) ,
          new ParDef("n460WFItemDlnTime",GXType.Boolean,4,0) ,
          new ParDef("AV31WFItemDlnTime",GXType.DateTime,8,5) ,
          new ParDef("AV8WFItemEvnTarget",GXType.Int64,10,0)
          };
          Object[] prmP00D411;
          prmP00D411 = new Object[] {
          new ParDef("n460WFItemDlnTime",GXType.Boolean,4,0) ,
          new ParDef("AV31WFItemDlnTime",GXType.DateTime,8,5) ,
          new ParDef("AV8WFItemEvnTarget",GXType.Int64,10,0)
          };
          Object[] prmP00D412;
          prmP00D412 = new Object[] {
          new ParDef("AV28WFPrcId",GXType.Int32,10,0) ,
          new ParDef("AV29WFTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00D413;
          prmP00D413 = new Object[] {
          new ParDef("AV28WFPrcId",GXType.Int32,10,0) ,
          new ParDef("AV29WFTaskCod",GXType.Int16,4,0)
          };
          // P00D42 and P00D49 inner-join WFWrkItems to WFPrcTasks on process id and task code, so
          // an item without a matching task row returns nothing. P00D44 locks the WFWrkClb rows it
          // reads before cursor 3 updates them. P00D410 and P00D411 also set WFItemStsAct to 1 on
          // the target item.
          def= new CursorDef[] {
              new CursorDef("P00D42", "SELECT T2.WFItemId, T1.WFPrcId, T1.WFTaskCod, T2.WFInsPrcId, T1.WFTaskHasAttEvn, T1.WFTaskCls, T2.WFItemEvnTarget, T1.WFTaskEvnTimType, T1.WFTaskEvnType, T1.WFTaskEvnInt, T1.WFTaskPrcNested, T2.WFItemPrcURN, T2.WFItemDlnTime, T2.WFItemParentId FROM ([WFWrkItems] T2 INNER JOIN [WFPrcTasks] T1 ON T1.[WFPrcId] = T2.[WFPrcId] AND T1.[WFTaskCod] = T2.[WFTaskCod]) WHERE T2.WFItemId = :AV26WFItemId ORDER BY T2.WFItemId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D42,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00D43", "SELECT WFItemId, WFStsCod, WFItemPrvSta, WFItemStsAct, WFItemEnd, WFItemInit, WFItemDur, WFItemClb FROM [WFWrkItems] WHERE WFItemId = :AV26WFItemId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D43,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00D44", "SELECT WFWrkClbPItemid, WFWrkClbSts, WFWrkClbItemId FROM [WFWrkClb] WHERE WFWrkClbItemId = :A81WFItemId ORDER BY WFWrkClbPItemid, WFWrkClbItemId  FOR UPDATE OF WFWrkClb",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D44,11, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00D45", "UPDATE [WFWrkClb] SET WFWrkClbSts=:A390WFWrkClbSts  WHERE WFWrkClbItemId = :A388WFWrkClbItemId AND WFWrkClbPItemid = :A389WFWrkClbPItemid",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D45)
             ,new CursorDef("P00D46", "SELECT WFWrkClbItemId, WFWrkClbSts, WFWrkClbPItemid FROM [WFWrkClb] WHERE ( WFWrkClbPItemid = :A81WFItemId) ORDER BY WFWrkClbPItemid, WFWrkClbItemId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D46,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00D47", "UPDATE [WFWrkItems] SET WFStsCod=:A251WFStsCod, WFItemPrvSta=CASE WHEN :n350WFItemPrvSta THEN WFItemPrvSta ELSE :A350WFItemPrvSta END, WFItemStsAct=:A258WFItemStsAct, WFItemEnd=CASE WHEN :n246WFItemEnd THEN WFItemEnd ELSE :A246WFItemEnd END, WFItemDur=CASE WHEN :n493WFItemDur THEN WFItemDur ELSE :A493WFItemDur END  WHERE WFItemId = :A81WFItemId",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D47)
             ,new CursorDef("P00D48", "SELECT WFItemStsAct, WFItemParentId, WFItemId FROM [WFWrkItems] WHERE WFItemParentId = :AV26WFItemId ORDER BY WFItemParentId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D48,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00D49", "SELECT T1.WFPrcId, T2.WFTaskCod, T2.WFTaskEvnTimType, T2.WFTaskEvnType, T1.WFItemEvnTarget, T1.WFItemDlnTime, T1.WFItemId FROM ([WFWrkItems] T1 INNER JOIN [WFPrcTasks] T2 ON T2.[WFPrcId] = T1.[WFPrcId] AND T2.[WFTaskCod] = T1.[WFTaskCod]) WHERE T1.WFItemId = :AV8WFItemEvnTarget ORDER BY T1.WFItemId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D49,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00D410", "UPDATE [WFWrkItems] SET WFItemWrnTime=:AV32WFItemWrnTime, WFItemDlnTime=:AV31WFItemDlnTime, WFItemStsAct=1  WHERE WFItemId = :AV8WFItemEvnTarget",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D410)
             ,new CursorDef("P00D411", "UPDATE [WFWrkItems] SET WFItemDlnTime=:AV31WFItemDlnTime, WFItemStsAct=1  WHERE WFItemId = :AV8WFItemEvnTarget",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D411)
             ,new CursorDef("P00D412", "SELECT WFTaskCod, WFPrcId, WFTaskComTrn FROM [WFPrcTasks] WHERE WFPrcId = :AV28WFPrcId and WFTaskCod = :AV29WFTaskCod ORDER BY WFPrcId, WFTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D412,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00D413", "SELECT WFTaskCod, WFPrcId, WFTaskCmpApp FROM [WFPrcTasks] WHERE WFPrcId = :AV28WFPrcId and WFTaskCod = :AV29WFTaskCod ORDER BY WFPrcId, WFTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D413,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a select cursor into buf, the group registered for that cursor in
    /// initialize. Buffer index and column index drift apart because each null flag takes its own
    /// slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Update cursors 3, 5, 8 and 9 have no case here because they return no rows.
       switch ( cursor )
       {
             // Cursor 0 spreads 14 columns over 19 slots: column 7 goes to buf[6] and its null
             // flag to buf[7], so column 11 lands in buf[11] and column 12 in buf[13].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((string[]) buf[8])[0] = rslt.getVarchar(8);
                ((string[]) buf[9])[0] = rslt.getVarchar(9);
                ((short[]) buf[10])[0] = rslt.getShort(10);
                ((string[]) buf[11])[0] = rslt.getVarchar(11);
                ((bool[]) buf[12])[0] = rslt.wasNull(11);
                ((long[]) buf[13])[0] = rslt.getLong(12);
                ((bool[]) buf[14])[0] = rslt.wasNull(12);
                ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                ((bool[]) buf[16])[0] = rslt.wasNull(13);
                ((long[]) buf[17])[0] = rslt.getLong(14);
                ((bool[]) buf[18])[0] = rslt.wasNull(14);
                return;
             // Cursor 1 reads eight item columns into twelve slots, with null flags after
             // WFItemPrvSta, WFItemEnd, WFItemDur and WFItemClb.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                ((long[]) buf[8])[0] = rslt.getLong(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((short[]) buf[10])[0] = rslt.getShort(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                return;
             // Cursors 2 and 4 read the same three WFWrkClb columns but in different orders,
             // matching their SELECT lists and buffer groups.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Cursor 6: of its three columns, only WFItemParentId has a null flag.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // Cursor 7 reads seven columns into nine slots, with null flags for WFItemEvnTarget
             // and WFItemDlnTime.
             case 7 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((long[]) buf[8])[0] = rslt.getLong(7);
                return;
             // Cursors 10 and 11 read a task's code, its process id and one nullable text column:
             // WFTaskComTrn for cursor 10 and WFTaskCmpApp for cursor 11.
             case 10 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             case 11 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
