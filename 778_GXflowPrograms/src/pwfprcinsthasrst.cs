/*
 * Reports whether a process instance with the given id exists, returning 1 if it does and 0 if it
 * does not. The entry points store the id and call initialize, which builds a data store provider
 * around the helper class below. executePrivate then runs a single COUNT query, turns the count
 * into the flag and calls cleanup. The helper supplies the SQL, binds the id as its only
 * parameter, and copies the count into the one-element array that the procedure registered as the
 * cursor's buffer. Both classes read the data store name and the optional schema from
 * configuration and cache them in static fields.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data;
using System.Data.SqlTypes;
namespace GXflow.Programs {
   public class pwfprcinsthasrst : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context, binds the GAM store and the store named by
      /// the GXflowDataStore setting, and sets IsMain so cleanup closes the connections it opened.
      /// </summary>
      public pwfprcinsthasrst( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: it shares the caller's context and binds the same two stores, and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pwfprcinsthasrst( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( long aP0_WFInsPrcId ,
                           out short aP1_has )
      {
         this.A242WFInsPrcId = aP0_WFInsPrcId;
         this.AV9has = 0 ;
         initialize();
         executePrivate();
         aP1_has=this.AV9has;
      }

      public short executeUdp( long aP0_WFInsPrcId )
      {
         this.A242WFInsPrcId = aP0_WFInsPrcId;
         this.AV9has = 0 ;
         initialize();
         executePrivate();
         aP1_has=this.AV9has;
         return AV9has ;
      }

      /// <summary>
      /// Runs the query on a thread-pool worker using a new instance that copies this context's
      /// configuration, and returns without waiting for that worker.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 out short aP1_has )
      {
         pwfprcinsthasrst objpwfprcinsthasrst;
         objpwfprcinsthasrst = new pwfprcinsthasrst();
         objpwfprcinsthasrst.A242WFInsPrcId = aP0_WFInsPrcId;
         objpwfprcinsthasrst.AV9has = 0 ;
         objpwfprcinsthasrst.context.SetSubmitInitialConfig(context);
         objpwfprcinsthasrst.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfprcinsthasrst);
         aP1_has=this.AV9has;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfprcinsthasrst)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Cursor 0 counts the WFPrcIns rows whose WFInsPrcId equals the input, and getResults has
      /// already written that count into P00E62_AV8count[0] before it is read here. Any positive
      /// count sets the flag: a count of 1 gives AV8count 1 and AV9has 1, while a count of 0 leaves
      /// AV9has at 0.
      /// </summary>
      void executePrivate( )
      {
         AV8count = 0;
         /* Using cursor P00E62 */
         pr_default.execute(0, new Object[] {A242WFInsPrcId});
         cV8count = P00E62_AV8count[0];
         // The cursor is closed as soon as its single aggregate row has been read.
         pr_default.close(0);
         AV8count = (long)(AV8count+cV8count);
         if ( AV8count > 0 )
         {
            AV9has = 1;
         }
         else
         {
            AV9has = 0;
         }
         cleanup();
      }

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
      /// Must run before executePrivate, because it creates both the result buffer and the provider
      /// that executes cursors. It registers that buffer as cursor 0's output array, which
      /// getResults fills.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00E62_AV8count = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfprcinsthasrst__default(),
            new Object[][] {
                new Object[] {
               P00E62_AV8count
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long A242WFInsPrcId ;
      private long AV8count ;
      private long cV8count ;
      private string scmdbuf ;
      private short aP1_has ;
      private short AV9has ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One-element buffer that receives the count from cursor 0.
      /// </summary>
      private long[] P00E62_AV8count ;

      private IDataStoreProvider pr_default ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "."  ;
            else
               return string.Empty ;
         }
      }
   }

   /// <summary>
   /// Supplies the cursor definition, the parameter binding and the result reading for the
   /// procedure's provider. It keeps its own static copies of the configuration caches.
   /// </summary>
   public class pwfprcinsthasrst__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "."  ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Tells the provider to run its cursors on the store named by GXflowDataStore, which is
      /// "Default" when the setting is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the definitions on first use and wraps definition 0 in a ForEachCursor, so index 0
      /// here matches the cursor number passed to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are built once and kept in a static field, so the schema prefix is fixed
      /// into the SQL text the first time this runs; with schema wf the table reads wf.[WFPrcIns].
      /// WITH (NOLOCK) is the SQL Server hint for reading without taking shared locks. The id
      /// parameter is declared as a decimal with precision 10 and scale 0.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00E62;
            prmP00E62 = new Object[] {
            new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00E62", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE [WFInsPrcId] = @WFInsPrcId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E62,1, 0,true,false )
             };
         }
      }

      /// <summary>
      /// Copies column 1 of the result row, the count, into the first slot of the buffer registered
      /// for cursor 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// Binds the id passed to pr_default.execute as parameter 1 of cursor 0.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
