/*
 * Deletes a user's application permission and its property rows, then recursively removes that
 * user's grants of the permission's child permissions. ExecutePrivate first clears the permission
 * cache entry. It then looks up the one UserAppPrm row that matches repository, user, application,
 * permission and token. It deletes the properties and the row itself on the first call, when the
 * row is marked inherited, or when deletion is forced. Only if something was deleted does it read
 * AppPrmMemPrm for child permissions and call itself once per child, with FirstRun false and the
 * same context. The helper class defines the four SQL cursors and copies fetched columns into the
 * procedure's buffers.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Security.API;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   public class gamuserdeletepermissionsandtheirchildren : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It owns a new context, so IsMain lets cleanup close its
      /// connections, and both data store handles are resolved by name.
      /// </summary>
      public gamuserdeletepermissionsandtheirchildren( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for nested calls, including this class's own recursion. The caller's context
      /// is shared and its connections stay open.
      /// </summary>
      public gamuserdeletepermissionsandtheirchildren( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// aP3_UserAppPrm is passed by ref and handed back after the run. aP4_Errors receives the
      /// collection that AV11Errors holds when the run ends.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_ForceDelete ,
                           bool aP2_FirstRun ,
                           ref SdtUserApplicationPermissionSDT aP3_UserAppPrm ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV30CacheRepository = aP0_CacheRepository;
         this.AV24ForceDelete = aP1_ForceDelete;
         this.AV29FirstRun = aP2_FirstRun;
         this.AV26UserAppPrm = aP3_UserAppPrm;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_UserAppPrm=this.AV26UserAppPrm;
         aP4_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       bool aP1_ForceDelete ,
                                                       bool aP2_FirstRun ,
                                                       ref SdtUserApplicationPermissionSDT aP3_UserAppPrm )
      {
         execute(aP0_CacheRepository, aP1_ForceDelete, aP2_FirstRun, ref aP3_UserAppPrm, out aP4_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_ForceDelete ,
                                 bool aP2_FirstRun ,
                                 ref SdtUserApplicationPermissionSDT aP3_UserAppPrm ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV30CacheRepository = aP0_CacheRepository;
         this.AV24ForceDelete = aP1_ForceDelete;
         this.AV29FirstRun = aP2_FirstRun;
         this.AV26UserAppPrm = aP3_UserAppPrm;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_UserAppPrm=this.AV26UserAppPrm;
         aP4_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The cache entry is cleared before the database lookup, so it is cleared even when no
         // matching row exists.
         new gamdeleteuserapppermissioncache(context ).execute(  AV30CacheRepository,  AV26UserAppPrm.gxTpr_Userguid,  AV26UserAppPrm.gxTpr_Applicationid,  AV26UserAppPrm.gxTpr_Permissionguid,  false) ;
         AV28DeleteOK = false;
         // AV31GXLvl8 records whether the lookup found a row: 0 means none and 1 means a row was
         // read. AV28DeleteOK becomes true only after an actual delete.
         AV31GXLvl8 = 0;
         /* Using cursor P00D72 */
         pr_default.execute(0, new Object[] {AV30CacheRepository.gxTpr_Id, AV26UserAppPrm.gxTpr_Userguid, AV26UserAppPrm.gxTpr_Applicationid, AV26UserAppPrm.gxTpr_Permissionguid, AV26UserAppPrm.gxTpr_Permissiontoken});
         // Cursor 0 filters on all five key parts and locks the row's inheritance flag. Status 101
         // means no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1005UserAppPrmToken = P00D72_A1005UserAppPrmToken[0];
            A596AppPrmGUID = P00D72_A596AppPrmGUID[0];
            A131AppId = P00D72_A131AppId[0];
            A286UserGUID = P00D72_A286UserGUID[0];
            A1RepId = P00D72_A1RepId[0];
            A1007UserAppPrmInh = P00D72_A1007UserAppPrmInh[0];
            // Entering the body means a matching row exists. The break below ends the loop after
            // this first row.
            AV31GXLvl8 = 1;
            // The top-level call always deletes its row. In recursive calls (FirstRun false), a
            // child grant is deleted only if its Inh flag is set or ForceDelete is true. Example:
            // a child granted directly, with Inh false and ForceDelete false, is kept, and its own
            // children are never visited.
            if ( ( AV29FirstRun ) || ( A1007UserAppPrmInh ) || ( AV24ForceDelete ) )
            {
               /* Using cursor P00D73 */
               pr_default.execute(1, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
               pr_default.close(1);
               // Property rows are deleted before the permission row itself. After each delete,
               // SetUpdated tells the smart cache provider which table changed.
               pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp") ;
               /* Using cursor P00D74 */
               pr_default.execute(2, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("UserAppPrm") ;
               AV28DeleteOK = true;
            }
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // With no matching row, ForceDelete turns the absence into error 153 and returns before
         // any children are visited. Without ForceDelete, the missing row is passed over, and
         // because nothing was deleted the children are skipped too.
         if ( AV31GXLvl8 == 0 )
         {
            if ( AV24ForceDelete )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 153;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
               cleanup();
               return  ;
            }
         }
         // Children are walked only from a permission whose row was deleted, so each branch of the
         // recursion stops at the first grant it keeps.
         if ( AV28DeleteOK )
         {
            /* Using cursor P00D75 */
            pr_default.execute(3, new Object[] {AV30CacheRepository.gxTpr_Id, AV26UserAppPrm.gxTpr_Applicationid, AV26UserAppPrm.gxTpr_Permissionguid});
            // Cursor 3 yields every AppPrmMemPrm row whose parent is the current permission, in
            // the same repository and application.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A671AppPrmMemPrmParent = P00D75_A671AppPrmMemPrmParent[0];
               A131AppId = P00D75_A131AppId[0];
               A1RepId = P00D75_A1RepId[0];
               A672AppPrmMemPrmChild = P00D75_A672AppPrmMemPrmChild[0];
               // One child object is reused for every iteration. User, application and token are
               // copied from the parent, and only the permission GUID changes per child.
               AV27UserAppPrmChild.gxTpr_Userguid = AV26UserAppPrm.gxTpr_Userguid;
               AV27UserAppPrmChild.gxTpr_Applicationid = AV26UserAppPrm.gxTpr_Applicationid;
               AV27UserAppPrmChild.gxTpr_Permissionguid = A672AppPrmMemPrmChild;
               AV27UserAppPrmChild.gxTpr_Permissiontoken = AV26UserAppPrm.gxTpr_Permissiontoken;
               // The nested call shares this context and runs with FirstRun false. Its error
               // collection comes back through AV11Errors.
               new gamuserdeletepermissionsandtheirchildren(context ).execute(  AV30CacheRepository,  AV24ForceDelete,  false, ref  AV27UserAppPrmChild, out  AV11Errors) ;
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes every cursor, closes connections only when this instance owns its context, then
         // calls ExitApp.
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         P00D72_A1005UserAppPrmToken = new string[] {""} ;
         P00D72_A596AppPrmGUID = new string[] {""} ;
         P00D72_A131AppId = new long[1] ;
         P00D72_A286UserGUID = new string[] {""} ;
         P00D72_A1RepId = new int[1] ;
         P00D72_A1007UserAppPrmInh = new bool[] {false} ;
         A1005UserAppPrmToken = "";
         A596AppPrmGUID = "";
         A286UserGUID = "";
         AV10Error = new SdtErrorSDT(context);
         P00D75_A671AppPrmMemPrmParent = new string[] {""} ;
         P00D75_A131AppId = new long[1] ;
         P00D75_A1RepId = new int[1] ;
         P00D75_A672AppPrmMemPrmChild = new string[] {""} ;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         AV27UserAppPrmChild = new SdtUserApplicationPermissionSDT(context);
         // Each fetch fills one-element arrays, and these are bound here to cursors 0 and 3.
         // Cursors 1 and 2 are deletes, so they have no output buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamuserdeletepermissionsandtheirchildren__default(),
            new Object[][] {
                new Object[] {
               P00D72_A1005UserAppPrmToken, P00D72_A596AppPrmGUID, P00D72_A131AppId, P00D72_A286UserGUID, P00D72_A1RepId, P00D72_A1007UserAppPrmInh
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00D75_A671AppPrmMemPrmParent, P00D75_A131AppId, P00D75_A1RepId, P00D75_A672AppPrmMemPrmChild
               }
            }
         );
      }

      private short AV31GXLvl8 ;
      private int A1RepId ;
      private long A131AppId ;
      private string A1005UserAppPrmToken ;
      private string A596AppPrmGUID ;
      private string A286UserGUID ;
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private bool AV24ForceDelete ;
      private bool AV29FirstRun ;
      private bool AV28DeleteOK ;
      private bool A1007UserAppPrmInh ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtCacheRepository AV30CacheRepository ;
      private SdtUserApplicationPermissionSDT AV26UserAppPrm ;
      private SdtUserApplicationPermissionSDT aP3_UserAppPrm ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot fetch buffers for cursor 0, filled in column order by getResults case 0.
      /// </summary>
      private string[] P00D72_A1005UserAppPrmToken ;
      private string[] P00D72_A596AppPrmGUID ;
      private long[] P00D72_A131AppId ;
      private string[] P00D72_A286UserGUID ;
      private int[] P00D72_A1RepId ;
      private bool[] P00D72_A1007UserAppPrmInh ;
      private SdtErrorSDT AV10Error ;
      /// <summary>
      /// Single-slot fetch buffers for cursor 3, filled by getResults case 3.
      /// </summary>
      private string[] P00D75_A671AppPrmMemPrmParent ;
      private long[] P00D75_A131AppId ;
      private int[] P00D75_A1RepId ;
      private string[] P00D75_A672AppPrmMemPrmChild ;
      private SdtUserApplicationPermissionSDT AV27UserAppPrmChild ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

   /// <summary>
   /// Supplies the cursor objects to the procedure's data store provider. Positions 0 to 3 in
   /// getCursors match the cursor numbers passed to pr_default.
   /// </summary>
   public class gamuserdeletepermissionsandtheirchildren__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// def is static, so the definitions are built once on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The NOWAIT lock on P00D72 makes the select fail at once, rather than wait, if another
          // transaction holds the row lock.
          def = new CursorDef[] {
           new CursorDef("P00D72", "SELECT UserAppPrmToken, AppPrmGUID, AppId, UserGUID, RepId, UserAppPrmInh FROM UserAppPrm WHERE RepId = :AV30CacheRepository__Id and UserGUID = :AV26UserAppPrm__Userguid and AppId = :AV26UserAppPrm__Applicationid and AppPrmGUID = :AV26User_2Permissionguid and UserAppPrmToken = :AV26User_1Permissiontoken ORDER BY RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken  FOR UPDATE OF UserAppPrmInh NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDATAORDERINGALREADYMODIFIED | GxErrorMask.GX_MASKDATABASENULL, false, this, new Object[] {new ParDef("AV30CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV26UserAppPrm__Userguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV26UserAppPrm__Applicationid",GXType.Number,12,0) ,new ParDef("AV26User_2Permissionguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV26User_1Permissiontoken",GXType.Char,254,0){ChkEmpty=true} }, 1, GxCacheFrequency.OFF ,true, true )
           ,new CursorDef("P00D73", "DELETE FROM UserAppPrmProp  WHERE RepId = :RepId and UserGUID = :UserGUID and AppId = :AppId and AppPrmGUID = :AppPrmGUID and UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDATAORDERINGALREADYMODIFIED | GxErrorMask.GX_MASKDATABASENULL,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("UserAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} })
           ,new CursorDef("P00D74", "DELETE FROM UserAppPrm  WHERE RepId = :RepId AND UserGUID = :UserGUID AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDATAORDERINGALREADYMODIFIED | GxErrorMask.GX_MASKDATABASENULL,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("UserAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} })
           ,new CursorDef("P00D75", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = :AV30CacheRepository__Id and AppId = :AV26UserAppPrm__Applicationid and AppPrmMemPrmParent = :AV26User_2Permissionguid ORDER BY RepId, AppId, AppPrmMemPrmParent ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDATAORDERINGALREADYMODIFIED | GxErrorMask.GX_MASKDATABASENULL, false, this, new Object[] {new ParDef("AV30CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV26UserAppPrm__Applicationid",GXType.Number,12,0) ,new ParDef("AV26User_2Permissionguid",GXType.Char,40,0){ChkEmpty=true} }, 100, GxCacheFrequency.OFF ,true, false )
           , };
       }
    }

    public  void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
    {
       switch ( cursor )
       {
             // Column order and lengths follow P00D72's select list: the token is up to 254
             // characters and the GUIDs are 40.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((long[]) buf[2])[0] = rslt.getLong(3) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((bool[]) buf[5])[0] = rslt.getBool(6) ;
                return;
             // Case 3 fills P00D75's four buffers. Cursors 1 and 2 return no rows, so they have no
             // case.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((long[]) buf[1])[0] = rslt.getLong(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                return;
       }
    }

 /// <summary>
 /// Names the data store these cursors run against, the same name the procedure uses for dsGAM.
 /// </summary>
 public override string getDataStoreName() {
  return "GAM";
 }

}

}
