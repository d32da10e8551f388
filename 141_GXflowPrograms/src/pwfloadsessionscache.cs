/*
 * Loads a single workflow session row from the WFSessions table into a caller-supplied cache.
 * Given a session key, the cursor P00PK2 selects the matching row. For the first row returned, the
 * user code and connection time are placed into a SdtWFSDTSessionCacheItem, which is serialized to
 * JSON and stored with CacheAPI.Set under the trimmed key. The third argument to Set is the number
 * that pwfgetsettingnumeric returns for setting 1. A blank key, or a key that matches no row,
 * leaves the cache untouched. The companion class pwfloadsessionscache__default holds the SQL, its
 * parameter, and the mapping of result columns into the buffer arrays that initialize registers.
 */
namespace GXflow.Programs
{
   using GeneXus.Data;
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class pwfloadsessionscache : GXProcedure
   {
      /// <summary>
      /// Configuration values are cached in static fields on first use. The data store name
      /// defaults to "Default", and the schema and RI settings default to empty.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String GXflowDataStore
      {
        get {
            if (_GXflowDataStore==null)
            {
                if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
        }
      }
      private static String _GXflowDBSchema = null;
      private static String GXflowDBSchema
      {
        get {
            if (_GXflowDBSchema==null)
            {
                if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
        }
      }
      private static String _GXFlowDeclareRI = null;
      private static String GXFlowDeclareRI
      {
        get {
            if (_GXFlowDeclareRI==null)
            {
                if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
        }
      }
      /// <summary>
      /// With a configured schema such as "WF", table names become "WF.WFSessions"; with an empty
      /// schema they stay unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
        get {
            if(!GXflowDBSchema.Equals(String.Empty))
                return GXflowDBSchema+ ".";
            else return String.Empty;
        }
      }

      /// <summary>
      /// Gets the GAM data store and the configured GXflow data store from the newly created
      /// context.
      /// </summary>
      public pwfloadsessionscache( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Looks up the same two data stores, but from the caller's context, which this instance does
      /// not close.
      /// </summary>
      public pwfloadsessionscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The cache object is passed by reference and written back unchanged as a reference, so
      /// entries added during the run go into the caller's own cache instance.
      /// </summary>
      public void execute( String aP0_WFSH ,
                           ref CacheAPI aP1_cache )
      {
         this.AV9WFSH = aP0_WFSH;
         this.AV8cache = aP1_cache;
         initialize();
         executePrivate();
         aP1_cache=this.AV8cache;
      }

      public CacheAPI executeUdp( String aP0_WFSH )
      {
         execute(aP0_WFSH, ref aP1_cache);
         return AV8cache ;
      }

      /// <summary>
      /// The submitted instance receives the same cache reference along with a context configured
      /// from the caller's.
      /// </summary>
      public void executeSubmit( String aP0_WFSH ,
                                 ref CacheAPI aP1_cache )
      {
         pwfloadsessionscache objpwfloadsessionscache;
         objpwfloadsessionscache = new pwfloadsessionscache();
         objpwfloadsessionscache.AV9WFSH = aP0_WFSH;
         objpwfloadsessionscache.AV8cache = aP1_cache;
         objpwfloadsessionscache.context.SetSubmitInitialConfig(context);
         objpwfloadsessionscache.initialize();
         Submit( executePrivateCatch,objpwfloadsessionscache);
         aP1_cache=this.AV8cache;
      }

      /// <summary>
      /// Errors from a submitted run are logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfloadsessionscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WFSH)) )
         {
            /* Using cursor P00PK2 */
            pr_default.execute(0, new Object[] {AV9WFSH});
            // The loop ends once the cursor status is 101. The break at the end of the body means
            // that at most one row is ever processed.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // getResults writes each column into element 0 of the buffer arrays registered with
               // the provider, and these lines copy the values out of them.
               A597WFSH = P00PK2_A597WFSH[0] ;
               A80WFUsrCod = P00PK2_A80WFUsrCod[0] ;
               A598WFSHConTime = P00PK2_A598WFSHConTime[0] ;
               // The user code is trimmed before it is serialized, and the session key is trimmed
               // before it is used as the cache key.
               AV10sessionCache.gxTpr_User = StringUtil.Trim( A80WFUsrCod);
               AV10sessionCache.gxTpr_Timestamp = A598WFSHConTime;
               AV8cache.Set(StringUtil.Trim( A597WFSH), AV10sessionCache.ToJSonString(false, true), (int)(new GXflow.Programs.pwfgetsettingnumeric(context).executeUdp( 1)));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed after the loop whether or not a row was found.
            pr_default.close(0);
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
      /// The buffer arrays must exist before the DataStoreProvider is built, because the provider
      /// receives them as cursor 0's result buffers. Their order must match buf[0], buf[1] and
      /// buf[2] in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00PK2_A597WFSH = new String[] {""} ;
         P00PK2_A80WFUsrCod = new String[] {""} ;
         P00PK2_A598WFSHConTime = new DateTime[] {DateTime.MinValue} ;
         A597WFSH = "";
         A80WFUsrCod = "";
         A598WFSHConTime = (DateTime)(DateTime.MinValue);
         AV10sessionCache = new SdtWFSDTSessionCacheItem(context);
         pr_default = new DataStoreProvider(context, new pwfloadsessionscache__default(),
            new Object[][] {
                new Object[] {
               P00PK2_A597WFSH, P00PK2_A80WFUsrCod, P00PK2_A598WFSHConTime
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String scmdbuf ;
      private DateTime A598WFSHConTime ;
      private String AV9WFSH ;
      private String A597WFSH ;
      private String A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private CacheAPI aP1_cache ;
      private IDataStoreProvider pr_default ;
      private String[] P00PK2_A597WFSH ;
      private String[] P00PK2_A80WFUsrCod ;
      private DateTime[] P00PK2_A598WFSHConTime ;
      private CacheAPI AV8cache ;
      private SdtWFSDTSessionCacheItem AV10sessionCache ;
   }

   /// <summary>
   /// Describes the data access used by pwfloadsessionscache: it names the data store, defines
   /// cursor P00PK2, and copies result columns into the caller's buffers.
   /// </summary>
   public class pwfloadsessionscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions are built once, on the first call to getCursors, and are then shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;

      private static String _GXflowDataStore = null;
      private static String GXflowDataStore
      {
        get {
            if (_GXflowDataStore==null)
            {
                if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
        }
      }
      private static String _GXflowDBSchema = null;
      private static String GXflowDBSchema
      {
        get {
            if (_GXflowDBSchema==null)
            {
                if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
        }
      }
      private static String _GXFlowDeclareRI = null;
      private static String GXFlowDeclareRI
      {
        get {
            if (_GXFlowDeclareRI==null)
            {
                if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
        }
      }
      private String GXflowDBSchemaPrefix
      {
        get {
            if(!GXflowDBSchema.Equals(String.Empty))
                return GXflowDBSchema+ ".";
            else return String.Empty;
        }
      }

      /// <summary>
      /// Returns the configured GXflow data store name, which is "Default" when no setting exists.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The single ForEachCursor returned here is cursor 0, the cursor number that
      /// pwfloadsessionscache passes to execute and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PK2;
            // The key parameter is declared as NVarChar with ChkEmpty set, and its name matches
            // the :AV9WFSH placeholder in the SQL.
            prmP00PK2 = new Object[] {
            new ParDef("AV9WFSH",GXType.NVarChar,200,100){ChkEmpty=true}
            };
            // The table name picks up the schema prefix when the cursor is first defined, so a
            // schema change made in configuration after that point is not reflected in this SQL.
            def = new CursorDef[] {
                new CursorDef("P00PK2", "SELECT WFSH, WFUsrCod, WFSHConTime FROM "+ GXflowDBSchemaPrefix + "WFSessions WHERE WFSH = :AV9WFSH ORDER BY WFSH ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PK2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The column positions follow the SELECT list of WFSH, WFUsrCod and WFSHConTime,
               // and each value goes into element 0 of the matching buffer array.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  return;
         }
      }

      /// <summary>
      /// Parameter binding is left entirely to the base class, which uses the parameter definitions
      /// of the cursor.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms) ;
      }

   }

}
