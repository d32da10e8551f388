/*
 * Fills a caller-supplied OAuth 2.0 settings object with preset values for signing in through the
 * Microsoft identity platform's organizational endpoints and reading the user from Microsoft
 * Graph. The procedure works as a configuration template. execute stores the object reference in a
 * field. ExecutePrivate then overwrites its properties stage by stage: the shared parameter names,
 * the authorize request, the token exchange, user info, roles and sign-out. Finally execute hands
 * the same reference back through the ref parameter. The redirect URL is the only value computed
 * at run time, from the application's base URL; every other assignment is a constant. The cache
 * repository argument is stored in a field, but ExecutePrivate never reads it.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Data;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public  class gaminitauthenticationtypeoauth20_microsoft : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor. It creates its own context and loads the data stores. Setting
		/// IsMain to true makes cleanup close this context's connections when the procedure ends.
		/// </summary>
		public gaminitauthenticationtypeoauth20_microsoft( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor used when another procedure calls this one. It shares the caller's context
		/// and leaves IsMain false, so cleanup does not close connections that the caller still
		/// owns.
		/// </summary>
		public gaminitauthenticationtypeoauth20_microsoft( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs the procedure directly. initialize must run before ExecutePrivate because it resets
		/// the scratch string that receives the base URL. The object is filled in place, so the
		/// final assignment returns the same reference the caller passed in.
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

		/// <summary>
		/// Function-style form of execute that returns the settings object instead of exposing a
		/// ref parameter.
		/// </summary>
		public SdtAuthenticationOAuth20SDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_AuthenticationOAuth20);
			return AV10AuthenticationOAuth20 ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through the base class's SubmitImpl instead of
		/// calling initialize and ExecutePrivate itself.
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
			// Parameter names used for the client id, client secret and redirect URL on outgoing
			// requests. These match the standard OAuth 2.0 parameter names.
			AV10AuthenticationOAuth20.gxTpr_Clientid_name = "client_id";
			AV10AuthenticationOAuth20.gxTpr_Clientsecret_name = "client_secret";
			AV10AuthenticationOAuth20.gxTpr_Redirecturl_name = "redirect_uri";
			// The helper writes the base URL into the scratch field through an out parameter, and
			// that value becomes the redirect URL.
			GXt_char1 = "";
			new helpergetcurrentapplicationbaseurl(context ).execute( out  GXt_char1) ;
			AV10AuthenticationOAuth20.gxTpr_Redirecturl_value = GXt_char1;
			AV10AuthenticationOAuth20.gxTpr_Redirecturl_iscustom = false;
			AV10AuthenticationOAuth20.gxTpr_Redirecturl_autocompletevirtualdirectory = true;
			AV10AuthenticationOAuth20.gxTpr_Redirecttoauthenticate = true;
			// Authorize stage: the request asks for response_type=code, which is the authorization
			// code flow, with the Graph user.read scope and a state parameter. The client id and
			// redirect URL are included. The client secret is excluded from this browser-facing
			// request.
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Url = "https://login.microsoftonline.com/organizations/oauth2/authorize";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name = "response_type";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_value = "code";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_include = true;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name = "scope";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value = "https://graph.microsoft.com/user.read";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_include = true;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name = "state";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Additionalparameters = "";
			// PKCE and OpenID Connect are both switched off. Their settings are still preset: the
			// S256 method, a challenge length of 40, the issuer URL and the discovery URL. The
			// issuer URL keeps a literal {tenantid} placeholder that nothing in this procedure
			// replaces.
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Enable = false;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge = 40;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Method = "S256";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = false;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl = "https://login.microsoftonline.com/{tenantid}/v2.0";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Usediscoveryurl = true;
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl = "https://login.microsoftonline.com/organizations/v2.0/.well-known/openid-configuration";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename = "";
			// Names of the values read back from the authorize response: the access code and the
			// error description.
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
			AV10AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
			// Token stage: a form-encoded POST that exchanges the code using
			// grant_type=authorization_code. The request carries the access code, client id,
			// client secret and redirect URL. The additional parameter names Graph as the resource
			// the token is for. No authentication or basic authorization header is sent.
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Url = "https://login.microsoftonline.com/organizations/oauth2/token";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Method = "POST";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_key = "Content-type";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_value = "application/x-www-form-urlencoded";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_include = false;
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
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Additionalparameters = "resource=https://graph.microsoft.com";
			// Field names read from the token response. The scope and user id names are left
			// empty, so no response field is named for them.
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsetokentype_name = "token_type";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseexpiresin_name = "expires_in";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsescope_name = "";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name = "";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = "refresh_token";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = true;
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_url = "";
			// Copies the token stage's client secret flag, which was set to true above, so refresh
			// requests also include the secret. This line must stay after that assignment; if it
			// moved earlier, it would copy whatever value the object held before.
			AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_clientsecret_include = AV10AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include;
			// User info stage: a GET to the Graph /me endpoint. The token goes in the
			// authorization header, and the access token, client id, client secret and user id are
			// not sent as parameters.
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Url = "https://graph.microsoft.com/v1.0/me";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Method = "GET";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_key = "Content-type";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_value = "application/json;charset=utf-8";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_authorization_include = true;
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = false;
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = "access_token";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_name = "client_id";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = "client_secret";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_include = false;
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_name = "UserID";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Additionalparameters = "";
			// Maps Graph user fields onto user attributes: id becomes the external id, mail the
			// email, userPrincipalName the user name, givenName the first name, surname the last
			// name and preferredLanguage the language. Empty names leave verified email, gender,
			// birthday, image, profile and time zone unmapped.
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = "mail";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = "";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusername_name = "userPrincipalName";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = "givenName";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = false;
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "surname";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = "";
			// Translation list of value=code pairs joined by "&". For example, both "female" and
			// "mujer" map to F.
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = "M=male&M=hombre&F=female&F=mujer";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = "";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = "";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = "";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = "preferredLanguage";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = "";
			AV10AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "error_description";
			// Roles stage: $UserID is a placeholder in the URL. Because Uri_userid_include is
			// true, the user id is placed there rather than in a header or a parameter. Each
			// role's external id is read from the "id" field of the response.
			AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Url = "https://graph.microsoft.com/v1.0/Users/$UserID/appRoleAssignments";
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
			AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Uri_userid_include = true;
			AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_userid_include = false;
			AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_include = false;
			AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_name = "UserID";
			AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Additionalparameters = "";
			AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseerrordescription_name = "error_description";
			AV10AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responserole_externalid_name = "id";
			// Single sign-out is enabled. It sends a GET to the common logout endpoint with state
			// and a post_logout_redirect_uri parameter whose value is left empty.
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable = true;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Url = "https://login.microsoftonline.com/common/oauth2/v2.0/logout";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Method = "GET";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key = "Content-type";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_value = "application/json;charset=utf-8";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_authorization_include = true;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_include = false;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_name = "token";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_include = false;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_name = "client_id";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_include = false;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_name = "client_secret";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_include = true;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_name = "state";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Uri_userid_include = false;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_userid_include = false;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_include = false;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_name = "UserID";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Additionalparameters = "";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_include = true;
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_name = "post_logout_redirect_uri";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_value = "";
			AV10AuthenticationOAuth20.gxTpr_Signout.gxTpr_Responseerrordescription_name = "error_description";
			// cleanup runs at the end of ExecutePrivate, after every property has been set.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes the context's connections only when this procedure created
		/// the context itself (IsMain), and then calls ExitApp.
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

		public override void initialize( )
		{
			GXt_char1 = "";
		}

		/// <summary>
		/// Scratch holder for the base URL returned by the helper's out parameter.
		/// </summary>
		private string GXt_char1 ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtAuthenticationOAuth20SDT AV10AuthenticationOAuth20 ;
		/// <summary>
		/// The field that executeUdp passes to execute as the settings object.
		/// </summary>
		private SdtAuthenticationOAuth20SDT aP1_AuthenticationOAuth20 ;
	}

}
