/*
 * Turns a process id, a task code, a process instance id and a previous work item into a work item
 * id and an error code for a workflow task. The S-numbered routines share their state through
 * instance fields: they read task timers, check prerequisites, including joins and gateway
 * merging, find the previous item's parent and multi-instance group, register gateway incoming
 * flows, create attached events and send notifications. All database access goes through
 * pr_default. Each cursor is run by its index, and its columns are copied out of one-element
 * buffers row by row. The call order is fixed: execute or executeSubmit stores the inputs,
 * initialize allocates the buffers and the provider, and only then does executePrivate run.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
using GeneXus.Core.genexus.common;
using GeneXus.Notifications;
namespace GXflow.Programs
{
   public partial class pwfnewwrkitem : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads every data store into it, and marks the
      /// instance as main so that cleanup closes the connections it opened.
      /// </summary>
      public pwfnewwrkitem( )
      {
         context = new GxContext();
         // Data stores must be loaded before the GAM and GXflow stores can be looked up on the
         // next two lines.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         // IsMain is read by cleanup: only an instance that owns its context closes that context's
         // connections.
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and connections, so IsMain stays false and
      /// cleanup leaves the connections open for the caller.
      /// </summary>
      public pwfnewwrkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Cached once for the whole process, because the field is static: the first getter call
      /// reads the configuration, and later calls return the stored value, even across instances.
      /// </summary>
      private static string _GXflowDataStore = null;
      /// <summary>
      /// Name of the data store that holds the workflow tables. With no GXflowDataStore
      /// configuration entry it is "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
        	 if (_GXflowDataStore == null)
	       	 { 
         		// GetValueOf reports whether the key exists. The fallback applies only when it is
         		// absent, so a configured empty value is kept as is.
         		if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
         			_GXflowDataStore = "Default";	
             }
             return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Static cache for the schema name, filled on first use in the same way as the data store
      /// name.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
        	 if (_GXflowDBSchema == null)
	       	 { 
         		if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
         			_GXflowDBSchema = "";	
             }
             return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Static cache for the GXflowDeclareRI setting, filled on first read. An absent key becomes
      /// the empty string, so the config lookup is not repeated on later reads.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
        	 if (_GXFlowDeclareRI == null)
	       	 { 
         		if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
         			_GXFlowDeclareRI = "";	
             }
             return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix to put before table names: a schema "WF" gives "WF.", and an empty schema gives the
      /// empty string, so unqualified names are used.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            // The comparison is against string.Empty, and the getter never returns null, so the
            // else branch covers both an absent and an empty setting.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Has no body, so calling it releases nothing and has no effect.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The inputs are copied into fields, the outputs start at 0, and the work
      /// runs on the calling thread. The item id and error code are copied back into the out
      /// parameters only after executePrivate returns.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           long aP2_WFInsPrcId ,
                           short aP3_preTask ,
                           string aP4_WFUsrCodToAssign ,
                           long aP5_WFItemPrvItem ,
                           short aP6_WFItemMIIndex ,
                           out long aP7_WFItemId ,
                           out short aP8_WFError )
      {
         // The inputs must be stored before initialize runs. initialize does not overwrite these
         // input fields, so their values survive into executePrivate.
         this.AV54WFPrcId = aP0_WFPrcId;
         this.AV73WFTaskCod = aP1_WFTaskCod;
         this.AV44WFInsPrcId = aP2_WFInsPrcId;
         this.AV31preTask = aP3_preTask;
         this.AV92WFUsrCodToAssign = aP4_WFUsrCodToAssign;
         this.AV51WFItemPrvItem = aP5_WFItemPrvItem;
         this.AV93WFItemMIIndex = aP6_WFItemMIIndex;
         // Zeroing the outputs first means a run that never assigns them still returns item id 0
         // and error 0.
         this.AV48WFItemId = 0 ;
         this.AV43WFError = 0 ;
         // Allocates the cursor buffers and pr_default. executePrivate depends on both, so this
         // call must come first.
         initialize();
         executePrivate();
         // Copies the results back only after the whole run has finished, so the caller sees the
         // final values.
         aP7_WFItemId=this.AV48WFItemId;
         aP8_WFError=this.AV43WFError;
      }

      /// <summary>
      /// Variant that returns the error code and gives the item id through its out parameter.
      /// </summary>
      public short executeUdp( int aP0_WFPrcId ,
                               short aP1_WFTaskCod ,
                               long aP2_WFInsPrcId ,
                               short aP3_preTask ,
                               string aP4_WFUsrCodToAssign ,
                               long aP5_WFItemPrvItem ,
                               short aP6_WFItemMIIndex ,
                               out long aP7_WFItemId )
      {
         // The argument aP8_WFError here names the class field, because this method has no
         // parameter of that name, so the error code also lands in that field. The method itself
         // returns AV43WFError, which holds the same value.
         execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_WFInsPrcId, aP3_preTask, aP4_WFUsrCodToAssign, aP5_WFItemPrvItem, aP6_WFItemMIIndex, out aP7_WFItemId, out aP8_WFError);
         return AV43WFError ;
      }

      /// <summary>
      /// Asynchronous entry: a fresh instance with its own context gets the inputs, is initialized
      /// on the calling thread, and is queued to the thread pool. The method returns without
      /// waiting for that run to finish.
      /// </summary>
      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 long aP2_WFInsPrcId ,
                                 short aP3_preTask ,
                                 string aP4_WFUsrCodToAssign ,
                                 long aP5_WFItemPrvItem ,
                                 short aP6_WFItemMIIndex ,
                                 out long aP7_WFItemId ,
                                 out short aP8_WFError )
      {
         pwfnewwrkitem objpwfnewwrkitem;
         // A new instance built with the parameterless constructor owns its context. It therefore
         // behaves as a main program and closes its own connections on cleanup.
         objpwfnewwrkitem = new pwfnewwrkitem();
         objpwfnewwrkitem.AV54WFPrcId = aP0_WFPrcId;
         objpwfnewwrkitem.AV73WFTaskCod = aP1_WFTaskCod;
         objpwfnewwrkitem.AV44WFInsPrcId = aP2_WFInsPrcId;
         objpwfnewwrkitem.AV31preTask = aP3_preTask;
         objpwfnewwrkitem.AV92WFUsrCodToAssign = aP4_WFUsrCodToAssign;
         objpwfnewwrkitem.AV51WFItemPrvItem = aP5_WFItemPrvItem;
         objpwfnewwrkitem.AV93WFItemMIIndex = aP6_WFItemMIIndex;
         objpwfnewwrkitem.AV48WFItemId = 0 ;
         objpwfnewwrkitem.AV43WFError = 0 ;
         // Copies the submit-related settings of the caller's context into the new context before
         // the instance is initialized.
         objpwfnewwrkitem.context.SetSubmitInitialConfig(context);
         objpwfnewwrkitem.initialize();
         // PropagateCulture wraps the callback so that the queued run uses the submitting thread's
         // culture settings. The new instance is passed as the state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfnewwrkitem);
         aP7_WFItemId=this.AV48WFItemId;
         aP8_WFError=this.AV43WFError;
      }

      /// <summary>
      /// Thread-pool callback: it casts the state back to the queued instance and runs it. Any
      /// exception is written to the event log and then thrown again from the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfnewwrkitem)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Reads the timer entries stored for this instance and task into AV35seconds and
      /// AV29pendUser. Each row it reads is then handed to cursor 10.
      /// </summary>
      protected void S151( )
      {
         /* 'GETTIMER' Routine */
         AV35seconds = 0;
         // Both results are reset before the scan. With no matching rows the seconds stay 0 and
         // the pending user stays the empty string.
         AV29pendUser = "";
         /* Using cursor P00D811 */
         pr_default.execute(9, new Object[] {AV44WFInsPrcId, AV73WFTaskCod});
         // Reads cursor 9, whose output columns are the P00D811 buffers, until getStatus returns
         // 101. Each readNext refreshes the buffers with the next row.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A503WFITTaskCod = P00D811_A503WFITTaskCod[0];
            A502WFITInsPrcId = P00D811_A502WFITInsPrcId[0];
            A504WFITType = P00D811_A504WFITType[0];
            A505WFITItem = P00D811_A505WFITItem[0];
            // The row type chooses the target: "D" fills the seconds, "A" fills the pending user,
            // and any other type is only passed on to cursor 10. If several rows share a type, the
            // last one read wins.
            if ( StringUtil.StrCmp(A504WFITType, "D") == 0 )
            {
               // The item text is parsed with "." as the decimal separator and then cast to long,
               // which drops the fraction. For example, "90" gives 90 and "90.8" gives 90.
               AV35seconds = (long)(NumberUtil.Val( A505WFITItem, "."));
            }
            else if ( StringUtil.StrCmp(A504WFITType, "A") == 0 )
            {
               AV29pendUser = A505WFITItem;
            }
            /* Using cursor P00D812 */
            pr_default.execute(10, new Object[] {A502WFITInsPrcId, A503WFITTaskCod, A504WFITType});
            // Cursor 10 has no output buffers, so it is executed with the row's instance, task and
            // type and closed straight away, without reading any rows.
            pr_default.close(10);
            // Marks WFInsTask as updated in the smart cache, so cached query results for that
            // table are not served after this change.
            dsDefault.SmartCacheProvider.SetUpdated("WFInsTask") ;
            // Advances cursor 9 only after cursor 10 has been closed for the current row.
            pr_default.readNext(9);
         }
         // Closes cursor 9, which releases it whether or not the loop found any rows.
         pr_default.close(9);
      }

      /// <summary>
      /// Sends the new-work-item notification only when the task's e-mail flag is exactly "Y".
      /// AV48WFItemId must already hold the item's id, because that id is what gets passed on.
      /// </summary>
      protected void S141( )
      {
         /* 'NOTIFYWRKITEM' Routine */
         if ( StringUtil.StrCmp(AV79WFTaskEMail, "Y") == 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Notify new workitem", "GXFLOW.STATE_MACHINE");
            new pwfnotifynewworkitem(context ).execute(  AV48WFItemId) ;
         }
      }

      /// <summary>
      /// Decides whether the new item may go ahead and leaves the answer in AV100prerequisitesOk.
      /// Gateways check for an existing item to merge into. Other tasks look at their predecessor
      /// type and may wait for tasks or skip predecessors.
      /// </summary>
      protected void S161( )
      {
         /* 'CHECKPRERQ' Routine */
         AV100prerequisitesOk = true;
         // The flag starts at true, so any path that finds no reason to block, such as a gateway
         // with one incoming flow or a gateway of type "X", ends with the item ready.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check prerequisites", "GXFLOW.STATE_MACHINE");
         // Task class "G" takes the gateway path, and every other class takes the predecessor path
         // in the else branch.
         if ( StringUtil.StrCmp(AV70WFTaskCls, "G") == 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Class: Gateway", "GXFLOW.STATE_MACHINE");
            // GXt_boolean3 is only a temporary for the out parameter: the current value is copied
            // in, the callee overwrites it, and the result is copied back.
            GXt_boolean3 = AV8multipleIncomings;
            new pwfgatewayhasmultipleflowsincoming(context ).execute(  AV54WFPrcId,  AV73WFTaskCod, out  GXt_boolean3) ;
            AV8multipleIncomings = GXt_boolean3;
            if ( AV8multipleIncomings )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Merging Behavior", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Gateway Type: "+AV12WFTaskGatType, "GXFLOW.STATE_MACHINE");
               // Merging is skipped for gateway type "X", and the flag stays true. Every other
               // type looks for an existing gateway item in this instance to join.
               if ( StringUtil.StrCmp(AV12WFTaskGatType, "X") != 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check if already exist and active gateway", "GXFLOW.STATE_MACHINE");
                  /* Using cursor P00D813 */
                  pr_default.execute(11, new Object[] {AV44WFInsPrcId, AV73WFTaskCod});
                  // Scans cursor 11, which is filled from the P00D813 buffers, for gateway items
                  // of this instance and task until it finds a match or the status reaches 101.
                  while ( (pr_default.getStatus(11) != 101) )
                  {
                     A258WFItemStsAct = P00D813_A258WFItemStsAct[0];
                     A241WFTaskCod = P00D813_A241WFTaskCod[0];
                     A242WFInsPrcId = P00D813_A242WFInsPrcId[0];
                     A399WFItemParentId = P00D813_A399WFItemParentId[0];
                     n399WFItemParentId = P00D813_n399WFItemParentId[0];
                     A81WFItemId = P00D813_A81WFItemId[0];
                     A343WFItemPrvItem = P00D813_A343WFItemPrvItem[0];
                     n343WFItemPrvItem = P00D813_n343WFItemPrvItem[0];
                     // A parent id above 0 means the found gateway item belongs to a nested scope.
                     // The previous item's own parent is then looked up so the two can be
                     // compared.
                     if ( A399WFItemParentId > 0 )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Gateway is member of embedded subprocess: "+StringUtil.Trim( StringUtil.Str( (decimal)(A399WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
                        // GXt_int4 is a temporary that carries the out value of
                        // pwfgetparentworkitem into AV56WFPrvItemParentId. The lookup is repeated
                        // for every such row with the same input.
                        GXt_int4 = AV56WFPrvItemParentId;
                        new pwfgetparentworkitem(context ).execute(  AV51WFItemPrvItem, out  GXt_int4) ;
                        AV56WFPrvItemParentId = GXt_int4;
                     }
                     // The found item is reused when it has no parent, or when its parent equals
                     // the previous item's parent. For example, a row with parent 40 matches when
                     // the previous item's parent is also 40, and a row with parent 0 always
                     // matches.
                     if ( ( A399WFItemParentId == 0 ) || ( A399WFItemParentId == AV56WFPrvItemParentId ) )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Gateway already exists: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                        // The existing gateway item now records the current previous item, and the
                        // flag paired with it is cleared so that the value is written by cursor
                        // 12.
                        A343WFItemPrvItem = AV51WFItemPrvItem;
                        n343WFItemPrvItem = false;
                        // The reused item's id becomes the procedure's result, and S1710 records
                        // the incoming flow against that same id.
                        AV48WFItemId = A81WFItemId;
                        // Registers the current previous item as an incoming flow of the reused
                        // gateway item. S1710 reads AV48WFItemId, which is why that id is set just
                        // before this call.
                        S1710 ();
                        // If returnInSub is set, cursor 11 is closed and S161 returns immediately.
                        // In that case AV100prerequisitesOk is still true, because it is cleared
                        // only after this check.
                        if ( returnInSub )
                        {
                           pr_default.close(11);
                           returnInSub = true;
                           if (true) return;
                        }
                        // An existing gateway item has absorbed this flow, so no separate item is
                        // ready to proceed.
                        AV100prerequisitesOk = false;
                        /* Using cursor P00D814 */
                        pr_default.execute(12, new Object[] {n343WFItemPrvItem, A343WFItemPrvItem, A81WFItemId});
                        // Cursor 12 has no output buffers and receives the new previous-item
                        // value, its flag and the item id. It is closed straight away.
                        pr_default.close(12);
                        // Marks WFWrkItems as updated in the smart cache after the write to that
                        // item.
                        dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                        // Stops at the first matching gateway item, so at most one existing item
                        // is reused per call.
                        if (true) break;
                     }
                     else
                     {
                        /* Using cursor P00D815 */
                        pr_default.execute(13, new Object[] {n343WFItemPrvItem, A343WFItemPrvItem, A81WFItemId});
                        // For a row from a different scope, cursor 13 is run with that row's own
                        // previous-item value and flag, and scanning goes on with the next row.
                        pr_default.close(13);
                        dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                     }
                     pr_default.readNext(11);
                  }
                  pr_default.close(11);
               }
            }
         }
         else
         {
            /* Using cursor P00D816 */
            pr_default.execute(14, new Object[] {AV54WFPrcId, AV73WFTaskCod});
            // Cursor 14, filled from the P00D816 buffers, is read for this process and task. Only
            // its first row is used, because of the break below.
            while ( (pr_default.getStatus(14) != 101) )
            {
               A333WFNetTaskCod = P00D816_A333WFNetTaskCod[0];
               A332WFNetPrcId = P00D816_A332WFNetPrcId[0];
               A506WFNetPrePty = P00D816_A506WFNetPrePty[0];
               A514WFTaskLevAsd = P00D816_A514WFTaskLevAsd[0];
               n514WFTaskLevAsd = P00D816_n514WFTaskLevAsd[0];
               A514WFTaskLevAsd = P00D816_A514WFTaskLevAsd[0];
               n514WFTaskLevAsd = P00D816_n514WFTaskLevAsd[0];
               // The predecessor type is kept in AV53WFNetPre. Only "A" triggers the lookup below,
               // and the later else branch reacts to "O".
               AV53WFNetPre = A506WFNetPrePty;
               // If the predecessor type is not "A", AV15callWait keeps the value set by
               // initialize, the empty string, which is not "Y".
               if ( StringUtil.StrCmp(AV53WFNetPre, "A") == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task has a predecessor of type And Join ", "GXFLOW.STATE_MACHINE");
                  // AV113GXLvl502 acts as a found flag: it is 0 before the scan and becomes 1 as
                  // soon as cursor 15 returns any row.
                  AV113GXLvl502 = 0;
                  /* Using cursor P00D817 */
                  pr_default.execute(15, new Object[] {AV54WFPrcId, AV31preTask, A332WFNetPrcId, A333WFNetTaskCod});
                  while ( (pr_default.getStatus(15) != 101) )
                  {
                     A498WFNPTaskCod = P00D817_A498WFNPTaskCod[0];
                     A499WFNPPrcId = P00D817_A499WFNPPrcId[0];
                     A575WFNPPty = P00D817_A575WFNPPty[0];
                     // Any single row from cursor 15 is enough to require waiting. Further rows
                     // only repeat the same assignments.
                     AV113GXLvl502 = 1;
                     AV15callWait = "Y";
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Come from a predecessor of type And Join", "GXFLOW.STATE_MACHINE");
                     pr_default.readNext(15);
                  }
                  pr_default.close(15);
                  // If cursor 15 returned no rows, the flag is still 0 and the wait indicator is
                  // set to "N" explicitly.
                  if ( AV113GXLvl502 == 0 )
                  {
                     AV15callWait = "N";
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Come from a predecessor of type Or Join", "GXFLOW.STATE_MACHINE");
                  }
               }
               // The value from the same cursor 14 row is copied out so that it can be tested
               // after the cursor is closed.
               AV80WFTaskLA = A514WFTaskLevAsd;
               // Leaves the loop after the first row. If cursor 14 returns no rows, AV53WFNetPre
               // and AV80WFTaskLA keep the values they had before the loop.
               if (true) break;
            }
            // Closes cursor 14 whether or not a row was read, before any of the procedures below
            // are called.
            pr_default.close(14);
            // With "Y", pwfwaitfortasks decides the result. Otherwise a predecessor of type "O"
            // whose level flag is "Y" may lead to predecessors being skipped.
            if ( StringUtil.StrCmp(AV15callWait, "Y") == 0 )
            {
               // When pwfwaitfortasks returns true, the item is marked not ready. On false the
               // flag stays true.
               if ( new pwfwaitfortasks(context ).executeUdp(  AV31preTask,  AV54WFPrcId,  AV73WFTaskCod,  AV44WFInsPrcId) )
               {
                  AV100prerequisitesOk = false;
               }
            }
            else
            {
               // Both tests must pass: predecessor type "O" and level flag "Y". For example, "O"
               // with "N" leaves everything unchanged.
               if ( ( StringUtil.StrCmp(AV53WFNetPre, "O") == 0 ) && ( StringUtil.StrCmp(AV80WFTaskLA, "Y") == 0 ) )
               {
                  // pwfskippredecessors runs only when pwfcheckconditionalloop returns false.
                  // Neither branch changes AV100prerequisitesOk.
                  if ( ! new pwfcheckconditionalloop(context ).executeUdp(  AV54WFPrcId,  AV73WFTaskCod) )
                  {
                     new pwfskippredecessors(context ).execute(  AV54WFPrcId,  AV73WFTaskCod,  AV44WFInsPrcId,  AV31preTask) ;
                  }
               }
            }
         }
         // Logs the final decision as text, on every path that reaches the end of the routine.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check prerequisites: "+StringUtil.BoolToStr( AV100prerequisitesOk), "GXFLOW.STATE_MACHINE");
      }

      /// <summary>
      /// Sets AV50WFItemParentId from the first cursor 16 row for the previous work item. If no row
      /// is found, the field keeps whatever value it already had.
      /// </summary>
      protected void S124( )
      {
         /* 'GETPARENTIID' Routine */
         /* Using cursor P00D818 */
         pr_default.execute(16, new Object[] {AV51WFItemPrvItem});
         while ( (pr_default.getStatus(16) != 101) )
         {
            A243WFPrcId = P00D818_A243WFPrcId[0];
            A241WFTaskCod = P00D818_A241WFTaskCod[0];
            A81WFItemId = P00D818_A81WFItemId[0];
            A409WFTaskGatExcType = P00D818_A409WFTaskGatExcType[0];
            A245WFTaskCls = P00D818_A245WFTaskCls[0];
            A399WFItemParentId = P00D818_A399WFItemParentId[0];
            n399WFItemParentId = P00D818_n399WFItemParentId[0];
            A409WFTaskGatExcType = P00D818_A409WFTaskGatExcType[0];
            A245WFTaskCls = P00D818_A245WFTaskCls[0];
            // A gateway with exception type "E", or a task of class "D", opens a new scope, so the
            // previous item itself becomes the parent. For example, a previous item 500 of class
            // "D" gives parent 500.
            if ( ( StringUtil.StrCmp(A245WFTaskCls, "G") == 0 ) && ( StringUtil.StrCmp(A409WFTaskGatExcType, "E") == 0 ) )
            {
               AV50WFItemParentId = A81WFItemId;
            }
            else if ( StringUtil.StrCmp(A245WFTaskCls, "D") == 0 )
            {
               AV50WFItemParentId = A81WFItemId;
            }
            else
            {
               // Any other class inherits the previous item's parent. For example, a previous item
               // 500 of class "T" with parent 420 gives 420.
               AV50WFItemParentId = A399WFItemParentId;
            }
            // Only the first row is used.
            if (true) break;
         }
         pr_default.close(16);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Parent Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV50WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
      }

      /// <summary>
      /// Finds the multi-instance group of the previous work item and stores it in
      /// AV49WFItemMIGrpId. If no row is found, the field is left unchanged.
      /// </summary>
      protected void S134( )
      {
         /* 'GETMAININSTANCEITEM' Routine */
         /* Using cursor P00D819 */
         pr_default.execute(17, new Object[] {AV51WFItemPrvItem});
         while ( (pr_default.getStatus(17) != 101) )
         {
            A81WFItemId = P00D819_A81WFItemId[0];
            A356WFItemMIGrpId = P00D819_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P00D819_n356WFItemMIGrpId[0];
            // A group id above 0 is used as it is. Otherwise the previous item starts the group.
            // For example, item 77 with group 0 gives 77, and item 78 with group 77 also gives 77.
            if ( A356WFItemMIGrpId > 0 )
            {
               AV49WFItemMIGrpId = A356WFItemMIGrpId;
            }
            else
            {
               AV49WFItemMIGrpId = A81WFItemId;
            }
            // Only the first row is used.
            if (true) break;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Records, for gateway tasks only, that the previous work item flowed into AV48WFItemId.
      /// Errors are reported through context.Gx_err and Gx_emsg, not by throwing.
      /// </summary>
      protected void S1710( )
      {
         /* 'REGISTERGATEWAYINCOMING' Routine */
         if ( StringUtil.StrCmp(AV70WFTaskCls, "G") == 0 )
         {
            // Non-gateway classes skip the whole routine, which leaves Gx_err and Gx_emsg
            // untouched.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Register gateway incoming flow: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV51WFItemPrvItem), 10, 0)), "GXFLOW.STATE_MACHINE");
            /*
               INSERT RECORD ON TABLE WFIncomings

            */
            A81WFItemId = AV48WFItemId;
            // The row links the gateway item, AV48WFItemId, to the incoming previous item. So the
            // item id must be set before this routine runs.
            A528WFIncItemId = AV51WFItemPrvItem;
            /* Using cursor P00D820 */
            pr_default.execute(18, new Object[] {A81WFItemId, A528WFIncItemId});
            // Cursor 18 has no output buffers. Its status is read after it has been closed.
            pr_default.close(18);
            // Marks WFIncomings as updated in the smart cache right after the insert, before the
            // status check below.
            dsDefault.SmartCacheProvider.SetUpdated("WFIncomings") ;
            // A status of 1 sets Gx_err to 1 and loads the localized GXM_noupdate message. Any
            // other status clears both.
            if ( (pr_default.getStatus(18) == 1) )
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

      /// <summary>
      /// Creates the attached events for the new item. This happens only when the task's
      /// attached-event flag is 1 and the multi-instance index is 0, so indexed instances do not
      /// repeat it.
      /// </summary>
      protected void S181( )
      {
         /* 'ATTACHEDEVENTS' Routine */
         if ( ( AV13WFTaskHasAttEvn == 1 ) && ( AV93WFItemMIIndex == 0 ) )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create Attached Events", "GXFLOW.STATE_MACHINE");
            /* Using cursor P00D821 */
            pr_default.execute(19, new Object[] {AV48WFItemId});
            // Cursor 19 is queried by the new item id. Events are created at most once, and only
            // if the query returns at least one row.
            while ( (pr_default.getStatus(19) != 101) )
            {
               A258WFItemStsAct = P00D821_A258WFItemStsAct[0];
               A81WFItemId = P00D821_A81WFItemId[0];
               // pwfcreateattachedevents writes straight into AV43WFError, which is the error code
               // that execute hands back. With no rows from cursor 19, AV43WFError keeps its
               // earlier value.
               new pwfcreateattachedevents(context ).execute(  AV54WFPrcId,  AV73WFTaskCod,  AV44WFInsPrcId,  AV48WFItemId, out  AV43WFError) ;
               // Only the first row is used, so events are never created twice in one call.
               if (true) break;
            }
            pr_default.close(19);
         }
      }

      /// <summary>
      /// Tears down after a run. It closes cursors, closes connections only when this instance
      /// created its own context, and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         // Has no body, so it closes nothing itself.
         CloseOpenCursors();
         // Instances built on a caller's context leave the connections open, so the caller can
         // keep using them.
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
      /// Prepares a fresh run. It sets working strings to the empty string, creates one-element
      /// buffers for every cursor column, and builds pr_default with those buffers. It must run
      /// before any cursor is executed.
      /// </summary>
      public override void initialize( )
      {
         AV103Pgmname = "";
         AV70WFTaskCls = "";
         scmdbuf = "";
         // Each buffer holds one row's value for one column. It is overwritten on every fetch, so
         // the A-fields copied from it must be taken before the next readNext.
         P00D82_A241WFTaskCod = new short[1] ;
         P00D82_A243WFPrcId = new int[1] ;
         P00D82_A271WFTaskName = new string[] {""} ;
         P00D82_n271WFTaskName = new bool[] {false} ;
         P00D82_A245WFTaskCls = new string[] {""} ;
         P00D82_A508WFTaskDead = new string[] {""} ;
         P00D82_A524WFTaskDlnData = new string[] {""} ;
         P00D82_n524WFTaskDlnData = new bool[] {false} ;
         P00D82_A525WFTaskDlnIdData = new string[] {""} ;
         P00D82_n525WFTaskDlnIdData = new bool[] {false} ;
         P00D82_A509WFTaskAutRsgn = new string[] {""} ;
         P00D82_A513WFTaskAAPO = new string[] {""} ;
         P00D82_n513WFTaskAAPO = new bool[] {false} ;
         P00D82_A517WFTaskAAPUsr = new string[] {""} ;
         P00D82_n517WFTaskAAPUsr = new bool[] {false} ;
         P00D82_A519WFTaskAAP = new string[] {""} ;
         P00D82_n519WFTaskAAP = new bool[] {false} ;
         P00D82_A520WFTaskAAPTaskCod = new short[1] ;
         P00D82_n520WFTaskAAPTaskCod = new bool[] {false} ;
         P00D82_A521WFTaskAAULW = new string[] {""} ;
         P00D82_n521WFTaskAAULW = new bool[] {false} ;
         P00D82_A522WFTaskAAA = new string[] {""} ;
         P00D82_n522WFTaskAAA = new bool[] {false} ;
         P00D82_A523WFTaskAAAttId = new string[] {""} ;
         P00D82_n523WFTaskAAAttId = new bool[] {false} ;
         P00D82_A365WFTaskAloClb = new string[] {""} ;
         P00D82_A363WFTaskPrcDefURN = new int[1] ;
         P00D82_A394WFTaskParentId = new short[1] ;
         P00D82_A507WFTaskLoc = new string[] {""} ;
         P00D82_n507WFTaskLoc = new bool[] {false} ;
         P00D82_A362WFTaskPrcNested = new string[] {""} ;
         P00D82_n362WFTaskPrcNested = new bool[] {false} ;
         P00D82_A366WFTaskEMail = new string[] {""} ;
         P00D82_A515WFTaskAmtRoles = new short[1] ;
         P00D82_A516WFTaskAAOne = new string[] {""} ;
         P00D82_n516WFTaskAAOne = new bool[] {false} ;
         P00D82_A355WFTaskDim = new short[1] ;
         P00D82_n355WFTaskDim = new bool[] {false} ;
         P00D82_A367WFTaskCnt = new short[1] ;
         P00D82_n367WFTaskCnt = new bool[] {false} ;
         P00D82_A368WFTaskCntData = new string[] {""} ;
         P00D82_n368WFTaskCntData = new bool[] {false} ;
         P00D82_A323WFTaskEvnType = new string[] {""} ;
         P00D82_A408WFTaskGatType = new string[] {""} ;
         P00D82_A400WFTaskHasAttEvn = new short[1] ;
         P00D82_A322WFTaskApp = new string[] {""} ;
         P00D82_n322WFTaskApp = new bool[] {false} ;
         P00D82_A395WFTaskLopType = new string[] {""} ;
         P00D82_A405WFTaskEvnTarget = new short[1] ;
         P00D82_A495WFTaskEvnTimType = new string[] {""} ;
         P00D82_A512WFTaskTimUnt = new string[] {""} ;
         P00D82_A511WFTaskWrn = new decimal[1] ;
         P00D82_A510WFTaskDln = new decimal[1] ;
         P00D82_A526WFTaskSbmCal = new string[] {""} ;
         P00D82_A432WFCalId = new short[1] ;
         P00D82_n432WFCalId = new bool[] {false} ;
         P00D82_A491WFTaskCalId = new short[1] ;
         P00D82_n491WFTaskCalId = new bool[] {false} ;
         // These field defaults matter when a cursor returns no rows, because the fields are then
         // read with these initial values.
         A271WFTaskName = "";
         A245WFTaskCls = "";
         A508WFTaskDead = "";
         A524WFTaskDlnData = "";
         A525WFTaskDlnIdData = "";
         A509WFTaskAutRsgn = "";
         A513WFTaskAAPO = "";
         A517WFTaskAAPUsr = "";
         A519WFTaskAAP = "";
         A521WFTaskAAULW = "";
         A522WFTaskAAA = "";
         A523WFTaskAAAttId = "";
         A365WFTaskAloClb = "";
         A507WFTaskLoc = "";
         A362WFTaskPrcNested = "";
         A366WFTaskEMail = "";
         A516WFTaskAAOne = "";
         A368WFTaskCntData = "";
         A323WFTaskEvnType = "";
         A408WFTaskGatType = "";
         A322WFTaskApp = "";
         A395WFTaskLopType = "";
         A495WFTaskEvnTimType = "";
         A512WFTaskTimUnt = "";
         A526WFTaskSbmCal = "";
         // The task loop type starts at "N", not at the empty string as most task strings do.
         OV94WFTaskLopType = "";
         AV94WFTaskLopType = "N";
         AV99WFTaskName = "";
         AV74WFTaskDead = "";
         AV77WFTaskDlnData = "";
         AV78WFTaskDlnIdData = "";
         AV67WFTaskAutR = "";
         AV61WFTaskAAPO = "";
         AV64WFTaskAAPU = "";
         AV63WFTaskAAPTP = "";
         AV65WFTaskAAULW = "";
         AV59WFTaskAAAtt = "";
         AV60WFTaskAAAttId = "";
         AV69WFTaskClb = "";
         AV81WFTaskLoc = "";
         AV55WFPrcNes = "";
         AV79WFTaskEMail = "";
         AV84WFTaskOne = "";
         AV72WFTaskCntData = "";
         AV11WFTaskEvnType = "";
         AV12WFTaskGatType = "";
         AV10WFTaskApp = "";
         AV97WFTaskEvnTimType = "";
         AV89WFTaskTUnt = "";
         AV87WFTaskSbmCal = "";
         P00D83_A242WFInsPrcId = new long[1] ;
         P00D83_A255WFInsPrcOwn = new string[] {""} ;
         P00D83_A352WFInsPrcSbp = new string[] {""} ;
         P00D83_A291WFInsPrcPty = new short[1] ;
         P00D83_A441WFInsPrcCal = new short[1] ;
         A255WFInsPrcOwn = "";
         A352WFInsPrcSbp = "";
         OV46WFInsPrcO = "";
         // The instance owner starts as the localized "N/A" message, not as the empty string.
         AV46WFInsPrcO = (String)(context.GetMessage( "N/A", ""));
         AV36SubProcess = "";
         A257WFItemInit = (DateTime)(DateTime.MinValue);
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         A260WFItemWrn = "";
         A263WFItemDln = "";
         A459WFItemWrnTime = (DateTime)(DateTime.MinValue);
         A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
         A251WFStsCod = "";
         A249WFItemUsrCod = "";
         A344WFItemRscAsgType = "";
         AV29pendUser = "";
         AV91WFUsrCod = "";
         P00D84_A86WFRolCod = new int[1] ;
         P00D84_A241WFTaskCod = new short[1] ;
         P00D84_A243WFPrcId = new int[1] ;
         P00D85_A86WFRolCod = new int[1] ;
         P00D85_A501WFUsrOut = new short[1] ;
         P00D85_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         GXt_char2 = "";
         AV57WFStsCod = "";
         P00D86_A81WFItemId = new long[1] ;
         Gx_emsg = "";
         P00D87_A81WFItemId = new long[1] ;
         P00D87_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P00D87_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00D87_n460WFItemDlnTime = new bool[] {false} ;
         AV96WFItemDlnTime = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P00D89_A81WFItemId = new long[1] ;
         P00D89_A459WFItemWrnTime = new DateTime[] {DateTime.MinValue} ;
         P00D89_n459WFItemWrnTime = new bool[] {false} ;
         P00D89_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00D89_n460WFItemDlnTime = new bool[] {false} ;
         P00D811_A503WFITTaskCod = new short[1] ;
         P00D811_A502WFITInsPrcId = new long[1] ;
         P00D811_A504WFITType = new string[] {""} ;
         P00D811_A505WFITItem = new string[] {""} ;
         A504WFITType = "";
         A505WFITItem = "";
         P00D813_A258WFItemStsAct = new short[1] ;
         P00D813_A241WFTaskCod = new short[1] ;
         P00D813_A242WFInsPrcId = new long[1] ;
         P00D813_A399WFItemParentId = new long[1] ;
         P00D813_n399WFItemParentId = new bool[] {false} ;
         P00D813_A81WFItemId = new long[1] ;
         P00D813_A343WFItemPrvItem = new long[1] ;
         P00D813_n343WFItemPrvItem = new bool[] {false} ;
         P00D816_A333WFNetTaskCod = new short[1] ;
         P00D816_A332WFNetPrcId = new int[1] ;
         P00D816_A506WFNetPrePty = new string[] {""} ;
         P00D816_A514WFTaskLevAsd = new string[] {""} ;
         P00D816_n514WFTaskLevAsd = new bool[] {false} ;
         A506WFNetPrePty = "";
         A514WFTaskLevAsd = "";
         AV53WFNetPre = "";
         P00D817_A332WFNetPrcId = new int[1] ;
         P00D817_A333WFNetTaskCod = new short[1] ;
         P00D817_A498WFNPTaskCod = new short[1] ;
         P00D817_A499WFNPPrcId = new int[1] ;
         P00D817_A575WFNPPty = new string[] {""} ;
         A575WFNPPty = "";
         AV15callWait = "";
         AV80WFTaskLA = "";
         P00D818_A243WFPrcId = new int[1] ;
         P00D818_A241WFTaskCod = new short[1] ;
         P00D818_A81WFItemId = new long[1] ;
         P00D818_A409WFTaskGatExcType = new string[] {""} ;
         P00D818_A245WFTaskCls = new string[] {""} ;
         P00D818_A399WFItemParentId = new long[1] ;
         P00D818_n399WFItemParentId = new bool[] {false} ;
         A409WFTaskGatExcType = "";
         P00D819_A81WFItemId = new long[1] ;
         P00D819_A356WFItemMIGrpId = new long[1] ;
         P00D819_n356WFItemMIGrpId = new bool[] {false} ;
         P00D821_A258WFItemStsAct = new short[1] ;
         P00D821_A81WFItemId = new long[1] ;
         // The position of each inner array is the cursor index passed to execute, and the arrays
         // hold that cursor's output buffers. 0 is P00D82, 1 is P00D83, 2 is P00D84, 3 is P00D85,
         // 4 is P00D86, 5 is P00D87, 7 is P00D89, 9 is P00D811, 11 is P00D813, 14 is P00D816, 15
         // is P00D817, 16 is P00D818, 17 is P00D819 and 19 is P00D821. Indexes 6, 8, 10, 12, 13
         // and 18 have no buffers.
         pr_default = new DataStoreProvider(context, new pwfnewwrkitem__default(),
            new Object[][] {
                new Object[] {
               P00D82_A241WFTaskCod, P00D82_A243WFPrcId, P00D82_A271WFTaskName, P00D82_n271WFTaskName, P00D82_A245WFTaskCls, P00D82_A508WFTaskDead, P00D82_A524WFTaskDlnData, P00D82_n524WFTaskDlnData, P00D82_A525WFTaskDlnIdData, P00D82_n525WFTaskDlnIdData,
               P00D82_A509WFTaskAutRsgn, P00D82_A513WFTaskAAPO, P00D82_n513WFTaskAAPO, P00D82_A517WFTaskAAPUsr, P00D82_n517WFTaskAAPUsr, P00D82_A519WFTaskAAP, P00D82_n519WFTaskAAP, P00D82_A520WFTaskAAPTaskCod, P00D82_n520WFTaskAAPTaskCod, P00D82_A521WFTaskAAULW,
               P00D82_n521WFTaskAAULW, P00D82_A522WFTaskAAA, P00D82_n522WFTaskAAA, P00D82_A523WFTaskAAAttId, P00D82_n523WFTaskAAAttId, P00D82_A365WFTaskAloClb, P00D82_A363WFTaskPrcDefURN, P00D82_A394WFTaskParentId, P00D82_A507WFTaskLoc, P00D82_n507WFTaskLoc,
               P00D82_A362WFTaskPrcNested, P00D82_n362WFTaskPrcNested, P00D82_A366WFTaskEMail, P00D82_A515WFTaskAmtRoles, P00D82_A516WFTaskAAOne, P00D82_n516WFTaskAAOne, P00D82_A355WFTaskDim, P00D82_n355WFTaskDim, P00D82_A367WFTaskCnt, P00D82_n367WFTaskCnt,
               P00D82_A368WFTaskCntData, P00D82_n368WFTaskCntData, P00D82_A323WFTaskEvnType, P00D82_A408WFTaskGatType, P00D82_A400WFTaskHasAttEvn, P00D82_A322WFTaskApp, P00D82_n322WFTaskApp, P00D82_A395WFTaskLopType, P00D82_A405WFTaskEvnTarget, P00D82_A495WFTaskEvnTimType,
               P00D82_A512WFTaskTimUnt, P00D82_A511WFTaskWrn, P00D82_A510WFTaskDln, P00D82_A526WFTaskSbmCal, P00D82_A432WFCalId, P00D82_n432WFCalId, P00D82_A491WFTaskCalId, P00D82_n491WFTaskCalId
               }
               , new Object[] {
               P00D83_A242WFInsPrcId, P00D83_A255WFInsPrcOwn, P00D83_A352WFInsPrcSbp, P00D83_A291WFInsPrcPty, P00D83_A441WFInsPrcCal
               }
               , new Object[] {
               P00D84_A86WFRolCod, P00D84_A241WFTaskCod, P00D84_A243WFPrcId
               }
               , new Object[] {
               P00D85_A86WFRolCod, P00D85_A501WFUsrOut, P00D85_A80WFUsrCod
               }
               , new Object[] {
               P00D86_A81WFItemId
               }
               , new Object[] {
               P00D87_A81WFItemId, P00D87_A257WFItemInit, P00D87_A460WFItemDlnTime, P00D87_n460WFItemDlnTime
               }
               , new Object[] {
               }
               , new Object[] {
               P00D89_A81WFItemId, P00D89_A459WFItemWrnTime, P00D89_n459WFItemWrnTime, P00D89_A460WFItemDlnTime, P00D89_n460WFItemDlnTime
               }
               , new Object[] {
               }
               , new Object[] {
               P00D811_A503WFITTaskCod, P00D811_A502WFITInsPrcId, P00D811_A504WFITType, P00D811_A505WFITItem
               }
               , new Object[] {
               }
               , new Object[] {
               P00D813_A258WFItemStsAct, P00D813_A241WFTaskCod, P00D813_A242WFInsPrcId, P00D813_A399WFItemParentId, P00D813_n399WFItemParentId, P00D813_A81WFItemId, P00D813_A343WFItemPrvItem, P00D813_n343WFItemPrvItem
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00D816_A333WFNetTaskCod, P00D816_A332WFNetPrcId, P00D816_A506WFNetPrePty, P00D816_A514WFTaskLevAsd, P00D816_n514WFTaskLevAsd
               }
               , new Object[] {
               P00D817_A332WFNetPrcId, P00D817_A333WFNetTaskCod, P00D817_A498WFNPTaskCod, P00D817_A499WFNPPrcId, P00D817_A575WFNPPty
               }
               , new Object[] {
               P00D818_A243WFPrcId, P00D818_A241WFTaskCod, P00D818_A81WFItemId, P00D818_A409WFTaskGatExcType, P00D818_A245WFTaskCls, P00D818_A399WFItemParentId, P00D818_n399WFItemParentId
               }
               , new Object[] {
               P00D819_A81WFItemId, P00D819_A356WFItemMIGrpId, P00D819_n356WFItemMIGrpId
               }
               , new Object[] {
               }
               , new Object[] {
               P00D821_A258WFItemStsAct, P00D821_A81WFItemId
               }
            }
         );
         // Fixes the program name used by this procedure. It is assigned twice, with the same
         // value both times.
         AV103Pgmname = "PWFNewWrkItem";
         /* GeneXus formulas. */
         AV103Pgmname = "PWFNewWrkItem";
         // Every run starts with a cleared error state in the shared context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Task code of the target task. It is an input and, together with the process ids, is the
      /// key for the timer, gateway and predecessor queries.
      /// </summary>
      private short AV73WFTaskCod ;
      /// <summary>
      /// Code of the task the flow comes from. Cursor 15, pwfwaitfortasks and pwfskippredecessors
      /// receive it.
      /// </summary>
      private short AV31preTask ;
      /// <summary>
      /// Multi-instance index of the item. S181 creates attached events only when it is 0.
      /// </summary>
      private short AV93WFItemMIIndex ;
      /// <summary>
      /// Error code returned by execute and executeUdp. It starts at 0 and is overwritten by
      /// pwfcreateattachedevents.
      /// </summary>
      private short AV43WFError ;
      private short A241WFTaskCod ;
      private short A520WFTaskAAPTaskCod ;
      private short A394WFTaskParentId ;
      private short A515WFTaskAmtRoles ;
      private short A355WFTaskDim ;
      private short A367WFTaskCnt ;
      private short A400WFTaskHasAttEvn ;
      private short A405WFTaskEvnTarget ;
      private short A432WFCalId ;
      private short A491WFTaskCalId ;
      private short AV62WFTaskAAPTask ;
      private short AV85WFTaskParentId ;
      private short AV39WFAmtRoles ;
      private short AV75WFTaskDim ;
      private short AV71WFTaskCnt ;
      private short AV13WFTaskHasAttEvn ;
      private short AV95WFTaskEvnTarget ;
      private short AV42WFCalId ;
      private short AV68WFTaskCalId ;
      private short A291WFInsPrcPty ;
      private short A441WFInsPrcCal ;
      private short AV47WFInsPrcPty ;
      private short A500WFItemPty ;
      private short A348WFItemPrvTask ;
      private short A258WFItemStsAct ;
      private short A501WFUsrOut ;
      private short A342WFItemMIIndex ;
      private short A418WFItemMIIsGrp ;
      private short A503WFITTaskCod ;
      private short A333WFNetTaskCod ;
      /// <summary>
      /// Found flag for cursor 15 in S161: 0 when no row was read, 1 as soon as one row was read.
      /// </summary>
      private short AV113GXLvl502 ;
      private short A498WFNPTaskCod ;
      private int AV54WFPrcId ;
      private int A243WFPrcId ;
      private int A363WFTaskPrcDefURN ;
      private int AV58WFSubPrcId ;
      private int GX_INS171 ;
      private int A250WFItemRolCod ;
      private int AV9WFRolCod ;
      private int A86WFRolCod ;
      private int A332WFNetPrcId ;
      private int A499WFNPPrcId ;
      private int GX_INS172 ;
      /// <summary>
      /// Process instance id. It is an input and, together with the task code, selects timer rows
      /// and existing gateway items.
      /// </summary>
      private long AV44WFInsPrcId ;
      /// <summary>
      /// The previous work item. S124, S134 and S1710 all read it, and a reused gateway item stores
      /// it as its new previous item.
      /// </summary>
      private long AV51WFItemPrvItem ;
      /// <summary>
      /// Result item id. It starts at 0, S161 sets it when an existing gateway item is reused, and
      /// S141, S1710 and S181 read it.
      /// </summary>
      private long AV48WFItemId ;
      private long A242WFInsPrcId ;
      private long A343WFItemPrvItem ;
      /// <summary>
      /// Seconds parsed from a "D" timer row, or 0 when there is none.
      /// </summary>
      private long AV35seconds ;
      private long A399WFItemParentId ;
      /// <summary>
      /// Parent work item found by S124, logged at the end of that routine.
      /// </summary>
      private long AV50WFItemParentId ;
      private long A401WFItemEvnTarget ;
      /// <summary>
      /// Multi-instance group found by S134: the previous item's group, or the previous item
      /// itself.
      /// </summary>
      private long AV49WFItemMIGrpId ;
      private long A356WFItemMIGrpId ;
      private long A81WFItemId ;
      private long AV37t ;
      private long A502WFITInsPrcId ;
      /// <summary>
      /// Parent of the previous item, used only to compare scopes while gateway items are scanned.
      /// </summary>
      private long AV56WFPrvItemParentId ;
      /// <summary>
      /// Temporary that carries the out value of pwfgetparentworkitem.
      /// </summary>
      private long GXt_int4 ;
      private long A528WFIncItemId ;
      private decimal A511WFTaskWrn ;
      private decimal A510WFTaskDln ;
      private decimal AV90WFTaskWrn ;
      private decimal AV76WFTaskDln ;
      private string AV92WFUsrCodToAssign ;
      private string AV103Pgmname ;
      private string AV70WFTaskCls ;
      private string scmdbuf ;
      private string A271WFTaskName ;
      private string A245WFTaskCls ;
      private string A508WFTaskDead ;
      private string A524WFTaskDlnData ;
      private string A525WFTaskDlnIdData ;
      private string A509WFTaskAutRsgn ;
      private string A513WFTaskAAPO ;
      private string A517WFTaskAAPUsr ;
      private string A519WFTaskAAP ;
      private string A521WFTaskAAULW ;
      private string A522WFTaskAAA ;
      private string A523WFTaskAAAttId ;
      private string A365WFTaskAloClb ;
      private string A507WFTaskLoc ;
      private string A362WFTaskPrcNested ;
      private string A366WFTaskEMail ;
      private string A516WFTaskAAOne ;
      private string A368WFTaskCntData ;
      private string A323WFTaskEvnType ;
      private string A408WFTaskGatType ;
      private string A322WFTaskApp ;
      private string A395WFTaskLopType ;
      private string A495WFTaskEvnTimType ;
      private string A512WFTaskTimUnt ;
      private string A526WFTaskSbmCal ;
      private string OV94WFTaskLopType ;
      private string AV94WFTaskLopType ;
      private string AV99WFTaskName ;
      private string AV74WFTaskDead ;
      private string AV77WFTaskDlnData ;
      private string AV78WFTaskDlnIdData ;
      private string AV67WFTaskAutR ;
      private string AV61WFTaskAAPO ;
      private string AV64WFTaskAAPU ;
      private string AV63WFTaskAAPTP ;
      private string AV65WFTaskAAULW ;
      private string AV59WFTaskAAAtt ;
      private string AV60WFTaskAAAttId ;
      private string AV69WFTaskClb ;
      private string AV81WFTaskLoc ;
      private string AV55WFPrcNes ;
      private string AV79WFTaskEMail ;
      private string AV84WFTaskOne ;
      private string AV72WFTaskCntData ;
      private string AV11WFTaskEvnType ;
      private string AV12WFTaskGatType ;
      private string AV10WFTaskApp ;
      private string AV97WFTaskEvnTimType ;
      private string AV89WFTaskTUnt ;
      private string AV87WFTaskSbmCal ;
      private string A255WFInsPrcOwn ;
      private string A352WFInsPrcSbp ;
      private string OV46WFInsPrcO ;
      private string AV46WFInsPrcO ;
      private string AV36SubProcess ;
      private string A260WFItemWrn ;
      private string A263WFItemDln ;
      private string A251WFStsCod ;
      private string A249WFItemUsrCod ;
      private string A344WFItemRscAsgType ;
      /// <summary>
      /// Pending user taken from an "A" timer row, or the empty string when there is none.
      /// </summary>
      private string AV29pendUser ;
      private string AV91WFUsrCod ;
      private string A80WFUsrCod ;
      private string GXt_char2 ;
      private string AV57WFStsCod ;
      private string Gx_emsg ;
      private string A504WFITType ;
      private string A505WFITItem ;
      private string A506WFNetPrePty ;
      private string A514WFTaskLevAsd ;
      /// <summary>
      /// Predecessor type read from cursor 14. "A" leads to the join lookup and "O" to the loop
      /// check.
      /// </summary>
      private string AV53WFNetPre ;
      private string A575WFNPPty ;
      /// <summary>
      /// "Y" makes S161 consult pwfwaitfortasks, "N" means no predecessor row was found, and the
      /// empty string means the predecessor type was not "A".
      /// </summary>
      private string AV15callWait ;
      /// <summary>
      /// Level flag of the task read from cursor 14. A value of "Y" together with predecessor type
      /// "O" allows predecessors to be skipped.
      /// </summary>
      private string AV80WFTaskLA ;
      private string A409WFTaskGatExcType ;
      private DateTime A257WFItemInit ;
      private DateTime A246WFItemEnd ;
      private DateTime A459WFItemWrnTime ;
      private DateTime A460WFItemDlnTime ;
      private DateTime AV96WFItemDlnTime ;
      private DateTime GXt_dtime1 ;
      private bool n271WFTaskName ;
      private bool n524WFTaskDlnData ;
      private bool n525WFTaskDlnIdData ;
      private bool n513WFTaskAAPO ;
      private bool n517WFTaskAAPUsr ;
      private bool n519WFTaskAAP ;
      private bool n520WFTaskAAPTaskCod ;
      private bool n521WFTaskAAULW ;
      private bool n522WFTaskAAA ;
      private bool n523WFTaskAAAttId ;
      private bool n507WFTaskLoc ;
      private bool n362WFTaskPrcNested ;
      private bool n516WFTaskAAOne ;
      private bool n355WFTaskDim ;
      private bool n367WFTaskCnt ;
      private bool n368WFTaskCntData ;
      private bool n322WFTaskApp ;
      private bool n432WFCalId ;
      private bool n491WFTaskCalId ;
      /// <summary>
      /// When set after S1710, S161 closes cursor 11 and returns immediately, with the
      /// prerequisites still reported as met.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Outcome of S161: true unless an existing gateway item was reused or pwfwaitfortasks
      /// returned true.
      /// </summary>
      private bool AV100prerequisitesOk ;
      private bool n246WFItemEnd ;
      private bool n260WFItemWrn ;
      private bool n263WFItemDln ;
      private bool n348WFItemPrvTask ;
      private bool n343WFItemPrvItem ;
      private bool n459WFItemWrnTime ;
      private bool n460WFItemDlnTime ;
      private bool n249WFItemUsrCod ;
      private bool n344WFItemRscAsgType ;
      private bool n399WFItemParentId ;
      private bool n401WFItemEvnTarget ;
      private bool n342WFItemMIIndex ;
      private bool n356WFItemMIGrpId ;
      private bool n418WFItemMIIsGrp ;
      /// <summary>
      /// Whether the gateway has more than one incoming flow. Only then does S161 look for an
      /// existing gateway item to merge into.
      /// </summary>
      private bool AV8multipleIncomings ;
      /// <summary>
      /// Temporary that carries the out value of pwfgatewayhasmultipleflowsincoming.
      /// </summary>
      private bool GXt_boolean3 ;
      private bool n514WFTaskLevAsd ;
      /// <summary>
      /// The data store named GAM, looked up from the context in both constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      /// <summary>
      /// The workflow data store chosen by GXflowDataStore. Its smart cache is marked after each
      /// write.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs every cursor by index and fills the buffer arrays. It is built in
      /// initialize, so it exists only after initialize has run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 0. The remaining P00D8 arrays play the same role for their
      /// own cursors.
      /// </summary>
      private short[] P00D82_A241WFTaskCod ;
      private int[] P00D82_A243WFPrcId ;
      private string[] P00D82_A271WFTaskName ;
      private bool[] P00D82_n271WFTaskName ;
      private string[] P00D82_A245WFTaskCls ;
      private string[] P00D82_A508WFTaskDead ;
      private string[] P00D82_A524WFTaskDlnData ;
      private bool[] P00D82_n524WFTaskDlnData ;
      private string[] P00D82_A525WFTaskDlnIdData ;
      private bool[] P00D82_n525WFTaskDlnIdData ;
      private string[] P00D82_A509WFTaskAutRsgn ;
      private string[] P00D82_A513WFTaskAAPO ;
      private bool[] P00D82_n513WFTaskAAPO ;
      private string[] P00D82_A517WFTaskAAPUsr ;
      private bool[] P00D82_n517WFTaskAAPUsr ;
      private string[] P00D82_A519WFTaskAAP ;
      private bool[] P00D82_n519WFTaskAAP ;
      private short[] P00D82_A520WFTaskAAPTaskCod ;
      private bool[] P00D82_n520WFTaskAAPTaskCod ;
      private string[] P00D82_A521WFTaskAAULW ;
      private bool[] P00D82_n521WFTaskAAULW ;
      private string[] P00D82_A522WFTaskAAA ;
      private bool[] P00D82_n522WFTaskAAA ;
      private string[] P00D82_A523WFTaskAAAttId ;
      private bool[] P00D82_n523WFTaskAAAttId ;
      private string[] P00D82_A365WFTaskAloClb ;
      private int[] P00D82_A363WFTaskPrcDefURN ;
      private short[] P00D82_A394WFTaskParentId ;
      private string[] P00D82_A507WFTaskLoc ;
      private bool[] P00D82_n507WFTaskLoc ;
      private string[] P00D82_A362WFTaskPrcNested ;
      private bool[] P00D82_n362WFTaskPrcNested ;
      private string[] P00D82_A366WFTaskEMail ;
      private short[] P00D82_A515WFTaskAmtRoles ;
      private string[] P00D82_A516WFTaskAAOne ;
      private bool[] P00D82_n516WFTaskAAOne ;
      private short[] P00D82_A355WFTaskDim ;
      private bool[] P00D82_n355WFTaskDim ;
      private short[] P00D82_A367WFTaskCnt ;
      private bool[] P00D82_n367WFTaskCnt ;
      private string[] P00D82_A368WFTaskCntData ;
      private bool[] P00D82_n368WFTaskCntData ;
      private string[] P00D82_A323WFTaskEvnType ;
      private string[] P00D82_A408WFTaskGatType ;
      private short[] P00D82_A400WFTaskHasAttEvn ;
      private string[] P00D82_A322WFTaskApp ;
      private bool[] P00D82_n322WFTaskApp ;
      private string[] P00D82_A395WFTaskLopType ;
      private short[] P00D82_A405WFTaskEvnTarget ;
      private string[] P00D82_A495WFTaskEvnTimType ;
      private string[] P00D82_A512WFTaskTimUnt ;
      private decimal[] P00D82_A511WFTaskWrn ;
      private decimal[] P00D82_A510WFTaskDln ;
      private string[] P00D82_A526WFTaskSbmCal ;
      private short[] P00D82_A432WFCalId ;
      private bool[] P00D82_n432WFCalId ;
      private short[] P00D82_A491WFTaskCalId ;
      private bool[] P00D82_n491WFTaskCalId ;
      private long[] P00D83_A242WFInsPrcId ;
      private string[] P00D83_A255WFInsPrcOwn ;
      private string[] P00D83_A352WFInsPrcSbp ;
      private short[] P00D83_A291WFInsPrcPty ;
      private short[] P00D83_A441WFInsPrcCal ;
      private int[] P00D84_A86WFRolCod ;
      private short[] P00D84_A241WFTaskCod ;
      private int[] P00D84_A243WFPrcId ;
      private int[] P00D85_A86WFRolCod ;
      private short[] P00D85_A501WFUsrOut ;
      private string[] P00D85_A80WFUsrCod ;
      private long[] P00D86_A81WFItemId ;
      private long[] P00D87_A81WFItemId ;
      private DateTime[] P00D87_A257WFItemInit ;
      private DateTime[] P00D87_A460WFItemDlnTime ;
      private bool[] P00D87_n460WFItemDlnTime ;
      private long[] P00D89_A81WFItemId ;
      private DateTime[] P00D89_A459WFItemWrnTime ;
      private bool[] P00D89_n459WFItemWrnTime ;
      private DateTime[] P00D89_A460WFItemDlnTime ;
      private bool[] P00D89_n460WFItemDlnTime ;
      private short[] P00D811_A503WFITTaskCod ;
      private long[] P00D811_A502WFITInsPrcId ;
      private string[] P00D811_A504WFITType ;
      private string[] P00D811_A505WFITItem ;
      private short[] P00D813_A258WFItemStsAct ;
      private short[] P00D813_A241WFTaskCod ;
      private long[] P00D813_A242WFInsPrcId ;
      private long[] P00D813_A399WFItemParentId ;
      private bool[] P00D813_n399WFItemParentId ;
      private long[] P00D813_A81WFItemId ;
      private long[] P00D813_A343WFItemPrvItem ;
      private bool[] P00D813_n343WFItemPrvItem ;
      private short[] P00D816_A333WFNetTaskCod ;
      private int[] P00D816_A332WFNetPrcId ;
      private string[] P00D816_A506WFNetPrePty ;
      private string[] P00D816_A514WFTaskLevAsd ;
      private bool[] P00D816_n514WFTaskLevAsd ;
      private int[] P00D817_A332WFNetPrcId ;
      private short[] P00D817_A333WFNetTaskCod ;
      private short[] P00D817_A498WFNPTaskCod ;
      private int[] P00D817_A499WFNPPrcId ;
      private string[] P00D817_A575WFNPPty ;
      private int[] P00D818_A243WFPrcId ;
      private short[] P00D818_A241WFTaskCod ;
      private long[] P00D818_A81WFItemId ;
      private string[] P00D818_A409WFTaskGatExcType ;
      private string[] P00D818_A245WFTaskCls ;
      private long[] P00D818_A399WFItemParentId ;
      private bool[] P00D818_n399WFItemParentId ;
      private long[] P00D819_A81WFItemId ;
      private long[] P00D819_A356WFItemMIGrpId ;
      private bool[] P00D819_n356WFItemMIGrpId ;
      private short[] P00D821_A258WFItemStsAct ;
      private long[] P00D821_A81WFItemId ;
      private long aP7_WFItemId ;
      /// <summary>
      /// Receives the error code when executeUdp passes it as the out argument, because the name
      /// here refers to this field.
      /// </summary>
      private short aP8_WFError ;
   }

}
