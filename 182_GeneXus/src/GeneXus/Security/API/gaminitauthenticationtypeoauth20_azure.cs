/*
 * Fills a caller-supplied OAuth 2.0 authentication-type object with a fixed preset for Azure
 * sign-in and Microsoft Graph user data. The preset covers parameter names, which parameters each
 * step sends, HTTP methods and headers, and the reply field names that user data is read from.
 * Every entry point copies its arguments into fields and then runs the work. execute and
 * executeUdp run ExecutePrivate directly, and executeSubmit hands the run to SubmitImpl. The
 * object travels back through the ref argument. ExecutePrivate ends by calling cleanup, which
 * closes connections only when the procedure owns its context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Exceptions;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Every value written is a constant; ExecutePrivate reads nothing from the database or the
	/// network.
	/// </summary>
	public class gaminitauthenticationtypeoauth20_azure : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup later
		/// closes this context's connections.
		/// </summary>
		public gaminitauthenticationtypeoauth20_azure( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: borrows the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gaminitauthenticationtypeoauth20_azure( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// The object is written into rather than replaced, so the ref argument must be non-null.
		/// initialize is empty here, so nothing resets the object before ExecutePrivate fills it.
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
		/// Function-style entry: routes through execute with a private field as the ref slot and
		/// returns the filled object.
		/// </summary>
		public SdtAuthenticationTypeOauth20SDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_AuthenticationTypeOauth20);
			return AV8AuthenticationTypeOauth20 ;
		}

		/// <summary>
		/// Does the same field setup as execute, but hands the run to SubmitImpl. The ref argument
		/// receives whatever the field holds once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8AuthenticationTypeOauth20 = aP1_AuthenticationTypeOauth20;
			SubmitImpl();
			aP1_AuthenticationTypeOauth20=this.AV8AuthenticationTypeOauth20;
		}

		/// <summary>
		/// Overwrites each property named below with the preset; properties not named here keep
		/// whatever the caller's object already held.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Name is blanked and the type enabled. The next three lines set the request parameter
			// names for the client id, secret and redirect address.
			AV8AuthenticationTypeOauth20.gxTpr_Name = "";
			AV8AuthenticationTypeOauth20.gxTpr_Isenable = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name = "client_id";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name = "client_secret";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name = "redirect_uri";
			// The redirect address is not custom, and its virtual-directory flag is set to true.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_autocompletevirtualdirectory = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate = true;
			// Authorization step: asks for response_type=code with a user-read scope. It sends
			// client id, state and redirect address, leaves the client secret out, and keeps
			// OpenID Connect off.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url = "https://login.microsoftonline.com/{tenat}/oauth2/v2.0/authorize";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name = "response_type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value = "code";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name = "scope";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value = "https://graph.microsoft.com/user.read";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name = "state";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
			// These are the reply field names for the returned code and for the error message.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "message";
			// Token step: POSTs a form-encoded body with grant_type=authorization_code. Header
			// authentication is off (method 0, no Basic header), while the flags below put access
			// code, client id, secret and redirect address in the request.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url = "https://login.microsoftonline.com/{tenat}/oauth2/v2.0/token";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = "POST";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key = "Content-type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value = "application/x-www-form-urlencoded";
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
			// These are the token reply field names for the token, its type, its lifetime, its
			// scope and the error message.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name = "token_type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name = "expires_in";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name = "scope";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "message";
			// User-info step: a GET with a JSON content type. The access-token, client-id and
			// client-secret include flags are all false.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = "https://graph.microsoft.com/v1.0/me";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = "GET";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key = "Content-type";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value = "application/json;charset=utf-8";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
			// Maps reply fields to user attributes: id to external id, mail to email,
			// userPrincipalName to user name, and givenName and surname to first and last name.
			// The verified-email name is left empty, and the last name is read rather than
			// generated.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = "mail";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = "";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name = "userPrincipalName";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = "givenName";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = false;
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "surname";
			// Lists code=word pairs joined by &, with two reply words for M and two for F.
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = "M=male&M=hombre&F=female&F=mujer";
			AV8AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "message";
			// cleanup is the last step, so nothing may follow it in this method.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only when this procedure created its own
		/// context, then calls ExitApp.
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
		}

		private SdtCacheRepository AV9CacheRepository ;
		private SdtAuthenticationTypeOauth20SDT AV8AuthenticationTypeOauth20 ;
		private SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 ;
	}

}
