/*
 * Fills a caller-supplied cache with workflow preference values from the WFPref table, keyed by
 * each preference id as text. The expiry for every entry comes from the preference with id 1. It
 * is read from the cache when there, otherwise from the database, and set to 30 when neither gives
 * a non-zero value. The table is loaded only when the cache lacks the key the caller passes. The
 * helper class defines both SQL cursors and copies each fetched row into one-slot buffers. Those
 * buffers must match the SELECT column order.
 */
using System;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GAMConnector = GeneXus.Security.Api.GAMConnector;
namespace GXflow.Programs {
   public class pwfloadsettingscache : GXProcedure
   {
      /// <summary>
      /// Runs the helper's two cursors by index (0 for the id-1 lookup, 1 for the full load); it is
      /// built in initialize, so the body depends on initialize having run.
      /// </summary>
      private IDataStoreProvider pr_default;
      /// <summary>
      /// Becomes 1 when the id-1 query returns a row; still 0 afterwards means the default timeout
      /// applies.
      /// </summary>
      private short AV18GXLvl12 ;
      private short A85WFPrefId ;
      /// <summary>
      /// Expiry passed to every cache Set; it holds 0 until read from the cache or the database.
      /// </summary>
      private long AV16cacheTimeout ;
      private string AV15key ;
      private string AV17cacheTimeoutStr ;
      private string A83WFPrefValue ;
      private GeneXus.Utils.CacheAPI AV8cache ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Utils.CacheAPI aP1_cache ;
      /// <summary>
      /// One-element buffers the cursors overwrite on each fetch; the body reads index 0 after
      /// every fetch.
      /// </summary>
      private short[] P00PA2_A85WFPrefId ;
      private string[] P00PA2_A83WFPrefValue ;
      private string[] P00PA3_A83WFPrefValue ;
      private short[] P00PA3_A85WFPrefId ;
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
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore ;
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
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema ;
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
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String . Empty )
            {
               return (GXflowDBSchema + ".") ;
            }
            return string.Empty ;
         }
      }

      public pwfloadsettingscache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // The GAM store is resolved by fixed name and the workflow store by the configured name.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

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
         // The received cache object is used for every read and write in the body and is assigned
         // back to the ref parameter afterwards.
         this.AV8cache = aP1_cache;
         initialize();
         ExecutePrivate();
         aP1_cache=this.AV8cache;
      }

      /// <summary>
      /// This function has been added as a replacement for the output parameters. It is not recommended to use it.
      /// </summary>
      public GeneXus.Utils.CacheAPI executeUdp( string aP0_key )
      {
         execute(aP0_key, ref aP1_cache);
         return AV8cache ;
      }

      /// <summary>
      /// This function has been introduced as a workaround for a design issue. It is not recommended to use it.
      /// </summary>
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
         // Str(1, 10, 0) pads the id to width 10 and Trim leaves "1", the same form the load loop
         // uses for keys, so this reads the cached id-1 entry.
         AV17cacheTimeoutStr = AV8cache.Get( StringUtil.Trim( StringUtil.Str( (decimal)(1), 10, 0))) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
         {
            // Val parses with "." as decimal separator, and the cast to long drops any fraction:
            // "45.9" gives 45.
            AV16cacheTimeout = (long)(Math.Round(NumberUtil.Val( AV17cacheTimeoutStr, "."), 18, MidpointRounding.ToEven)) ;
         }
         // Zero covers both a missing cache entry and a stored value of 0; in either case WFPref
         // is queried.
         if ( AV16cacheTimeout == 0 )
         {
            AV18GXLvl12 = 0 ;
            /* Using cursor P00PA2 */
            pr_default.execute(0);
            // Status 101 means no row is left; the loop body breaks after the first row, because
            // the query returns only id 1.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A85WFPrefId = P00PA2_A85WFPrefId[0] ;
               A83WFPrefValue = P00PA2_A83WFPrefValue[0] ;
               AV18GXLvl12 = 1 ;
               AV16cacheTimeout = (long)(Math.Round(NumberUtil.Val( A83WFPrefValue, "."), 18, MidpointRounding.ToEven)) ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            pr_default.close(0);
            if ( AV18GXLvl12 == 0 )
            {
               // No row with id 1 exists, so 30 is used as the expiry.
               AV16cacheTimeout = 30 ;
            }
         }
         // Only the presence of the given key is checked. A miss reloads every row, not just that
         // key, and a hit reads nothing.
         if ( ! AV8cache.Contains(AV15key) )
         {
            /* Using cursor P00PA3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A83WFPrefValue = P00PA3_A83WFPrefValue[0] ;
               A85WFPrefId = P00PA3_A85WFPrefId[0] ;
               // Id 7 with value " yes " is stored as key "7" and value "yes"; the long timeout is
               // narrowed to int.
               AV8cache.Set( StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)) , StringUtil.Trim( A83WFPrefValue) , (int)(AV16cacheTimeout));
               // Advances to the next row; without it the loop would keep seeing the same row.
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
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
         AV17cacheTimeoutStr = "" ;
         P00PA2_A85WFPrefId = new short[1] ;
         P00PA2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "" ;
         P00PA3_A83WFPrefValue = new string[] {""} ;
         P00PA3_A85WFPrefId = new short[1] ;
         // Buffers are registered per cursor in the order getResults writes them: id then value
         // for cursor 0, value then id for cursor 1.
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

   }

   public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index of each ForEachCursor is the cursor number used by execute, getStatus,
      /// readNext and close.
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
    /// Built once and shared statically by all helper instances, so the SQL keeps the schema prefix
    /// read when it was first built.
    /// </summary>
    private static CursorDef[] def;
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
          // Neither query takes parameters. The first reads only the row with id 1, and the second
          // reads every row in id order. Both place the schema prefix before the table name.
          def= new CursorDef[] {
              new CursorDef("P00PA2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00PA2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00PA3", "SELECT [WFPrefValue], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00PA3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Column positions are 1-based and follow each SELECT list, so a change to a query's column
       // order must be mirrored here.
       switch ( cursor )
       {
             case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1) ;
             ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
             break;
             case 1 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
             ((short[]) buf[1])[0] = rslt.getShort(2) ;
             break;
       }
    }

    /// <summary>
    /// Cursors run against the configured workflow data store, or "Default" when the setting is
    /// absent.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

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
          return _GXflowDataStore ;
       }
    }

    private static string _GXflowDataStore ;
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
          return _GXflowDBSchema ;
       }
    }

    private static string _GXflowDBSchema ;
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
          return _GXFlowDeclareRI ;
       }
    }

    private static string _GXFlowDeclareRI ;
    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != String . Empty )
          {
             return (GXflowDBSchema + ".") ;
          }
          return string.Empty ;
       }
    }

 }

}
