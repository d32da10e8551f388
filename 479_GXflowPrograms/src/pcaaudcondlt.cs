/*
 * Runs one database statement keyed on an application id against the configured GXflow data store.
 * It then closes that statement and marks the CAAudCon table as updated in the smart cache.
 * execute stores the id, calls initialize to build the cursor provider and then runs
 * ExecutePrivate; executeSubmit stores the id and passes the run to SubmitImpl instead. A
 * procedure built without a context opens its own and closes its connections in cleanup, while one
 * given a caller's context leaves them open.
 */
using System ;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GXflow.Programs {
   public class pcaaudcondlt : GXProcedure
   {
      /// <summary>
      /// Configuration values are cached in static fields, so each key is read from Config once per
      /// process and shared by all instances; null means not yet read.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               // A missing GXflowDataStore key falls back to the store named Default.
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            // Prefix put before table names in SQL: a schema "wf" gives "wf.", and an empty schema
            // gives nothing, so table names stay unqualified.
            if (GXflowDBSchema!= string.Empty)  return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }
      public pcaaudcondlt( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);;
         // Marks this instance as owner of the new context, so cleanup closes its connections.
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pcaaudcondlt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);;
      }

      public void execute( long aP0_CAAppId )
      {
         this.AV8CAAppId = aP0_CAAppId;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_CAAppId )
      {
         this.AV8CAAppId = aP0_CAAppId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         pr_default.execute(0, new Object[] {AV8CAAppId});
         pr_default.close(0);
         // Flags CAAudCon as changed so cached query results on that table aren't reused after the
         // statement runs.
         pr_default.SmartCacheProvider.SetUpdated("CAAudCon") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Cursor 0 gets an empty result-buffer entry, so no columns are read back from it.
         pr_default = new DataStoreProvider(context, new pcaaudcondlt__default(),
             new Object[][] {
                 new Object[] {
                }
            }
         );
      }

      private long AV8CAAppId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
