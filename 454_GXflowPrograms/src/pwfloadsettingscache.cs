/*
 * Fills a CacheAPI cache with every row of the WFPref preference table, keyed by preference id,
 * unless the cache already holds the key passed in. Before loading, it settles the expiry to use.
 * The cached entry "1" is parsed first; when that gives 0, the WFPref row with id 1 is read
 * instead, and when that row is missing the expiry falls back to 30. execute takes the cache by
 * reference and hands the same object back, so callers see the entries that ExecutePrivate adds.
 */
namespace GXflow.Programs {
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Application;
   /// <summary>
   /// GeneratedClass pwfloadsettingscache
   /// </summary>
   public class pwfloadsettingscache : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure owns its context, and IsMain set to true lets cleanup close
      /// its connections.
      /// </summary>
      public pwfloadsettingscache( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: the procedure works inside the caller's context and leaves its connections
      /// open.
      /// </summary>
      public pwfloadsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_key ,
                           ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         this.AV15key = aP0_key;
         this.AV8cache = aP1_cache;
         initialize();
         ExecutePrivate();
         aP1_cache=this.AV8cache;
      }

      public GeneXus.Utils.CacheAPI executeUdp( string aP0_key )
      {
         execute(aP0_key, ref aP1_cache);
         return AV8cache ;
      }

      public void executeSubmit( string aP0_key ,
                                 ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         this.AV15key = aP0_key;
         this.AV8cache = aP1_cache;
         SubmitImpl();
         aP1_cache=this.AV8cache;
      }

      protected override void ExecutePrivate( )
      {
         // Str(1,10,0) pads 1 to ten characters and Trim leaves "1". So this reads the cache entry
         // for preference id 1, which is the same key the load loop below writes for that row.
         AV17cacheTimeoutStr = AV8cache.Get(StringUtil.Trim( StringUtil.Str( (decimal)(1), 10, 0)));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
         {
            // Only a non-blank cached string is parsed. A blank or missing entry leaves
            // AV16cacheTimeout at its current value, which is 0 on a new instance.
            AV16cacheTimeout = (long)(Math.Round(NumberUtil.Val( AV17cacheTimeoutStr, "."), 18, MidpointRounding.ToEven));
         }
         // A timeout of 0 means there is no usable cached value, or the cached value is 0. In that
         // case the timeout is read from preference row 1 in the database.
         if ( AV16cacheTimeout == 0 )
         {
            AV18GXLvl12 = 0;
            /* Using cursor P00PA2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A85WFPrefId = P00PA2_A85WFPrefId[0];
               A83WFPrefValue = P00PA2_A83WFPrefValue[0];
               AV18GXLvl12 = 1;
               // The first row found supplies the timeout; for example, WFPrefValue "60" gives 60.
               // The loop exits after that row.
               AV16cacheTimeout = (long)(Math.Round(NumberUtil.Val( A83WFPrefValue, "."), 18, MidpointRounding.ToEven));
               if (true) break;
            }
            pr_default.close(0);
            // When there is no row with id 1, a default of 30 is used.
            if ( AV18GXLvl12 == 0 )
            {
               AV16cacheTimeout = 30;
            }
         }
         // The full reload runs only when AV15key is missing from the cache. When the key is
         // present, the cache is left as it is.
         if ( ! AV8cache.Contains(AV15key) )
         {
            /* Using cursor P00PA3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A83WFPrefValue = P00PA3_A83WFPrefValue[0];
               A85WFPrefId = P00PA3_A85WFPrefId[0];
               // Each preference is stored under its trimmed id text with its trimmed value; for
               // example, id 7 with value "abc " becomes key "7" and value "abc". Every entry uses
               // the timeout settled above, cast to int.
               AV8cache.Set(StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)), StringUtil.Trim( A83WFPrefValue), (int)(AV16cacheTimeout));
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes both cursors. Connections are closed only when this procedure created the
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV17cacheTimeoutStr = "";
         P00PA2_A85WFPrefId = new short[1] ;
         P00PA2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         P00PA3_A83WFPrefValue = new string[] {""} ;
         P00PA3_A85WFPrefId = new short[1] ;
         // Cursor 0 buffers are id then value, while cursor 1 buffers are value then id. Each
         // order follows its SELECT's column order and the matching case in getResults.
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
      }

      private short AV18GXLvl12 ;
      private short A85WFPrefId ;
      private long AV16cacheTimeout ;
      private string AV15key ;
      private string AV17cacheTimeoutStr ;
      private string A83WFPrefValue ;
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
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private GeneXus.Utils.CacheAPI AV8cache ;
      private GeneXus.Utils.CacheAPI aP1_cache ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00PA2_A85WFPrefId ;
      private string[] P00PA2_A83WFPrefValue ;
      private string[] P00PA3_A83WFPrefValue ;
      private short[] P00PA3_A85WFPrefId ;
   }

   /// <summary>
   /// Helper that supplies both WFPref cursors for the store named by the GXflowDataStore setting.
   /// </summary>
   public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
   }

   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   /// <summary>
   /// Static, so both definitions, including the schema prefix read at that moment, are built once
   /// and shared by all instances.
   /// </summary>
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
      get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + ".";
         }
         else
         {
            return string.Empty;
         }
      }
   }

   private static string _GXflowDataStore;
   private static string _GXflowDBSchema;
   private static string _GXFlowDeclareRI;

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
         // P00PA2 reads only row 1, for the timeout, and P00PA3 reads every preference ordered by
         // id. Both use NOLOCK and the schema prefix, and neither takes parameters.
         def= new CursorDef[] {
             new CursorDef("P00PA2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00PA3", "SELECT [WFPrefValue], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA3,100, GxCacheFrequency.OFF ,false,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Each case writes columns by position into the buffers registered in initialize. Case 1
      // reads the value before the id because P00PA3 selects them in that order, so the buffer
      // types must stay in step with the column order.
      switch ( cursor )
      {
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 1 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
      }
   }

   }

}
