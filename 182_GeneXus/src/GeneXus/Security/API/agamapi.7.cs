/*
 * Defines five security procedures that share one pattern: `execute` copies its arguments into
 * fields, calls `initialize` to build working objects, runs `ExecutePrivate`, then copies results
 * to out parameters. The first procedure walks a permission membership tree depth-first. For each
 * child of a parent it updates the user's inherited permission row, then recurses. The other four
 * procedures delete a role permission, look up a user's roles, rebuild the current request URL,
 * and list an application's roles. In each procedure, `cleanup` closes connections only when the
 * instance created its own context.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Applies the caller's permission type to every descendant of a parent permission for one user.
   /// A fresh instance of this class is created per child, so each level owns its own cursors while
   /// sharing the caller's context.
   /// </summary>
   public class gamuserupdatepermissionaccesstypeandtheirchildren : GXProcedure
   {
      private int A1RepId ;
      private long A131AppId ;
      /// <summary>
      /// Parent GUID whose direct children cursor P00DA2 reads; recursive calls pass the current
      /// child GUID here.
      /// </summary>
      private String AV11PermissionParentGUID ;
      private String A671AppPrmMemPrmParent ;
      private String A672AppPrmMemPrmChild ;
      /// <summary>
      /// Holds the child GUID from the previous loop pass, saved before `AV9AppPrmMemPrmChild` is
      /// overwritten.
      /// </summary>
      private String OV9AppPrmMemPrmChild ;
      /// <summary>
      /// Child GUID of the current row; S111 binds it as the AppPrmGUID key of its update, so it
      /// must be set before S111 runs.
      /// </summary>
      private String AV9AppPrmMemPrmChild ;
      private String A1006UserAppPrmType ;
      /// <summary>
      /// Cleared at the start of S111 and tested right after it; when true, the loop closes its
      /// cursor and leaves early.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtUserApplicationPermissionSDT AV12UserAppPrm ;
      /// <summary>
      /// Built in `initialize`; cursor 0 is the child select and cursor 1 the update, matching the
      /// order of `getCursors`.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider refills on each fetch; `getResults` writes element 0
      /// of each, in column order.
      /// </summary>
      private String[] P00DA2_A671AppPrmMemPrmParent ;
      private long[] P00DA2_A131AppId ;
      private int[] P00DA2_A1RepId ;
      private String[] P00DA2_A672AppPrmMemPrmChild ;
      /// <summary>
      /// Standalone entry: creates its own context and loads data stores, and `IsMain` true makes
      /// `cleanup` close connections.
      /// </summary>
      public gamuserupdatepermissionaccesstypeandtheirchildren( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used for nested calls, including the recursion below: the shared context stays open
      /// because `IsMain` is false.
      /// </summary>
      public gamuserupdatepermissionaccesstypeandtheirchildren( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// `initialize` must run before `ExecutePrivate`, since it creates `pr_default` and the row
      /// buffers the loop reads.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                           String aP2_PermissionParentGUID )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV12UserAppPrm = aP1_UserAppPrm;
         this.AV11PermissionParentGUID = aP2_PermissionParentGUID;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the arguments and hands off to `SubmitImpl` without calling `initialize` here.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                                 String aP2_PermissionParentGUID )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV12UserAppPrm = aP1_UserAppPrm;
         this.AV11PermissionParentGUID = aP2_PermissionParentGUID;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Drops this user's cached permissions for the application and parent GUID before the
         // table rows are changed.
         new gamdeleteuserapppermissioncache(context ).execute(  AV10CacheRepository,  AV12UserAppPrm.gxTpr_Userguid,  AV12UserAppPrm.gxTpr_Applicationid,  AV11PermissionParentGUID,  false) ;
         /* Using cursor P00DA2 */
         pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV12UserAppPrm.gxTpr_Applicationid, AV11PermissionParentGUID});
         // Status 101 marks no more rows, so a parent with no children skips the loop and goes
         // straight to closing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A671AppPrmMemPrmParent = P00DA2_A671AppPrmMemPrmParent[0];
            A131AppId = P00DA2_A131AppId[0];
            A1RepId = P00DA2_A1RepId[0];
            A672AppPrmMemPrmChild = P00DA2_A672AppPrmMemPrmChild[0];
            OV9AppPrmMemPrmChild = AV9AppPrmMemPrmChild;
            AV9AppPrmMemPrmChild = A672AppPrmMemPrmChild;
            // The update for a child runs before its own children are visited, giving pre-order:
            // for parent P with children C1 (child D) and C2, rows update as C1, D, C2.
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // The child becomes the parent of a new instance; this instance's cursor 0 stays open
            // while the nested one runs its own provider.
            new gamuserupdatepermissionaccesstypeandtheirchildren(context ).execute(  AV10CacheRepository,  AV12UserAppPrm,  A672AppPrmMemPrmChild) ;
            // Refills the buffers with the next child row, or sets status 101.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Sets `UserAppPrmType` to the caller's permission type on the row matching repository,
      /// user, application, child GUID and token. Only rows with `UserAppPrmInh` = 1 are changed,
      /// so rows not marked inherited keep their type.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P00DA3 */
         pr_default.execute(1, new Object[] {AV12UserAppPrm.gxTpr_Permissiontype, AV10CacheRepository.gxTpr_Id, AV12UserAppPrm.gxTpr_Userguid, AV12UserAppPrm.gxTpr_Applicationid, AV9AppPrmMemPrmChild, AV12UserAppPrm.gxTpr_Permissiontoken});
         // Cursor 1 is an update with no result rows, so it is closed straight after running.
         pr_default.close(1);
         // Marks the UserAppPrm table as changed in the smart cache so cached reads of it are not
         // reused.
         pr_default.SmartCacheProvider.SetUpdated("UserAppPrm") ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that created its own context closes connections, so nested instances
         // leave the caller's open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Seeds each buffer with one slot. The provider's second entry is the buffer set for cursor
      /// 1 and is empty because the update returns no columns.
      /// </summary>
      public override void initialize( )
      {
         P00DA2_A671AppPrmMemPrmParent = new String[] {""} ;
         P00DA2_A131AppId = new long[1] ;
         P00DA2_A1RepId = new int[1] ;
         P00DA2_A672AppPrmMemPrmChild = new String[] {""} ;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         OV9AppPrmMemPrmChild = "";
         AV9AppPrmMemPrmChild = "";
         A1006UserAppPrmType = "";
         pr_default = new DataStoreProvider(context, new gamuserupdatepermissionaccesstypeandtheirchildren__default(),
            new Object[][] {
                new Object[] {
               P00DA2_A671AppPrmMemPrmParent, P00DA2_A131AppId, P00DA2_A1RepId, P00DA2_A672AppPrmMemPrmChild
               }
               , new Object[] {
               }
            }
         );
      }

   }

   /// <summary>
   /// Supplies SQL text, parameter metadata and row mapping for the two cursors; the array order in
   /// `getCursors` fixes their indexes 0 and 1.
   /// </summary>
   public class gamuserupdatepermissionaccesstypeandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         // Definitions are built only while `def` is still null; later calls reuse them.
         if ( def == null )
         {
            Object[] prmP00DA2 ;
            // Parameter order matches the placeholder order in the SELECT; GUIDs are fixed NChar
            // of 40.
            prmP00DA2 = new Object[] {
            new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV12UserAppPrm__Applicationid",GXType.Number,12,0) ,
            new ParDef("AV11PermissionParentGUID",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            Object[] prmP00DA3 ;
            // Six parameters bound in the order of the UPDATE placeholders: new type first, then
            // the five WHERE keys.
            prmP00DA3 = new Object[] {
            new ParDef("UserAppPrmType",GXType.NChar,1,0){ChkEmpty=true} ,
            new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV12UserAppPrm__Userguid",GXType.NVarChar,40,0){ChkEmpty=true} ,
            new ParDef("AV12UserAppPrm__Applicationid",GXType.Number,12,0) ,
            new ParDef("AV9AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AV12User_1Permissiontoken",GXType.NVarChar,254,0){ChkEmpty=true}
            } ;
            // Selects direct children of one parent within a repository and application; rows come
            // sorted by the key columns.
            def= new CursorDef[] {
                new CursorDef("P00DA2", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = :AV10CacheRepository__Id and AppId = :AV12UserAppPrm__Applicationid and AppPrmMemPrmParent = :AV11PermissionParentGUID ORDER BY RepId, AppId, AppPrmMemPrmParent ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DA2,100, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00DA3", "UPDATE UserAppPrm SET UserAppPrmType=:UserAppPrmType  WHERE (RepId = :AV10CacheRepository__Id and UserGUID = :AV12UserAppPrm__Userguid and AppId = :AV12UserAppPrm__Applicationid and AppPrmGUID = :AV9AppPrmMemPrmChild and UserAppPrmToken = :AV12User_1Permissiontoken) AND (UserAppPrmInh = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DA3)
            };
         }
      }

      /// <summary>
      /// Cursor 0 copies columns 1 to 4 into buffers 0 to 3, reading both GUID columns at 40
      /// characters; other cursors return nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
namespace GeneXus.Security.API
{
   /// <summary>
   /// Removes one permission from a role and reports success only when the delete returns no
   /// errors.
   /// </summary>
   public class roledeletepermission : GXProcedure
   {
      private long AV17RoleId ;
      private bool AV13isOK ;
      private SdtPermissionSDT AV14Permission ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtRoleApplicationPermissionSDT AV16RoleAppPrm ;
      /// <summary>
      /// Targets for out arguments; `executeUdp` needs a field for `execute`'s errors out
      /// parameter.
      /// </summary>
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      public roledeletepermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public roledeletepermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_RoleId ,
                           SdtPermissionSDT aP1_Permission ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV17RoleId = aP0_RoleId;
         this.AV14Permission = aP1_Permission;
         this.AV13isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Returns the errors directly while still giving `isOK` through its out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtPermissionSDT aP1_Permission ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_RoleId, aP1_Permission, out aP2_isOK, out aP3_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 SdtPermissionSDT aP1_Permission ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV17RoleId = aP0_RoleId;
         this.AV14Permission = aP1_Permission;
         this.AV13isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Fills the role-application-permission record created in `initialize` from the role id and
      /// the permission's application, GUID and token.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV13isOK = false ;
         AV16RoleAppPrm.gxTpr_Roleid = AV17RoleId;
         AV16RoleAppPrm.gxTpr_Applicationid = AV14Permission.gxTpr_Applicationid;
         AV16RoleAppPrm.gxTpr_Permissionguid = AV14Permission.gxTpr_Guid;
         AV16RoleAppPrm.gxTpr_Permissiontoken = AV14Permission.gxTpr_Token;
         // The called API replaces `AV12Errors` with its own error list.
         new roleappprmapi(context ).execute( "Delete",  AV16RoleAppPrm, out  AV12Errors) ;
         // An empty list is the only success test: one returned error leaves `isOK` false.
         if ( AV12Errors.Count == 0 )
         {
            AV13isOK = true ;
         }
         this.cleanup();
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
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV16RoleAppPrm = new SdtRoleApplicationPermissionSDT(context);
      }

   }

}
namespace GeneXus.Security.API
{
   /// <summary>
   /// Loads a user's roles; if the lookup gives neither roles nor errors, the repository's default
   /// role is used instead.
   /// </summary>
   public class gamgetuserroles : GXProcedure
   {
      private SdtCacheRepository AV12CacheRepository ;
      private SdtUserSDT AV10User ;
      private GXBaseCollection<SdtRoleSDT> AV11Roles ;
      /// <summary>
      /// `AV9Errors2` takes each call's errors, which `gamconcaterrors` then appends into the
      /// running list `AV8Errors`.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV9Errors2 ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
      public gamgetuserroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetuserroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtUserSDT aP1_User ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV10User = aP1_User;
         this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         initialize();
         ExecutePrivate();
         aP2_Roles=this.AV11Roles;
      }

      public GXBaseCollection<SdtRoleSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                      SdtUserSDT aP1_User )
      {
         execute(aP0_CacheRepository, aP1_User, out aP2_Roles);
         return AV11Roles ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtUserSDT aP1_User ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV10User = aP1_User;
         this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         SubmitImpl();
         aP2_Roles=this.AV11Roles;
      }

      protected override void ExecutePrivate( )
      {
         // Tracing writes start, parameter and end messages through the context status channel
         // when `Enabletracing` is positive.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetUserRoles ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV12CacheRepository.gxTpr_Id);
            context.StatusMessage( "GAMTrace-Parm2:"+AV10User.gxTpr_Guid+"   IsAutoRegisteredUser:"+StringUtil.BoolToStr( AV10User.gxTpr_Isautoregistereduser));
         }
         // Auto-registered users are looked up by the repository's anonymous user GUID rather than
         // their own.
         if ( AV10User.gxTpr_Isautoregistereduser )
         {
            new gamusergivenidgetroles(context ).execute(  AV12CacheRepository,  AV12CacheRepository.gxTpr_Anonymoususerguid,  true, out  AV11Roles, out  AV9Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
         }
         else
         {
            new gamusergivenidgetroles(context ).execute(  AV12CacheRepository,  AV10User.gxTpr_Guid,  true, out  AV11Roles, out  AV9Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
         }
         // The fallback needs both lists empty: a user with zero roles and no errors gets the
         // default role, but a failed lookup does not.
         if ( ( AV8Errors.Count == 0 ) && ( AV11Roles.Count == 0 ) )
         {
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace- Load Default Role.");
            }
            // Default roles replace `AV11Roles`, and their errors join `AV8Errors`.
            new gamreturndefaultrepositoryroles(context ).execute(  AV12CacheRepository.gxTpr_Id,  AV12CacheRepository.gxTpr_Defaultroleid, out  AV11Roles, out  AV9Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Roles:"+AV11Roles.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors..:"+AV8Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMGetUserRoles ====== END ---");
         }
         this.cleanup();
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
         AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV9Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

   }

}
namespace GeneXus.Security.API
{
   /// <summary>
   /// Builds the current page URL. For a POST in a web application it uses the `Referer` header.
   /// Otherwise it uses the domain plus script name plus query string, cut back before
   /// `gx-no-cache` or `gxajaxEvt` markers.
   /// </summary>
   public class gamreturncurrenturl : GXProcedure
   {
      /// <summary>
      /// 1-based position from the string search helpers, 0 when the text is not found.
      /// </summary>
      private short AV11Index ;
      private String AV13QueryString ;
      private String AV9CurrentURL ;
      private bool AV17IsPostMethod ;
      private GxHttpRequest AV10URLExecute ;
      private bool AV18isWebApplication ;
      private bool GXt_boolean1 ;
      private String aP0_CurrentURL ;
      public gamreturncurrenturl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamreturncurrenturl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out String aP0_CurrentURL )
      {
         this.AV9CurrentURL = "" ;
         initialize();
         ExecutePrivate();
         aP0_CurrentURL=this.AV9CurrentURL;
      }

      public String executeUdp( )
      {
         execute(out aP0_CurrentURL);
         return AV9CurrentURL ;
      }

      public void executeSubmit( out String aP0_CurrentURL )
      {
         this.AV9CurrentURL = "" ;
         SubmitImpl();
         aP0_CurrentURL=this.AV9CurrentURL;
      }

      protected override void ExecutePrivate( )
      {
         AV17IsPostMethod = false;
         // Temporary for the out argument of the web-application check.
         GXt_boolean1 = AV18isWebApplication;
         new gamiswebapplication(context ).execute( out  GXt_boolean1) ;
         AV18isWebApplication = GXt_boolean1;
         // Outside a web application nothing below fills the URL, so the result stays empty.
         if ( AV18isWebApplication )
         {
            if ( StringUtil.StrCmp(AV10URLExecute.Method, "POST") == 0 )
            {
               AV17IsPostMethod = true;
            }
         }
         if ( AV17IsPostMethod )
         {
            AV9CurrentURL = AV10URLExecute.GetHeader( "Referer");
         }
         // Runs when no `Referer` value was obtained; `RTrim` makes a blank-only value count as
         // empty.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9CurrentURL), "") == 0 && AV18isWebApplication )
         {
            // Starts from the current domain and appends the script path.
            new gamreturncurrentdomain(context ).execute( true, out  AV9CurrentURL) ;
            AV9CurrentURL += AV10URLExecute.ScriptName;
            AV13QueryString = AV10URLExecute.QueryString;
            AV11Index = 0;
            AV11Index = (short)(StringUtil.StringSearch( AV13QueryString, "gx-no-cache=", 1));
            if ( AV11Index > 0 )
            {
               // With the marker present, the query is cut at its last comma:
               // `a=1,gx-no-cache=123` has that comma at 4, so characters 1 to 3 give `a=1`.
               AV11Index = (short)(StringUtil.StringSearchRev( AV13QueryString, ",", -1));
               if ( AV11Index > 1 )
               {
                  AV11Index = (short)(AV11Index-1);
                  AV13QueryString = StringUtil.Trim( StringUtil.Substring( AV13QueryString, 1, AV11Index));
               }
               else
               {
                  // A last comma at position 1, or no comma, leaves nothing worth keeping.
                  AV13QueryString = "";
               }
            }
            AV11Index = 0;
            // Same trimming for the `gxajaxEvt` marker, applied to the query as already cut.
            AV11Index = (short)(StringUtil.StringSearch( AV13QueryString, "gxajaxEvt", 1));
            if ( AV11Index > 0 )
            {
               AV11Index = (short)(StringUtil.StringSearchRev( AV13QueryString, ",", -1));
               if ( AV11Index > 1 )
               {
                  AV11Index = (short)(AV11Index-1);
                  AV13QueryString = StringUtil.Trim( StringUtil.Substring( AV13QueryString, 1, AV11Index));
               }
               else
               {
                  AV13QueryString = "";
               }
            }
            // The `?` is appended even when the query ended up empty.
            AV9CurrentURL = AV9CurrentURL + "?" + AV13QueryString;
         }
         AV9CurrentURL = StringUtil.Trim( AV9CurrentURL);
         this.cleanup();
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
         AV9CurrentURL = "";
         AV10URLExecute = new GxHttpRequest( context);
         AV13QueryString = "";
      }

   }

}
namespace GeneXus.Security.API
{
   /// <summary>
   /// Returns an application's roles after connecting to its repository, or error 39 when the
   /// application has no GUID.
   /// </summary>
   public class applicationgetallroles : GXProcedure
   {
      private SdtApplicationSDT AV15Application ;
      private GXBaseCollection<SdtRoleSDT> AV14Roles ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtErrorSDT AV11Error ;
      private GXBaseCollection<SdtRoleSDT> aP1_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      public applicationgetallroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public applicationgetallroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtApplicationSDT aP0_Application ,
                           out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV15Application = aP0_Application;
         this.AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_Roles=this.AV14Roles;
         aP2_Errors=this.AV12Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       out GXBaseCollection<SdtRoleSDT> aP1_Roles )
      {
         execute(aP0_Application, out aP1_Roles, out aP2_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV15Application = aP0_Application;
         this.AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Roles=this.AV14Roles;
         aP2_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills the repository by reference; any error here ends the call with no roles.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            this.cleanup();
            return  ;
         }
         // A GUID of only blanks counts as missing.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Application.gxTpr_Guid), "") != 0 )
         {
            // A nonzero parent id makes the parent application's roles load first against the same
            // repository.
            if ( ! (0==AV15Application.gxTpr_Applicationparent) )
            {
               new gamapplicationgivenidgetroles(context ).execute(  AV10CacheRepository,  AV15Application.gxTpr_Applicationparent,  true, out  AV14Roles, out  AV12Errors) ;
            }
            // The roles and errors from this call are what the caller receives.
            new gamapplicationgivenidgetroles(context ).execute(  AV10CacheRepository,  AV15Application.gxTpr_Id,  true, out  AV14Roles, out  AV12Errors) ;
         }
         else
         {
            // Code 39's message comes from the GAM error-message domain and is inserted at the
            // front of the error list.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 39;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
         this.cleanup();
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
         AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Error = new SdtErrorSDT(context);
      }

   }

}
