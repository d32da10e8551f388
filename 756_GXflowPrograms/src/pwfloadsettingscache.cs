/*
 * Fills a shared CacheAPI with every WFPref row, unless the cache already holds the requested key.
 * Each row is keyed by its numeric id as text, and its value is trimmed. Before loading it works
 * out an expiry: first from the cache entry under key "1", then from the WFPref row with id 1, and
 * otherwise 30. The pwfloadsettingscache__default helper defines the two read-only SELECT cursors
 * that pr_default runs and copies each fetched row into the one-element arrays made in initialize.
 * Both entry paths, execute in-thread and executeSubmit on the thread pool, call initialize before
 * executePrivate.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using System.Threading;

namespace GXflow.Programs
{
   public class pwfloadsettingscache : GXProcedure
   {
      /// <summary>
      /// Reads the "GXflowDataStore" setting on first use and falls back to "Default". The result
      /// sits in a static field, so every instance reuses the first value read.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Reads the "GXflowDBSchema" setting once; if it is absent, an empty schema is kept.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI = null ;

      /// <summary>
      /// With schema "wf" this yields "wf.", and with an empty schema it yields an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )  return GXflowDBSchema + "." ; else  return String.Empty ;
         }

      }

      /// <summary>
      /// This standalone constructor builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public pwfloadsettingscache( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// This nested constructor shares the caller's context. IsMain stays false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pwfloadsettingscache( GeneXus.Application.IGxContext context )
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
      /// Inputs are copied into fields first, because initialize must build the cursors and buffers
      /// before executePrivate reads them. The cache reference is written back through ref
      /// afterwards.
      /// </summary>
      public void execute( string aP0_key ,
                           ref CacheAPI aP1_cache )
      {
         this.AV15key = aP0_key;
         this.AV8cache = aP1_cache;
         initialize();
         executePrivate();
         aP1_cache=this.AV8cache;
      }

      public CacheAPI executeUdp( string aP0_key )
      {
         execute(aP0_key, ref aP1_cache);
         return AV8cache ;
      }

      /// <summary>
      /// Runs on a fresh instance with its own context, seeded from this one's submit
      /// configuration, and queues its executePrivate on the thread pool. It returns without
      /// waiting, so loading may still be in progress.
      /// </summary>
      public void executeSubmit( string aP0_key ,
                                 ref CacheAPI aP1_cache )
      {
         pwfloadsettingscache objpwfloadsettingscache;
         objpwfloadsettingscache = new pwfloadsettingscache();
         objpwfloadsettingscache.AV15key = aP0_key;
         objpwfloadsettingscache.AV8cache = aP1_cache;
         objpwfloadsettingscache.context.SetSubmitInitialConfig(context);
         objpwfloadsettingscache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfloadsettingscache);
         aP1_cache=this.AV8cache;
      }

      /// <summary>
      /// Thread-pool entry point: it logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfloadsettingscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The key is 1 formatted with no decimals and trimmed, i.e. "1". That is the same key the
         // loading loop writes for WFPrefId 1, so a loaded cache supplies its own timeout.
         AV17cacheTimeoutStr = AV8cache.Get(StringUtil.Trim( StringUtil.Str( (decimal)(1), 10, 0))) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
         {
            // A cached "45", for example, gives a timeout of 45.
            AV16cacheTimeout = (long)(NumberUtil.Val( AV17cacheTimeoutStr, ".")) ;
         }
         // A timeout still at 0 (no cached entry, or one that parsed to 0) sends the code to the
         // database.
         if ( AV16cacheTimeout == 0 )
         {
            AV20GXLvl12 = 0 ;
            /* Using cursor P00PA2 */
            pr_default.execute(0);
            // P00PA2 selects only WFPrefId = 1. The loop takes the first row and breaks, and
            // AV20GXLvl12 records whether any row was found.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A85WFPrefId = P00PA2_A85WFPrefId[0];
               A83WFPrefValue = P00PA2_A83WFPrefValue[0];
               AV20GXLvl12 = 1 ;
               // A stored WFPrefValue of "60" gives a timeout of 60.
               AV16cacheTimeout = (long)(NumberUtil.Val( A83WFPrefValue, ".")) ;
               if (true) break;
            }
            pr_default.close(0);
            if ( AV20GXLvl12 == 0 )
            {
               // With no row for id 1, the default of 30 is used.
               AV16cacheTimeout = 30 ;
            }
         }
         // Rows are loaded only when the requested key is missing. If it is present, the table is
         // not read again.
         if ( ! AV8cache.Contains(AV15key) )
         {
            /* Using cursor P00PA3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A83WFPrefValue = P00PA3_A83WFPrefValue[0];
               A85WFPrefId = P00PA3_A85WFPrefId[0];
               // Id 7 with value " abc " is stored as key "7" and value "abc", with the timeout
               // cast to int.
               AV8cache.Set(StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)), StringUtil.Trim( A83WFPrefValue), (int)AV16cacheTimeout) ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed before connections, and connections are closed only when this
         // instance opened its own context.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The one-element arrays are the fetch buffers. Their order inside each Object[] must match
      /// the positions getResults writes for that cursor.
      /// </summary>
      public override void initialize( )
      {
         AV17cacheTimeoutStr = "";
         scmdbuf = "";
         P00PA2_A85WFPrefId = new short[1] ;
         P00PA2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         P00PA3_A83WFPrefValue = new string[] {""} ;
         P00PA3_A85WFPrefId = new short[1] ;
         pr_default = new DataStoreProvider(context, new pwfloadsettingscache__default(),
            new Object[][] {
                new Object[] {
               P00PA2_A85WFPrefId, P00PA2_A83WFPrefValue
               }
               , new Object[] {
               P00PA3_A83WFPrefValue, P00PA3_A85WFPrefId
               }
            }
         );
         this.context.Gx_err = 0 ;
      }

      private IDataStoreProvider pr_default;
      private short AV20GXLvl12 ;
      private short A85WFPrefId ;
      private long AV16cacheTimeout ;
      private string AV15key ;
      private string AV17cacheTimeoutStr ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private short[] P00PA2_A85WFPrefId ;
      private string[] P00PA2_A83WFPrefValue ;
      private string[] P00PA3_A83WFPrefValue ;
      private short[] P00PA3_A85WFPrefId ;
      private CacheAPI AV8cache ;
      private GeneXus.Data.IGxDataStore dsGAM;
      private CacheAPI aP1_cache ;
      private GeneXus.Data.IGxDataStore dsDefault;
   }

   public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore = null ;

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema = null ;

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI = null ;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )  return GXflowDBSchema + "." ; else  return String.Empty ;
         }

      }
      /// <summary>
      /// Returns the configured store name, so the cursors run against the same store the procedure
      /// got as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;

      /// <summary>
      /// Array positions 0 and 1 are the cursor numbers passed to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// def is static, so the definitions are built on first use and shared by all instances.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
                new CursorDef("P00PA2", "SELECT WFPrefId, WFPrefValue FROM "+"WFPref WHERE WFPrefId = 1 ORDER BY WFPrefId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},new short[] {1}, GxCacheFrequency.OFF ,false, true)
               ,new CursorDef("P00PA3", "SELECT WFPrefValue, WFPrefId FROM "+"WFPref ORDER BY WFPrefId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},new short[] {100}, GxCacheFrequency.OFF ,false, false)
            };
         }
      }

      /// <summary>
      /// Columns are copied by position. Cursor 0 returns id then value, and cursor 1 returns value
      /// then id, which is why the two buffer layouts in initialize differ. Values are read with
      /// length 100.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
         }
      }

      /// <summary>
      /// Neither query has placeholders, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
