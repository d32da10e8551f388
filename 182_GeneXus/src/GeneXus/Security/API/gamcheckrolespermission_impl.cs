/*
 * Decides whether a set of session roles grants a named application permission, and caches the
 * yes/no answer. ExecutePrivate first looks up a key built from the application id, the permission
 * name and the caller's token. On a hit it returns the cached flag. On a miss it walks the roles,
 * runs up to two one-row queries per role (against the parent application when there is one, then
 * against the application itself), folds each row's type into the result and writes the result
 * back to the cache. gamcheckrolespermission__default defines those queries and copies their
 * columns into the one-element arrays that initialize registers with the data store provider, so
 * both sides must agree on cursor and column order.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Xml.Serialization;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
   /// <summary>
   /// All per-call state lives in instance fields: execute or executeSubmit sets them,
   /// ExecutePrivate reads them, and the answer travels back through AV17isOK.
   /// </summary>
   public class gamcheckrolespermission : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores, and IsMain = true makes
      /// cleanup close that context's connections.
      /// </summary>
      public gamcheckrolespermission( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Used from another procedure: shares the caller's context, and IsMain = false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public gamcheckrolespermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// aP5_isOK is both input and output. Its incoming value is the answer when no role has a
      /// matching row, because ExecutePrivate only changes AV17isOK on a cache hit or on a row it
      /// finds.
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
         ExecutePrivate();
         aP5_isOK=this.AV17isOK;
      }

      /// <summary>
      /// Passes the aP5_isOK field by ref, so the start value is false on a new instance and the
      /// previous result on a reused one; returns that same flag.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              GXBaseCollection<SdtSessionRoleSDT> aP1_Roles ,
                              SdtApplicationSDT aP2_Application ,
                              string aP3_ApplicationPermissionName ,
                              string aP4_RolePermissionToken )
      {
         execute(aP0_CacheRepository, aP1_Roles, aP2_Application, aP3_ApplicationPermissionName, aP4_RolePermissionToken, ref aP5_isOK);
         return AV17isOK ;
      }

      /// <summary>
      /// Copies the arguments as execute does, but calls the base SubmitImpl instead of initialize
      /// and ExecutePrivate; aP5_isOK gets whatever AV17isOK holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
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
         SubmitImpl();
         aP5_isOK=this.AV17isOK;
      }

      protected override void ExecutePrivate( )
      {
         // Tracing is on when Enabletracing is positive; every trace line in this procedure starts
         // with GAMTrace-.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMCheckRolesPermission ====== START ---");
            context.StatusMessage( "GAMTrace-" + "&ApplicationPermissionName:"+AV10ApplicationPermissionName);
         }
         /* Using cursors... */
         AV27GAMCacheKey = "AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0))+"-"+"Prm:"+StringUtil.Trim( AV10ApplicationPermissionName)+"-"+AV22RolePermissionToken;
         GXt_char1 = AV28GAMCacheValue;
         // gamgetcache takes the key by ref and returns the cache handle in AV26Cache and the
         // stored text through GXt_char1. gamsetcache below reuses that same key and handle, so a
         // miss is stored under the key the lookup used.
         new GeneXus.Security.API.gamgetcache(context ).execute(  AV13CacheRepository,  "com.genexus.gam.prmbyrole",  AV29GAMChacheAdditionalName, ref  AV27GAMCacheKey, out  AV26Cache, out  GXt_char1) ;
         AV28GAMCacheValue = GXt_char1;
         // An empty or all-blank value counts as a miss. A hit restores only the isOk flag and
         // skips every query.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28GAMCacheValue)) )
         {
            AV8CacheRolePrm.FromJSonString(AV28GAMCacheValue, null);
            AV17isOK = AV8CacheRolePrm.gxTpr_Isok;
         }
         else
         {
            // isDeny ends the role loop. isAllow is set once any role has an allow row on the
            // application itself, and it is not reset between roles. The query token is fixed at
            // *, so AV22RolePermissionToken only affects the cache key.
            AV16isDeny = false;
            AV25isAllow = false;
            AV23RoleAppPrmToken = "*";
            AV30GXV1 = 1;
            // Roles are read 1-based, from Item(1) to Item(Count), and an empty collection caches
            // the incoming flag unchanged. Later roles overwrite earlier ones: role 1 with R then
            // role 2 with A gives true, and role 1 with A then role 2 with R stays true because
            // isAllow is already set.
            while ( AV30GXV1 <= AV21Roles.Count )
            {
               AV20Role = ((SdtSessionRoleSDT)AV21Roles.Item(AV30GXV1));
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-" + "RepositoryId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( "   RoleId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV20Role.gxTpr_Id), 12, 0))+context.GetMessage( "   ApplicationId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0))+"   Permission:"+AV10ApplicationPermissionName);
               }
               // A zero Applicationparent means there is no parent, so the query for the inherited
               // permission is skipped.
               if ( ! (0==AV9Application.gxTpr_Applicationparent) )
               {
                  /* Using cursor P00DH2 */
                  pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV20Role.gxTpr_Id, AV9Application.gxTpr_Applicationparent, AV10ApplicationPermissionName, AV23RoleAppPrmToken});
                  // At most one row is read, because the query returns no more than one row and
                  // the body breaks after it.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A889RoleAppPrmToken = P00DH2_A889RoleAppPrmToken[0];
                     A599AppPrmName = P00DH2_A599AppPrmName[0];
                     A131AppId = P00DH2_A131AppId[0];
                     A2RoleId = P00DH2_A2RoleId[0];
                     A1RepId = P00DH2_A1RepId[0];
                     A315RoleAppPrmType = P00DH2_A315RoleAppPrmType[0];
                     A596AppPrmGUID = P00DH2_A596AppPrmGUID[0];
                     // D denies and marks isDeny, A allows and R clears the flag; any other type
                     // leaves the flag unchanged. Unlike the application's own row below, an A
                     // here does not set isAllow.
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
                        context.StatusMessage( "GAMTrace-" + "For each RoleAppPrm: RoleId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A2RoleId), 12, 0))+" ParentAppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0))+" &isOK:"+StringUtil.BoolToStr( AV17isOK));
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(0);
               }
               /* Using cursor P00DH3 */
               pr_default.execute(1, new Object[] {AV13CacheRepository.gxTpr_Id, AV20Role.gxTpr_Id, AV9Application.gxTpr_Id, AV10ApplicationPermissionName, AV23RoleAppPrmToken});
               // This query runs after the parent query for the same role, so the application's
               // own row overrides the parent row.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A889RoleAppPrmToken = P00DH3_A889RoleAppPrmToken[0];
                  A599AppPrmName = P00DH3_A599AppPrmName[0];
                  A131AppId = P00DH3_A131AppId[0];
                  A2RoleId = P00DH3_A2RoleId[0];
                  A1RepId = P00DH3_A1RepId[0];
                  A315RoleAppPrmType = P00DH3_A315RoleAppPrmType[0];
                  A596AppPrmGUID = P00DH3_A596AppPrmGUID[0];
                  // Clearing isDeny here cancels a parent D whenever the application itself has a
                  // row for this role. The loop only stops on a D found here, or on a parent D
                  // when no own row exists.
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
                     // R clears the flag only while no role so far has had an allow row on this
                     // application.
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
                     context.StatusMessage( "GAMTrace-" + "For each RoleAppPrm: RoleId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A2RoleId), 12, 0))+" AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(A131AppId), 12, 0))+" &isOK:"+StringUtil.BoolToStr( AV17isOK));
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // A deny stops the check of any further roles, so a D outranks every later role and
               // false is what gets cached.
               if ( AV16isDeny )
               {
                  if (true) break;
               }
               AV30GXV1 = (int)(AV30GXV1+1);
            }
            // A fresh object holding only the final flag is serialized and stored, so the next
            // call with the same key returns that flag without querying.
            AV8CacheRolePrm = new SdtCacheRolePrm(context);
            AV8CacheRolePrm.gxTpr_Isok = AV17isOK;
            AV28GAMCacheValue = AV8CacheRolePrm.ToJSonString(false, true);
            new GeneXus.Security.API.gamsetcache(context ).execute( AV13CacheRepository, ref  AV26Cache,  AV27GAMCacheKey,  AV28GAMCacheValue) ;
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Permission isOK...........:"+StringUtil.BoolToStr( AV17isOK));
            context.StatusMessage( "GAMTrace-==++-GAMCheckRolesPermission ====== END !!!");
         }
         // cleanup runs at the end of every ExecutePrivate, so the cursors are closed and ExitApp
         // is called before execute copies the result out.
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

      /// <summary>
      /// Resets the working fields and creates the one-element arrays used as row buffers. The
      /// arrays passed to DataStoreProvider are grouped per cursor in the same order in which
      /// getResults fills buf, so adding or moving a column means changing both places.
      /// </summary>
      public override void initialize( )
      {
         AV27GAMCacheKey = "";
         AV28GAMCacheValue = "";
         GXt_char1 = "";
         AV29GAMChacheAdditionalName = "";
         AV26Cache = new GeneXus.Utils.CacheAPI();
         AV8CacheRolePrm = new SdtCacheRolePrm(context);
         AV23RoleAppPrmToken = "*";
         AV20Role = new SdtSessionRoleSDT(context);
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

      /// <summary>
      /// One-based index into AV21Roles.
      /// </summary>
      private int AV30GXV1 ;
      private int A1RepId ;
      private long A131AppId ;
      private long A2RoleId ;
      private string AV10ApplicationPermissionName ;
      private string AV22RolePermissionToken ;
      private string AV27GAMCacheKey ;
      private string GXt_char1 ;
      private string AV23RoleAppPrmToken ;
      private string A889RoleAppPrmToken ;
      private string A599AppPrmName ;
      private string A315RoleAppPrmType ;
      private string A596AppPrmGUID ;
      /// <summary>
      /// Running permission result, seeded from the caller's aP5_isOK.
      /// </summary>
      private bool AV17isOK ;
      private bool AV16isDeny ;
      private bool AV25isAllow ;
      private string AV28GAMCacheValue ;
      private string AV29GAMChacheAdditionalName ;
      private GeneXus.Utils.CacheAPI AV26Cache ;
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
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtApplicationSDT AV9Application ;
      /// <summary>
      /// Backing store for executeUdp's ref argument.
      /// </summary>
      private bool aP5_isOK ;
      private SdtCacheRolePrm AV8CacheRolePrm ;
      private SdtSessionRoleSDT AV20Role ;
   }

   /// <summary>
   /// Cursor 0 reads the permission row for the parent application and cursor 1 reads the row for
   /// the application itself; getResults maps their columns into the buffers registered in
   /// initialize.
   /// </summary>
   public class gamcheckrolespermission__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00DH2 ;
          // Parameter order matches the placeholders in the SQL text; the two string parameters
          // set ChkEmpty.
          prmP00DH2 = new Object[] {
          new ParDef("AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV20Role__Id",GXType.Int64,12,0) ,
          new ParDef("AV9Appli_1Applicationparent",GXType.Int64,12,0) ,
          new ParDef("AV10ApplicationPermissionName",GXType.NVarChar,254,0){ChkEmpty=true} ,
          new ParDef("AV23RoleAppPrmToken",GXType.NVarChar,254,0){ChkEmpty=true}
          } ;
          Object[] prmP00DH3 ;
          prmP00DH3 = new Object[] {
          new ParDef("AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV20Role__Id",GXType.Int64,12,0) ,
          new ParDef("AV9Application__Id",GXType.Int64,12,0) ,
          new ParDef("AV10ApplicationPermissionName",GXType.NVarChar,254,0){ChkEmpty=true} ,
          new ParDef("AV23RoleAppPrmToken",GXType.NVarChar,254,0){ChkEmpty=true}
          } ;
          // Both queries filter on repository, role, application, permission name and token. The
          // outer rownum <= 1 keeps only the first row in RepId, RoleId, AppId order.
          def= new CursorDef[] {
              new CursorDef("P00DH2", "SELECT * FROM (SELECT RoleAppPrmToken, AppPrmName, AppId, RoleId, RepId, RoleAppPrmType, AppPrmGUID FROM RoleAppPrm WHERE (RepId = :AV13CacheRepository__Id and RoleId = :AV20Role__Id and AppId = :AV9Appli_1Applicationparent) AND (AppPrmName = :AV10ApplicationPermissionName) AND (RoleAppPrmToken = :AV23RoleAppPrmToken) ORDER BY RepId, RoleId, AppId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DH2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00DH3", "SELECT * FROM (SELECT RoleAppPrmToken, AppPrmName, AppId, RoleId, RepId, RoleAppPrmType, AppPrmGUID FROM RoleAppPrm WHERE (RepId = :AV13CacheRepository__Id and RoleId = :AV20Role__Id and AppId = :AV9Application__Id) AND (AppPrmName = :AV10ApplicationPermissionName) AND (RoleAppPrmToken = :AV23RoleAppPrmToken) ORDER BY RepId, RoleId, AppId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DH3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Columns are read by 1-based position into slot 0 of each buffer. The getString lengths of
    /// 254, 1 and 40 apply to the token and name, the type, and the GUID columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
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
                break;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 40);
                break;
       }
    }

    /// <summary>
    /// Both cursors run against the GAM data store.
    /// </summary>
    public override string getDataStoreName( )
    {
     return "GAM";
  }

}

}
