/*
 * Copies every row of the DWFMonth table into GXA0005, and copies rows of a second source into
 * GXA0004, one insert per fetched row. Each procedure opens a select cursor (index 0), copies the
 * fetched fields into parameter variables, and runs an insert cursor (index 1) with them. It then
 * invalidates the target table in the smart cache and records an error flag before fetching the
 * next row. `initialize` must run first, because it creates the one-element fetch buffers and the
 * provider that fills them. The data store name and table schema come from configuration keys,
 * read once per class into static fields.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Application;
   using GeneXus.Security;
   using GeneXus.Resources;
   using System.Threading;
   public class dwfmonthconversion : GXProcedure
   {
      /// <summary>
      /// Fields prefixed A receive the current fetched row, and fields prefixed AV carry those
      /// values into the insert call.
      /// </summary>
      private short A127DWMonthId ;
      private short AV2DWFMonthId ;
      private int GIGXA0005 ;
      private string scmdbuf ;
      private string A148DWMonthDsc ;
      private string AV3DWMonthDsc ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills on every fetch of cursor 0. `initialize`
      /// registers these exact array instances, so replacing them later would leave the provider
      /// writing into the old arrays.
      /// </summary>
      private String[] DWFMONTHCO2_A148DWMonthDsc ;
      private short[] DWFMONTHCO2_A127DWMonthId ;
      /// <summary>
      /// Read lazily from the "GXflowDataStore" key on first use and kept in a static field. It
      /// falls back to "Default" when the key is absent, so both constructors always resolve some
      /// data store.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)  )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy pattern for the "GXflowDBSchema" key. An absent key yields an empty string,
      /// which means no schema qualification.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)  )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Same lazy pattern for the "GXflowDeclareRI" key, defaulting to an empty string.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)  )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: schema "wf" gives "wf.", so the helper's SQL names "wf.DWFMonth". An empty schema
      /// gives "", leaving bare table names.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads data stores. IsMain = true makes
      /// `cleanup` close the connections afterwards.
      /// </summary>
      public dwfmonthconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: shares the caller's context. IsMain = false leaves connections open for the
      /// caller after `cleanup`.
      /// </summary>
      public dwfmonthconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// `initialize` must precede `executePrivate`; without it `pr_default` is null and the
      /// buffers do not exist.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread, copying this context's submit configuration
      /// into the new instance's context. The work item's state is the new object, so the queued
      /// call executes on that instance, not on this one.
      /// </summary>
      public void executeSubmit( )
      {
         dwfmonthconversion objdwfmonthconversion;
         objdwfmonthconversion = new dwfmonthconversion();
         objdwfmonthconversion.context.SetSubmitInitialConfig(context);
         objdwfmonthconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objdwfmonthconversion);
      }

      /// <summary>
      /// Any exception is written to the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfmonthconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Row loop: for each fetched row, insert it, then read the next. When the source table is
      /// empty, the body never runs, yet `cleanup` still commits.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor DWFMONTHCO2 */
         pr_default.execute(0);
         // Status 101 marks the end of the cursor; any other status means a row is in the buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch overwrites element 0 of the buffers, so values are copied out before
            // `readNext`.
            A148DWMonthDsc = DWFMONTHCO2_A148DWMonthDsc[0];
            A127DWMonthId = DWFMONTHCO2_A127DWMonthId[0];
            AV2DWFMonthId = A127DWMonthId;
            AV3DWMonthDsc = A148DWMonthDsc;
            /* Using cursor DWFMONTHCO3 */
            pr_default.execute(1, new Object[] {AV2DWFMonthId, AV3DWMonthDsc});
            // The insert cursor is closed after every row, so each iteration executes it afresh.
            pr_default.close(1);
            // Marks GXA0005 as changed in the smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0005");
            // Status 1 from the insert sets Gx_err = 1 and the GXM_noupdate message, but the loop
            // continues. The next successful row resets Gx_err to 0. Example: row 3 fails and rows
            // 4–12 succeed; after the loop Gx_err is 0, so only the last row's outcome is visible.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         // The select cursor is closed before `cleanup` commits.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits under the procedure's name, even if some inserts reported status 1. It closes
      /// connections only for a standalone run, then calls `exitApplication`.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFMonthConversion");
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
      /// Creates the fetch buffers, then the provider. The nested array gives cursor 0 its buffers
      /// in the order `getResults` fills them: description as buf[0], id as buf[1]. Cursor 1 gets
      /// none, since it only inserts.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         DWFMONTHCO2_A148DWMonthDsc = new String[] {""} ;
         DWFMONTHCO2_A127DWMonthId = new short[1] ;
         A148DWMonthDsc = "";
         AV3DWMonthDsc = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfmonthconversion__default(),
            new Object[][] {
                new Object[] {
               DWFMONTHCO2_A148DWMonthDsc, DWFMONTHCO2_A127DWMonthId
               }
                , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Supplies the SQL, parameter types and field binding for the two cursors of
   /// `dwfmonthconversion`.
   /// </summary>
   public class dwfmonthconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every instance. The schema prefix is fixed into the SQL text on
      /// the first `getCursors` call.
      /// </summary>
      private static CursorDef[] def ;
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)  )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)  )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)  )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// The provider uses this name to choose the data store, the same one the procedure's
      /// constructors resolve.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array position is the cursor index. 0 is the ForEach select and 1 is the insert, matching
      /// `execute(0)` and `execute(1)` in the procedure.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Only the first call builds `def`; later calls reuse it unchanged.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmDWFMONTHCO2;
            prmDWFMONTHCO2 = new Object[] {
            } ;
            Object[] prmDWFMONTHCO3;
            // Insert parameters: month id as a 2-byte small integer and description as 20
            // characters, in the order `setParameters` binds them.
            prmDWFMONTHCO3 = new Object[] {
            new Object[] {"AV2DWFMonthId",IfxType.SmallInt,2,0} ,
            new Object[] {"AV3DWMonthDsc",IfxType.Char,20,0}
            } ;
            // The select orders by DWMonthId, so GXA0005 receives rows in ascending id. The insert
            // puts each DWMonthId into the DWFMonthId column.
            def= new CursorDef[] {
                new CursorDef("DWFMONTHCO2", "SELECT DWMonthDsc, DWMonthId FROM " + GXflowDBSchemaPrefix + "DWFMonth ORDER BY DWMonthId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmDWFMONTHCO2,100,0,true,false )
               ,new CursorDef("DWFMONTHCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0005 (DWFMonthId, DWMonthDsc) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmDWFMONTHCO3)
             };
         }
      }

      /// <summary>
      /// For cursor 0, column 1 (description, up to 20 chars) goes to buf[0] and column 2 (id) to
      /// buf[1]. Other cursor indexes write nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 20);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      /// <summary>
      /// For cursor 1, parms[0] must be a short and parms[1] a String, as passed by
      /// `executePrivate`; other types fail the casts.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
         }
      }

      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Same one-row-per-insert procedure, carrying sixteen fields per row into GXA0004 through its
   /// own helper.
   /// </summary>
   public class dwfitemsconversion : GXProcedure
   {
      private short A130DWDayWeekId ;
      private short A142DWWr ;
      private short A144DWDL ;
      private short A138DWCnt ;
      private short A147DWWFRolCod ;
      private short A146DWWFTaskCod ;
      private short A134DWWFPrcVerId ;
      private short A128DWDayId ;
      private short A127DWMonthId ;
      private short A126DWYearId ;
      private short AV2DWFYearId ;
      private short AV3DWFMonthId ;
      private short AV4DWFDayId ;
      private short AV7DWFPrcVerId ;
      private short AV11DWFTaskCod ;
      private short AV12DWFRolCod ;
      private short AV14DWFCnt ;
      private short AV15DWFDL ;
      private short AV16DWFWr ;
      private short AV17DWFDayWeekId ;
      private int GIGXA0004 ;
      private long A145DWWFInsPrcId ;
      private long AV10DWFInsPrcId ;
      private decimal A140DWDur ;
      private decimal AV13DWFDur ;
      private string scmdbuf ;
      private string A136DWStsId ;
      private string A135DWWFUsrCod ;
      private string A133DWWFPrcName ;
      private string A132DWWFPrjName ;
      private string AV5DWFPrjName ;
      private string AV6DWFPrcName ;
      private string AV8DWFUsrCod ;
      private string AV9DWFStsId ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Sixteen one-element fetch buffers, refilled on each read of cursor 0 and registered by
      /// instance in `initialize`.
      /// </summary>
      private short[] DWFITEMSCO2_A130DWDayWeekId ;
      private short[] DWFITEMSCO2_A142DWWr ;
      private short[] DWFITEMSCO2_A144DWDL ;
      private short[] DWFITEMSCO2_A138DWCnt ;
      private decimal[] DWFITEMSCO2_A140DWDur ;
      private short[] DWFITEMSCO2_A147DWWFRolCod ;
      private short[] DWFITEMSCO2_A146DWWFTaskCod ;
      private long[] DWFITEMSCO2_A145DWWFInsPrcId ;
      private String[] DWFITEMSCO2_A136DWStsId ;
      private String[] DWFITEMSCO2_A135DWWFUsrCod ;
      private short[] DWFITEMSCO2_A134DWWFPrcVerId ;
      private String[] DWFITEMSCO2_A133DWWFPrcName ;
      private String[] DWFITEMSCO2_A132DWWFPrjName ;
      private short[] DWFITEMSCO2_A128DWDayId ;
      private short[] DWFITEMSCO2_A127DWMonthId ;
      private short[] DWFITEMSCO2_A126DWYearId ;
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)  )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)  )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)  )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone constructor; IsMain = true lets `cleanup` close connections.
      /// </summary>
      public dwfitemsconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested constructor sharing the caller's context; connections stay open after `cleanup`.
      /// </summary>
      public dwfitemsconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a new, separately initialized instance on the thread pool, as `dwfmonthconversion`
      /// does.
      /// </summary>
      public void executeSubmit( )
      {
         dwfitemsconversion objdwfitemsconversion;
         objdwfitemsconversion = new dwfitemsconversion();
         objdwfitemsconversion.context.SetSubmitInitialConfig(context);
         objdwfitemsconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objdwfitemsconversion);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfitemsconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Loop that fetches a row, inserts it into GXA0004 and reads the next, then calls `cleanup`.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor DWFITEMSCO2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies every buffer element out before `readNext` overwrites it.
            A130DWDayWeekId = DWFITEMSCO2_A130DWDayWeekId[0];
            A142DWWr = DWFITEMSCO2_A142DWWr[0];
            A144DWDL = DWFITEMSCO2_A144DWDL[0];
            A138DWCnt = DWFITEMSCO2_A138DWCnt[0];
            A140DWDur = DWFITEMSCO2_A140DWDur[0];
            A147DWWFRolCod = DWFITEMSCO2_A147DWWFRolCod[0];
            A146DWWFTaskCod = DWFITEMSCO2_A146DWWFTaskCod[0];
            A145DWWFInsPrcId = DWFITEMSCO2_A145DWWFInsPrcId[0];
            A136DWStsId = DWFITEMSCO2_A136DWStsId[0];
            A135DWWFUsrCod = DWFITEMSCO2_A135DWWFUsrCod[0];
            A134DWWFPrcVerId = DWFITEMSCO2_A134DWWFPrcVerId[0];
            A133DWWFPrcName = DWFITEMSCO2_A133DWWFPrcName[0];
            A132DWWFPrjName = DWFITEMSCO2_A132DWWFPrjName[0];
            A128DWDayId = DWFITEMSCO2_A128DWDayId[0];
            A127DWMonthId = DWFITEMSCO2_A127DWMonthId[0];
            A126DWYearId = DWFITEMSCO2_A126DWYearId[0];
            // The AV copies are passed to the insert in this order: year, month, day, names,
            // version, user, status, instance, task, role, duration, count, DL, Wr, weekday id.
            AV2DWFYearId = A126DWYearId;
            AV3DWFMonthId = A127DWMonthId;
            AV4DWFDayId = A128DWDayId;
            AV5DWFPrjName = A132DWWFPrjName;
            AV6DWFPrcName = A133DWWFPrcName;
            AV7DWFPrcVerId = A134DWWFPrcVerId;
            AV8DWFUsrCod = A135DWWFUsrCod;
            AV9DWFStsId = A136DWStsId;
            AV10DWFInsPrcId = A145DWWFInsPrcId;
            AV11DWFTaskCod = A146DWWFTaskCod;
            AV12DWFRolCod = A147DWWFRolCod;
            AV13DWFDur = A140DWDur;
            AV14DWFCnt = A138DWCnt;
            AV15DWFDL = A144DWDL;
            AV16DWFWr = A142DWWr;
            AV17DWFDayWeekId = A130DWDayWeekId;
            /* Using cursor DWFITEMSCO3 */
            pr_default.execute(1, new Object[] {AV2DWFYearId, AV3DWFMonthId, AV4DWFDayId, AV5DWFPrjName, AV6DWFPrcName, AV7DWFPrcVerId, AV8DWFUsrCod, AV9DWFStsId, AV10DWFInsPrcId, AV11DWFTaskCod, AV12DWFRolCod, AV13DWFDur, AV14DWFCnt, AV15DWFDL, AV16DWFWr, AV17DWFDayWeekId});
            // The insert cursor is closed after every row.
            pr_default.close(1);
            // Invalidates GXA0004 in the smart cache for every inserted row.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0004");
            // A status 1 sets the error flag, which the next successful row clears, so only the
            // final row's result remains after the loop.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits all inserts under this procedure's name before connections are released.
         context.CommitDataStores( "DWFItemsConversion");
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
      /// Buffer order in the provider's list is the index order its `getResults` writes to.
      /// Reordering these arrays would misroute fields, for example a duration written into a count
      /// buffer.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         DWFITEMSCO2_A130DWDayWeekId = new short[1] ;
         DWFITEMSCO2_A142DWWr = new short[1] ;
         DWFITEMSCO2_A144DWDL = new short[1] ;
         DWFITEMSCO2_A138DWCnt = new short[1] ;
         DWFITEMSCO2_A140DWDur = new decimal[1] ;
         DWFITEMSCO2_A147DWWFRolCod = new short[1] ;
         DWFITEMSCO2_A146DWWFTaskCod = new short[1] ;
         DWFITEMSCO2_A145DWWFInsPrcId = new long[1] ;
         DWFITEMSCO2_A136DWStsId = new String[] {""} ;
         DWFITEMSCO2_A135DWWFUsrCod = new String[] {""} ;
         DWFITEMSCO2_A134DWWFPrcVerId = new short[1] ;
         DWFITEMSCO2_A133DWWFPrcName = new String[] {""} ;
         DWFITEMSCO2_A132DWWFPrjName = new String[] {""} ;
         DWFITEMSCO2_A128DWDayId = new short[1] ;
         DWFITEMSCO2_A127DWMonthId = new short[1] ;
         DWFITEMSCO2_A126DWYearId = new short[1] ;
         A136DWStsId = "";
         A135DWWFUsrCod = "";
         A133DWWFPrcName = "";
         A132DWWFPrjName = "";
         AV5DWFPrjName = "";
         AV6DWFPrcName = "";
         AV8DWFUsrCod = "";
         AV9DWFStsId = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfitemsconversion__default(),
            new Object[][] {
                new Object[] {
               DWFITEMSCO2_A130DWDayWeekId, DWFITEMSCO2_A142DWWr, DWFITEMSCO2_A144DWDL, DWFITEMSCO2_A138DWCnt, DWFITEMSCO2_A140DWDur, DWFITEMSCO2_A147DWWFRolCod, DWFITEMSCO2_A146DWWFTaskCod, DWFITEMSCO2_A145DWWFInsPrcId, DWFITEMSCO2_A136DWStsId, DWFITEMSCO2_A135DWWFUsrCod,
               DWFITEMSCO2_A134DWWFPrcVerId, DWFITEMSCO2_A133DWWFPrcName, DWFITEMSCO2_A132DWWFPrjName, DWFITEMSCO2_A128DWDayId, DWFITEMSCO2_A127DWMonthId, DWFITEMSCO2_A126DWYearId
               }
                , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches for the configuration keys, filled on first property access and shared by
      /// all instances of this class.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }
}
