/*
 * Validates an OAuth access token against the cached repository. When the session behind the token
 * is still live, it copies that session's and its user's data into the token result.
 * executePrivate first gets the cached repository and then reads the session by token. It then
 * loads the session's application, checks that the client has not been revoked, and checks that
 * the session's last access plus the repository's cache timeout is still after the current time.
 * Each step's errors end up in one shared collection that is also the output, and any failure
 * leaves isOK false and hands those errors to gamsaverepositoryerror.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   [XmlSerializerFormat]
   public class gamcheckaccesstoken : GXProcedure
   {
      public gamcheckaccesstoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public gamcheckaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Each call reseeds the token, flag and error fields before initialize and executePrivate,
      /// so nothing from an earlier call on the same instance carries over.
      /// </summary>
      public void execute( string aP0_AccessToken ,
                           out SdtOAuthAccessTokenSDT aP1_OAuthAccessToken ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV16AccessToken = aP0_AccessToken;
         this.AV14OAuthAccessToken = new SdtOAuthAccessTokenSDT(context) ;
         this.AV18isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_OAuthAccessToken=this.AV14OAuthAccessToken;
         aP2_isOK=this.AV18isOK;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same flow as execute, but the errors collection is returned directly instead of through an
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AccessToken ,
                                                       out SdtOAuthAccessTokenSDT aP1_OAuthAccessToken ,
                                                       out bool aP2_isOK )
      {
         this.AV16AccessToken = aP0_AccessToken;
         this.AV14OAuthAccessToken = new SdtOAuthAccessTokenSDT(context) ;
         this.AV18isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_OAuthAccessToken=this.AV14OAuthAccessToken;
         aP2_isOK=this.AV18isOK;
         aP3_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread, using a new instance whose own context is
      /// configured from the caller's context through SetSubmitInitialConfig. The out values are
      /// read from this instance's fields at once and do not come from the queued run.
      /// </summary>
      public void executeSubmit( string aP0_AccessToken ,
                                 out SdtOAuthAccessTokenSDT aP1_OAuthAccessToken ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamcheckaccesstoken objgamcheckaccesstoken;
         objgamcheckaccesstoken = new gamcheckaccesstoken();
         objgamcheckaccesstoken.AV16AccessToken = aP0_AccessToken;
         objgamcheckaccesstoken.AV14OAuthAccessToken = new SdtOAuthAccessTokenSDT(context) ;
         objgamcheckaccesstoken.AV18isOK = false ;
         objgamcheckaccesstoken.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamcheckaccesstoken.context.SetSubmitInitialConfig(context);
         objgamcheckaccesstoken.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgamcheckaccesstoken);
         aP1_OAuthAccessToken=this.AV14OAuthAccessToken;
         aP2_isOK=this.AV18isOK;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Thread-pool entry point: any exception from executePrivate is written to the event log and
      /// then rethrown with its original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamcheckaccesstoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Set false first, so every path other than full success reports failure.
         AV18isOK = false;
         // Errors is an out argument here, so the collection built by execute is replaced by the
         // one this call yields. On any error the method returns at once, skipping both the error
         // saving and the tracing below.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The current time is taken once, so the expiry test below compares against a single
         // instant.
         AV30Now = DateTimeUtil.Now( context);
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMCheckAccessToken ====== START ---");
            // The token itself is never traced: a non-empty token shows as three asterisks and an
            // empty one as nothing.
            context.StatusMessage( "GAMTrace-Parms:" + (String.IsNullOrEmpty(AV16AccessToken) ? "" : "***") + ":");
         }
         // Asks gamsessionapiread for the session matching this token, with mode "CHKGIVTOKEN" and
         // type 3 as it expects them.
         AV13SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
         AV13SessionPar.gxTpr_Type = 3;
         AV13SessionPar.gxTpr_Oauthtoken = AV16AccessToken;
         // Errors is again an out argument, so afterwards it reflects only this read; an empty
         // collection means a session was returned.
         new gamsessionapiread(context ).execute( AV9CacheRepository, AV13SessionPar, out  AV12Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            new gamgetcacheapplicationdata(context).execute( AV9CacheRepository, AV12Session.gxTpr_Applicationid, "", ref  AV31Application) ;
            // An application whose GUID is blank after right-trimming counts as not found and
            // yields error code 39.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31Application.gxTpr_Guid)) )
            {
               // DateTime.MinValue in Clientrevoked means the client was never revoked. Any other
               // value adds error 111 and keeps the token from being filled.
               if ( AV31Application.gxTpr_Clientrevoked == DateTime.MinValue )
               {
                  AV14OAuthAccessToken.gxTpr_Applicationclientid = AV31Application.gxTpr_Clientid;
               }
               else
               {
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 111;
                  AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
                  AV11Errors.Add(AV10Error, 0);
               }
            }
            else
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 39;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            if ( AV11Errors.Count == 0 )
            {
               // The session is valid while last access plus the cache timeout is still later than
               // now. TAdd adds the timeout in seconds, so with a last access of 10:00:00 and a
               // timeout of 1800 the token is accepted until 10:30:00. An expired session adds no
               // error, so isOK stays false with an empty error list.
               if ( DateTimeUtil.TAdd( AV12Session.gxTpr_Lastaccess, AV9CacheRepository.gxTpr_Usersessioncachetimeout) > AV30Now )
               {
                  AV14OAuthAccessToken.gxTpr_Applicationclientid = AV31Application.gxTpr_Clientid;
                  AV14OAuthAccessToken.gxTpr_Token = AV12Session.gxTpr_Token;
                  AV14OAuthAccessToken.gxTpr_Userguid = AV12Session.gxTpr_User.gxTpr_Guid;
                  AV14OAuthAccessToken.gxTpr_Username = AV12Session.gxTpr_User.gxTpr_Name;
                  AV14OAuthAccessToken.gxTpr_Userlogin = AV12Session.gxTpr_User.gxTpr_Login;
                  AV14OAuthAccessToken.gxTpr_Userfirstname = AV12Session.gxTpr_User.gxTpr_Firstname;
                  AV14OAuthAccessToken.gxTpr_Userlastname = AV12Session.gxTpr_User.gxTpr_Lastname;
                  AV14OAuthAccessToken.gxTpr_Userguid = AV12Session.gxTpr_User.gxTpr_Guid;
                  AV14OAuthAccessToken.gxTpr_Created = AV12Session.gxTpr_Logindate;
                  AV14OAuthAccessToken.gxTpr_Revoked = AV12Session.gxTpr_Ended;
                  AV14OAuthAccessToken.gxTpr_Expires = AV12Session.gxTpr_Expires;
                  AV14OAuthAccessToken.gxTpr_Refreshtoken = AV12Session.gxTpr_Refreshtoken;
                  // Reached only after the application, revocation and expiry checks pass; this is
                  // the one place isOK becomes true.
                  AV18isOK = true;
               }
            }
         }
         // Any failure, including an expired session that produced no errors, is passed to
         // gamsaverepositoryerror.
         if ( ! AV18isOK )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&OAuthAccessToken.UserGUID:" + AV14OAuthAccessToken.gxTpr_Userguid);
            context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV18isOK));
            context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMCheckAccessToken ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes data-store connections only when this instance created its own context, then leaves
      /// through exitApplication.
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
      /// Fresh SDT instances on every run keep a reused procedure object from starting with values
      /// from a previous call, and Gx_err is reset to 0.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV30Now = (DateTime)(DateTime.MinValue);
         AV13SessionPar = new SdtAPISessionParSDT(context);
         AV12Session = new SdtSessionSDT(context);
         AV31Application = new SdtApplicationSDT(context);
         AV10Error = new SdtErrorSDT(context);
         context.Gx_err = 0;
      }

      private string AV16AccessToken ;
      private DateTime AV30Now ;
      private bool AV18isOK ;
      private SdtOAuthAccessTokenSDT aP1_OAuthAccessToken ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private SdtOAuthAccessTokenSDT AV14OAuthAccessToken ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtApplicationSDT AV31Application ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      private SdtSessionSDT AV12Session ;
      private SdtAPISessionParSDT AV13SessionPar ;
   }

}
