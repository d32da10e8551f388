/*
 * Looks up one application menu by its GUID and builds that menu for the user of the current
 * session. ExecutePrivate first gets the cached repository, session and roles from
 * getrepositoryandsessionfordynamicmenu. When the application is given only by GUID, it fills the
 * rest of the application from the cache. It then reads the menu's numeric id from the AppMenu
 * table through the single cursor defined in applicationgetusermenubyguid__default. The id and the
 * session data go to internalapplicationusergetmenu, which fills the output menu and error list.
 * The menu stays empty if a step reports errors, the GUID is blank or no row matches.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security.API;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Callers enter through execute, executeUdp or executeSubmit. Each one copies the inputs into
   /// fields and starts with a fresh empty menu and error list.
   /// </summary>
   [GxProcedure()]
   public class applicationgetusermenubyguid : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It creates and loads its own context, and IsMain
      /// set to true makes cleanup close that context's connections.
      /// </summary>
      public applicationgetusermenubyguid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when called from another procedure. It shares the caller's context, so cleanup leaves
      /// the connections open for the caller.
      /// </summary>
      public applicationgetusermenubyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it recreates the menu, error list and
      /// cursor provider that ExecutePrivate uses. The outputs are read back from the fields
      /// afterwards, since internal calls may replace those objects.
      /// </summary>
      public void execute( SdtApplicationSDT aP0_pApplication ,
                           String aP1_MenuGUID ,
                           SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
                           out SdtMenuOptionListSDT aP3_Menu ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV21pApplication = aP0_pApplication;
         this.AV22MenuGUID = aP1_MenuGUID;
         this.AV10AdditionalParameters = aP2_AdditionalParameters;
         this.AV9Menu = new SdtMenuOptionListSDT(context) ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_Menu=this.AV9Menu;
         aP4_Errors=this.AV8Errors;
      }

      /// <summary>
      /// Same as execute, but the error list is the return value and the menu is the only out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_pApplication ,
                                                       String aP1_MenuGUID ,
                                                       SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
                                                       out SdtMenuOptionListSDT aP3_Menu )
      {
         execute(aP0_pApplication, aP1_MenuGUID, aP2_AdditionalParameters, out aP3_Menu, out aP4_Errors);
         return AV8Errors ;
      }

      /// <summary>
      /// Sets up the same fields as execute but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtApplicationSDT aP0_pApplication ,
                                 String aP1_MenuGUID ,
                                 SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
                                 out SdtMenuOptionListSDT aP3_Menu ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV21pApplication = aP0_pApplication;
         this.AV22MenuGUID = aP1_MenuGUID;
         this.AV10AdditionalParameters = aP2_AdditionalParameters;
         this.AV9Menu = new SdtMenuOptionListSDT(context) ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Menu=this.AV9Menu;
         aP4_Errors=this.AV8Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Errors returned here are written straight into AV8Errors. Any error makes the Count
         // check below skip the whole lookup.
         new getrepositoryandsessionfordynamicmenu(context ).execute( out  AV18CacheRepository, out  AV13Session, out  AV15Roles, out  AV8Errors) ;
         // When tracing is on, the inputs and the repository are written to the status output as
         // JSON, framed by START and END markers.
         if ( AV18CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++ApplicationUserGetMenuByGUID ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV21pApplication.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm2:"+AV22MenuGUID);
            context.StatusMessage( "GAMTrace-Parm3:"+AV10AdditionalParameters.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV18CacheRepository.ToJSonString(false, true));
         }
         AV11Application = AV21pApplication;
         if ( AV8Errors.Count == 0 )
         {
            // A blank or all-space GUID skips the lookup, so the menu is returned empty with no
            // error added.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV22MenuGUID), "") != 0 )
            {
               // An application with Id 0 but a non-blank GUID is resolved from the cache by its
               // GUID. This fills in the Id that the cursor query below needs.
               if ( (0==AV11Application.gxTpr_Id) && ( StringUtil.StrCmp(StringUtil.RTrim( AV11Application.gxTpr_Guid), "") != 0 ) )
               {
                  GXt_SdtApplicationSDT1 = AV11Application;
                  new gamgetcacheapplicationdata(context ).execute(  AV18CacheRepository,  AV11Application.gxTpr_Id,  AV11Application.gxTpr_Guid,  "", ref  GXt_SdtApplicationSDT1) ;
                  AV11Application = GXt_SdtApplicationSDT1;
               }
               /* Using cursor P00G22 */
               pr_default.execute(0, new Object[] {AV18CacheRepository.gxTpr_Id, AV11Application.gxTpr_Id, AV22MenuGUID});
               // Status 101 means no more rows. The query itself is limited to one row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A605AppMnuGUID = P00G22_A605AppMnuGUID[0];
                  A131AppId = P00G22_A131AppId[0];
                  A1RepId = P00G22_A1RepId[0];
                  A604AppMnuId = P00G22_A604AppMnuId[0];
                  AV19MenuId = A604AppMnuId;
                  // Stops after the first row. The matched AppMnuId becomes AV19MenuId.
                  if (true) break;
               }
               pr_default.close(0);
               // If no row matched, AV19MenuId keeps its initial 0 and no menu is built.
               if ( 0!=AV19MenuId )
               {
                  // Builds the menu from the resolved id, the session and its roles, and replaces
                  // AV9Menu and AV8Errors with the results. The trailing 0 is passed through
                  // unchanged.
                  new internalapplicationusergetmenu(context ).execute(  AV18CacheRepository,  AV13Session,  AV15Roles,  AV11Application,  AV19MenuId,  AV10AdditionalParameters,  0, out  AV9Menu, out  AV8Errors) ;
               }
            }
         }
         if ( AV18CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Menu:"+AV9Menu.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors:"+AV8Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-ApplicationUserGetMenuByGUID ====== END !!!");
         }
         // The closing trace runs on every path before cleanup, including when the menu was
         // skipped.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a standalone run owns its connections, so only then are they closed here.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Menu = new SdtMenuOptionListSDT(context);
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV18CacheRepository = new SdtCacheRepository(context);
         AV13Session = new SdtSessionSDT(context);
         AV15Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security");
         AV11Application = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         P00G22_A605AppMnuGUID = new string [] {""} ;
         P00G22_A131AppId = new long[1] ;
         P00G22_A1RepId = new int[1] ;
         P00G22_A604AppMnuId = new long[1] ;
         A605AppMnuGUID = "";
         // Links the cursor helper to the one-element arrays that getResults fills. Each field
         // array matches a selected column in order: GUID, AppId, RepId and AppMnuId.
         pr_default = new DataStoreProvider(context, new applicationgetusermenubyguid__default(),
            new Object[][] {
                new Object[] {
               P00G22_A605AppMnuGUID, P00G22_A131AppId, P00G22_A1RepId, P00G22_A604AppMnuId
               }
            }
         );
      }

      private long A131AppId ;
      private long A604AppMnuId ;
      /// <summary>
      /// Holds the resolved menu id. A value of 0 means no menu was found.
      /// </summary>
      private long AV19MenuId ;
      private int A1RepId ;
      private string AV22MenuGUID ;
      private string A605AppMnuGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtMenuOptionListSDT aP3_Menu ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private SdtApplicationSDT AV21pApplication ;
      private SdtMenuAdditionalParametersSDT AV10AdditionalParameters ;
      private SdtMenuOptionListSDT AV9Menu ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private IDataStoreProvider pr_default ;
      private string[] P00G22_A605AppMnuGUID ;
      private long[] P00G22_A131AppId ;
      private int[] P00G22_A1RepId ;
      private long[] P00G22_A604AppMnuId ;
      private SdtCacheRepository AV18CacheRepository ;
      private SdtSessionSDT AV13Session ;
      private GXBaseCollection<SdtSessionRoleSDT> AV15Roles ;
      private SdtApplicationSDT AV11Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
   }

   /// <summary>
   /// Defines the SQL cursor used by the procedure and maps its result columns into the procedure's
   /// buffers. It runs against the GAM data store.
   /// </summary>
   public class applicationgetusermenubyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00G22;
            prmP00G22 = new Object[] {
            new ParDef("AV18CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV11Application__Id",GXType.Int64,12,0) ,
            new ParDef("AV22MenuGUID",GXType.Char,40,0){ChkEmpty=true}
            } ;
            // Filters by repository id, application id and menu GUID. The outer rownum <= 1 keeps
            // at most one row.
            def= new CursorDef[] {
                new CursorDef("P00G22", "SELECT * FROM (SELECT AppMnuGUID, AppId, RepId, AppMnuId FROM AppMenu WHERE RepId = :AV18CacheRepository__Id and AppId = :AV11Application__Id and AppMnuGUID = :AV22MenuGUID ORDER BY RepId, AppId, AppMnuGUID) WHERE rownum <= 1 " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G22,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 copies column 1 (the GUID, 40 chars), AppId, RepId and AppMnuId into the
               // matching buffer slots.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
