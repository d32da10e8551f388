/*
 * Fills an OAuth 2.0 authentication-type object with a fixed set of defaults. These cover the
 * parameter names for client id, secret and redirect URL, the settings of the authorize, token and
 * user-info requests, and the response field names read from each. The caller passes the object by
 * reference through execute, which stores it in a field. ExecutePrivate then assigns the defaults
 * in place, and execute writes the same reference back. The cache repository argument is stored
 * but not read, no data store is queried, and cleanup releases cursors and, for a standalone
 * instance, connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	/// <summary>
	/// gaminitauthenticationtypeoauth20_default
	/// </summary>
	public class gaminitauthenticationtypeoauth20_default : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and sets IsMain,
		/// so cleanup also closes this context's connections.
		/// </summary>
		public gaminitauthenticationtypeoauth20_default( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public gaminitauthenticationtypeoauth20_default( IGxContext context )
		{
			this.context = context;	
			IsMain = false ;
		}

		/// <summary>
		/// Both arguments go into fields and ExecutePrivate changes the object in place; copying
		/// the field back to the ref parameter hands the same object, now filled, to the caller.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
				ref SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8AuthenticationTypeOauth20 = aP1_AuthenticationTypeOauth20;
			initialize();
			ExecutePrivate();
			aP1_AuthenticationTypeOauth20=this.AV8AuthenticationTypeOauth20;
		}

		/// <summary>
		/// Forwards to execute with this instance's own aP1 field as the ref argument, and returns
		/// AV8AuthenticationTypeOauth20 as it stands after that call.
		/// </summary>
		public SdtAuthenticationTypeOauth20SDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_AuthenticationTypeOauth20);
			return AV8AuthenticationTypeOauth20 ;
		}

		/// <summary>
		/// Same field setup as execute, but runs through SubmitImpl instead of calling initialize
		/// and ExecutePrivate directly; the ref parameter is read back from the field once
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
				ref SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8AuthenticationTypeOauth20 = aP1_AuthenticationTypeOauth20;
			SubmitImpl();
			aP1_AuthenticationTypeOauth20=this.AV8AuthenticationTypeOauth20;
		}

		protected override void ExecutePrivate( )
		{
			// Assignments go straight into the caller's object, and any property this method does
			// not assign keeps the value it arrived with. Name is cleared to an empty string and
			// the type starts enabled.
			AV8AuthenticationTypeOauth20.gxTpr_Name = "";
			AV8AuthenticationTypeOauth20.gxTpr_Isenable = true;
			// These are the parameter names under which the client id, client secret and redirect
			// URL are sent. The redirect URL is not custom and gets its virtual directory
			// completed automatically.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name = "client_id";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name = "client_secret";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name = "redirect_uri";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_autocompletevirtualdirectory = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate = true;
			// Authorize request: default endpoint, response_type=code, and the scope and state
			// parameter names. Client id, response type, scope, state and redirect URL are
			// included, but the client secret is not, and OpenID Connect stays disabled.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url = "https://api.server.com/auth2/api/v1/authorize";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name = "response_type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value = "code";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name = "scope";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name = "state";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
			// Names of the fields read back from the authorize response: the access code and the
			// error description.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
			// Token request: POST with a form-urlencoded Content-type header and
			// grant_type=authorization_code. The grant type, access code, client id, client secret
			// and redirect URL are all included.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url = "https://api.server.com/oauth2/api/v1/token";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = "POST";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key = "Content-type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value = "application/x-www-form-urlencoded";
			// No header authentication: both include flags are false, the method is 0 and the
			// realm is empty.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_include = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_method = 0;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_realm = "";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name = "grant_type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value = "authorization_code";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
			// Field names read from the token response: access token, token type, expiry, scope
			// and error description.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name = "token_type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name = "expires_in";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name = "scope";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
			// User-info request: GET with a JSON Content-type that sends only the access token;
			// client id and secret are left out.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = "https://api.server.com/oauth2/v1/userinfo";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = "GET";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key = "Content-type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value = "application/json;charset=utf-8";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
			// Field names that map the user-info response onto user attributes; the last name is
			// read from its own field rather than generated.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = "email";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = "verified_email";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name = "name";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = "given_name";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "family_name";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = "gender";
			// Gender values are code=value pairs joined by '&'. Each code appears twice with a
			// different response value, so two response values map to M and two to F.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = "M=male&M=hombre&F=female&F=mujer";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = "birthday";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = "picture";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = "link";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = "locale";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = "timezone";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "error_description";
			// ExecutePrivate has no early exit, so this is its only cleanup call.
			cleanup();
		}

		/// <summary>
		/// Closes open cursors, closes the context's connections only for a standalone instance
		/// (IsMain), then calls ExitApp.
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
		/// Nothing to prepare: this procedure uses no cursors and no scratch objects.
		/// </summary>
		public override void initialize( )
		{
		}

		private SdtCacheRepository AV9CacheRepository ;
		private SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 ;
		private SdtAuthenticationTypeOauth20SDT AV8AuthenticationTypeOauth20 ;
	}
}
