/*
 * Decides whether a user holds a named permission in an application and returns the answer through
 * a boolean flag. executePrivate first looks up a cache entry keyed by repository, application and
 * user that says whether the user has any permission row for the application; on a miss it queries
 * gam.UserAppPrm and caches the answer. Only when that answer is true does it look up a second
 * entry that also includes the permission name; on a miss it reads a matching row for the base
 * application, then one for the application itself, and caches the resulting flag. The helper
 * class at the end defines the three SQL cursors, binds their parameters by position and copies
 * result columns into the one-element arrays that initialize registers. Callers set the inputs,
 * then initialize runs before executePrivate, which ends in cleanup.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace Jalnora.Security.API {
   /// <summary>
   /// Procedure whose fields carry the inputs (AV...), working values and the columns of the last
   /// fetched row (A... and P00DG...) between its methods.
   /// </summary>
   public class gamcheckuserpermission : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, so IsMain is true and
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public gamcheckuserpermission( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamcheckuserpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call. The caller's aP4_isOK is loaded as the starting flag and stays the
      /// result when no cached entry or matching row changes it; the final flag is written back
      /// through the ref parameter.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID ,
                           SdtApplicationSDT aP2_Application ,
                           string aP3_ApplicationPermissionName ,
                           ref bool aP4_isOK )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV17UserGUID = aP1_UserGUID;
         this.AV8Application = aP2_Application;
         this.AV9ApplicationPermissionName = aP3_ApplicationPermissionName;
         this.AV15isOK = aP4_isOK;
         // initialize must run after the inputs are set: it resets working fields and cursor
         // buffers but does not touch these inputs.
         initialize();
         executePrivate();
         aP4_isOK=this.AV15isOK;
      }

      /// <summary>
      /// Same flow as execute but returns the flag. The starting value comes from the aP4_isOK
      /// field, which is false on a new instance and otherwise holds the result of an earlier
      /// executeUdp call on the same instance.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_UserGUID ,
                              SdtApplicationSDT aP2_Application ,
                              string aP3_ApplicationPermissionName )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV17UserGUID = aP1_UserGUID;
         this.AV8Application = aP2_Application;
         this.AV9ApplicationPermissionName = aP3_ApplicationPermissionName;
         this.AV15isOK = aP4_isOK;
         initialize();
         executePrivate();
         aP4_isOK=this.AV15isOK;
         return AV15isOK ;
      }

      /// <summary>
      /// Runs the check on a thread pool thread: a new instance with its own context receives
      /// copies of the inputs, and this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID ,
                                 SdtApplicationSDT aP2_Application ,
                                 string aP3_ApplicationPermissionName ,
                                 ref bool aP4_isOK )
      {
         gamcheckuserpermission objgamcheckuserpermission;
         objgamcheckuserpermission = new gamcheckuserpermission();
         objgamcheckuserpermission.AV12CacheRepository = aP0_CacheRepository;
         objgamcheckuserpermission.AV17UserGUID = aP1_UserGUID;
         objgamcheckuserpermission.AV8Application = aP2_Application;
         objgamcheckuserpermission.AV9ApplicationPermissionName = aP3_ApplicationPermissionName;
         objgamcheckuserpermission.AV15isOK = aP4_isOK;
         // Copies submit settings from this instance's context into the new instance's context
         // before that instance is initialized.
         objgamcheckuserpermission.context.SetSubmitInitialConfig(context);
         objgamcheckuserpermission.initialize();
         // The callback, wrapped by GXProcedure.PropagateCulture, receives the new instance as its
         // state object, so executePrivate runs on that instance and not on this one.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamcheckuserpermission);
         // The value written back is this instance's AV15isOK, which the queued run does not
         // change.
         aP4_isOK=this.AV15isOK;
      }

      /// <summary>
      /// Thread pool entry point: an exception from executePrivate is written to the event log with
      /// a fixed source label and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamcheckuserpermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Works in two cache levels: the first holds whether the user has any permission row for the
      /// application, the second holds the per-permission flag. When the first answer is false,
      /// AV15isOK keeps its incoming value and the second level is never read.
      /// </summary>
      void executePrivate( )
      {
         // Tracing is on when the repository's Enabletracing is positive; each input is written as
         // a status message, objects as JSON and strings trimmed.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMCheckUserPermission ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:"+AV12CacheRepository.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV17UserGUID) );
            context.StatusMessage( "GAMTrace-Parm3:"+AV8Application.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.Trim( AV9ApplicationPermissionName) );
            context.StatusMessage( "GAMTrace-Parm5:"+StringUtil.Trim( StringUtil.BoolToStr( AV15isOK)) );
         }
         GXt_char1 = AV11CacheName;
         // gamgetcachename turns the logical name "PermissionAppByUser" into the cache name used
         // for the lookups; GXt_char1 is only a scratch out variable.
         new gamgetcachename(context ).execute(  "PermissionAppByUser", out  GXt_char1) ;
         AV11CacheName = GXt_char1;
         // Example: repository Id 3, application Id 42 and user GUID "u1" give
         // "RepId:3-AppId:42-Usr:u1"; Str pads to widths 9 and 12 and Trim strips that padding.
         AV10CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0)) + "-Usr:" + StringUtil.Trim( AV17UserGUID);
         AV16String = AV13GAMCache.getcache(AV11CacheName, AV10CacheKey);
         // A blank string counts as a miss. A stored entry is JSON even when its Isok is false, so
         // negative answers are also served from the cache.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) )
         {
            AV21CacheAppUserPrm.FromJSonString(AV16String, null);
            AV22isAppHasPrm = AV21CacheAppUserPrm.gxTpr_Isok;
         }
         else
         {
            // Marks whether cursor P00DG2 returned a row; 0 means none was found.
            AV25GXLvl19 = 0;
            /* Using cursor P00DG2 */
            pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Id});
            // The loop runs while the status is not 101; the first row is copied and the
            // unconditional break stops after it, so the loop acts as an existence test.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A131AppId = P00DG2_A131AppId[0];
               A286UserGUID = P00DG2_A286UserGUID[0];
               A1RepId = P00DG2_A1RepId[0];
               A596AppPrmGUID = P00DG2_A596AppPrmGUID[0];
               A1005UserAppPrmToken = P00DG2_A1005UserAppPrmToken[0];
               AV25GXLvl19 = 1;
               AV22isAppHasPrm = true;
               if (true) break;
            }
            // Cursor 0 is closed before the answer is cached.
            pr_default.close(0);
            if ( AV25GXLvl19 == 0 )
            {
               AV22isAppHasPrm = false;
            }
            // A new SdtCacheUserPrm is filled so the stored JSON carries only the Isok flag from
            // this lookup.
            AV21CacheAppUserPrm = new SdtCacheUserPrm(context);
            AV21CacheAppUserPrm.gxTpr_Isok = AV22isAppHasPrm;
            AV16String = AV21CacheAppUserPrm.ToJSonString(false);
            // Later calls for the same repository, application and user read this entry instead of
            // running P00DG2 while the entry stays in the cache.
            AV13GAMCache.addcache(AV11CacheName, AV10CacheKey, AV16String);
         }
         // Only users with at least one permission row for the application reach the
         // per-permission check.
         if ( AV22isAppHasPrm )
         {
            GXt_char1 = AV11CacheName;
            // The second level uses the cache name for "PermissionByUser", separate from the first
            // level's.
            new gamgetcachename(context ).execute(  "PermissionByUser", out  GXt_char1) ;
            AV11CacheName = GXt_char1;
            // Example: with permission name "Edit" the key becomes
            // "RepId:3-AppId:42-Prm:Edit-Usr:u1"; unlike the first key, the user GUID is appended
            // without Trim.
            AV10CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0)) + "-Prm:" + StringUtil.Trim( AV9ApplicationPermissionName) + "-Usr:" + AV17UserGUID;
            AV16String = AV13GAMCache.getcache(AV11CacheName, AV10CacheKey);
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&CacheName:"+AV11CacheName+" Key:"+AV10CacheKey+" Value:"+AV16String );
            }
            // As at the first level, a blank string is a miss and a cached false is a hit.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) )
            {
               AV18CacheUserPrm.FromJSonString(AV16String, null);
               AV15isOK = AV18CacheUserPrm.gxTpr_Isok;
            }
            else
            {
               // P00DG3 and P00DG4 both match only rows whose UserAppPrmToken equals "*".
               AV19UserAppPrmToken = "*";
               // A zero Applicationbase skips the base-application query, so only the
               // application's own rows are read.
               if ( ! (0==AV8Application.gxTpr_Applicationbase) )
               {
                  /* Using cursor P00DG3 */
                  pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Applicationbase, AV9ApplicationPermissionName, AV19UserAppPrmToken});
                  // Same single-row pattern as P00DG2; the fetched row's UserAppPrmType sets the
                  // flag.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1005UserAppPrmToken = P00DG3_A1005UserAppPrmToken[0];
                     A599AppPrmName = P00DG3_A599AppPrmName[0];
                     A131AppId = P00DG3_A131AppId[0];
                     A286UserGUID = P00DG3_A286UserGUID[0];
                     A1RepId = P00DG3_A1RepId[0];
                     A1006UserAppPrmType = P00DG3_A1006UserAppPrmType[0];
                     A596AppPrmGUID = P00DG3_A596AppPrmGUID[0];
                     // "D" and "R" set the flag false and "A" sets it true; any other type leaves
                     // AV15isOK unchanged.
                     if ( StringUtil.StrCmp(A1006UserAppPrmType, "D") == 0 )
                     {
                        AV15isOK = false;
                     }
                     else if ( StringUtil.StrCmp(A1006UserAppPrmType, "R") == 0 )
                     {
                        AV15isOK = false;
                     }
                     else if ( StringUtil.StrCmp(A1006UserAppPrmType, "A") == 0 )
                     {
                        AV15isOK = true;
                     }
                     if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-For each UserAppPrm: UserGUID:"+StringUtil.Trim( A286UserGUID)+" BaseAppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0))+" &isOK:"+StringUtil.BoolToStr( AV15isOK) );
                     }
                     if (true) break;
                  }
                  pr_default.close(1);
               }
               /* Using cursor P00DG4 */
               pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Id, AV9ApplicationPermissionName, AV19UserAppPrmToken});
               // P00DG4 reads the application's own row after the base application's, so when both
               // exist the application's type decides the result; when neither exists the incoming
               // value stays.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1005UserAppPrmToken = P00DG4_A1005UserAppPrmToken[0];
                  A599AppPrmName = P00DG4_A599AppPrmName[0];
                  A131AppId = P00DG4_A131AppId[0];
                  A286UserGUID = P00DG4_A286UserGUID[0];
                  A1RepId = P00DG4_A1RepId[0];
                  A1006UserAppPrmType = P00DG4_A1006UserAppPrmType[0];
                  A596AppPrmGUID = P00DG4_A596AppPrmGUID[0];
                  if ( StringUtil.StrCmp(A1006UserAppPrmType, "D") == 0 )
                  {
                     AV15isOK = false;
                  }
                  else if ( StringUtil.StrCmp(A1006UserAppPrmType, "R") == 0 )
                  {
                     AV15isOK = false;
                  }
                  else if ( StringUtil.StrCmp(A1006UserAppPrmType, "A") == 0 )
                  {
                     AV15isOK = true;
                  }
                  if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-For each UserAppPrm: UserGUID:"+StringUtil.Trim( A286UserGUID)+" AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0))+" &isOK:"+StringUtil.BoolToStr( AV15isOK) );
                  }
                  if (true) break;
               }
               pr_default.close(2);
               // The final flag, from a row or from the caller's starting value, is cached under
               // the per-permission key, so later calls return it without querying.
               AV18CacheUserPrm = new SdtCacheUserPrm(context);
               AV18CacheUserPrm.gxTpr_Isok = AV15isOK;
               AV16String = AV18CacheUserPrm.ToJSonString(false);
               AV13GAMCache.addcache(AV11CacheName, AV10CacheKey, AV16String);
            }
         }
         // Closing trace shows the permission name and the flag being returned.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&ApplicationPermissionName:"+AV9ApplicationPermissionName );
            context.StatusMessage( "GAMTrace-Permission isOK...........:"+StringUtil.BoolToStr( AV15isOK) );
            context.StatusMessage( "GAMTrace-==++-GAMCheckUserPermission ====== END !!!" );
         }
         // Every path through executePrivate ends here, including the thread pool path.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication in
      /// either case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has no body; each cursor is closed right after its loop in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets working strings and cache objects and allocates the one-element arrays into which
      /// getResults writes each fetched column; inputs assigned before the call are left alone.
      /// </summary>
      public override void initialize( )
      {
         AV11CacheName = "";
         AV10CacheKey = "";
         AV16String = "";
         AV13GAMCache = new SdtGAMCache(context);
         AV21CacheAppUserPrm = new SdtCacheUserPrm(context);
         scmdbuf = "";
         P00DG2_A131AppId = new long[1] ;
         P00DG2_A286UserGUID = new string[] {""} ;
         P00DG2_A1RepId = new int[1] ;
         P00DG2_A596AppPrmGUID = new string[] {""} ;
         P00DG2_A1005UserAppPrmToken = new string[] {""} ;
         A286UserGUID = "";
         A596AppPrmGUID = "";
         A1005UserAppPrmToken = "";
         GXt_char1 = "";
         AV18CacheUserPrm = new SdtCacheUserPrm(context);
         // Token value that cursors P00DG3 and P00DG4 filter on.
         AV19UserAppPrmToken = "*";
         P00DG3_A1005UserAppPrmToken = new string[] {""} ;
         P00DG3_A599AppPrmName = new string[] {""} ;
         P00DG3_A131AppId = new long[1] ;
         P00DG3_A286UserGUID = new string[] {""} ;
         P00DG3_A1RepId = new int[1] ;
         P00DG3_A1006UserAppPrmType = new string[] {""} ;
         P00DG3_A596AppPrmGUID = new string[] {""} ;
         A599AppPrmName = "";
         A1006UserAppPrmType = "";
         P00DG4_A1005UserAppPrmToken = new string[] {""} ;
         P00DG4_A599AppPrmName = new string[] {""} ;
         P00DG4_A131AppId = new long[1] ;
         P00DG4_A286UserGUID = new string[] {""} ;
         P00DG4_A1RepId = new int[1] ;
         P00DG4_A1006UserAppPrmType = new string[] {""} ;
         P00DG4_A596AppPrmGUID = new string[] {""} ;
         // The three inner arrays are in cursor order 0, 1, 2, and within each the array order
         // must match the buf indices used by getResults, or columns land in the wrong fields.
         pr_default = new DataStoreProvider(context, new gamcheckuserpermission__default(),
            new Object[][] {
                new Object[] {
               P00DG2_A131AppId, P00DG2_A286UserGUID, P00DG2_A1RepId, P00DG2_A596AppPrmGUID, P00DG2_A1005UserAppPrmToken
               }
               , new Object[] {
               P00DG3_A1005UserAppPrmToken, P00DG3_A599AppPrmName, P00DG3_A131AppId, P00DG3_A286UserGUID, P00DG3_A1RepId, P00DG3_A1006UserAppPrmType, P00DG3_A596AppPrmGUID
               }
               , new Object[] {
               P00DG4_A1005UserAppPrmToken, P00DG4_A599AppPrmName, P00DG4_A131AppId, P00DG4_A286UserGUID, P00DG4_A1RepId, P00DG4_A1006UserAppPrmType, P00DG4_A596AppPrmGUID
               }
            }
         );
         // Clears the context error code before the procedure runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row-found marker for cursor P00DG2: 1 after a row was fetched, otherwise 0.
      /// </summary>
      private short AV25GXLvl19 ;
      private int A1RepId ;
      private long A131AppId ;
      private string AV17UserGUID ;
      private string AV9ApplicationPermissionName ;
      private string AV11CacheName ;
      private string AV10CacheKey ;
      private string AV16String ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private string A596AppPrmGUID ;
      private string A1005UserAppPrmToken ;
      private string GXt_char1 ;
      private string AV19UserAppPrmToken ;
      private string A599AppPrmName ;
      private string A1006UserAppPrmType ;
      private bool AV15isOK ;
      /// <summary>
      /// Cached or queried answer to whether the user has any permission row for the application;
      /// it gates the per-permission check.
      /// </summary>
      private bool AV22isAppHasPrm ;
      private SdtGAMCache AV13GAMCache ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Read by executeUdp as its starting flag and written by it afterwards; execute uses its own
      /// parameter of the same name instead.
      /// </summary>
      private bool aP4_isOK ;
      /// <summary>
      /// Runs the cursors defined by gamcheckuserpermission__default and fills the P00DG arrays
      /// registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00DG2_A131AppId ;
      private string[] P00DG2_A286UserGUID ;
      private int[] P00DG2_A1RepId ;
      private string[] P00DG2_A596AppPrmGUID ;
      private string[] P00DG2_A1005UserAppPrmToken ;
      private string[] P00DG3_A1005UserAppPrmToken ;
      private string[] P00DG3_A599AppPrmName ;
      private long[] P00DG3_A131AppId ;
      private string[] P00DG3_A286UserGUID ;
      private int[] P00DG3_A1RepId ;
      private string[] P00DG3_A1006UserAppPrmType ;
      private string[] P00DG3_A596AppPrmGUID ;
      private string[] P00DG4_A1005UserAppPrmToken ;
      private string[] P00DG4_A599AppPrmName ;
      private long[] P00DG4_A131AppId ;
      private string[] P00DG4_A286UserGUID ;
      private int[] P00DG4_A1RepId ;
      private string[] P00DG4_A1006UserAppPrmType ;
      private string[] P00DG4_A596AppPrmGUID ;
      private SdtApplicationSDT AV8Application ;
      private SdtCacheUserPrm AV21CacheAppUserPrm ;
      private SdtCacheUserPrm AV18CacheUserPrm ;
      private SdtCacheRepository AV12CacheRepository ;
   }

   /// <summary>
   /// Data-access helper: defines the three cursors, binds their parameters by position and copies
   /// result columns into the buffer arrays.
   /// </summary>
   public class gamcheckuserpermission__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, indexes 0 to 2 matching the numbers passed to
      /// pr_default.execute and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// helper instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[ ] prmP00DG2;
            // Each entry gives name, type, length and decimals: the repository Id binds as a
            // 9-digit Int32, the user GUID as up to 40 characters and the application Id as a
            // 12-digit Int64.
            prmP00DG2 = new Object[] {
            new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV17UserGUID",GXType.NVarChar,40,0} ,
            new Object[] {"AV8Application__Id",GXType.Int64,12,0}
            } ;
            Object[ ] prmP00DG3;
            prmP00DG3 = new Object[] {
            new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV17UserGUID",GXType.NVarChar,40,0} ,
            new Object[] {"AV8Appli_1Applicationbase",GXType.Int64,12,0} ,
            new Object[] {"AV9ApplicationPermissionName",GXType.NVarChar,254,0} ,
            new Object[] {"AV19UserAppPrmToken",GXType.NVarChar,254,0}
            } ;
            Object[ ] prmP00DG4;
            prmP00DG4 = new Object[] {
            new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV17UserGUID",GXType.NVarChar,40,0} ,
            new Object[] {"AV8Application__Id",GXType.Int64,12,0} ,
            new Object[] {"AV9ApplicationPermissionName",GXType.NVarChar,254,0} ,
            new Object[] {"AV19UserAppPrmToken",GXType.NVarChar,254,0}
            } ;
            // All three queries read gam.UserAppPrm and return at most one row; P00DG3 and P00DG4
            // share their SQL and differ only in which application Id executePrivate binds third.
            def = new CursorDef[] {
                new CursorDef("P00DG2", "SELECT AppId, UserGUID, RepId, AppPrmGUID, UserAppPrmToken FROM gam.UserAppPrm WHERE RepId = ? and UserGUID = ? and AppId = ? ORDER BY RepId, UserGUID, AppId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DG2,1, 0,false,true )
               ,new CursorDef("P00DG3", "SELECT UserAppPrmToken, AppPrmName, AppId, UserGUID, RepId, UserAppPrmType, AppPrmGUID FROM gam.UserAppPrm WHERE (RepId = ? and UserGUID = ? and AppId = ?) AND (AppPrmName = ?) AND (UserAppPrmToken = ?) ORDER BY RepId, UserGUID, AppId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DG3,1, 0,false,true )
               ,new CursorDef("P00DG4", "SELECT UserAppPrmToken, AppPrmName, AppId, UserGUID, RepId, UserAppPrmType, AppPrmGUID FROM gam.UserAppPrm WHERE (RepId = ? and UserGUID = ? and AppId = ?) AND (AppPrmName = ?) AND (UserAppPrmToken = ?) ORDER BY RepId, UserGUID, AppId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DG4,1, 0,false,true )
            };
         }
      }

      /// <summary>
      /// Columns are read by 1-based position in SELECT order into slot 0 of each buffer; string
      /// lengths 40, 254 and 1 follow the column sizes, with UserAppPrmType read as one character.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 40);
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 40);
                  break;
         }
      }

      /// <summary>
      /// Binds the parms array in the order executePrivate builds it; for cursor 1 the third value
      /// is the base application Id rather than the application's own.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  break;
         }
      }

      public string getDataStoreName( )
      {
         // The cursors run against the GAM data store, which both constructors fetch from the
         // context.
         return "GAM";
      }

   }

}
