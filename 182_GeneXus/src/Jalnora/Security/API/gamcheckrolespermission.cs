/*
 * Decides whether a set of session roles grants a named permission on an application, and caches
 * the yes/no answer per repository, application, permission and token. gamcheckrolespermission
 * reads the cache first. On a miss it walks the roles in order and runs two single-row queries per
 * role: one against the application's base application and one against the application itself.
 * Those queries are defined by gamcheckrolespermission__default against the GAM data store. Row
 * types D, A and R set the outcome, and a D on the application itself ends the walk; the outcome
 * is then stored back as JSON under the same key.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http.Server;

namespace Jalnora.Security.API
{
   using System = GeneXus.Utils;
   public class gamcheckrolespermission : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and loads the data stores, so IsMain is true
      /// and cleanup will close the connections this instance opened.
      /// </summary>
      public gamcheckrolespermission( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry. It reuses the caller's context and connections, and IsMain false keeps
      /// cleanup from closing them under the caller.
      /// </summary>
      public gamcheckrolespermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call in which aP5_isOK is both input and output. Its incoming value becomes
      /// the result when no cached value and no matching row are found, because executePrivate only
      /// overwrites AV17isOK in those cases.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           GXBaseCollection<SdtSessionRoleSDT> aP1_Roles ,
                           SdtApplicationSDT aP2_Application ,
                           string aP3_ApplicationPermissionName ,
                           string aP4_RolePermissionToken ,
                           ref bool aP5_isOK )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV21Roles = aP1_Roles;
         this.AV9Application = aP2_Application;
         this.AV10ApplicationPermissionName = aP3_ApplicationPermissionName;
         this.AV22RolePermissionToken = aP4_RolePermissionToken;
         this.AV17isOK = aP5_isOK;
         initialize();
         executePrivate();
         aP5_isOK=this.AV17isOK;
      }

      /// <summary>
      /// Function-style variant that returns the permission result directly instead of through a
      /// ref argument, after the same initialize and executePrivate sequence.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              GXBaseCollection<SdtSessionRoleSDT> aP1_Roles ,
                              SdtApplicationSDT aP2_Application ,
                              string aP3_ApplicationPermissionName ,
                              string aP4_RolePermissionToken )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV21Roles = aP1_Roles;
         this.AV9Application = aP2_Application;
         this.AV10ApplicationPermissionName = aP3_ApplicationPermissionName;
         this.AV22RolePermissionToken = aP4_RolePermissionToken;
         this.AV17isOK = aP5_isOK;
         initialize();
         executePrivate();
         aP5_isOK=this.AV17isOK;
         return AV17isOK ;
      }

      /// <summary>
      /// Asynchronous call. It copies the inputs into a fresh standalone instance, initializes it,
      /// queues its executePrivate on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 GXBaseCollection<SdtSessionRoleSDT> aP1_Roles ,
                                 SdtApplicationSDT aP2_Application ,
                                 string aP3_ApplicationPermissionName ,
                                 string aP4_RolePermissionToken ,
                                 ref bool aP5_isOK )
      {
         gamcheckrolespermission objgamcheckrolespermission;
         objgamcheckrolespermission = new gamcheckrolespermission();
         objgamcheckrolespermission.AV13CacheRepository = aP0_CacheRepository;
         objgamcheckrolespermission.AV21Roles = aP1_Roles;
         objgamcheckrolespermission.AV9Application = aP2_Application;
         objgamcheckrolespermission.AV10ApplicationPermissionName = aP3_ApplicationPermissionName;
         objgamcheckrolespermission.AV22RolePermissionToken = aP4_RolePermissionToken;
         objgamcheckrolespermission.AV17isOK = aP5_isOK;
         objgamcheckrolespermission.context.SetSubmitInitialConfig(context);
         objgamcheckrolespermission.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamcheckrolespermission);
         aP5_isOK=this.AV17isOK;
      }

      /// <summary>
      /// Thread-pool entry used by executeSubmit. It writes any exception from executePrivate to
      /// the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamcheckrolespermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }

      }

      /// <summary>
      /// Runs the check end to end: cache lookup, then the role walk on a miss, then caching of the
      /// result. It finishes with cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* GeneXus formulas. */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMCheckRolesPermission ====== START ---") ;
            context.StatusMessage( "GAMTrace-&ApplicationPermissionName:" + AV10ApplicationPermissionName) ;
         }
         // The cache name comes from gamgetcachename for the "PermissionByRole" category.
         // GXt_char1 is the temporary that receives its out value.
         GXt_char1 = AV12CacheName;
         new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
         AV12CacheName = GXt_char1;
         // The key joins repository id, application id, trimmed permission name and the caller's
         // token. For example, repository 3, application 42, permission "Orders" and token "T1"
         // give "RepId:3-AppId:42-Prm:Orders-T1". Ids go through Str (width 9 or 12, no decimals)
         // and Trim, so no padding reaches the key.
         AV11CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0)) + "-Prm:" + StringUtil.Trim( AV10ApplicationPermissionName) + "-" + AV22RolePermissionToken;
         AV18String = AV15GAMCache.getcache(AV12CacheName, AV11CacheKey);
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18String)) )
            {
               context.StatusMessage( "GAMTrace-The Cache &CacheName:" + AV12CacheName + " Key:" + AV11CacheKey + " Value:" + AV18String + ":") ;
            }
            else
            {
               context.StatusMessage( "GAMTrace-No Cache") ;
            }
         }
         // A cached value that is non-empty after right-trim skips the role walk. The JSON is
         // loaded into a SdtCacheRolePrm and only its Isok is used.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18String)) )
         {
            AV8CacheRolePrm.FromJSonString(AV18String, null);
            AV17isOK = AV8CacheRolePrm.gxTpr_Isok;
         }
         else
         {
            // On a cache miss the flags start false. The query token is fixed to "*", so only rows
            // stored with that token match; the caller's token only distinguishes the cache key.
            AV16isDeny = false;
            AV25isAllow = false;
            AV23RoleAppPrmToken = "*";
            AV28GXV1 = 1;
            // Roles are walked by 1-based index. An empty collection skips the loop, which leaves
            // AV17isOK at its incoming value, and that value is then cached.
            while ( AV28GXV1 <= AV21Roles.Count )
            {
               AV20Role = ((SdtSessionRoleSDT)AV21Roles.Item(AV28GXV1));
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-RepositoryId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0)) + context.GetMessage( "   RoleId:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV20Role.gxTpr_Id), 12, 0)) + context.GetMessage( "   ApplicationId:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0)) + "   Permission:" + AV10ApplicationPermissionName) ;
               }
               // A nonzero Applicationbase means the application has a base application. Its row
               // for this role and permission is applied first, so the application's own row read
               // afterwards can override it.
               if ( 0 != AV9Application.gxTpr_Applicationbase )
               {
                  /* Using cursor P00DH2 */
                  pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV20Role.gxTpr_Id, AV9Application.gxTpr_Applicationbase, AV10ApplicationPermissionName, AV23RoleAppPrmToken});
                  // At most one row is handled: the query fetches one row and the loop breaks
                  // after processing it. A status of 101 ends the loop without processing when no
                  // row came back.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A889RoleAppPrmToken = P00DH2_A889RoleAppPrmToken[0];
                     A599AppPrmName = P00DH2_A599AppPrmName[0];
                     A131AppId = P00DH2_A131AppId[0];
                     A2RoleId = P00DH2_A2RoleId[0];
                     A1RepId = P00DH2_A1RepId[0];
                     A315RoleAppPrmType = P00DH2_A315RoleAppPrmType[0];
                     A596AppPrmGUID = P00DH2_A596AppPrmGUID[0];
                     // On the base application, D rejects and marks isDeny, A allows and R
                     // rejects. Unlike the application's own A, this A does not set isAllow, so a
                     // later R on another role still rejects.
                     if ( StringUtil.StrCmp(A315RoleAppPrmType, "D") == 0 )
                     {
                        AV17isOK = false;
                        AV16isDeny = true;
                     }
                     else if ( StringUtil.StrCmp(A315RoleAppPrmType, "A") == 0 )
                     {
                        AV17isOK = true;
                     }
                     else if ( StringUtil.StrCmp(A315RoleAppPrmType, "R") == 0 )
                     {
                        AV17isOK = false;
                     }
                     if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-For each RoleAppPrm: RoleId:" + StringUtil.Trim( StringUtil.Str( (decimal)(A2RoleId), 12, 0)) + " BaseAppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0)) + " &isOK:" + StringUtil.BoolToStr( AV17isOK)) ;
                     }
                     if (true) break;
                  }
                  pr_default.close(0);
               }
               /* Using cursor P00DH3 */
               pr_default.execute(1, new Object[] {AV13CacheRepository.gxTpr_Id, AV20Role.gxTpr_Id, AV9Application.gxTpr_Id, AV10ApplicationPermissionName, AV23RoleAppPrmToken});
               // The application's own row is read with the same single-row pattern, using the
               // application id instead of the base id.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A889RoleAppPrmToken = P00DH3_A889RoleAppPrmToken[0];
                  A599AppPrmName = P00DH3_A599AppPrmName[0];
                  A131AppId = P00DH3_A131AppId[0];
                  A2RoleId = P00DH3_A2RoleId[0];
                  A1RepId = P00DH3_A1RepId[0];
                  A315RoleAppPrmType = P00DH3_A315RoleAppPrmType[0];
                  A596AppPrmGUID = P00DH3_A596AppPrmGUID[0];
                  // isDeny is cleared only when the application has its own row for this role. A
                  // base-application D therefore stands when no own row exists, while any own row
                  // replaces it.
                  AV16isDeny = false;
                  if ( StringUtil.StrCmp(A315RoleAppPrmType, "D") == 0 )
                  {
                     AV17isOK = false;
                     AV16isDeny = true;
                  }
                  else if ( StringUtil.StrCmp(A315RoleAppPrmType, "A") == 0 )
                  {
                     AV17isOK = true;
                     AV25isAllow = true;
                  }
                  else if ( StringUtil.StrCmp(A315RoleAppPrmType, "R") == 0 )
                  {
                     // R rejects only if no earlier role was allowed by its own application row.
                     // For example, role 1 with A followed by role 2 with R leaves isOK true.
                     if ( AV25isAllow )
                     {
                     }
                     else
                     {
                        AV17isOK = false;
                     }
                  }
                  if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-For each RoleAppPrm: RoleId:" + StringUtil.Trim( StringUtil.Str( (decimal)(A2RoleId), 12, 0)) + " AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0)) + " &isOK:" + StringUtil.BoolToStr( AV17isOK)) ;
                  }
                  if (true) break;
               }
               pr_default.close(1);
               // A deny stops the walk so later roles cannot turn it into an allow. Roles with A
               // then D yield false and stop. A role with D on the base and A on the application
               // yields true and the walk goes on.
               if ( AV16isDeny )
               {
                  if (true) break;
               }
               AV28GXV1 = (int)(AV28GXV1+1);
            }
            // The result is cached as JSON under the same name and key. This includes the case
            // where no row matched and the incoming value was kept.
            AV8CacheRolePrm = new SdtCacheRolePrm(context);
            AV8CacheRolePrm.gxTpr_Isok = AV17isOK;
            AV18String = AV8CacheRolePrm.ToJSonString(false);
            AV15GAMCache.addcache(AV12CacheName, AV11CacheKey, AV18String);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-Permission isOK...........:" + StringUtil.BoolToStr( AV17isOK)) ;
            context.StatusMessage( "GAMTrace-==++-GAMCheckRolesPermission ====== END !!!") ;
         }
         // cleanup ends execution, so it must stay the final step.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes the connections only for a standalone instance, then exits.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field so each run starts from empty values and creates the cache
      /// helpers. It must run before executePrivate, which uses pr_default and the result buffers
      /// created here.
      /// </summary>
      public override void initialize( )
      {
         AV12CacheName = "";
         GXt_char1 = "";
         AV11CacheKey = "";
         AV18String = "";
         AV15GAMCache = new SdtGAMCache(context);
         AV8CacheRolePrm = new SdtCacheRolePrm(context);
         AV23RoleAppPrmToken = "*";
         AV20Role = new SdtSessionRoleSDT(context);
         scmdbuf = "";
         P00DH2_A889RoleAppPrmToken = new string[] {""} ;
         P00DH2_A599AppPrmName = new string[] {""} ;
         P00DH2_A131AppId = new long[1] ;
         P00DH2_A2RoleId = new long[1] ;
         P00DH2_A1RepId = new int[1] ;
         P00DH2_A315RoleAppPrmType = new string[] {""} ;
         P00DH2_A596AppPrmGUID = new string[] {""} ;
         A889RoleAppPrmToken = "";
         A599AppPrmName = "";
         A315RoleAppPrmType = "";
         A596AppPrmGUID = "";
         P00DH3_A889RoleAppPrmToken = new string[] {""} ;
         P00DH3_A599AppPrmName = new string[] {""} ;
         P00DH3_A131AppId = new long[1] ;
         P00DH3_A2RoleId = new long[1] ;
         P00DH3_A1RepId = new int[1] ;
         P00DH3_A315RoleAppPrmType = new string[] {""} ;
         P00DH3_A596AppPrmGUID = new string[] {""} ;
         // The provider indexes cursors by position: 0 is P00DH2 (base application) and 1 is
         // P00DH3 (the application), matching the numbers passed to pr_default.execute. The order
         // of each buffer list must match the column order written by getResults.
         pr_default = new DataStoreProvider(context, new gamcheckrolespermission__default(),
            new Object[][] {
                new Object[] {
               P00DH2_A889RoleAppPrmToken, P00DH2_A599AppPrmName, P00DH2_A131AppId, P00DH2_A2RoleId, P00DH2_A1RepId, P00DH2_A315RoleAppPrmType, P00DH2_A596AppPrmGUID
               }
               , new Object[] {
               P00DH3_A889RoleAppPrmToken, P00DH3_A599AppPrmName, P00DH3_A131AppId, P00DH3_A2RoleId, P00DH3_A1RepId, P00DH3_A315RoleAppPrmType, P00DH3_A596AppPrmGUID
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// One-based index into AV21Roles for the role walk.
      /// </summary>
      private int AV28GXV1 ;
      private int A1RepId ;
      private long A131AppId ;
      private long A2RoleId ;
      private string AV10ApplicationPermissionName ;
      private string AV22RolePermissionToken ;
      private string AV12CacheName ;
      private string GXt_char1 ;
      private string AV11CacheKey ;
      private string AV18String ;
      private string AV23RoleAppPrmToken ;
      private string scmdbuf ;
      private string A889RoleAppPrmToken ;
      private string A599AppPrmName ;
      private string A315RoleAppPrmType ;
      private string A596AppPrmGUID ;
      /// <summary>
      /// AV17isOK is the running result. AV16isDeny is set by a D row and ends the walk.
      /// AV25isAllow is set once any role's own application row is A.
      /// </summary>
      private bool AV17isOK ;
      private bool AV16isDeny ;
      private bool AV25isAllow ;
      private bool aP5_isOK ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00DH2_A889RoleAppPrmToken ;
      private string[] P00DH2_A599AppPrmName ;
      private long[] P00DH2_A131AppId ;
      private long[] P00DH2_A2RoleId ;
      private int[] P00DH2_A1RepId ;
      private string[] P00DH2_A315RoleAppPrmType ;
      private string[] P00DH2_A596AppPrmGUID ;
      private string[] P00DH3_A889RoleAppPrmToken ;
      private string[] P00DH3_A599AppPrmName ;
      private long[] P00DH3_A131AppId ;
      private long[] P00DH3_A2RoleId ;
      private int[] P00DH3_A1RepId ;
      private string[] P00DH3_A315RoleAppPrmType ;
      private string[] P00DH3_A596AppPrmGUID ;
      private GXBaseCollection<SdtSessionRoleSDT> AV21Roles ;
      private SdtCacheRolePrm AV8CacheRolePrm ;
      private SdtGAMCache AV15GAMCache ;
      private SdtApplicationSDT AV9Application ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtSessionRoleSDT AV20Role ;
   }

   /// <summary>
   /// Supplies the two cursor definitions, parameter binding and result mapping used by
   /// gamcheckrolespermission on the GAM data store.
   /// </summary>
   public class gamcheckrolespermission__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built on first use by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
            if ( def == null )
            {
               // Parameter lists follow the placeholder order in the SQL: repository, role,
               // application, permission name, token. P00DH2 binds the base application id and
               // P00DH3 the application id.
               Object[] prmP00DH2;
               prmP00DH2 = new Object[] {
               new Object[] {"AV13CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV20Role__Id",GXType.Int64,12,0} ,
               new Object[] {"AV9Appli_1Applicationbase",GXType.Int64,12,0} ,
               new Object[] {"AV10ApplicationPermissionName",GXType.NVarChar,254,0} ,
               new Object[] {"AV23RoleAppPrmToken",GXType.NVarChar,254,0}
               };
               Object[] prmP00DH3;
               prmP00DH3 = new Object[] {
               new Object[] {"AV13CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV20Role__Id",GXType.Int64,12,0} ,
               new Object[] {"AV9Application__Id",GXType.Int64,12,0} ,
               new Object[] {"AV10ApplicationPermissionName",GXType.NVarChar,254,0} ,
               new Object[] {"AV23RoleAppPrmToken",GXType.NVarChar,254,0}
               };
               // Both statements are the same SQL over gam.RoleAppPrm, returning at most one row.
               // They differ only in which application id is bound.
               def= new CursorDef[] {
                   new CursorDef("P00DH2", "SELECT RoleAppPrmToken, AppPrmName, AppId, RoleId, RepId, RoleAppPrmType, AppPrmGUID FROM gam.RoleAppPrm WHERE (RepId = ? and RoleId = ? and AppId = ?) AND (AppPrmName = ?) AND (RoleAppPrmToken = ?) ORDER BY RepId, RoleId, AppId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DH2,1, 0 ,false,true )
                  ,new CursorDef("P00DH3", "SELECT RoleAppPrmToken, AppPrmName, AppId, RoleId, RepId, RoleAppPrmType, AppPrmGUID FROM gam.RoleAppPrm WHERE (RepId = ? and RoleId = ? and AppId = ?) AND (AppPrmName = ?) AND (RoleAppPrmToken = ?) ORDER BY RepId, RoleId, AppId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DH3,1, 0 ,false,true )
             };
          }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Fills slot 0 of each one-element buffer. The type is read with width 1 and the GUID with
       // width 40.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 40);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 40);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // The casts must match the types in the definitions: Int32 repository id, Int64 role and
       // application ids, and strings for the name and token.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                return;
       }
    }

    /// <summary>
    /// Ties these cursors to the GAM data store rather than Default.
    /// </summary>
    public String getDataStoreName( )
    {
       return "GAM";
    }

 }

}
