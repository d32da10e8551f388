/*
 * Fills a CacheAPI with the WFPref rows, keyed by preference id as text, unless the requested key
 * is already present. The entry lifetime comes from the cache's own "1" entry. When that entry is
 * missing or parses to 0, the lifetime is read from WFPref row 1, and it falls back to 30 when
 * that row does not exist. Because row 1 is itself loaded into the cache, later calls find the
 * lifetime under "1". The caller's cache goes in and comes back by ref. The SQL and column mapping
 * live in pwfloadsettingscache__default, and initialize binds its two cursors to the buffers read
 * here.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfloadsettingscache : GXProcedure
   {
      /// <summary>
      /// Looks up the GAM data store and the configured GXflow data store (GXflowDataStore,
      /// "Default" when unset) on the new context.
      /// </summary>
      public pwfloadsettingscache( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context and its data stores; cleanup will not close its connections.
      /// </summary>
      public pwfloadsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// aP1_cache is filled in place and handed back through the same ref parameter.
      /// </summary>
      public void execute( string aP0_key ,
                           ref CacheAPI aP1_cache )
      {
         this.AV15key = aP0_key;
         this.AV8cache = aP1_cache;
         initialize();
         executePrivate();
         aP1_cache = this.AV8cache;
      }

      /// <summary>
      /// Passes the aP1_cache field as the cache and returns AV8cache after the load.
      /// </summary>
      public CacheAPI executeUdp( string aP0_key )
      {
         execute(aP0_key, ref aP1_cache);
         return AV8cache ;
      }

      public void executeSubmit( string aP0_key ,
                                 ref CacheAPI aP1_cache )
      {
         pwfloadsettingscache procedure;
         procedure = new pwfloadsettingscache();
         procedure.AV15key = aP0_key;
         procedure.AV8cache = aP1_cache;
         procedure.context.SetSubmitInitialConfig(context);
         procedure.initialize();
         Submit( executePrivateCatch,procedure);
         aP1_cache = this.AV8cache;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfloadsettingscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The key is 1 formatted with 10 digits and no decimals and then trimmed, which gives
         // "1".
         AV17cacheTimeoutStr = AV8cache.Get(StringUtil.Trim( StringUtil.Str( (decimal)(1), 10, 0)));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
         {
            // A cached "60" becomes a lifetime of 60; a missing entry leaves the current value of
            // AV16cacheTimeout.
            AV16cacheTimeout = (long)(NumberUtil.Val( AV17cacheTimeoutStr, "."));
         }
         // Only a lifetime of 0 triggers the database lookup of row 1.
         if ( AV16cacheTimeout == 0 )
         {
            AV20GXLvl12 = 0;
            /* Using cursor P00PA2 */
            pr_default.execute(0);
            // Status 101 means no more rows. The break keeps only the first row, and AV20GXLvl12
            // records whether any row was found.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A85WFPrefId = P00PA2_A85WFPrefId[0];
               A83WFPrefValue = P00PA2_A83WFPrefValue[0];
               AV20GXLvl12 = 1;
               AV16cacheTimeout = (long)(NumberUtil.Val( A83WFPrefValue, "."));
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(0);
            if ( AV20GXLvl12 == 0 )
            {
               // No row 1 in WFPref, so the lifetime falls back to 30.
               AV16cacheTimeout = 30;
            }
         }
         // An existing key skips the reload entirely. Otherwise every row is stored, not just the
         // requested key, so one miss refreshes all preferences.
         if ( ! AV8cache.Contains(AV15key) )
         {
            /* Using cursor P00PA3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A83WFPrefValue = P00PA3_A83WFPrefValue[0];
               A85WFPrefId = P00PA3_A85WFPrefId[0];
               // The id 25 becomes key "25"; the value is trimmed, and the long lifetime is
               // narrowed to int.
               AV8cache.Set(StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)), StringUtil.Trim( A83WFPrefValue), (int)(AV16cacheTimeout));
               pr_default.readNext(1);
            }
            // The cursor is closed after the loop, whether or not any row was read.
            pr_default.close(1);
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each buffer array holds one value. The order of the arrays for each cursor matches the
      /// column order that getResults writes into.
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
         context.Gx_err = 0;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private short AV20GXLvl12 ;
      private short A85WFPrefId ;
      private long AV16cacheTimeout ;
      private string AV15key ;
      private string AV17cacheTimeoutStr ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private CacheAPI aP1_cache ;
      private IDataStoreProvider pr_default ;
      private short[] P00PA2_A85WFPrefId ;
      private string[] P00PA2_A83WFPrefValue ;
      private string[] P00PA3_A83WFPrefValue ;
      private short[] P00PA3_A85WFPrefId ;
      private CacheAPI AV8cache ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Provides the SQL for the two cursors and copies each fetched row into the caller's buffers;
   /// all table names carry the configured schema prefix.
   /// </summary>
   public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// Builds the cursor definitions if needed and wraps each one in a ForEachCursor. Index 0 is
      /// the row-1 query and index 1 is the full scan.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;

      /// <summary>
      /// def is static and built only once, so the schema prefix read at that time stays in the SQL
      /// for the life of the process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PA2;
            prmP00PA2 = new Object[] {
            };
            Object[] prmP00PA3;
            prmP00PA3 = new Object[] {
            };
            // P00PA2 selects only preference 1; P00PA3 selects every preference ordered by id,
            // with columns in the value-then-id order that getResults expects.
            def= new CursorDef[] {
                new CursorDef("P00PA2", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1 ORDER BY WFPrefId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00PA3", "SELECT WFPrefValue, WFPrefId FROM " + GXflowDBSchemaPrefix + "WFPref ORDER BY WFPrefId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Maps cursor columns to buffer slots: cursor 0 reads id then value, cursor 1 reads value
         // then id. Values are read as strings of up to 100 characters.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      /// <summary>
      /// Supplies the data store name that getDataStoreName returns; it is read from configuration
      /// once and falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
