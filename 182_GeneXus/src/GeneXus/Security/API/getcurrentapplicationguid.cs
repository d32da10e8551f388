/*
 * Two GeneXus procedures. The first finds the GUID of the current application. It loads the cached
 * repository and asks whether the request comes from a device, getting back an OAuth token and a
 * client ID. It then takes an application id from the GAM Session table or from the "GAMSession"
 * web-session JSON. If it still has no GUID, it asks for the web application GUID or the cached
 * application data, and it logs error 39 when every source fails. The helper class defines the
 * single Session cursor and fills the procedure's one-element row buffers. The second procedure
 * removes a user from a role through userroleapi "Delete".
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class getcurrentapplicationguid : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds and loads its own context, so IsMain is true and cleanup
      /// closes that context's connections.
      /// </summary>
      public getcurrentapplicationguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme( "Modern" , false);
      }

      /// <summary>
      /// Constructor used when another procedure calls this one: it shares the caller's context,
      /// and IsMain false keeps the caller's connections open.
      /// </summary>
      public getcurrentapplicationguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Runs initialize and then ExecutePrivate, and returns the GUID field; the field stays empty
      /// when the repository connection reports errors.
      /// </summary>
      public void execute( out string aP0_AppGUID )
      {
         this.AV16AppGUID = "" ;
         initialize();
         ExecutePrivate();
         aP0_AppGUID=this.AV16AppGUID;
      }

      /// <summary>
      /// Returns the GUID directly; the out value only lands in a private field.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_AppGUID);
         return AV16AppGUID ;
      }

      /// <summary>
      /// Same contract as execute but runs through SubmitImpl; the GUID is read back from the field
      /// afterwards.
      /// </summary>
      public void executeSubmit( out string aP0_AppGUID )
      {
         this.AV16AppGUID = "" ;
         SubmitImpl();
         aP0_AppGUID=this.AV16AppGUID;
      }

      protected override void ExecutePrivate( )
      {
         // Loads the cached repository; if this reports any error, the procedure ends with an
         // empty GUID and adds no error of its own.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // An id of 0 and an empty GUID mean "not found yet" to every later check.
         AV20AppId = 0 ;
         AV16AppGUID = "" ;
         // GXt_boolean1 is a temporary that carries the out flag back into AV17isFromDevice.
         GXt_boolean1 = AV17isFromDevice;
         new gamaccessfromdevice(context ).execute(  out  AV18OauthToken, out  AV22AppClientID, out  GXt_boolean1) ;
         AV17isFromDevice = GXt_boolean1;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The trace never prints the token: it shows "****" when the token is nonblank and
            // nothing otherwise.
            context.StatusMessage( "GAMTrace-&isFromDevice:"+StringUtil.BoolToStr( AV17isFromDevice)+" - &Token:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV18OauthToken)) ? "" : "****")+" - &AppClientID:"+StringUtil.Trim( AV22AppClientID));
         }
         // Device path: with no client ID, try the token against the Session table first and then
         // against the web session.
         if ( AV17isFromDevice )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18OauthToken)) )
               {
                  // Cursor parameters, in declared order: the current repository id, then the
                  // token.
                  AV24Sessions_1_repositoryid = AV9CacheRepository.gxTpr_Id;
                  AV25Sessions_2_token = AV18OauthToken;
                  /* Using cursor P00GS2 */
                  pr_default.execute(0, new Object[] {AV24Sessions_1_repositoryid, AV25Sessions_2_token});
                  // Reads at most the first matching row, because the break leaves after one pass;
                  // with no row, AV20AppId stays 0.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A276SesToken = P00GS2_A276SesToken[0];
                     A1RepId = P00GS2_A1RepId[0];
                     A1031SesAppId = P00GS2_A1031SesAppId[0];
                     n1031SesAppId = P00GS2_n1031SesAppId[0];
                     AV20AppId = A1031SesAppId;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(0);
               }
               // Fallback for an id of 0. The session JSON must hold the same token and a nonzero
               // id: token "abc" against request token "abc" with Applicationid 5 gives 5, while
               // token "xyz" leaves 0.
               if ( 0 == AV20AppId )
               {
                  AV19String = AV21WebSession.Get("GAMSession");
                  AV12Session.FromJSonString(AV19String, null);
                  if ( ( StringUtil.StrCmp(AV12Session.gxTpr_Token, AV18OauthToken) == 0 ) && 0 != AV12Session.gxTpr_Applicationid )
                  {
                     AV20AppId = AV12Session.gxTpr_Applicationid ;
                  }
               }
            }
            else
            {
               // With a client ID from the header, no id is looked up here; the client ID itself
               // goes to the cache lookup below.
               if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-Get App from Header:"+StringUtil.Trim( AV22AppClientID));
               }
            }
         }
         else
         {
            // Non-device path: the stored session must have type 3, the same token as returned by
            // gamaccessfromdevice, and a nonzero application id.
            AV19String = AV21WebSession.Get("GAMSession");
            AV12Session.FromJSonString(AV19String, null);
            if ( ( AV12Session.gxTpr_Type == 3 ) && ( StringUtil.StrCmp(AV12Session.gxTpr_Token, AV18OauthToken) == 0 ) && 0 != AV12Session.gxTpr_Applicationid )
            {
               AV20AppId = AV12Session.gxTpr_Applicationid ;
            }
         }
         // The web application GUID is asked for only when neither a client ID nor an id is known.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) && 0 == AV20AppId )
         {
            GXt_char2 = AV16AppGUID;
            new gamgetwebapplicationguid(context ).execute(  AV9CacheRepository, out  GXt_char2) ;
            AV16AppGUID = GXt_char2;
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Get App from application.gam:"+StringUtil.Trim( AV16AppGUID));
            }
         }
         // Cache lookup by id, current GUID and client ID. For example, a device request with a
         // client ID and no token reaches here with id 0 and an empty GUID, so only the client ID
         // can identify the application.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AppGUID)) )
         {
            GXt_SdtApplicationSDT3 = AV15Application;
            new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  AV20AppId,  AV16AppGUID,  AV22AppClientID, ref  GXt_SdtApplicationSDT3) ;
            AV15Application = GXt_SdtApplicationSDT3;
            AV16AppGUID = AV15Application.gxTpr_Guid;
         }
         // Every source failed: error 39 is added with its message and logged under the program
         // name, but execute returns only the empty GUID, not the errors.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AppGUID)) )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 39;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
            AV11Errors.Add(AV10Error, 0);
            new gamgenerategenerallog(context ).execute(  AV26Pgmname, "validating repository application - Errors:"+AV11Errors.ToJSonString(false)) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors; only a main instance closes connections, and then ExitApp runs.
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
      /// Creates fresh objects on each execute, so no state carries over between calls on one
      /// instance.
      /// </summary>
      public override void initialize( )
      {
         AV16AppGUID = "" ;
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // Placeholder token; gamaccessfromdevice overwrites it before any comparison.
         AV18OauthToken = "*";
         AV22AppClientID = "";
         AV25Sessions_2_token = "";
         // One-element arrays act as row buffers that the cursor writes the current row into.
         P00GS2_A276SesToken = new string[] {""} ;
         P00GS2_A1RepId = new int[1] ;
         P00GS2_A1031SesAppId = new long[1] ;
         P00GS2_n1031SesAppId = new bool[] {false} ;
         A276SesToken = "";
         AV19String = "";
         AV21WebSession = context.GetSession();
         AV12Session = new SdtSessionSDT(context);
         GXt_char2 = "";
         AV15Application = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
         AV10Error = new SdtErrorSDT(context);
         AV26Pgmname = "";
         // The order of the buffer arrays must match buf indexes 0 to 3 in getResults.
         pr_default = new DataStoreProvider(context, new getcurrentapplicationguid__default(),
            new Object[][] {
                new Object[] {
               P00GS2_A276SesToken, P00GS2_A1RepId, P00GS2_A1031SesAppId, P00GS2_n1031SesAppId
               }
            }
         );
         /* GeneXus formulas. */
         AV26Pgmname = "GetCurrentApplicationGUID";
         AV26Pgmname = "GetCurrentApplicationGUID";
      }

      private int AV24Sessions_1_repositoryid ;
      private int A1RepId ;
      private long AV20AppId ;
      private long A1031SesAppId ;
      private string AV16AppGUID ;
      private string AV18OauthToken ;
      private string AV22AppClientID ;
      private string AV25Sessions_2_token ;
      private string A276SesToken ;
      private string AV19String ;
      private string GXt_char2 ;
      private string AV26Pgmname ;
      private bool AV17isFromDevice ;
      private bool GXt_boolean1 ;
      private bool n1031SesAppId ;
      private IGxSession AV21WebSession ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_AppGUID ;
      private IDataStoreProvider pr_default ;
      private string[] P00GS2_A276SesToken ;
      private int[] P00GS2_A1RepId ;
      private long[] P00GS2_A1031SesAppId ;
      private bool[] P00GS2_n1031SesAppId ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtSessionSDT AV12Session ;
      private SdtApplicationSDT AV15Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
      private SdtErrorSDT AV10Error ;
   }

   /// <summary>
   /// Cursor definitions for the Session lookup against the GAM data store.
   /// </summary>
   public class getcurrentapplicationguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the shared definitions if needed, then wraps the single one in a ForEachCursor.
         cursorDefinitions();
         return new Cursor[ ] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and reused by every instance.
         if ( def == null )
         {
            Object[] prmP00GS2;
            // Parameter order must match the values passed to pr_default.execute; the token is
            // declared NChar of 120 with ChkEmpty.
            prmP00GS2 = new Object[] {
            new ParDef("AV24Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV25Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
            } ;
            // Filters on repository and token and orders by RepId, SesToken, so with a duplicate
            // token the first row by that order wins.
            def= new CursorDef[] {
                new CursorDef("P00GS2", "SELECT SesToken, RepId, SesAppId FROM \"Session\" WHERE RepId = :AV24Sessions_1_repositoryid and SesToken = :AV25Sessions_2_token ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GS2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies columns 1 to 3 of the current row into the buffers; wasNull(3) records whether
      /// SesAppId was null.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Procedure that deletes one user-role membership and reports success with a flag and an error
   /// list.
   /// </summary>
   public class userdeleterolebyrole : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context; IsMain true makes cleanup close connections.
      /// </summary>
      public userdeleterolebyrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Modern" , false);
      }

      /// <summary>
      /// Shares the caller's context, and its connections stay open.
      /// </summary>
      public userdeleterolebyrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs and resets the flag; initialize then replaces AV9Errors, so the returned
      /// list is the one built during this run.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           SdtRoleSDT aP1_Role ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14User = aP0_User;
         this.AV11Role = aP1_Role;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Returns the error list, with success passed through the out flag.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       SdtRoleSDT aP1_Role ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_User, aP1_Role, out aP2_isOK, out aP3_Errors);
         return AV9Errors ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but run through SubmitImpl.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtRoleSDT aP1_Role ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14User = aP0_User;
         this.AV11Role = aP1_Role;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV10isOK = false;
         // Needs a nonblank user GUID; the role id is passed on without checks.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Guid)) )
         {
            AV13UserRole = new SdtUserMemberRoleSDT(context);
            AV13UserRole.gxTpr_Userguid = AV14User.gxTpr_Guid;
            AV13UserRole.gxTpr_Roleid = AV11Role.gxTpr_Id;
            // The API returns its own error collection, and isOK becomes true only when that
            // collection is empty.
            new userroleapi(context ).execute(  "Delete",  AV13UserRole, out  AV9Errors) ;
            if ( AV9Errors.Count == 0 )
            {
               AV10isOK = true;
            }
         }
         else
         {
            // Blank user GUID: adds error 8 with its message, deletes nothing, and isOK stays
            // false.
            AV8Error = new SdtErrorSDT(context);
            AV8Error.gxTpr_Code = 8;
            AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
            AV9Errors.Add(AV8Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors; only a main instance closes connections before ExitApp.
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
      /// Gives each run a new error list, membership object and error object.
      /// </summary>
      public override void initialize( )
      {
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13UserRole = new SdtUserMemberRoleSDT(context);
         AV8Error = new SdtErrorSDT(context);
      }

      private bool AV10isOK ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private SdtUserSDT AV14User ;
      private SdtRoleSDT AV11Role ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtUserMemberRoleSDT AV13UserRole ;
      private SdtErrorSDT AV8Error ;
   }

}
