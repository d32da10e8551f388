/*
 * Routes a workflow work item to a chosen set of tasks and returns the work items that this
 * routing opened. The caller's session handle is first resolved to a user code. A state-machine
 * procedure is then called once per task with code "A", and once more for the whole item: with "K"
 * when the action is "S", with "C" otherwise. If every step leaves error 0, the changes are
 * committed and a dynamic query lists the matching work items. Otherwise the transaction is rolled
 * back and an error event is fired and committed. All steps share the instance fields set by the
 * public entry points and by initialize, so initialize must run before executePrivate.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Each instance keeps one call's inputs, outputs and cursor buffers in fields, so an instance
   /// serves one run at a time.
   /// </summary>
   public class pwfadhocrouting : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone use: creates and owns its own context and loads the data stores. IsMain is
      /// therefore true, and cleanup will close the connections.
      /// </summary>
      public pwfadhocrouting( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and because IsMain is false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfadhocrouting( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It copies the inputs into fields, starts with an empty work-item
      /// collection and error 0, and runs the routing. The out values are read back from the fields
      /// after executePrivate returns.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           GeneXus.Utils.GxSimpleCollection<short> aP2_tasks ,
                           string aP3_action ,
                           out GeneXus.Utils.GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP4_workitems ,
                           out short aP5_WFError )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV8WFItemId = aP1_WFItemId;
         this.AV16tasks = aP2_tasks;
         this.AV24action = aP3_action;
         this.AV18workitems = new GeneXus.Utils.GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow") ;
         this.AV10WFError = 0 ;
         // initialize must come before executePrivate because it creates the data-store providers
         // and the buffers the query cursor writes into.
         initialize();
         executePrivate();
         aP4_workitems=this.AV18workitems;
         aP5_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Performs the same run as execute, but also returns the error code as the function value.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               GeneXus.Utils.GxSimpleCollection<short> aP2_tasks ,
                               string aP3_action ,
                               out GeneXus.Utils.GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP4_workitems )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV8WFItemId = aP1_WFItemId;
         this.AV16tasks = aP2_tasks;
         this.AV24action = aP3_action;
         this.AV18workitems = new GeneXus.Utils.GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP4_workitems=this.AV18workitems;
         aP5_WFError=this.AV10WFError;
         return AV10WFError ;
      }

      /// <summary>
      /// Runs the routing on a thread-pool thread using a fresh instance whose context takes this
      /// caller's submit configuration. The method returns right after queuing and does not wait
      /// for that run.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 GeneXus.Utils.GxSimpleCollection<short> aP2_tasks ,
                                 string aP3_action ,
                                 out GeneXus.Utils.GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP4_workitems ,
                                 out short aP5_WFError )
      {
         pwfadhocrouting objpwfadhocrouting;
         objpwfadhocrouting = new pwfadhocrouting();
         objpwfadhocrouting.AV13WFUsrSH = aP0_WFUsrSH;
         objpwfadhocrouting.AV8WFItemId = aP1_WFItemId;
         objpwfadhocrouting.AV16tasks = aP2_tasks;
         objpwfadhocrouting.AV24action = aP3_action;
         objpwfadhocrouting.AV18workitems = new GeneXus.Utils.GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow") ;
         objpwfadhocrouting.AV10WFError = 0 ;
         objpwfadhocrouting.context.SetSubmitInitialConfig(context);
         objpwfadhocrouting.initialize();
         // PropagateCulture wraps the callback so the worker thread runs under the caller's
         // culture settings.
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfadhocrouting);
         aP4_workitems=this.AV18workitems;
         aP5_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance and, if it throws, writes the exception to
      /// the event log under a fixed source label before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfadhocrouting)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Drives the whole routing in order: user lookup, per-task state-machine calls, the closing
      /// call, then either commit and result query or rollback and error event. Every path ends in
      /// cleanup.
      /// </summary>
      void executePrivate( )
      {
         // A nonzero error here ends the run at once. No task is routed, and the empty collection
         // comes back with that error.
         new pwfcsh(context ).execute( AV13WFUsrSH, out  AV12WFUsrCod, out  AV10WFError) ;
         if ( AV10WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // Tasks are read by 1-based position from 1 to Count. An empty collection skips the loop
         // and goes straight to the closing call.
         AV27GXV1 = 1 ;
         while ( AV27GXV1 <= AV16tasks.Count )
         {
            AV23WFTaskCod = AV16tasks.GetNumeric((int)(AV27GXV1));
            // The string and integer out/ref slots are reset before each call so no value from the
            // previous task carries over. Their results are not read afterwards.
            GXt_char1 = "" ;
            GXt_char2 = "" ;
            GXt_int3 = 0 ;
            GXt_int4 = 0 ;
            new pwfstatemachine(context ).execute( ref  AV8WFItemId, "A", AV12WFUsrCod, "", out  GXt_char1, out  GXt_char2, ref  GXt_int3, AV23WFTaskCod, ref  GXt_int4, out  AV10WFError) ;
            if ( AV10WFError > 0 )
            {
               // Stops at the first task that reports an error and leaves AV10WFError set, so the
               // closing call and the query are skipped. Example: with tasks {3, 5}, if task 5
               // returns error 7, the run rolls back and fires an error event carrying 7.
               if (true) break;
            }
            AV27GXV1 = (int)(AV27GXV1+1) ;
         }
         if ( AV10WFError == 0 )
         {
            // The closing call passes 0 instead of a task code. It uses code "K" only when the
            // action is exactly "S"; any other action, including an empty one, takes the "C"
            // branch.
            if ( StringUtil.StrCmp(AV24action, "S") == 0 )
            {
               GXt_char2 = "" ;
               GXt_char1 = "" ;
               GXt_int3 = 0 ;
               GXt_int4 = 0 ;
               new pwfstatemachine(context ).execute( ref  AV8WFItemId, "K", AV12WFUsrCod, "", out  GXt_char2, out  GXt_char1, ref  GXt_int3, 0, ref  GXt_int4, out  AV10WFError) ;
            }
            else
            {
               GXt_char5 = "" ;
               GXt_char6 = "" ;
               GXt_int7 = 0 ;
               GXt_int8 = 0 ;
               new pwfstatemachine(context ).execute( ref  AV8WFItemId, "C", AV12WFUsrCod, "", out  GXt_char5, out  GXt_char6, ref  GXt_int7, 0, ref  GXt_int8, out  AV10WFError) ;
            }
         }
         // Checked again because the closing call can itself set an error.
         if ( AV10WFError == 0 )
         {
            // The commit happens before the query, so the cursor reads after the state-machine
            // changes have been committed.
            context.CommitDataStores("pwfadhocrouting",pr_default);
            // Clearing first guarantees the result holds only rows from this query.
            AV18workitems.Clear();
            // The constraint values must stay in the order getDynamicStatement casts them: task
            // code, task list, status, item id, previous item. Reordering them here without
            // changing that method breaks the casts.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A241WFTaskCod ,
                                                 AV16tasks ,
                                                 A258WFItemStsAct ,
                                                 AV8WFItemId ,
                                                 A343WFItemPrvItem } ,
                                                 new int[]{
                                                 2, 2, 4, 4, 10
                                                 }
            });
            /* Using cursor P00KC2 */
            pr_default.execute(0, new Object[] {AV8WFItemId});
            // Reads rows until the cursor status becomes 101. Each row is first copied from the
            // single-slot buffers into the A fields.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A241WFTaskCod = P00KC2_A241WFTaskCod[0] ;
               A258WFItemStsAct = P00KC2_A258WFItemStsAct[0] ;
               A343WFItemPrvItem = P00KC2_A343WFItemPrvItem[0] ;
               n343WFItemPrvItem = P00KC2_n343WFItemPrvItem[0] ;
               A81WFItemId = P00KC2_A81WFItemId[0] ;
               AV19workitem.gxTpr_Id = A81WFItemId;
               // The same AV19workitem object is reused for every row: only its Id is set, and a
               // clone of it is added to the collection.
               AV18workitems.Add((SdtWFSDTWorkitems_WFSDTWorkitem)(AV19workitem.Clone()), 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // Failure path: the routing is rolled back, then the error event is fired with the
            // error code and the user code. A separate commit follows so that whatever the event
            // call writes is kept after the rollback.
            context.RollbackDataStores("pwfadhocrouting",pr_default);
            new pwffireerrorevent(context ).execute( "Workflow Process Manager",  1,  AV10WFError,  AV12WFUsrCod) ;
            context.CommitDataStores("pwfadhocrouting",pr_default);
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, and calls
      /// exitApplication in every case.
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
      /// Resets the work strings and creates the buffers and providers. The array order in the
      /// default provider's row must match the slots getResults fills.
      /// </summary>
      public override void initialize( )
      {
         AV12WFUsrCod = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         scmdbuf = "";
         // Each P00KC2 array has one element because the cursor writes the current row into slot
         // 0.
         P00KC2_A241WFTaskCod = new short[1] ;
         P00KC2_A258WFItemStsAct = new short[1] ;
         P00KC2_A343WFItemPrvItem = new long[1] ;
         P00KC2_n343WFItemPrvItem = new bool[] {false} ;
         P00KC2_A81WFItemId = new long[1] ;
         AV19workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         // The GAM provider is given no cursor buffers, matching its helper class, which defines
         // no cursors.
         pr_gam = new DataStoreProvider(context, new pwfadhocrouting__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfadhocrouting__default(),
            new Object[][] {
                new Object[] {
               P00KC2_A241WFTaskCod, P00KC2_A258WFItemStsAct, P00KC2_A343WFItemPrvItem, P00KC2_n343WFItemPrvItem, P00KC2_A81WFItemId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the data-store name from configuration once and caches it in a static field shared
      /// by all instances. If the key is missing, "Default" is used.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same caching for the database schema name, falling back to an empty string.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the table prefix: a schema "wf" gives "wf.", so the query names wf.[WFWrkItems]. An
      /// empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// These caches are static and never reset, so a configuration change is seen only in a new
      /// process. Each of the three classes in this file keeps its own copies.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV10WFError ;
      private short AV23WFTaskCod ;
      private short A241WFTaskCod ;
      private short A258WFItemStsAct ;
      private int AV27GXV1 ;
      private int GXt_int3 ;
      private int GXt_int7 ;
      private long AV8WFItemId ;
      private long GXt_int4 ;
      private long GXt_int8 ;
      private long A343WFItemPrvItem ;
      private long A81WFItemId ;
      private string AV13WFUsrSH ;
      private string AV24action ;
      private string AV12WFUsrCod ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string scmdbuf ;
      private bool n343WFItemPrvItem ;
      private GeneXus.Utils.GxSimpleCollection<short> AV16tasks ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short[] P00KC2_A241WFTaskCod ;
      private short[] P00KC2_A258WFItemStsAct ;
      private long[] P00KC2_A343WFItemPrvItem ;
      private bool[] P00KC2_n343WFItemPrvItem ;
      private long[] P00KC2_A81WFItemId ;
      private GeneXus.Utils.GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP4_workitems ;
      private short aP5_WFError ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
      private GeneXus.Utils.GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV18workitems ;
      private SdtWFSDTWorkitems_WFSDTWorkitem AV19workitem ;
   }

   /// <summary>
   /// Data-store helper for the GAM store. It has no cursors, so its lookup methods return empty
   /// results or do nothing, and the store name is always "GAM".
   /// </summary>
   public class pwfadhocrouting__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ } ;
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Data-store helper for the workflow store. It defines cursor P00KC2, whose SQL is built at run
   /// time from the task list, binds its item-id parameter and unpacks each row into the
   /// procedure's buffers.
   /// </summary>
   public class pwfadhocrouting__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// The store name follows the GXflowDataStore setting, so the cursor runs against whichever
      /// store is configured, or "Default" if none is.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns a two-element array: the SQL text and a one-element short array of parameter
      /// flags.
      /// </summary>
      protected Object[] conditional_P00KC2(GeneXus.Application.IGxContext context, short A241WFTaskCod, GeneXus.Utils.GxSimpleCollection<short> AV16tasks, short A258WFItemStsAct, long AV8WFItemId, long A343WFItemPrvItem )
      {
         string sWhereString;
         string scmdbuf;
         short[] GXv_int9;
         GXv_int9 = new short [1] ;
         Object[] GXv_Object10;
         sWhereString = "";
         scmdbuf = "";
         scmdbuf = "SELECT [WFTaskCod], [WFItemStsAct], [WFItemPrvItem], [WFItemId] FROM " + this.GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([WFItemPrvItem] = @AV8WFItemId)";
         // The task codes are written into the text as an IN list by the SQL Server value-list
         // helper, so the statement changes with the tasks passed. For example, tasks {3, 5} give
         // an IN condition on [WFTaskCod] holding 3 and 5.
         scmdbuf = scmdbuf + " and (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList( AV16tasks, "[WFTaskCod] IN (", ")") + ")";
         // Only rows whose [WFItemStsAct] equals 1 are returned. WITH (NOLOCK) reads the table
         // without taking shared locks.
         scmdbuf = scmdbuf + " and ([WFItemStsAct] = 1)";
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [WFItemPrvItem]";
         GXv_Object10 = new Object[2] ;
         GXv_Object10[0] = scmdbuf;
         GXv_Object10[1] = GXv_int9;
         return GXv_Object10 ;
      }

      /// <summary>
      /// For cursor 0, the SQL comes from conditional_P00KC2, with the constraints cast in the
      /// order dynParam supplied them. Any other cursor number falls back to the base
      /// implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00KC2(context, (short)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Wraps def[0] in a ForEachCursor, so cursor index 0 used by the procedure means P00KC2.
         return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// The definitions are built once and kept in a static array shared by all instances of this
      /// helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00KC2;
            // Declares the single named parameter @AV8WFItemId, typed Decimal, which setParameters
            // binds from the long item id.
            prmP00KC2 = new Object[] {
            new Object[] {"@AV8WFItemId",SqlDbType.Decimal,10,0}
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00KC2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KC2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies result columns 1 to 4 into the buffers in the order initialize registered
               // them. The null state of column 3, the previous item, goes into the bool buffer.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         short GXv_int11;
         switch ( cursor )
         {
               case 0 :
                  GXv_int11 = 0;
                  // The item id is bound only when parms[0] is 0. The counter keeps positions
                  // consecutive if a parameter is left out.
                  if (((short) parms[0]) == 0 )
                  {
                     GXv_int11 = (short)(GXv_int11+1);
                     stmt.SetParameter( GXv_int11, (long)parms[1] );
                  }
                  break;
         }
      }
   }

}
