/*
 * Clears cached permission entries for one application permission. executePrivate runs one query
 * against the GAM data store through the helper class at the bottom of the file. That helper
 * supplies the SQL, binds RepId, AppId and permission GUID, and copies the row into one-element
 * buffer arrays. From the row it builds a key out of repository id, application id and permission
 * name. It then removes entries matching that key from two caches whose names come from
 * gamgetcachename. initialize must run before executePrivate, because it creates the buffers, the
 * cache object and the cursor provider the query uses.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class gamdeleteapppermissioncache : GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public gamdeleteapppermissioncache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamdeleteapppermissioncache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_RepId ,
                           long aP1_Appid ,
                           String aP2_AppPrmGUID )
      {
         this.AV8RepId = aP0_RepId;
         this.AV9Appid = aP1_Appid;
         this.AV10AppPrmGUID = aP2_AppPrmGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread in a fresh instance, whose context is seeded
      /// from this one by SetSubmitInitialConfig; the call returns before any cache entry is
      /// removed.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 long aP1_Appid ,
                                 String aP2_AppPrmGUID )
      {
         gamdeleteapppermissioncache objgamdeleteapppermissioncache;
         objgamdeleteapppermissioncache = new gamdeleteapppermissioncache();
         objgamdeleteapppermissioncache.AV8RepId = aP0_RepId;
         objgamdeleteapppermissioncache.AV9Appid = aP1_Appid;
         objgamdeleteapppermissioncache.AV10AppPrmGUID = aP2_AppPrmGUID;
         objgamdeleteapppermissioncache.context.SetSubmitInitialConfig(context);
         objgamdeleteapppermissioncache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(objgamdeleteapppermissioncache.executePrivateCatch)),objgamdeleteapppermissioncache);
      }

      /// <summary>
      /// Thread-pool callback: a failure is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamdeleteapppermissioncache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00KM2 */
         pr_default.execute(0, new Object[] {AV8RepId, AV9Appid, AV10AppPrmGUID});
         // Reads rows until the cursor reports status 101, which this loop treats as no more rows;
         // the parameters were bound in the order RepId, AppId, GUID to match setParameters.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A596AppPrmGUID = P00KM2_A596AppPrmGUID[0];
            A131AppId = P00KM2_A131AppId[0];
            A1RepId = P00KM2_A1RepId[0];
            A599AppPrmName = P00KM2_A599AppPrmName[0];
            // Example: RepId 3, AppId 45 and name Read give RepId:3-AppId:45-Prm:Read; Trim strips
            // the padding Str adds to reach widths 9 and 12.
            AV12CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(A1RepId), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0)) + "-Prm:" + StringUtil.Trim( A599AppPrmName);
            // GXt_char1 receives the out value of gamgetcachename; the same key is removed first
            // from the role-based and then from the user-based permission cache.
            GXt_char1 = AV13CacheName;
            new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
            AV13CacheName = GXt_char1;
            AV11GAMCache.removecachepattern(AV13CacheName, AV12CacheKey);
            GXt_char1 = AV13CacheName;
            new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
            AV13CacheName = GXt_char1;
            AV11GAMCache.removecachepattern(AV13CacheName, AV12CacheKey);
            // Leaves after the first row, so at most one permission's entries are removed per
            // call.
            if (true) break;
         }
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

      public override void initialize( )
      {
         scmdbuf = "";
         P00KM2_A596AppPrmGUID = new String[] {""} ;
         P00KM2_A131AppId = new long[1] ;
         P00KM2_A1RepId = new int[1] ;
         P00KM2_A599AppPrmName = new String[] {""} ;
         A596AppPrmGUID = "";
         A599AppPrmName = "";
         AV12CacheKey = "";
         AV13CacheName = "";
         AV11GAMCache = new SdtGAMCache(context);
         GXt_char1 = "";
         // The buffer order given here (GUID, AppId, RepId, Name) must match the buf indices that
         // getResults writes.
         pr_default = new DataStoreProvider(context, new gamdeleteapppermissioncache__default(),
            new Object[][] {
                new Object[] {
               P00KM2_A596AppPrmGUID, P00KM2_A131AppId, P00KM2_A1RepId, P00KM2_A599AppPrmName
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String scmdbuf ;
      private String A596AppPrmGUID ;
      private String A599AppPrmName ;
      private String AV12CacheKey ;
      private String AV13CacheName ;
      private String GXt_char1 ;
      private int AV8RepId ;
      private int A1RepId ;
      private long AV9Appid ;
      private long A131AppId ;
      private String AV10AppPrmGUID ;
      private IDataStoreProvider pr_default ;
      private String[] P00KM2_A596AppPrmGUID ;
      private long[] P00KM2_A131AppId ;
      private int[] P00KM2_A1RepId ;
      private String[] P00KM2_A599AppPrmName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtGAMCache AV11GAMCache ;
   }

   public class gamdeleteapppermissioncache__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00KM2;
            prmP00KM2 = new Object[] {
            new Object[] {"@AV8RepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9Appid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV10AppPrmGUID",SqlDbType.NChar,40,0}
            };
            // NOLOCK lets SQL Server read without taking shared locks; the query filters on all
            // three key columns.
            def= new CursorDef[] {
                new CursorDef("P00KM2", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmName] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV8RepId and [AppId] = @AV9Appid and [AppPrmGUID] = @AV10AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KM2, 1,GxCacheFrequency.OFF,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions are 1-based in SELECT order; the GUID is read as 40 characters
               // and the name with up to 254.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions 1 to 3 follow the @AV8RepId, @AV9Appid and @AV10AppPrmGUID
                  // placeholders, and the casts must match the values passed in executePrivate's
                  // object array.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  break;
         }
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }
   }

}
