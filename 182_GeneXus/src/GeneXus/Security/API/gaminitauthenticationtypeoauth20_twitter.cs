/*
 * Fills a caller-supplied OAuth 2.0 settings object with a ready-made configuration for signing in
 * through Twitter/X. The caller calls execute or executeSubmit with a cache repository and the
 * settings object, which is kept in AV10AuthenticationOAuth20. ExecutePrivate then writes each
 * section field by field: the top-level parameter names and redirect URL, then authorize, token,
 * userinfo, roles and sign-out. The same object goes back through the ref parameter. Only the
 * redirect URL value comes from another call, and one flag is copied from another field; the rest
 * are literals. ExecutePrivate ends by calling cleanup, which closes cursors, closes connections
 * only when this instance owns its context, and exits.
 */
namespace GeneXus.Security.API {
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Mail;
   using GeneXus.Objects;
   using GeneXus.Programs;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using GeneXus.Procedure;
   using Jalnora.Security.API;

   /// <summary>
   /// A procedure object: construct it, then call execute once; the settings are written onto the
   /// object passed in rather than onto a newly built one.
   /// </summary>
   public class gaminitauthenticationtypeoauth20_twitter : GXProcedure
   {
      /// <summary>
      /// Scratch buffer for the out string of the base-URL helper; it is reset to empty in
      /// initialize and again just before the call.
      /// </summary>
      string GXt_char1 ;
      /// <summary>
      /// Stored from the first parameter of execute and executeSubmit.
      /// </summary>
      SdtCacheRepository AV9CacheRepository ;
      /// <summary>
      /// The settings object being filled; it is the same reference the caller passed, so every
      /// write in ExecutePrivate lands on the caller's object.
      /// </summary>
      SdtAuthenticationOAuth20SDT AV10AuthenticationOAuth20 ;
      /// <summary>
      /// Field passed by ref from executeUdp in place of a caller's variable.
      /// </summary>
      SdtAuthenticationOAuth20SDT aP1_AuthenticationOAuth20 ;
      /// <summary>
      /// Standalone use: creates and owns its own context and loads data stores, so IsMain is true
      /// and cleanup will close that context's connections.
      /// </summary>
      public gaminitauthenticationtypeoauth20_twitter( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context; IsMain is false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gaminitauthenticationtypeoauth20_twitter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Order matters: the inputs are stored before initialize and ExecutePrivate run, and the
      /// object is copied back to the ref parameter afterwards; since ExecutePrivate never replaces
      /// AV10AuthenticationOAuth20, the caller gets back the same instance it passed, now filled
      /// in.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtAuthenticationOAuth20SDT aP1_AuthenticationOAuth20 )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV10AuthenticationOAuth20 = aP1_AuthenticationOAuth20;
         initialize();
         ExecutePrivate();
         aP1_AuthenticationOAuth20=this.AV10AuthenticationOAuth20;
      }

      public SdtAuthenticationOAuth20SDT executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         execute(aP0_CacheRepository, ref aP1_AuthenticationOAuth20);
         return AV10AuthenticationOAuth20 ;
      }

