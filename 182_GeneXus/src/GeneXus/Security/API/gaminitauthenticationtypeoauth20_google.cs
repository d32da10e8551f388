/*
 * Fills a caller-supplied OAuth 2.0 settings object with a fixed set of values for signing in
 * through Google accounts. It sets the parameter names, the authorization, token, user-info, roles
 * and sign-out requests, and the names of the fields to read from each response. Callers go
 * through execute or executeSubmit, which copy the passed object into a field, let ExecutePrivate
 * overwrite its properties in place, then hand the same object back through the ref parameter.
 * Only the redirect URL value is worked out at run time, by asking a helper for the current
 * application base URL; every other value is a literal.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Notifications;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security.API;
using GeneXus.Services;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gaminitauthenticationtypeoauth20_google : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public gaminitauthenticationtypeoauth20_google( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gaminitauthenticationtypeoauth20_google( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs in place: initialize resets the scratch string, ExecutePrivate fills the object held
      /// in the field, and the field is then written back to the ref parameter so the caller ends
      /// up holding the filled object.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtAuthenticationOAuth20SDT aP1_AuthenticationOAuth20 )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8AuthenticationOAuth20 = aP1_AuthenticationOAuth20;
         initialize();
         ExecutePrivate();
         aP1_AuthenticationOAuth20=this.AV8AuthenticationOAuth20;
      }

      public SdtAuthenticationOAuth20SDT executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         execute(aP0_CacheRepository, ref aP1_AuthenticationOAuth20);
         return AV8AuthenticationOAuth20 ;
      }

      /// <summary>
      /// Same copy-in and copy-back as execute, but the run is started through SubmitImpl instead
      /// of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtAuthenticationOAuth20SDT aP1_AuthenticationOAuth20 )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8AuthenticationOAuth20 = aP1_AuthenticationOAuth20;
         SubmitImpl();
         aP1_AuthenticationOAuth20=this.AV8AuthenticationOAuth20;
      }

      protected override void ExecutePrivate( )
      {
         // Parameter names used when the client id, client secret and redirect URL are put into
         // requests; these are the standard OAuth 2.0 parameter names.
         AV8AuthenticationOAuth20.gxTpr_Clientid_name = "client_id";
         AV8AuthenticationOAuth20.gxTpr_Clientsecret_name = "client_secret";
         AV8AuthenticationOAuth20.gxTpr_Redirecturl_name = "redirect_uri";
         GXt_char1 = "";
         // GXt_char1 is cleared first and then receives the base URL through the out parameter;
         // that URL becomes the redirect value stored on the object.
         new helpergetcurrentapplicationbaseurl(context ).execute( out  GXt_char1) ;
         AV8AuthenticationOAuth20.gxTpr_Redirecturl_value = GXt_char1;
         AV8AuthenticationOAuth20.gxTpr_Redirecturl_iscustom = false;
         AV8AuthenticationOAuth20.gxTpr_Redirecturl_autocompletevirtualdirectory = true;
         AV8AuthenticationOAuth20.gxTpr_Redirecttoauthenticate = true;
         // Authorization request: response_type=code selects the authorization-code flow, which
         // the token request below completes with grant_type=authorization_code.
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Url = "https://accounts.google.com/o/oauth2/auth";
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name = "response_type";
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_value = "code";
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_include = true;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name = "scope";
         // Two scopes joined with '+', the form-encoded space that separates scope values in a
         // query string; together they ask for the user's email and basic profile.
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value = "https://www.googleapis.com/auth/userinfo.email+https://www.googleapis.com/auth/userinfo.profile";
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_include = true;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name = "state";
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
         // The client secret is left out of the authorization request but is switched on for the
         // token request further down.
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Additionalparameters = "";
         // PKCE is turned off here, while the challenge length of 40 and the S256 method are still
         // filled in.
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Enable = false;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge = 40;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Method = "S256";
         // OpenID Connect is turned off, while the issuer and discovery settings still hold the
         // provider's values.
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = false;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl = "https://accounts.google.com";
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Usediscoveryurl = true;
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl = "https://accounts.google.com/.well-known/openid-configuration";
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename = "";
         // Names of the parameters the authorization response carries back: the code on success
         // and the error description on failure.
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
         AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
         // Token request is a POST with a form-encoded body, the encoding OAuth 2.0 uses for token
         // requests; the include flags below turn on grant type, access code, client id, client
         // secret and redirect URL, and the authentication header flags are off.
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Url = "https://accounts.google.com/o/oauth2/token";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Method = "POST";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_key = "Content-type";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_value = "application/x-www-form-urlencoded";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_include = false;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = false;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_method = 0;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_realm = "";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_include = true;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_name = "grant_type";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_value = "authorization_code";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Accesscode_include = true;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientid_include = true;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Additionalparameters = "";
         // Field names read from the token response; the scope and user id names are left empty.
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsetokentype_name = "token_type";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseexpiresin_name = "expires_in";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsescope_name = "";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name = "";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = "refresh_token";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = true;
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_url = "";
         // Copies the client-secret flag set a few lines above, so it is true here; it must stay
         // after that assignment, or it would copy whatever value the object held before the run.
         AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_clientsecret_include = AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include;
         // User-info request is a GET that passes the access token as a parameter named
         // access_token, with the authorization header flag off and client id, secret and user id
         // left out.
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Url = "https://www.googleapis.com/oauth2/v1/userinfo";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Method = "GET";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_key = "Content-type";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_value = "application/json;charset=utf-8";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_authorization_include = false;
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = true;
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = "access_token";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Additionalparameters = "";
         // Names of the profile fields read from the user-info response; the last name comes from
         // family_name because automatic generation is turned off.
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = "email";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = "verified_email";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusername_name = "name";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = "given_name";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = false;
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "family_name";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = "gender";
         // Ampersand-separated code=value pairs in which several values share one code, so a
         // gender of male or hombre both yield M, and female or mujer both yield F.
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = "M=male&M=hombre&F=female&F=mujer";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = "birthday";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = "picture";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = "link";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = "locale";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = "timezone";
         AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "error_description";
         // The roles request gets an empty URL; only its authorization header flag is on, and its
         // parameter and response names are filled in anyway.
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Url = "";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Method = "GET";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_key = "Content-type";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_value = "application/json;charset=utf-8";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_authorization_include = true;
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_include = false;
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_name = "token";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_name = "client_id";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_include = false;
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_name = "client_secret";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Uri_userid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_userid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_name = "UserID";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Additionalparameters = "";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responserole_externalid_name = "roleId";
         AV8AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseerrordescription_name = "error_description";
         // Sign-out is enabled and POSTs the access token to the revoke endpoint as a form field
         // named token; client id, secret, state, user id and redirect URL are all switched off.
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable = true;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Url = "https://accounts.google.com/o/oauth2/revoke";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Method = "POST";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key = "Content-type";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_value = "application/x-www-form-urlencoded";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_authorization_include = false;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_include = true;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_name = "token";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_name = "client_id";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_include = false;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_name = "client_secret";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_include = false;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_name = "state";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Uri_userid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_userid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_include = false;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_name = "UserID";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Additionalparameters = "";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_include = false;
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_name = "redirect_uri";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_value = "";
         AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Responseerrordescription_name = "error_description";
         // Cleanup runs only after every property is set, so the object is complete before control
         // returns to execute.
         this.cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, then
      /// exits through ExitApp.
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
      /// Called by execute before each run so the scratch string starts empty.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
      }

      /// <summary>
      /// Scratch string that receives the base URL through the helper's out parameter.
      /// </summary>
      private string GXt_char1 ;
      private SdtAuthenticationOAuth20SDT aP1_AuthenticationOAuth20 ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtAuthenticationOAuth20SDT AV8AuthenticationOAuth20 ;
   }

}
