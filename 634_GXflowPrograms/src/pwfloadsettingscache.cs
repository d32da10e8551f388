/*
 * Reloads the GXFLOW_SETTINGS cache from the workflow preference table. executePrivate fetches the
 * named cache and empties it. It then walks every [WFPref] row in id order, stores each trimmed
 * value under its preference id written as text, and calls cleanup. The helper class defines the
 * query with no parameters and copies the value and id columns into the two one-element arrays
 * that initialize registers; executePrivate reads them after each fetch. Callers get back the
 * cache that GetCache returned, not the empty one created at entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Procedure;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfloadsettingscache : GXProcedure {
      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Read from configuration on first use and kept in a static field; without a GXflowDataStore
      /// setting the store named Default is used.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      /// <summary>
      /// Schema for the workflow tables, read once; it is empty when the setting is absent.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
         }
      }
      /// <summary>
      /// Standalone constructor with its own context; IsMain set to true makes cleanup close the
      /// connections.
      /// </summary>
      public pwfloadsettingscache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain set to false leaves its connections open for the
      /// caller.
      /// </summary>
      public pwfloadsettingscache( IGxContext context )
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
      /// The new CacheAPI created here is replaced inside executePrivate by the shared
      /// GXFLOW_SETTINGS cache, and the out parameter receives that cache.
      /// </summary>
      public void execute( out GeneXus.Utils.CacheAPI aP0_cache )
      {
         this.AV8cache = new GeneXus.Utils.CacheAPI() ;
         initialize();
         executePrivate();
         aP0_cache=this.AV8cache;
      }

      public GeneXus.Utils.CacheAPI executeUdp( )
      {
         this.AV8cache = new GeneXus.Utils.CacheAPI() ;
         initialize();
         executePrivate();
         aP0_cache=this.AV8cache;
         return AV8cache ;
      }

      /// <summary>
      /// Runs the reload on a thread pool thread through a fresh instance that takes this context's
      /// submit settings.
      /// </summary>
      public void executeSubmit( out GeneXus.Utils.CacheAPI aP0_cache )
      {
         pwfloadsettingscache objpwfloadsettingscache;
         objpwfloadsettingscache = new pwfloadsettingscache();
         objpwfloadsettingscache.AV8cache = new GeneXus.Utils.CacheAPI() ;
         objpwfloadsettingscache.context.SetSubmitInitialConfig(context);
         objpwfloadsettingscache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfloadsettingscache);
         aP0_cache=this.AV8cache;
      }

      /// <summary>
      /// Writes any exception from the pooled run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfloadsettingscache) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // Clearing first means preferences deleted from the table do not survive the reload.
         // Between Clear and the end of the loop, the cache holds only part of the settings.
         AV8cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
         AV8cache.Clear();
         /* Using cursor P00PA2 */
         pr_default.execute(0);
         // The loop stops once the cursor status reaches 101; readNext at the bottom refills the
         // two buffers for the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A83WFPrefValue = P00PA2_A83WFPrefValue[0];
            A85WFPrefId = P00PA2_A85WFPrefId[0];
            // Str formats the id as a whole number in a 10-character field, and Trim strips the
            // padding, so id 7 gives the key 7.
            AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0));
            // Values are stored without leading or trailing spaces; a later row with the same key
            // would overwrite an earlier one.
            AV8cache.Set(AV15key, StringUtil.Trim( A83WFPrefValue), 30);
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, also when the table is empty and the loop body
         // never ran.
         pr_default.close(0);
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
      /// Must run before executePrivate. It allocates the value and id buffers in the order that
      /// getResults fills them and builds the provider for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00PA2_A83WFPrefValue = new String[] {""} ;
         P00PA2_A85WFPrefId = new short[1] ;
         A83WFPrefValue = "";
         AV15key = "";
         pr_default = new DataStoreProvider(context, new pwfloadsettingscache__default(),
            new Object[][] {
                new Object[] {
               P00PA2_A83WFPrefValue, P00PA2_A85WFPrefId
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short A85WFPrefId ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private string AV15key ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00PA2_A83WFPrefValue ;
      private short[] P00PA2_A85WFPrefId ;
      private GeneXus.Utils.CacheAPI aP0_cache ;
      private GeneXus.Utils.CacheAPI AV8cache ;
   }

   public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and shared, so the schema prefix in the SQL text is fixed at the first build.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00PA2;
          // Empty parameter list: the query reads the whole table.
          prmP00PA2 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("P00PA2", "SELECT [WFPrefValue], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00PA2, 100,0,false,false )
             };
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the value, read with a length of 100, and column 2 is the id; the
               // slot order matches the arrays registered in initialize.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 100);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      /// <summary>
      /// The query takes no parameters, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// A schema of WF turns the table name into WF.[WFPref]; an empty schema leaves it
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
         }
      }
   }

}
