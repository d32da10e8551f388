/*
 * Runs one step of a login through the Facebook Graph API and returns the results through the ref
 * and out parameters of execute. Step 1 builds the authorize URL that the browser is sent to, with
 * a state token and a requested scope. Step 3 trades the returned code for an access token and
 * then reads the user profile. Step 4 reads the profile with a token the caller already holds. Any
 * other step value does nothing but trace. The three private routines share their inputs, outputs,
 * HTTP client and scratch strings through instance fields, so initialize must run before them.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamexternalauthenticationfacebook : GXProcedure {
		/// <summary>
		/// Creates and owns its own context and loads the data stores. IsMain is set to true so
		/// that cleanup also closes the connections of that context.
		/// </summary>
		public gamexternalauthenticationfacebook()
          {
			   context=new GxContext();
			   DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
            context.SetDefaultTheme("Modern", false);
			 }

		/// <summary>
		/// Runs inside the caller's context. IsMain is set to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamexternalauthenticationfacebook( IGxContext context )
		   {
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields and runs initialize, then ExecutePrivate. It then copies
		/// the fields back out to the ref and out parameters, so the caller sees the routines'
		/// changes to the login parameters, user and required-data flags.
		/// </summary>
		public void execute( short aP0_GAMAuthenticationStep ,
							 SdtCacheRepository aP1_CacheRepository ,
							 SdtCacheRepository_Authentication aP2_AuthenticationType ,
							 ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
							 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
							 ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
							 ref SdtUserSDT aP6_User ,
							 ref SdtSessionSDT aP7_Session ,
							 out string aP8_RedirToURL ,
							 out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV35GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV21LoginTmpPar = aP3_LoginTmpPar;
			this.AV17GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV33ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV32User = aP6_User;
			this.AV28Session = aP7_Session;
			this.AV24RedirToURL = "" ;
			this.AV34GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// initialize creates the redirect, output and error objects again and also creates the
			// HTTP client that step 3 uses. It must come before ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP3_LoginTmpPar=this.AV21LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV17GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV33ValidRequiredDataPar;
			aP6_User=this.AV32User;
			aP7_Session=this.AV28Session;
			aP8_RedirToURL=this.AV24RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV34GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Gives the same result as execute, but also returns the error collection. Callers can
		/// check it directly: an empty collection means no step recorded a failure.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_GAMAuthenticationStep ,
															   SdtCacheRepository aP1_CacheRepository ,
															   SdtCacheRepository_Authentication aP2_AuthenticationType ,
															   ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
															   ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
															   ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
															   ref SdtUserSDT aP6_User ,
															   ref SdtSessionSDT aP7_Session ,
															   out string aP8_RedirToURL ,
															   out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_GAMAuthenticationStep, aP1_CacheRepository, aP2_AuthenticationType, ref aP3_LoginTmpPar, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_ValidRequiredDataPar, ref aP6_User, ref aP7_Session, out aP8_RedirToURL, out aP9_GAMExternalAuthenticationOutputSDT, out aP10_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Takes the same parameters as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself. The results are copied back in the same way.
		/// </summary>
		public void executeSubmit( short aP0_GAMAuthenticationStep ,
								   SdtCacheRepository aP1_CacheRepository ,
								   SdtCacheRepository_Authentication aP2_AuthenticationType ,
								   ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
								   ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
								   ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
								   ref SdtUserSDT aP6_User ,
								   ref SdtSessionSDT aP7_Session ,
								   out string aP8_RedirToURL ,
								   out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
								   out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV35GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV21LoginTmpPar = aP3_LoginTmpPar;
			this.AV17GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV33ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV32User = aP6_User;
			this.AV28Session = aP7_Session;
			this.AV24RedirToURL = "" ;
			this.AV34GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP3_LoginTmpPar=this.AV21LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV17GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV33ValidRequiredDataPar;
			aP6_User=this.AV32User;
			aP7_Session=this.AV28Session;
			aP8_RedirToURL=this.AV24RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV34GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Sends the call to one routine based on the step number: 1 goes to S111, 3 to S121 and 4
		/// to S131. Tracing is written before and after the routine when the repository's tracing
		/// level is greater than zero.
		/// </summary>
		protected override void ExecutePrivate()
		{
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// When tracing is on, every input is dumped as JSON, so traces can hold user and
				// session data.
				context.StatusMessage( "GAMTrace-"+"==+++GAMExternalAuthenticationFacebook ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Str( (decimal)(AV35GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV9CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm3:"+AV8AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm4:"+AV21LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm5:"+AV17GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm6:"+AV33ValidRequiredDataPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm7:"+AV32User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm8:"+AV28Session.ToJSonString(false, true));
			}
			// The client id is read once here because both the authorize URL and the token
			// exchange need it.
			AV10ClientId = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientid;
			AV37TraceTXT = "Facebook";
			// Gives the token generator in S111 a time base. The generator receives it by
			// reference and may update it.
			AV22Now = DateTimeUtil.Now( context);
			if ( AV35GAMAuthenticationStep == 1 )
			{
				S111 ();
				// When the routine leaves returnInSub set, cleanup runs and the method returns
				// before the closing trace.
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			else if ( AV35GAMAuthenticationStep == 3 )
			{
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			else if ( AV35GAMAuthenticationStep == 4 )
			{
				// Step 4 skips the code exchange. The caller supplies the OAuth token, and it goes
				// straight into the profile lookup.
				AV36ExternalToken = AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken;
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			// The closing trace shows the output, the redirect URL and the errors that the chosen
			// routine produced.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"GAMExternalAuthenticationOutput:"+AV34GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Redirect:"+AV24RedirToURL);
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==++-GAMExternalAuthenticationFacebook ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Sets the state token, works out the callback URL and the scope, and puts the full
		/// authorize URL in RedirToURL. The browser is sent there next.
		/// </summary>
		protected void S111( )
		{
			/* 'GOTOIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==GoToIP ++++++");
			}
			GXt_char1 = "";
			GXt_dtime2 = AV22Now;
			// Asks the token generator for a new state value. The repository and the time are
			// passed to it along with the number 40.
			new Jalnora.Security.API.gamgeneratetoken(context ).execute(  AV9CacheRepository,  40, ref  GXt_dtime2, out  GXt_char1) ;
			AV22Now = GXt_dtime2;
			AV21LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
			if ( AV21LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				GXt_char1 = "";
				// Only session type 3 stores a URL scheme for the return trip.
				new GeneXus.Security.API.gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
				AV21LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
				// Keeps the first 24 characters of the token (starting at position 1) and adds a
				// six-character prefix. The result is at most 30 characters. The prefix differs
				// between session type 3 and all other session types.
				AV21LoginTmpPar.gxTpr_Gamtokenstate = "FBKOAU" + StringUtil.Substring( AV21LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			else
			{
				AV21LoginTmpPar.gxTpr_Gamtokenstate = "FBKSTD" + StringUtil.Substring( AV21LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			// The callback URL starts as the site URL that is set up for Facebook. It may be moved
			// to the current virtual directory and is then finished by the return-URL generator.
			// S121 builds it the same way, so the redirect_uri sent in both steps matches.
			AV25RedirURL = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Siteurl;
			if ( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Siteurl_autocompletevirtualdirectory )
			{
				new GeneXus.Security.API.changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository, ref  AV25RedirURL) ;
			}
			new GeneXus.Security.API.gamgenurlreturnfromextauth(context ).execute(  "", ref  AV25RedirURL) ;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV37TraceTXT+" &RedirURL:"+AV25RedirURL);
			}
			// Joins the requested permissions with "+". For example, if email, birthday and gender
			// are all required, the scope is "email+user_birthday+user_gender". Any configured
			// extra scope is trimmed and added at the end.
			AV27Scope = "";
			if ( AV9CacheRepository.gxTpr_Requiredemail )
			{
				AV27Scope = "email";
			}
			if ( AV9CacheRepository.gxTpr_Requiredbirthday )
			{
				if ( StringUtil.Len( AV27Scope) > 0 )
				{
					AV27Scope += "+";
				}
				AV27Scope += "user_birthday";
			}
			if ( AV9CacheRepository.gxTpr_Requiredgender )
			{
				if ( StringUtil.Len( AV27Scope) > 0 )
				{
					AV27Scope += "+";
				}
				AV27Scope += "user_gender";
			}
			// The extra scope is trimmed first, so a value that is only blanks adds nothing to the
			// scope.
			if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Additionalscope))) > 0 )
			{
				if ( StringUtil.Len( AV27Scope) > 0 )
				{
					AV27Scope += "+";
				}
				AV27Scope += StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Additionalscope);
			}
			// The version path fills the first part of the path. The client id, redirect URL,
			// state token and scope fill the query string as they are, with no extra encoding
			// here.
			AV20IPServerURL = StringUtil.Format( "https://graph.facebook.com/%1/oauth/authorize?client_id=%2&redirect_uri=%3&state=%4&scope=%5", AV8AuthenticationType.gxTpr_Facebook.gxTpr_Versionpath, AV10ClientId, AV25RedirURL, AV21LoginTmpPar.gxTpr_Gamtokenstate, AV27Scope, "", "", "", "");
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV37TraceTXT+" &LoginTmpPar:"+AV21LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+AV37TraceTXT+" &RedirURL...:"+AV25RedirURL);
				context.StatusMessage( "GAMTrace-"+AV37TraceTXT+" &IPServerURL:"+AV20IPServerURL);
			}
			if ( AV21LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				// Added after the trace, so the traced URL does not show the touch display
				// parameter that session type 3 gets.
				AV20IPServerURL += "&display=touch";
			}
			AV24RedirToURL = AV20IPServerURL;
		}

		/// <summary>
		/// Exchanges the authorization code from the callback for an access token. On success it
		/// fetches the profile through S131. Any failure is added to Errors. Unless it returns
		/// early, it finally sets RedirToURL to the URL the login started from.
		/// </summary>
		protected void S121( )
		{
			/* 'RETURNFROMIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==ReturnFromIP ++++++");
			}
			AV25RedirURL = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Siteurl;
			if ( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Siteurl_autocompletevirtualdirectory )
			{
				new GeneXus.Security.API.changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository, ref  AV25RedirURL) ;
			}
			new GeneXus.Security.API.gamgenurlreturnfromextauth(context ).execute(  "", ref  AV25RedirURL) ;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV37TraceTXT+" &RedirURL:"+AV25RedirURL);
			}
			AV18Host = "graph.facebook.com";
			// The token request must carry the same redirect_uri that was sent in step 1, along
			// with the trimmed client secret and the code from the input.
			AV30StrCall = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Versionpath + "/oauth/access_token?client_id=" + AV10ClientId + "&redirect_uri=" + AV25RedirURL + "&client_secret=" + StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientsecret) + "&code=" + AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode;
			// Secure = 1 with port 443 makes the request go over HTTPS to graph.facebook.com, with
			// the whole path and query passed to Execute.
			AV19httpClient.Secure = 1;
			AV19httpClient.Port = 443;
			AV19httpClient.Host = AV18Host;
			AV19httpClient.BaseURL = "/";
			// This uses the client made in initialize. S131 then replaces it with a new one.
			AV19httpClient.Execute("GET",AV30StrCall);
			AV26ResultHttpC = AV19httpClient.ToString();
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The traced URL leaves out the client secret and the code.
				context.StatusMessage( "GAMTrace-"+AV37TraceTXT+" Token URL:"+StringUtil.Trim( AV18Host)+"/"+AV8AuthenticationType.gxTpr_Facebook.gxTpr_Versionpath+"/oauth/access_token?client_id="+AV10ClientId+"&redirect_uri="+AV25RedirURL);
			}
			// Only an exact status of 200 counts as success. Any other status, including other 2xx
			// codes, takes the error branch.
			if ( StringUtil.StrCmp(AV19httpClient.StatusCode.ToString(), "200") == 0 )
			{
				AV15facebookToken.FromJSonString(AV26ResultHttpC, null);
				// A 200 reply that does not contain an access_token adds error 129, formatted with
				// the authentication type's description. In that case the profile is not
				// requested.
				if ( StringUtil.Len( StringUtil.RTrim( AV15facebookToken.gxTpr_Access_token)) > 0 )
				{
					AV34GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV15facebookToken.gxTpr_Access_token;
					// The token is placed in the output for the caller and also put in the field
					// that S131 reads.
					AV36ExternalToken = AV34GAMExternalAuthenticationOutputSDT.gxTpr_Access_token;
					S131 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 129;
					AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				// Logs the raw reply under the program name and then builds error 91.
				new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV38Pgmname,  "Facebook Error 1:"+StringUtil.Trim( AV26ResultHttpC)) ;
				AV31String = "";
				// The body is parsed as a Facebook error only when it is not blank. The detail
				// then becomes "<message> - Code:<type>".
				if ( StringUtil.Len( StringUtil.RTrim( AV26ResultHttpC)) > 0 )
				{
					AV14facebookError.FromJSonString(AV26ResultHttpC, null);
					AV31String = StringUtil.Format( context.GetMessage( "%1 - Code:%2", ""), StringUtil.Trim( AV14facebookError.gxTpr_Error.gxTpr_Message), StringUtil.Trim( AV14facebookError.gxTpr_Error.gxTpr_Type), "", "", "", "", "", "", "");
				}
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 91;
				// When no detail could be parsed, the message shows the client's error code, its
				// error description and the truncated status code instead.
				if ( StringUtil.Len( StringUtil.RTrim( AV31String)) == 0 )
				{
					AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV19httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV19httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(AV19httpClient.StatusCode), 0), 10, 0)), "", "", "", "", "", "", "");
				}
				else
				{
					AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV31String), "", "", "", "", "", "", "");
				}
				AV13Errors.Add(AV12Error, 0);
			}
			// Runs after both success and failure, so the browser returns to the page where the
			// login started.
			AV24RedirToURL = AV21LoginTmpPar.gxTpr_Fromurl;
		}

		/// <summary>
		/// Gets the profile fields from the /me endpoint with the current external token. It fills
		/// the user and sets the Has flags on the required-data parameters. On failure it adds
		/// error 91 the same way S121 does.
		/// </summary>
		protected void S131( )
		{
			/* 'GETUSERIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==GetUserIP ++++++");
			}
			// A new client is made for each profile request, so settings and reply from the token
			// exchange are not carried over.
			AV19httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV18Host = "graph.facebook.com";
			// The token goes in the query string. The trace below logs the URL without it.
			AV30StrCall = "me?fields=id,email,first_name,last_name,birthday,gender,link,locale,timezone,verified,updated_time,picture&access_token=" + AV36ExternalToken;
			AV19httpClient.Secure = 1;
			AV19httpClient.Port = 443;
			AV19httpClient.Host = AV18Host;
			AV19httpClient.BaseURL = "/";
			AV19httpClient.Execute("GET",AV30StrCall);
			AV26ResultHttpC = AV19httpClient.ToString();
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV37TraceTXT+" User URL:"+StringUtil.Trim( AV18Host)+"/me?fields=id,email,first_name,last_name,birthday,gender,link,locale,timezone,verified,updated_time,picture");
				context.StatusMessage( "GAMTrace-"+AV37TraceTXT+" User Response:"+StringUtil.Trim( AV26ResultHttpC));
			}
			if ( StringUtil.StrCmp(AV19httpClient.StatusCode.ToString(), "200") == 0 )
			{
				AV16facebookUser.FromJSonString(AV26ResultHttpC, null);
				AV32User.gxTpr_Externalid = StringUtil.Trim( AV16facebookUser.gxTpr_Id);
				AV33ValidRequiredDataPar.gxTpr_Hasemail = true;
				if ( StringUtil.Len( StringUtil.RTrim( AV16facebookUser.gxTpr_Email)) > 0 )
				{
					// The email is lower-cased and trimmed, so addresses that differ only in case
					// end up the same.
					AV32User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Email));
				}
				else
				{
					AV32User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Id)) + "@facebook.com";
				}
				AV33ValidRequiredDataPar.gxTpr_Hasfirstname = true;
				AV32User.gxTpr_Firstname = AV16facebookUser.gxTpr_First_name;
				AV33ValidRequiredDataPar.gxTpr_Haslastname = true;
				AV32User.gxTpr_Lastname = AV16facebookUser.gxTpr_Last_name;
				// HasBirthday stays false unless a non-blank birthday is returned.
				AV33ValidRequiredDataPar.gxTpr_Hasbirthday = false;
				if ( StringUtil.Len( StringUtil.RTrim( AV16facebookUser.gxTpr_Birthday)) > 0 )
				{
					AV33ValidRequiredDataPar.gxTpr_Hasbirthday = true;
					// Characters 1-2, 4-5 and 7-10 are taken and joined with "/". For example,
					// "03/15/1990" becomes "03/15/1990", whatever separators the source used. CToD
					// then reads the result using date format 6.
					AV11DateStr = StringUtil.Substring( AV16facebookUser.gxTpr_Birthday, 1, 2) + "/" + StringUtil.Substring( AV16facebookUser.gxTpr_Birthday, 4, 2) + "/" + StringUtil.Substring( AV16facebookUser.gxTpr_Birthday, 7, 4);
					AV32User.gxTpr_Birthday = context.localUtil.CToD( AV11DateStr, 6);
				}
				AV33ValidRequiredDataPar.gxTpr_Hasgender = true;
				// Gender is trimmed and lower-cased before matching. "male" or "hombre" gives "M",
				// "female" or "mujer" gives "F", and anything else, including a blank value, gives
				// "N".
				if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Gender)), "hombre") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Gender)), "male") == 0 ) )
				{
					AV32User.gxTpr_Gender = "M";
				}
				else
				{
					if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Gender)), "mujer") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Gender)), "female") == 0 ) )
					{
						AV32User.gxTpr_Gender = "F";
					}
					else
					{
						AV32User.gxTpr_Gender = "N";
					}
				}
				AV32User.gxTpr_Urlprofile = StringUtil.Trim( AV16facebookUser.gxTpr_Link);
				// Reads the nested picture.data.url path of the profile reply.
				AV32User.gxTpr_Urlimage = StringUtil.Trim( AV16facebookUser.gxTpr_Picture.gxTpr_Data.gxTpr_Url);
				AV33ValidRequiredDataPar.gxTpr_Haslanguage = true;
				GXt_char1 = "";
				// The Facebook locale is mapped to the user's language by the converter.
				new GeneXus.Security.API.gamconvertexternallanguage(context ).execute(  AV16facebookUser.gxTpr_Locale, out  GXt_char1) ;
				AV32User.gxTpr_Language = GXt_char1;
				AV33ValidRequiredDataPar.gxTpr_Hastimezone = true;
				// The numeric time zone is turned into text of width 4 with no decimals and then
				// trimmed. For example, -3 becomes "-3".
				AV32User.gxTpr_Timezone = StringUtil.Trim( StringUtil.Str( (decimal)(AV16facebookUser.gxTpr_Timezone), 4, 0));
				// The profile lookup never gives a postcode or country, so both flags are cleared.
				AV33ValidRequiredDataPar.gxTpr_Haspostcode = false;
				AV33ValidRequiredDataPar.gxTpr_Hascountry = false;
			}
			else
			{
				new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV38Pgmname,  "Facebook Error 2:"+StringUtil.Trim( AV26ResultHttpC)) ;
				AV31String = "";
				if ( StringUtil.Len( StringUtil.RTrim( AV26ResultHttpC)) > 0 )
				{
					AV14facebookError.FromJSonString(AV26ResultHttpC, null);
					AV31String = StringUtil.Format( context.GetMessage( "%1 - Code:%2", ""), StringUtil.Trim( AV14facebookError.gxTpr_Error.gxTpr_Message), StringUtil.Trim( AV14facebookError.gxTpr_Error.gxTpr_Type), "", "", "", "", "", "", "");
				}
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 91;
				if ( StringUtil.Len( StringUtil.RTrim( AV31String)) == 0 )
				{
					AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV19httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV19httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(AV19httpClient.StatusCode), 0), 10, 0)), "", "", "", "", "", "", "");
				}
				else
				{
					// Unlike S121, the parsed detail is passed here without being trimmed again.
					AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, AV31String, "", "", "", "", "", "", "");
				}
				AV13Errors.Add(AV12Error, 0);
			}
		}

		/// <summary>
		/// Closes cursors in every case and closes the context's connections only when this object
		/// created that context. It then calls ExitApp.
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
		/// Resets every field so that each run starts from empty output, no errors and new SDT and
		/// HTTP client objects. The program name that is used when logging is also set here.
		/// </summary>
		public override void initialize( )
		{
			AV24RedirToURL = "";
			AV34GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10ClientId = "";
			AV37TraceTXT = "";
			AV22Now = (DateTime)(DateTime.MinValue);
			AV36ExternalToken = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV25RedirURL = "";
			AV27Scope = "";
			AV20IPServerURL = "";
			AV18Host = "";
			AV30StrCall = "";
			AV19httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV26ResultHttpC = "";
			AV15facebookToken = new SdtGAMfacebookTokenSDT(context);
			AV12Error = new SdtErrorSDT(context);
			AV38Pgmname = "";
			AV31String = "";
			AV14facebookError = new SdtGAMfacebookErrorSDT(context);
			AV16facebookUser = new SdtGAMfacebookUserSDT(context);
			AV11DateStr = "";
			GXt_char1 = "";
			AV38Pgmname = "GAMExternalAuthenticationFacebook";

			AV38Pgmname = "GAMExternalAuthenticationFacebook";

		}

		/// <summary>
		/// Selects the routine. Only 1, 3 and 4 cause any action.
		/// </summary>
		private short AV35GAMAuthenticationStep ;
		private string AV10ClientId ;
		private string AV27Scope ;
		private string AV18Host ;
		private string AV30StrCall ;
		private string AV26ResultHttpC ;
		private string AV38Pgmname ;
		private string AV31String ;
		private string AV11DateStr ;
		private string GXt_char1 ;
		private DateTime AV22Now ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Set to false at the start of each routine. ExecutePrivate and S121 check it after each
		/// routine call to decide whether to return at once.
		/// </summary>
		private bool returnInSub ;
		private string AV36ExternalToken ;
		private string AV24RedirToURL ;
		private string AV37TraceTXT ;
		private string AV25RedirURL ;
		private string AV20IPServerURL ;
		/// <summary>
		/// Shared by S121 and S131. Its status code, error code and body are read after each
		/// request.
		/// </summary>
		private GeneXus.Http.Client.GxHttpClient AV19httpClient ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		/// <summary>
		/// Holds the state token, session type, URL scheme and the page the login started from. It
		/// is read and written across steps and returned through the ref parameter.
		/// </summary>
		private SdtLoginTmpParSDT AV21LoginTmpPar ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT AV17GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		/// <summary>
		/// The Has flags tell the caller which user fields the profile lookup filled in.
		/// </summary>
		private SdtValidRequiredDataParSDT AV33ValidRequiredDataPar ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT AV32User ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT AV28Session ;
		private SdtSessionSDT aP7_Session ;
		/// <summary>
		/// Collects each failure as an ErrorSDT. It starts empty on every run.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtGAMfacebookTokenSDT AV15facebookToken ;
		private SdtErrorSDT AV12Error ;
		private SdtGAMfacebookErrorSDT AV14facebookError ;
		private SdtGAMfacebookUserSDT AV16facebookUser ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV34GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
	}

}
