/*
 * Fills a shared CacheAPI with every WFPref row, keyed by the row id as text, unless the cache
 * already holds the requested key. The entry timeout is worked out first. It is the cached value
 * under key "1" if one exists; otherwise the value of the WFPref row with id 1, read through the
 * first cursor; otherwise 30. pwfloadsettingscache__default defines the two SQL cursors and copies
 * their columns into the buffer arrays that initialize binds to pr_default. For that reason
 * initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure ;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class pwfloadsettingscache : GXProcedure
   {
      /// <summary>
      /// Both constructors fetch these handles. dsDefault is resolved from the name in
      /// GXflowDataStore, so creating an instance already reads that setting.
      /// </summary>
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      public pwfloadsettingscache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pwfloadsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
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
                  _GXflowDBSchema = "" ;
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
                  _GXFlowDeclareRI = "" ;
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

      public void release( )
      {
      }

      /// <summary>
      /// The cache goes in and comes out by ref. The procedure fills the object it was given, and
      /// the same reference is copied back.
      /// </summary>
      public void execute( string aP0_key ,
                           ref CacheAPI aP1_cache )
      {
         AV15key = aP0_key;
         AV7cache = aP1_cache;
         initialize();
         executePrivate();
         aP1_cache=this.AV7cache;
      }

      /// <summary>
      /// aP1_cache only receives the ref argument; the method returns AV7cache, which holds the
      /// cache object passed through execute.
      /// </summary>
      public CacheAPI executeUdp( string aP0_key )
      {
         execute(aP0_key, ref aP1_cache);
         return AV7cache ;
      }

      /// <summary>
      /// The queued instance fills the cache it was handed. The ref value is then set from this
      /// instance's own field, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_key ,
                                 ref CacheAPI aP1_cache )
      {
         pwfloadsettingscache objpwfloadsettingscache;
         objpwfloadsettingscache = new pwfloadsettingscache();
         objpwfloadsettingscache.AV15key = aP0_key;
         objpwfloadsettingscache.AV7cache = aP1_cache;
         objpwfloadsettingscache.context.SetSubmitInitialConfig(context);
         objpwfloadsettingscache.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch)), objpwfloadsettingscache);
         aP1_cache=this.AV7cache;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try {
            ((pwfloadsettingscache)stateInfo).executePrivate();
         } catch ( Exception e ){
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV17cacheTimeoutStr = AV7cache.Get(StringUtil.Trim( StringUtil.Str( 1, 10, 0)));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
         {
            // Val parses with "." as the decimal separator, and the cast to long drops any
            // fraction, so "45.9" gives 45.
            AV16cacheTimeout = (long)(NumberUtil.Val( AV17cacheTimeoutStr, "."));
         }
         // A timeout of zero, whether from an empty entry or one that parses to 0, sends the
         // lookup to the database instead.
         if ( AV16cacheTimeout == 0 )
         {
            // AV20GXLvl12 records whether the cursor returned a row. It stays 0 when no WFPref row
            // has id 1, and that case selects the default of 30.
            AV20GXLvl12 = 0;
            /* Using cursor P00PA2 */
            pr_default.execute(0);
            // Status 101 marks the end of the result set. Only the first row is used, because the
            // loop breaks right after reading it.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A98WFPrefId = P00MF2_A98WFPrefId[0];
               A96WFPrefValue = P00MF2_A96WFPrefValue[0];
               AV20GXLvl12 = 1;
               AV16cacheTimeout = (long)(NumberUtil.Val( A96WFPrefValue, "."));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV20GXLvl12 == 0 )
            {
               AV16cacheTimeout = 30;
            }
         }
         // The full table is loaded only when the requested key is missing; the key is used for
         // nothing else. Example: with an empty cache and rows (1, "60") and (5, "abc"), the
         // timeout is 60 and the cache gets "1"→"60" and "5"→"abc", each with timeout 60.
         if ( ! AV7cache.Contains(AV15key) )
         {
            /* Using cursor P00PA3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A96WFPrefValue = P00MF3_A96WFPrefValue[0];
               A98WFPrefId = P00MF3_A98WFPrefId[0];
               // The id is stored as trimmed decimal text and the value is trimmed of surrounding
               // spaces. The long timeout is narrowed to int for Set.
               AV7cache.Set(StringUtil.Trim( StringUtil.Str( A98WFPrefId, 10, 0)), StringUtil.Trim( A96WFPrefValue), (int)(AV16cacheTimeout));
               // Moves to the next row. Without this call the status would never reach 101 and the
               // loop would keep processing the same row.
               pr_default.readNext(1);
            }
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
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the single-element buffers and the provider. The buffer order in each inner array
      /// must match the column order that getResults writes for that cursor.
      /// </summary>
      public override void initialize( )
      {
         AV17cacheTimeoutStr = "";
         scmdbuf = "";
         P00MF2_A98WFPrefId = new short[1] ;
         P00MF2_A96WFPrefValue = new string[] {""} ;
         A96WFPrefValue = "";
         P00MF3_A96WFPrefValue = new string[] {""} ;
         P00MF3_A98WFPrefId = new short[1] ;
         pr_default = new DataStoreProvider(context, new pwfloadsettingscache__default(),
            new Object[][] {
                new Object[] {
               P00MF2_A98WFPrefId, P00MF2_A96WFPrefValue
               }
               , new Object[] {
               P00MF3_A96WFPrefValue, P00MF3_A98WFPrefId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV20GXLvl12 ;
      private short A98WFPrefId ;
      private long AV16cacheTimeout ;
      private string AV15key ;
      private string AV17cacheTimeoutStr ;
      private string scmdbuf ;
      private string A96WFPrefValue ;
      private CacheAPI AV7cache ;
      private CacheAPI aP1_cache ;
      private IDataStoreProvider pr_default ;
      private short[] P00MF2_A98WFPrefId ;
      private string[] P00MF2_A96WFPrefValue ;
      private string[] P00MF3_A96WFPrefValue ;
      private short[] P00MF3_A98WFPrefId ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Cursor definitions for the procedure above: index 0 reads only the WFPref row with id 1, and
   /// index 1 reads every row ordered by id.
   /// </summary>
   public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      public override string getDataStoreName( )
      {
         // The cursors run against the data store named in the GXflowDataStore setting, or
         // "Default" when the setting is absent.
         return GXflowDataStore;
      }

      /// <summary>
      /// The array positions 0 and 1 are the numbers the procedure passes to pr_default.execute,
      /// getStatus and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Neither query takes parameters, so both parameter arrays are empty and setParameters does
      /// nothing.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MF2;
            prmP00MF2 = new Object[] {
            } ;
            Object[] prmP00MF3;
            prmP00MF3 = new Object[] {
            } ;
            def= new CursorDef[] {
                new CursorDef("P00PA2", "SELECT WFPrefId, WFPrefValue FROM WFPref WHERE WFPrefId = 1 ORDER BY WFPrefId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MF2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00PA3", "SELECT WFPrefValue, WFPrefId FROM WFPref ORDER BY WFPrefId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MF3,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the bound buffers. Column positions start at 1, and each
      /// string is read with a length of 100. Cursor 1 lists its columns value first, so its buffer
      /// order is reversed compared with cursor 0. Any other cursor index writes nothing.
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
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// This class has its own copies of the configuration properties and static caches, separate
      /// from those in the procedure class.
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
                  _GXflowDBSchema = "" ;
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
                  _GXFlowDeclareRI = "" ;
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
