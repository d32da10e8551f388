/*
 * Fills a caller-supplied OAuth 2.0 settings object with defaults for Sign in with Apple, writing
 * every section in place: parameter names, redirect URL, authorize, token, user info, roles and
 * sign-out. The object is passed by ref, so execute stores it in a field and ExecutePrivate sets
 * properties on it directly. The same object is then handed back. The redirect URL is the only
 * value computed at run time; every other value is a constant. Properties the code does not assign
 * keep whatever the caller had in them.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gaminitauthenticationtypeoauth20_apple : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public gaminitauthenticationtypeoauth20_apple( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Modern"  , false);
		}

		/// <summary>
		/// Nested call sharing the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public gaminitauthenticationtypeoauth20_apple( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The caller's object is changed in place and also assigned back through the ref
		/// parameter.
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

		/// <summary>
		/// Passes the aP1_AuthenticationOAuth20 field as the ref argument and returns
		/// AV8AuthenticationOAuth20, which execute set from that field.
		/// </summary>
		public SdtAuthenticationOAuth20SDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_AuthenticationOAuth20);
			return AV8AuthenticationOAuth20 ;
		}

		/// <summary>
		/// Stores both inputs without calling initialize, hands the work to SubmitImpl, and copies
		/// the object back once that returns.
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
			// Top-level names for the client id, client secret and redirect URL parameters. The
			// authorize and token sections below set only include flags for these three.
			AV8AuthenticationOAuth20.gxTpr_Clientid_name = "client_id";
			AV8AuthenticationOAuth20.gxTpr_Clientsecret_name = "client_secret";
			AV8AuthenticationOAuth20.gxTpr_Redirecturl_name = "redirect_uri";
			// The redirect value is the current application's base URL, fetched at run time
			// through the GXt_char1 temporary.
			GXt_char1 = "";
			new helpergetcurrentapplicationbaseurl(context ).execute( out  GXt_char1) ;
			AV8AuthenticationOAuth20.gxTpr_Redirecturl_value = GXt_char1;
			// The redirect is marked as not custom, with automatic virtual-directory completion,
			// and the flow redirects the user to authenticate.
			AV8AuthenticationOAuth20.gxTpr_Redirecturl_iscustom = false;
			AV8AuthenticationOAuth20.gxTpr_Redirecturl_autocompletevirtualdirectory = true;
			AV8AuthenticationOAuth20.gxTpr_Redirecttoauthenticate = true;
			// Authorize request: code response type and a state parameter. The client id and
			// redirect URL are included, and the client secret is left out.
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Url = "https://appleid.apple.com/auth/authorize";
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name = "response_type";
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_value = "code";
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_include = true;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name = "scope";
			// The scope value asks for email and name, joined with a plus sign.
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value = "email+name";
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_include = true;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name = "state";
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
			// Appended to the authorize request. response_mode=form_post has the provider return
			// its result as a form POST to the redirect URL rather than in the query string.
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Additionalparameters = "response_mode=form_post";
			// PKCE is disabled, but the challenge length and S256 method are still filled in.
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Enable = false;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge = 40;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Method = "S256";
			// OpenID Connect is on with ID-token validation. The issuer is given and discovery is
			// enabled with a discovery URL; no certificate file path is set.
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = true;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = true;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl = "https://appleid.apple.com";
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Usediscoveryurl = true;
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl = "https://account.apple.com/.well-known/openid-configuration";
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename = "";
			// Names of the code and error-description fields read from the authorize response.
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
			AV8AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
			// Token request: a POST with a form-urlencoded body and no HTTP authentication header.
			// It carries grant_type=authorization_code plus the code, client id, client secret and
			// redirect URL.
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Url = "https://appleid.apple.com/auth/token";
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
			// Field names read from the token response; the user id name is left empty.
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsetokentype_name = "token_type";
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseexpiresin_name = "expires_in";
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsescope_name = "scope";
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name = "";
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = "refresh_token";
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
			// Automatic validation and refresh of the external token is on, with no separate
			// refresh URL.
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = true;
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_url = "";
			// The refresh request includes the client secret exactly when the token request does.
			// Clientsecret_include was set true above, so true is copied here, and this line must
			// stay after that assignment.
			AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_clientsecret_include = AV8AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include;
			// The user-info URL is empty. The lines below describe a GET with the authorization
			// header and a JSON content type, plus the response field names to map.
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Url = "";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Method = "GET";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_key = "Content-type";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_value = "application/json;charset=utf-8";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_authorization_include = true;
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = false;
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = "access_token";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_include = false;
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Additionalparameters = "";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = "mail";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = "verified_email";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusername_name = "name";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = "given_name";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = false;
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "family_name";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = "gender";
			// Gender mapping given as code=value pairs joined by &, so male and hombre both map to
			// M, and female and mujer both map to F.
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = "M=male&M=hombre&F=female&F=mujer";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = "birthday";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = "picture";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = "link";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = "locale";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = "timezone";
			AV8AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "error_description";
			// The roles URL is empty; its request flags and response names are filled the same way
			// as the user-info section.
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
			// Single logout is off, but the sign-out section still points at the token revocation
			// endpoint, using a form-urlencoded POST.
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable = false;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Url = "https://appleid.apple.com/auth/revoke";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Method = "POST";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key = "Content-type";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_value = "application/x-www-form-urlencoded";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_authorization_include = false;
			// Sign-out sends the token under the name token, together with the client id and
			// client secret. State, user id and redirect URL are left out.
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_include = true;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_name = "token";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_include = true;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_name = "client_id";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_include = true;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_name = "client_secret";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_include = false;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_name = "state";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Uri_userid_include = false;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_userid_include = false;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_include = false;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_name = "";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Additionalparameters = "";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_include = false;
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_name = "redirect_uri";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_value = "";
			AV8AuthenticationOAuth20.gxTpr_Signout.gxTpr_Responseerrordescription_name = "error_description";
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this instance owns its context, then
		/// calls ExitApp.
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
		/// Only the redirect temporary is reset; the settings object is not, so it keeps any value
		/// this procedure does not overwrite.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
		}

		private string GXt_char1 ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtAuthenticationOAuth20SDT AV8AuthenticationOAuth20 ;
		private SdtAuthenticationOAuth20SDT aP1_AuthenticationOAuth20 ;
	}

}
