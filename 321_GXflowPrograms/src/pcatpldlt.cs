/*
 * Deletes every CATpl row whose CATplAppId equals the given id, then flags the CATpl table as
 * changed in the smart cache. The pcatpldlt procedure runs in one of two ways. The execute method
 * runs it synchronously. The executeSubmit method queues it on a thread-pool worker. Either way,
 * initialize has to run before executePrivate, because initialize builds the data store provider
 * over the pcatpldlt__default helper. That helper builds its single parameterized DELETE cursor on
 * first use and binds the id as its only parameter.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pcatpldlt : GXProcedure
   {
      /// <summary>
      /// Static, so the value found on first access is shared by every instance of this class; when
      /// the GXflowDataStore setting is absent, the name "Default" is stored and used.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Cached the same way; when no schema is configured, the empty string is stored.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Cached the same way as the other settings, falling back to the empty string.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Produces the schema followed by a dot when one is configured, otherwise nothing; for
      /// example, schema "wf" yields "wf.".
      /// </summary>
      private string GXflowDBSchemaPrefix{
         get{
            if (GXflowDBSchema!=String.Empty) return GXflowDBSchema+"."; else return String.Empty;
         }
      }
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores, and sets
      /// IsMain so that cleanup closes the connections it opened.
      /// </summary>
      public pcatpldlt( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another program calls this one; it shares the caller's context, and IsMain stays
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public pcatpldlt( IGxContext context )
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
      /// The id must be stored before initialize, and initialize must run before executePrivate,
      /// since pr_default is created there.
      /// </summary>
      public void execute( long aP0_CATplAppId )
      {
         this.AV8CATplAppId = aP0_CATplAppId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the deletion on a fresh instance on a thread-pool thread; the caller returns without
      /// waiting for it. The new instance takes its submit configuration from this instance's
      /// context.
      /// </summary>
      public void executeSubmit( long aP0_CATplAppId )
      {
         pcatpldlt objpcatpldlt;
         objpcatpldlt = new pcatpldlt();
         objpcatpldlt.AV8CATplAppId = aP0_CATplAppId;
         objpcatpldlt.context.SetSubmitInitialConfig(context);
         objpcatpldlt.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( (System.Threading.WaitCallback) GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcatpldlt);
      }

      /// <summary>
      /// Any exception from the queued run is written to the event log under the given source name
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcatpldlt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00FI2 */
         pr_default.execute(0, new Object[] {AV8CATplAppId});
         // The DELETE returns no rows, so the cursor is closed straight after it runs.
         pr_default.close(0);
         // Marks CATpl as updated in the smart cache, so cached data for that table is not served
         // as current after the delete.
         dsDefault.SmartCacheProvider.SetUpdated("CATpl");
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns the context (IsMain).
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

      public override void initialize( )
      {
         // The one empty inner array is the result buffer set for cursor 0, which returns no
         // columns.
         pr_default = new DataStoreProvider(context, new pcatpldlt__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV8CATplAppId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pcatpldlt__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built on the first getCursors call and then shared
      /// by all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix{
         get{
            if (GXflowDBSchema!=String.Empty) return GXflowDBSchema+"."; else return String.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 here is the index that executePrivate passes to pr_default.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FI2;
            prmP00FI2 = new Object[] {
            new ParDef("AV8CATplAppId",GXType.Int64,10,0) 
            };
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00FI2", "DELETE FROM CATpl  WHERE CATplAppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FI2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No cases, because the only cursor is a DELETE and yields no rows.
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the id to the single "?" in the DELETE statement.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
