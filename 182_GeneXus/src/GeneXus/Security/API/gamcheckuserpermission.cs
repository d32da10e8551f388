/*
 * Decides whether a user holds a named permission in an application and returns the answer through
 * the isOK reference parameter. The check runs in two cached stages. First it asks whether the
 * user has any UserAppPrm row for the application; only if so does it look up the named
 * permission, for the parent application when one is set and then for the application itself. Each
 * stage reads a JSON SdtCacheUserPrm through gamgetcache. On a miss it queries the database
 * through the helper class's three one-row cursors and stores the answer with gamsetcache. When
 * the repository's tracing level is above zero, the inputs and results are written as status
 * messages.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure object whose run state lives in fields. execute copies the parameters into AV
   /// fields, initialize resets buffers and builds the cursor provider, ExecutePrivate computes
   /// AV15isOK, and cleanup closes the cursors. Because execute calls initialize each time, reusing
   /// an instance starts every run from fresh buffers.
   /// </summary>
   public class gamcheckuserpermission : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that creates and owns a new context and loads its data stores.
      /// IsMain is true, so cleanup also closes that context's connections.
      /// </summary>
      public gamcheckuserpermission( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false) ;
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public gamcheckuserpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The incoming aP4_isOK value becomes the starting result. When no branch below assigns
      /// AV15isOK, that value is handed back unchanged, so the caller picks the default by what it
      /// passes in.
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
         // initialize must run before ExecutePrivate, because it creates the cursor provider and
         // the SdtCacheUserPrm objects the lookups fill.
         initialize();
         ExecutePrivate();
         aP4_isOK=this.AV15isOK;
      }

      /// <summary>
      /// Returns the result instead of using a ref parameter. It passes the aP4_isOK field as the
      /// starting value. That field is false on a new instance, but on a reused instance it holds
      /// the previous result, because execute writes back into it.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_UserGUID ,
                              SdtApplicationSDT aP2_Application ,
                              string aP3_ApplicationPermissionName )
      {
         execute(aP0_CacheRepository, aP1_UserGUID, aP2_Application, aP3_ApplicationPermissionName, ref aP4_isOK);
         return AV15isOK ;
      }

      /// <summary>
      /// Copies the parameters the same way as execute but hands the run to SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly. isOK is copied back right after SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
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
         SubmitImpl();
         aP4_isOK=this.AV15isOK;
      }

      protected override void ExecutePrivate( )
      {
         /* 'INIT TRACE' */
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The trace dumps every input, including the starting isOK, so a trace shows which
            // default was in effect.
            context.StatusMessage( "GAMTrace-==+++GAMCheckUserPermission ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + ((SdtCacheRepository)AV12CacheRepository).ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Trim( AV17UserGUID));
            context.StatusMessage( "GAMTrace-Parm3:" + ((SdtApplicationSDT)AV8Application).ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm4:" + StringUtil.Trim( AV9ApplicationPermissionName));
            context.StatusMessage( "GAMTrace-Parm5:" + StringUtil.Trim( StringUtil.BoolToStr( AV15isOK)));
         }
         // The first-stage key depends only on application and user. For example, Id 5 and user
         // "u1" give "AppId:5-Usr:u1". Str with length 12 and 0 decimals formats the Id as a whole
         // number, and Trim removes its padding.
         AV24GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0)) + "-Usr:" + StringUtil.Trim( AV17UserGUID);
         // GXt_char1 is a scratch variable for the out parameter; its value is copied into
         // AV25GAMCacheValue afterwards.
         GXt_char1 = AV25GAMCacheValue;
         // The key is passed by reference, so gamsetcache later uses whatever gamgetcache leaves
         // in it, together with the cache handle returned in AV23Cache.
         // AV26GAMChacheAdditionalName is always empty here: initialize sets it to "" and nothing
         // changes it.
         new gamgetcache(context ).execute(  AV12CacheRepository,  "com.genexus.gam.hasprmbyuser",  AV26GAMChacheAdditionalName,  ref  AV24GAMCacheKey, out  AV23Cache, out  GXt_char1) ;
         AV25GAMCacheValue = GXt_char1;
         // A non-blank cached value is a serialized SdtCacheUserPrm whose Isok says whether the
         // user has any permission row in this application. A blank value is a miss and triggers
         // the query.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMCacheValue)) )
         {
            AV21CacheAppUserPrm.FromJSonString(AV25GAMCacheValue, null);
            AV22isAppHasPrm = AV21CacheAppUserPrm.gxTpr_Isok;
         }
         else
         {
            // AV27GXLvl17 records whether P00DG2 produced a row; it stays 0 if the loop body never
            // runs.
            AV27GXLvl17 = 0;
            /* Scan For every target using cursor P00DG2 */
            pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Id});
            // P00DG2 returns at most one row, and the break ends the loop after the first, so only
            // existence matters. The copied column values are not used further.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A131AppId = P00DG2_A131AppId[0];
               A286UserGUID = P00DG2_A286UserGUID[0];
               A1RepId = P00DG2_A1RepId[0];
               A596AppPrmGUID = P00DG2_A596AppPrmGUID[0];
               A1005UserAppPrmToken = P00DG2_A1005UserAppPrmToken[0];
               AV27GXLvl17 = 1;
               AV22isAppHasPrm = true;
               break;
            }
            pr_default.close(0);
            // No row means the user has no permission rows for this application, so the permission
            // checks below are skipped.
            if ( AV27GXLvl17 == 0 )
            {
               AV22isAppHasPrm = false;
            }
            // The answer is cached whether true or false, so a negative answer is also served from
            // the cache on the next call with the same key.
            AV21CacheAppUserPrm = new SdtCacheUserPrm(context);
            AV21CacheAppUserPrm.gxTpr_Isok = AV22isAppHasPrm;
            AV25GAMCacheValue = AV21CacheAppUserPrm.ToJSonString(false, true);
            new gamsetcache(context ).execute(  AV12CacheRepository, ref  AV23Cache,  AV24GAMCacheKey,  AV25GAMCacheValue) ;
         }
         // The second stage runs only when the user has at least one permission row in the
         // application; otherwise AV15isOK keeps its starting value.
         if ( AV22isAppHasPrm )
         {
            // This key adds the permission name. For example, Id 5, permission "Edit" and user
            // "u1" give "AppId:5-Prm:Edit-Usr:u1". The user GUID is appended here without Trim.
            AV24GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0)) + "-Prm:" + StringUtil.Trim( AV9ApplicationPermissionName) + "-Usr:" + AV17UserGUID;
            GXt_char1 = AV25GAMCacheValue;
            new gamgetcache(context ).execute(  AV12CacheRepository,  "com.genexus.gam.prmbyuser",  AV26GAMChacheAdditionalName,  ref  AV24GAMCacheKey, out  AV23Cache, out  GXt_char1) ;
            AV25GAMCacheValue = GXt_char1;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMCacheValue)) )
            {
               AV18CacheUserPrm.FromJSonString(AV25GAMCacheValue, null);
               AV15isOK = AV18CacheUserPrm.gxTpr_Isok;
            }
            else
            {
               // Both cursors below match only rows whose UserAppPrmToken equals this "*" value.
               AV19UserAppPrmToken = "*";
               // The parent application is checked only when Applicationparent is non-zero; zero
               // skips cursor P00DG3 entirely.
               if ( ! ( 0 == AV8Application.gxTpr_Applicationparent ) )
               {
                  /* Scan For every target using cursor P00DG3 */
                  pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Applicationparent, AV9ApplicationPermissionName, AV19UserAppPrmToken});
                  // At most one row is read. Type "D" or "R" sets isOK to false and "A" sets it to
                  // true; any other type leaves isOK as it was.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1005UserAppPrmToken = P00DG3_A1005UserAppPrmToken[0];
                     A599AppPrmName = P00DG3_A599AppPrmName[0];
                     A131AppId = P00DG3_A131AppId[0];
                     A286UserGUID = P00DG3_A286UserGUID[0];
                     A1RepId = P00DG3_A1RepId[0];
                     A1006UserAppPrmType = P00DG3_A1006UserAppPrmType[0];
                     A596AppPrmGUID = P00DG3_A596AppPrmGUID[0];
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
                        context.StatusMessage( "GAMTrace-For each UserAppPrm: UserGUID:" + StringUtil.Trim( A286UserGUID) + " ParentAppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0)) + " &isOK:" + StringUtil.BoolToStr( AV15isOK));
                     }
                     break;
                  }
                  pr_default.close(1);
               }
               /* Scan For every target using cursor P00DG4 */
               pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV17UserGUID, AV8Application.gxTpr_Id, AV9ApplicationPermissionName, AV19UserAppPrmToken});
               // The application's own row is read after the parent's, so when both exist, this
               // one decides the result. For example, a parent row of type "A" followed by an own
               // row of type "D" ends with isOK false. With no own row, the parent's outcome, or
               // else the starting value, stands.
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
                     context.StatusMessage( "GAMTrace-For each UserAppPrm: UserGUID:" + StringUtil.Trim( A286UserGUID) + " AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0)) + " &isOK:" + StringUtil.BoolToStr( AV15isOK));
                  }
                  break;
               }
               pr_default.close(2);
               // The final isOK is cached under the permission key, including a starting value
               // left unchanged because no row matched.
               AV18CacheUserPrm = new SdtCacheUserPrm(context);
               AV18CacheUserPrm.gxTpr_Isok = AV15isOK;
               AV25GAMCacheValue = AV18CacheUserPrm.ToJSonString(false, true);
               // Reuses the cache handle and key left by the second gamgetcache call.
               new gamsetcache(context ).execute(  AV12CacheRepository, ref  AV23Cache,  AV24GAMCacheKey,  AV25GAMCacheValue) ;
            }
         }
         // Logs the permission name and the final outcome, then the end marker.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&ApplicationPermissionName:" + AV9ApplicationPermissionName);
            context.StatusMessage( "GAMTrace-Permission isOK:" + StringUtil.BoolToStr( AV15isOK));
            /* 'END TRACE' */
            context.StatusMessage( "GAMTrace-==++-GAMCheckUserPermission ====== END !!!");
         }
         // cleanup runs at the end of ExecutePrivate, so the cursors are closed before execute
         // copies isOK back to the caller.
         cleanup();
      }

      /// <summary>
      /// CloseCursors releases the provider's cursors. Connections are closed only for a standalone
      /// instance that owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all run state: key, value and additional name become empty, cache objects are
      /// created fresh, and each cursor column gets a one-element buffer.
      /// </summary>
      public override void initialize( )
      {
         AV24GAMCacheKey = "";
         AV25GAMCacheValue = "";
         AV26GAMChacheAdditionalName = "";
         AV23Cache = new GeneXus.Utils.CacheAPI();
         AV21CacheAppUserPrm = new SdtCacheUserPrm(context);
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
         // Token filter value; ExecutePrivate assigns the same "*" again before the queries run.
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
         // Each inner array lists its buffers in the same order as the matching cursor's SELECT
         // columns. getResults fills them by position, so the arrays, the SELECT lists and
         // getResults must stay aligned.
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
      }

      /// <summary>
      /// Set to 1 when cursor P00DG2 yields a row; otherwise it stays 0.
      /// </summary>
      private short AV27GXLvl17 ;
      private int A1RepId ;
      private long A131AppId ;
      private string AV17UserGUID ;
      private string AV9ApplicationPermissionName ;
      private string AV24GAMCacheKey ;
      private string A286UserGUID ;
      private string A596AppPrmGUID ;
      private string A1005UserAppPrmToken ;
      private string GXt_char1 ;
      private string AV19UserAppPrmToken ;
      private string A599AppPrmName ;
      private string A1006UserAppPrmType ;
      private bool AV15isOK ;
      /// <summary>
      /// Result of the first stage: whether the user has any permission row in the application.
      /// </summary>
      private bool AV22isAppHasPrm ;
      private string AV25GAMCacheValue ;
      private string AV26GAMChacheAdditionalName ;
      private GeneXus.Utils.CacheAPI AV23Cache ;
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
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtApplicationSDT AV8Application ;
      /// <summary>
      /// Receives the result that execute writes back and that executeUdp returns. executeUdp also
      /// passes it as the starting isOK.
      /// </summary>
      private bool aP4_isOK ;
      private SdtCacheUserPrm AV21CacheAppUserPrm ;
      private SdtCacheUserPrm AV18CacheUserPrm ;
   }

   /// <summary>
   /// Data-access helper that defines the three one-row SQL cursors over UserAppPrm and copies each
   /// fetched row into the caller's buffers.
   /// </summary>
   public class gamcheckuserpermission__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0, 1 and 2 in this array are the cursor numbers ExecutePrivate passes to
      /// pr_default.execute, getStatus and close.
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
    /// Built on first use and then shared by all instances, since the SQL text and parameter
    /// definitions never vary.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each query wraps an ordered SELECT in "rownum <= 1", so it returns at most one row.
          // Parameter values are bound in the order of the object arrays ExecutePrivate passes.
          // P00DG3 differs from P00DG4 only in matching AppId against the parent application
          // instead of the application itself.
          def= new CursorDef[] {
              new CursorDef("P00DG2", "SELECT * FROM (SELECT AppId, UserGUID, RepId, AppPrmGUID, UserAppPrmToken FROM UserAppPrm WHERE RepId = :AV12CacheRepository__Id and UserGUID = :AV17UserGUID and AppId = :AV8Application__Id ORDER BY RepId, UserGUID, AppId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV17UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("AV8Application__Id",GXType.Number,12,0)},1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00DG3", "SELECT * FROM (SELECT UserAppPrmToken, AppPrmName, AppId, UserGUID, RepId, UserAppPrmType, AppPrmGUID FROM UserAppPrm WHERE (RepId = :AV12CacheRepository__Id and UserGUID = :AV17UserGUID and AppId = :AV8Appli_1Applicationparent) AND (AppPrmName = :AV9ApplicationPermissionName) AND (UserAppPrmToken = :AV19UserAppPrmToken) ORDER BY RepId, UserGUID, AppId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV17UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("AV8Appli_1Applicationparent",GXType.Number,12,0) ,new ParDef("AV9ApplicationPermissionName",GXType.NChar,254,0){ChkEmpty=true} ,new ParDef("AV19UserAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}},1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00DG4", "SELECT * FROM (SELECT UserAppPrmToken, AppPrmName, AppId, UserGUID, RepId, UserAppPrmType, AppPrmGUID FROM UserAppPrm WHERE (RepId = :AV12CacheRepository__Id and UserGUID = :AV17UserGUID and AppId = :AV8Application__Id) AND (AppPrmName = :AV9ApplicationPermissionName) AND (UserAppPrmToken = :AV19UserAppPrmToken) ORDER BY RepId, UserGUID, AppId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV17UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("AV8Application__Id",GXType.Number,12,0) ,new ParDef("AV9ApplicationPermissionName",GXType.NChar,254,0){ChkEmpty=true} ,new ParDef("AV19UserAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}},1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// The switch value is the cursor index. Buffer slot i receives column i+1, read with length 40
    /// for GUIDs, 254 for names and tokens, and 1 for the type.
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
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 40);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 40);
                return;
       }
    }

    /// <summary>
    /// Names the "GAM" data store that both constructors look up.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

   }

}
