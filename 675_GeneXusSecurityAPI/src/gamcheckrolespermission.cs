/*
 * Decides whether a set of session roles grants a named application permission, and caches the
 * yes/no answer. executePrivate builds a cache key from the application id, the permission name
 * and the role permission token, then asks gamgetcache for a stored answer. On a miss it walks the
 * roles in order. For each role it reads at most one matching row from the base application
 * (cursor 0) and then one from the application itself (cursor 1), and folds the row types D, A and
 * R into isOK. The answer is serialized, stored with gamsetcache under the same key and returned
 * through the ref parameter.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Security.API;
using GeneXus.Application;
namespace GeneXus.Security.API
{
   public class gamcheckrolespermission : GXProcedure
   {
      int AV30GXV1 ;
      int A1RepId ;
      long A131AppId ;
      long A2RoleId ;
      string AV10ApplicationPermissionName ;
      string AV22RolePermissionToken ;
      string AV27GAMCacheKey ;
      string GXt_char1 ;
      string AV23RoleAppPrmToken ;
      string scmdbuf ;
      string A889RoleAppPrmToken ;
      string A599AppPrmName ;
      string A315RoleAppPrmType ;
      string A596AppPrmGUID ;
      /// <summary>
      /// Answer being built. It starts as the value passed in aP5_isOK, so when no row matches for
      /// any role, the caller's value comes back unchanged.
      /// </summary>
      bool AV17isOK ;
      /// <summary>
      /// Set by a D row. It ends the role loop when it is still set after a role's checks.
      /// </summary>
      bool AV16isDeny ;
      /// <summary>
      /// Set only by an A row on the application itself. It lets a later R row leave isOK true.
      /// </summary>
      bool AV25isAllow ;
      bool aP5_isOK ;
      string AV28GAMCacheValue ;
      string AV29GAMChacheAdditionalName ;
      IGxDataStore dsGAM;
      IGxDataStore dsDefault;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that pr_default fills with the current row of cursor 0. The P00DH3
      /// arrays below do the same for cursor 1.
      /// </summary>
      string[] P00DH2_A889RoleAppPrmToken ;
      string[] P00DH2_A599AppPrmName ;
      long[] P00DH2_A131AppId ;
      long[] P00DH2_A2RoleId ;
      int[] P00DH2_A1RepId ;
      string[] P00DH2_A315RoleAppPrmType ;
      string[] P00DH2_A596AppPrmGUID ;
      string[] P00DH3_A889RoleAppPrmToken ;
      string[] P00DH3_A599AppPrmName ;
      long[] P00DH3_A131AppId ;
      long[] P00DH3_A2RoleId ;
      int[] P00DH3_A1RepId ;
      string[] P00DH3_A315RoleAppPrmType ;
      string[] P00DH3_A596AppPrmGUID ;
      CacheAPI AV26Cache ;
      GXBaseCollection<SdtSessionRoleSDT> AV21Roles ;
      SdtApplicationSDT AV9Application ;
      SdtCacheRepository AV13CacheRepository ;
      SdtCacheRolePrm AV8CacheRolePrm ;
      SdtSessionRoleSDT AV20Role ;

      public gamcheckrolespermission( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close its connections.
      /// </summary>
      public gamcheckrolespermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM= context.GetDataStore("GAM");
         dsDefault= context.GetDataStore("Gam");
      }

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

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              GXBaseCollection<SdtSessionRoleSDT> aP1_Roles ,
                              SdtApplicationSDT aP2_Application ,
                              string aP3_ApplicationPermissionName ,
                              string aP4_RolePermissionToken )
      {
         // Passes the aP5_isOK field as the starting value and returns the final answer instead of
         // writing it to a ref argument. That field is false unless an earlier call set it.
         execute(aP0_CacheRepository, aP1_Roles, aP2_Application, aP3_ApplicationPermissionName, aP4_RolePermissionToken, ref aP5_isOK);
         return AV17isOK ;
      }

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
         // The work runs on the new instance through Submit, not on this one.
         Submit( executePrivateCatch,objgamcheckrolespermission);
         aP5_isOK=this.AV17isOK;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamcheckrolespermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++"+"GAMCheckRolesPermission ====== START ---") ;
            context.StatusMessage( "GAMTrace-"+"&ApplicationPermissionName:"+AV10ApplicationPermissionName) ;
         }
         // For application id 5, permission view and token R:7,R:12, the key is
         // AppId:5-Prm:view-R:7,R:12,. Including the token makes the cached answer specific to the
         // set of roles.
         AV27GAMCacheKey = "AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0))+"-"+"Prm:"+StringUtil.Trim( AV10ApplicationPermissionName)+"-"+AV22RolePermissionToken;
         GXt_char1 = AV28GAMCacheValue;
         // Looks up the key in the com.genexus.gam.prmbyrole cache area. The key is passed by ref,
         // so the key used later for storing is whatever this call leaves in it, and AV26Cache,
         // returned here, is reused by gamsetcache.
         new gamgetcache(context ).execute(  AV13CacheRepository, "com.genexus.gam.prmbyrole", AV29GAMChacheAdditionalName, ref  AV27GAMCacheKey, out  AV26Cache, out  GXt_char1) ;
         AV28GAMCacheValue = GXt_char1;
         // A non-blank value is a cached answer and skips every database read. A blank value
         // counts as a miss.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28GAMCacheValue)) )
         {
            AV8CacheRolePrm.FromJSonString(AV28GAMCacheValue, null);
            AV17isOK = AV8CacheRolePrm.gxTpr_Isok;
         }
         else
         {
            AV16isDeny = false;
            AV25isAllow = false;
            // The same value is passed to both cursors for every role.
            AV23RoleAppPrmToken = "*";
            AV30GXV1 = 1;
            while ( AV30GXV1 <= AV21Roles.Count )
            {
               AV20Role = ((SdtSessionRoleSDT)AV21Roles.Item(AV30GXV1));
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"RepositoryId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( "   RoleId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV20Role.gxTpr_Id), 12, 0))+context.GetMessage( "   ApplicationId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0))+"   Permission:"+AV10ApplicationPermissionName) ;
               }
               // Base-application permissions are checked first, and only when the application has
               // a nonzero base application.
               if ( 0 != AV9Application.gxTpr_Applicationbase )
               {
                  /* Using cursor P00DH2 */
                  pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV20Role.gxTpr_Id, AV9Application.gxTpr_Applicationbase, AV10ApplicationPermissionName, AV23RoleAppPrmToken});
                  // Status 101 means no row. Otherwise the first row is handled and the break
                  // below stops after it, so at most one base row per role is used.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A889RoleAppPrmToken = P00DH2_A889RoleAppPrmToken[0];
                     A599AppPrmName = P00DH2_A599AppPrmName[0];
                     A131AppId = P00DH2_A131AppId[0];
                     A2RoleId = P00DH2_A2RoleId[0];
                     A1RepId = P00DH2_A1RepId[0];
                     A315RoleAppPrmType = P00DH2_A315RoleAppPrmType[0];
                     A596AppPrmGUID = P00DH2_A596AppPrmGUID[0];
                     // For base-application rows, D denies and flags the denial, A allows and R
                     // sets false. Any other type leaves isOK unchanged. An A here does not set
                     // isAllow.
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
                        context.StatusMessage( "GAMTrace-"+"For each RoleAppPrm: RoleId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A2RoleId), 12, 0))+" BaseAppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0))+" &isOK:"+StringUtil.BoolToStr( AV17isOK)) ;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(0);
               }
               /* Using cursor P00DH3 */
               pr_default.execute(1, new Object[] {AV13CacheRepository.gxTpr_Id, AV20Role.gxTpr_Id, AV9Application.gxTpr_Id, AV10ApplicationPermissionName, AV23RoleAppPrmToken});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A889RoleAppPrmToken = P00DH3_A889RoleAppPrmToken[0];
                  A599AppPrmName = P00DH3_A599AppPrmName[0];
                  A131AppId = P00DH3_A131AppId[0];
                  A2RoleId = P00DH3_A2RoleId[0];
                  A1RepId = P00DH3_A1RepId[0];
                  A315RoleAppPrmType = P00DH3_A315RoleAppPrmType[0];
                  A596AppPrmGUID = P00DH3_A596AppPrmGUID[0];
                  // isDeny is cleared only when the application itself has a matching row, so that
                  // row overrides a base-application deny. Without such a row, a base deny stands
                  // and ends the loop below.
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
                     // R keeps an allow that an earlier role got from an A row on the application
                     // itself, and otherwise makes isOK false. Example: role 1 has A and role 2
                     // has R on the application, so isOK stays true. If role 1's A came only from
                     // the base application, role 2's R makes it false.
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
                     context.StatusMessage( "GAMTrace-"+"For each RoleAppPrm: RoleId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A2RoleId), 12, 0))+" AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0))+" &isOK:"+StringUtil.BoolToStr( AV17isOK)) ;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // A deny stops the check of further roles, so isOK stays false whatever the later
               // roles hold.
               if ( AV16isDeny )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV30GXV1 = (int)(AV30GXV1+1);
            }
            // A fresh object holds only isOK. Its JSON is what a later call with the same key
            // reads back above.
            AV8CacheRolePrm = new SdtCacheRolePrm(context);
            AV8CacheRolePrm.gxTpr_Isok = AV17isOK;
            AV28GAMCacheValue = AV8CacheRolePrm.ToJSonString(false, true);
            new gamsetcache(context ).execute(  AV13CacheRepository, ref  AV26Cache,  AV27GAMCacheKey,  AV28GAMCacheValue) ;
         }
         // The final answer is traced whether it came from the cache or from the database.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Permission isOK...........:"+StringUtil.BoolToStr( AV17isOK)) ;
            context.StatusMessage( "GAMTrace-"+"==++-"+"GAMCheckRolesPermission ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it creates the row buffers and binds them to
      /// pr_default: cursor 0 to the P00DH2 arrays and cursor 1 to the P00DH3 arrays. It also
      /// resets the cache key and value so a reused instance starts from blanks.
      /// </summary>
      public override void initialize( )
      {
         AV27GAMCacheKey = "";
         AV28GAMCacheValue = "";
         GXt_char1 = "";
         AV29GAMChacheAdditionalName = "";
         AV26Cache = new CacheAPI();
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
      }

   }

}