      /// <summary>
      /// Same input and output handling as execute, but the run is started through the base class's
      /// SubmitImpl rather than by calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtAuthenticationOAuth20SDT aP1_AuthenticationOAuth20 )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV10AuthenticationOAuth20 = aP1_AuthenticationOAuth20;
         SubmitImpl();
         aP1_AuthenticationOAuth20=this.AV10AuthenticationOAuth20;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursors, execute statements */
         AV10AuthenticationOAuth20.gxTpr_Clientid_name = "client_id";
         // Parameter names used for the client id, client secret and redirect URL in the requests
         // built from these settings.
         AV10AuthenticationOAuth20.gxTpr_Clientsecret_name = "client_secret";
         AV10AuthenticationOAuth20.gxTpr_Redirecturl_name = "redirect_uri";
         // Reset the scratch buffer, then take the helper's out string as the redirect URL value.
         GXt_char1 = "";
         new helpergetcurrentapplicationbaseurl(context ).execute( out  GXt_char1) ;
         AV10AuthenticationOAuth20.gxTpr_Redirecturl_value = GXt_char1;
         // Flags stored with the redirect URL: it is not marked custom, and virtual-directory
         // auto-completion is switched on.
         AV10AuthenticationOAuth20.gxTpr_Redirecturl_iscustom = false;
         AV10AuthenticationOAuth20.gxTpr_Redirecturl_autocompletevirtualdirectory = true;
         AV10AuthenticationOAuth20.gxTpr_Redirecttoauthenticate = true;
         // Authorize step: the response type is code, so the provider returns an authorization
         // code that the token step below exchanges with grant_type authorization_code.
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Url = "https://twitter.com/i/oauth2/authorize";
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name = "response_type";
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_value = "code";
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_include = true;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name = "scope";
         // Two scopes joined by a plus sign, the form a space takes once encoded in a query
         // string.
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value = "users.read+tweet.read";
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_include = true;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name = "state";
         // Client id and redirect URL go with the authorize request, but the client secret does
         // not; it is included only in the token request.
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Additionalparameters = "";
         // PKCE is on with method S256, the SHA-256 code challenge method; OpenID Connect below is
         // switched off, and its issuer, discovery and certificate fields are left empty.
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Enable = true;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge = 40;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Method = "S256";
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = false;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl = "";
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Usediscoveryurl = true;
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl = "";
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename = "";
         // Names of the fields read back from the authorize response: the access code and the
         // error description.
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
         AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
         // Token step: a POST with a form-urlencoded body to the token URL, carrying grant type,
         // access code, client id, client secret and redirect URL.
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Url = "https://api.x.com/2/oauth2/token";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Method = "POST";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_key = "Content-type";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_value = "application/x-www-form-urlencoded";
         // Header authentication is included while the basic-authorization flag is off; the method
         // value 0 and the empty realm are passed through as set.
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_include = true;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = false;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_method = 0;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_realm = "";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_include = true;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_name = "grant_type";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_value = "authorization_code";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Accesscode_include = true;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientid_include = true;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Additionalparameters = "";
         // Field names expected in the token response; the user id name is left empty, and the
         // external user id is named on the userinfo step instead.
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsetokentype_name = "token_type";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseexpiresin_name = "expires_in";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsescope_name = "scope";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name = "";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = "refresh_token";
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
         // The refresh-token URL is left empty while automatic validation and refresh of external
         // tokens is on.
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = true;
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_url = "";
         // Copies the token step's client-secret flag, so it must stay after that flag is set;
         // here it yields true.
         AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_clientsecret_include = AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include;
         // Userinfo step: a GET that sends the access token in the authorization header rather
         // than as a parameter, and sends no client id, secret or user id.
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Url = "https://api.x.com/2/users/me";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Method = "GET";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_key = "Content-type";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_value = "application/json;charset=utf-8";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_authorization_include = true;
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = false;
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = "token";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Additionalparameters = "";
         // Profile mapping: id becomes the external id, username the user name and name the first
         // name; email, last name and the other profile fields have empty names, and the last name
         // is not generated automatically.
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = "";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = "";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusername_name = "username";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = "name";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = false;
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = "";
         // Pairs of response value and gender code separated by ampersands: male and hombre map to
         // M, female and mujer to F. No gender field name is set above.
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = "M=male&M=hombre&F=female&F=mujer";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = "";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = "";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = "";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = "";
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = "";
         // Error text on this step is read from errors, not from error_description as on the other
         // steps.
         AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "errors";
         // The roles step has no URL; the remaining fields hold method, header and name defaults,
         // with every include flag off except the authorization header.
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Url = "";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Method = "GET";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_key = "Content-type";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_value = "application/json;charset=utf-8";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_authorization_include = true;
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_include = false;
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_name = "token";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_name = "client_id";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_include = false;
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_name = "client_secret";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Uri_userid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_userid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_name = "UserID";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Additionalparameters = "";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responserole_externalid_name = "roleId";
         AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseerrordescription_name = "error_description";
         // Sign-out: single logout is disabled; the revoke call is a form-urlencoded POST that
         // sends the access token as the token parameter, with no authorization header, client
         // credentials, state, user id or redirect URL.
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Url = "https://api.x.com/2/oauth2/revoke";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Method = "POST";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key = "Content-type";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_value = "application/x-www-form-urlencoded";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_authorization_include = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_include = true;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_name = "token";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_name = "client_id";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_include = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_name = "client_secret";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_include = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_name = "state";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Uri_userid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_userid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_include = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_name = "UserID";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Additionalparameters = "";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_include = false;
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_name = "redirect_uri";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_value = "";
         AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Responseerrordescription_name = "error_description";
         // Runs last, after every field has been written.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only when this instance created the
      /// context, then exits the procedure.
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
      /// Resets the scratch string before each run.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
      }

   }

}
